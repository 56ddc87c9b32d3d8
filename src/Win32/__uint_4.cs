/*
 * Holds 4 uint values inline, 16 bytes in all, as one fixed-size block and moves them to and from
 * spans and arrays. Each reader pins FixedElementField and views the whole block through it, and
 * the implicit conversion from a span builds a fresh instance padded with zeros.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

/// <summary>Type that defines a fixed array of the specified type</summary>
#pragma warning disable IDE1006
internal struct __uint_4
#pragma warning restore IDE1006
{
    private const int SpanLength = 4;

    internal FixedBuffer Value;

    /// <summary>Length of the buffer laid out to allow indexing</summary>
    internal readonly int Length => SpanLength;

    internal readonly unsafe void CopyTo(Span<uint> target, int length = SpanLength)
    {
        fixed (uint* pValue = &Value.FixedElementField)
        {
            var span = new ReadOnlySpan<uint>(pValue, SpanLength);
            // length counts uint elements, not bytes, and must lie between 0 and 4 or Slice
            // throws; target must hold at least length elements.
            span = span.Slice(0, length);
            span.CopyTo(target);
        }
    }

    internal readonly unsafe uint[] ToArray(int length = SpanLength)
    {
        fixed (uint* pValue = &Value.FixedElementField)
        {
            var span = new ReadOnlySpan<uint>(pValue, SpanLength);
            span = span.Slice(0, length);
            return span.ToArray();
        }
    }

    internal readonly unsafe bool Equals(ReadOnlySpan<uint> value)
    {
        fixed (uint* pValue = &Value.FixedElementField)
        {
            // All 4 elements are compared, so a span of any other length never counts as equal.
            return new ReadOnlySpan<uint>(pValue, SpanLength).SequenceEqual(value);
        }
    }

    public static unsafe implicit operator __uint_4(ReadOnlySpan<uint> value)
    {
        __uint_4 instance;

        Unsafe.SkipInit(out instance);

        var span = new Span<uint>(&instance.Value, SpanLength);
        value.CopyTo(span);

        var valueLength = value.Length;
        // SkipInit left the block unset, so every element past the input is zeroed; a 3-element
        // input leaves element 3 zero. An input of more than 4 elements has already thrown in
        // CopyTo.
        span.Slice(valueLength, SpanLength - valueLength).Clear();

        return instance;
    }

    /// <summary>Custom data structure to allow fixed access to the array</summary>
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct FixedBuffer
    {
        public uint FixedElementField;
    }
}
