/*
 * Stores exactly 32 power-state records back to back in fields _0 through _31 and treats them as
 * one contiguous span through a pointer to _0. Reading goes through CopyTo or ToArray, which pin
 * the struct and take the first length records. Filling a whole set goes through the implicit
 * conversion from a read-only span, which copies the input and zeroes the slots it does not reach.
 * Every span view relies on the 32 fields sitting next to each other in declaration order.
 */
using System.Runtime.CompilerServices;

namespace Windows.Win32.Storage.Nvme;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe struct __NVME_POWER_STATE_DESC_32
{
    /// <summary>
    /// Element count behind Length, every span view and the default length arguments; it has to
    /// match the number of _N fields.
    /// </summary>
    private const int SpanLength = 32;

    /// <summary>
    /// The fields carry no per-element logic; indexing happens only by pointer offset from _0 in
    /// the span methods below.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _0;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _1;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _2;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _3;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _4;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _5;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _6;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _7;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _8;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _9;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _10;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _11;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _12;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _13;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _14;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _15;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _16;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _17;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _18;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _19;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _20;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _21;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _22;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _23;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _24;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _25;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _26;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _27;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _28;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _29;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _30;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal NVME_POWER_STATE_DESC _31;

    internal readonly int Length => SpanLength;

    /// <summary>
    /// Slice(0, length) throws ArgumentOutOfRangeException when length is negative or above 32, and
    /// CopyTo throws ArgumentException when target holds fewer than length records.
    /// </summary>
    internal readonly void CopyTo(global::System.Span<NVME_POWER_STATE_DESC> target, int length = 32)
    {
        // Pinning keeps the struct from moving while the pointer-based span is in use, which
        // matters when this value lives inside a heap object.
        fixed (NVME_POWER_STATE_DESC* _0 = &this._0)
        {
            new global::System.ReadOnlySpan<NVME_POWER_STATE_DESC>(_0, SpanLength).Slice(0, length).CopyTo(target);
        }
    }

    /// <summary>
    /// Returns a new array holding the first length records; ToArray(3) yields copies of _0, _1 and
    /// _2.
    /// </summary>
    internal readonly NVME_POWER_STATE_DESC[] ToArray(int length = 32)
    {
        fixed (NVME_POWER_STATE_DESC* _0 = &this._0)
        {
            return new global::System.ReadOnlySpan<NVME_POWER_STATE_DESC>(_0, SpanLength).Slice(0, length).ToArray();
        }
    }

    public static implicit operator __NVME_POWER_STATE_DESC_32(global::System.ReadOnlySpan<NVME_POWER_STATE_DESC> value)
    {
        __NVME_POWER_STATE_DESC_32 value2;
        // SkipInit leaves all 32 slots unset, so the Clear below is what stops stale bytes from
        // surviving past the copied input.
        Unsafe.SkipInit(out value2);
        global::System.Span<NVME_POWER_STATE_DESC> span = new global::System.Span<NVME_POWER_STATE_DESC>(&value2._0, SpanLength);
        // Throws ArgumentException when value holds more than 32 records, because the destination
        // span is only 32 long.
        value.CopyTo(span);
        int length = value.Length;
        // Zeroes every slot after the input: a 5-record input clears records 5 through 31, 27 in
        // all, and an empty input clears all 32.
        span.Slice(length, SpanLength - length).Clear();
        return value2;
    }
}
