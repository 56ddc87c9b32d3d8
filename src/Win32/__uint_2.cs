/*
 * Holds 2 uint values inline, 8 bytes in all, as one fixed-size block and moves them to and from
 * spans and arrays. Each reader pins FixedElementField and views the whole block through it, and
 * the implicit conversion from a span builds a fresh instance padded with zeros.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

/// <summary>Type that defines a fixed array of the specified type</summary>
#pragma warning disable IDE1006
internal struct __uint_2
#pragma warning restore IDE1006
{
    private const int SpanLength = 2;

    internal FixedBuffer Value;

    /// <summary>Length of the buffer laid out to allow indexing</summary>
    internal readonly int Length => SpanLength;

    internal readonly unsafe void CopyTo(Span<uint> target, int length = SpanLength)
    {
        fixed (uint* pValue = &Value.FixedElementField)
        {
            var span = new ReadOnlySpan<uint>(pValue, SpanLength);
            // length counts uint elements, not bytes, and must be 0, 1 or 2 or Slice throws;
            // target must hold at least length elements.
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
            // Both elements are compared, so a span of any other length never counts as equal.
            return new ReadOnlySpan<uint>(pValue, SpanLength).SequenceEqual(value);
        }
    }

    public static unsafe implicit operator __uint_2(ReadOnlySpan<uint> value)
    {
        __uint_2 instance;

        Unsafe.SkipInit(out instance);

        var span = new Span<uint>(&instance.Value, SpanLength);
        value.CopyTo(span);

        var valueLength = value.Length;
        // SkipInit left the block unset, so every element past the input is zeroed; a 1-element
        // input leaves element 1 zero. An input of more than 2 elements has already thrown in
        // CopyTo.
        span.Slice(valueLength, SpanLength - valueLength).Clear();

        return instance;
    }

    /// <summary>Custom data structure to allow fixed access to the array</summary>
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct FixedBuffer
    {
        public uint FixedElementField;
    }
}
