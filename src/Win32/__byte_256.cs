/*
 * Holds 256 bytes inline as one fixed-size block and moves them to and from spans and arrays. Each
 * reader pins FixedElementField and views the whole block through it, and the implicit conversion
 * from a span builds a fresh instance padded with zeros.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

/// <summary>Type that defines a fixed array of the specified type</summary>
#pragma warning disable IDE1006
internal struct __byte_256
#pragma warning restore IDE1006
{
    private const int SpanLength = 256;

    internal FixedBuffer Value;

    /// <summary>Length of the buffer laid out to allow indexing</summary>
    internal readonly int Length => SpanLength;

    internal readonly unsafe void CopyTo(Span<byte> target, int length = SpanLength)
    {
        fixed (byte* pValue = &Value.FixedElementField)
        {
            var span = new ReadOnlySpan<byte>(pValue, SpanLength);
            span = span.Slice(0, length);
            span.CopyTo(target);
        }
    }

    internal readonly unsafe byte[] ToArray(int length = SpanLength)
    {
        fixed (byte* pValue = &Value.FixedElementField)
        {
            var span = new ReadOnlySpan<byte>(pValue, SpanLength);
            // length must lie between 0 and 256 or Slice throws; ToArray(10), for example, returns
            // a new array holding only the first ten bytes.
            span = span.Slice(0, length);
            return span.ToArray();
        }
    }

    internal readonly unsafe bool Equals(ReadOnlySpan<byte> value)
    {
        fixed (byte* pValue = &Value.FixedElementField)
        {
            // All 256 bytes are compared, so a span of any other length never counts as equal,
            // even when it matches the start of the block.
            return new ReadOnlySpan<byte>(pValue, SpanLength).SequenceEqual(value);
        }
    }

    public static unsafe implicit operator __byte_256(ReadOnlySpan<byte> value)
    {
        __byte_256 instance;

        Unsafe.SkipInit(out instance);

        var span = new Span<byte>(&instance.Value, SpanLength);
        value.CopyTo(span);

        var valueLength = value.Length;
        // SkipInit left the block unset, so every byte past the input is zeroed; a 5-byte input
        // leaves bytes 5 to 255 zero. An input longer than 256 bytes has already thrown in CopyTo.
        span.Slice(valueLength, SpanLength - valueLength).Clear();

        return instance;
    }

    /// <summary>Custom data structure to allow fixed access to the array</summary>
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 256)]
    public struct FixedBuffer
    {
        public byte FixedElementField;
    }
}
