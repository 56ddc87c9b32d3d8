/*
 * Checks how fixed-length inline arrays convert from spans, copy out and compare: a shorter span
 * is zero-padded, a longer one throws, and equality needs a span of exactly the array's length.
 */
using System;
using Windows.Win32;
using Xunit;

namespace Interop.Tests;

public class FixedBufferTests
{
    [Fact]
    public void ByteBufferFromShorterSpanZeroesTheTail()
    {
        ReadOnlySpan<byte> input = [1, 2, 3];
        // The three bytes fill the start of the eight-byte buffer and the other five stay zero.
        __byte_8 buffer = input;

        Assert.Equal(new byte[] { 1, 2, 3, 0, 0, 0, 0, 0 }, buffer.ToArray());
        Assert.Equal(new byte[] { 1, 2 }, buffer.ToArray(2));
    }

    [Fact]
    public void ByteBufferRejectsLongerSpanAndCopyPastItsLength()
    {
        Assert.Throws<ArgumentException>(() =>
        {
            ReadOnlySpan<byte> input = new byte[9];
            __byte_8 buffer = input;
        });

        __byte_8 buffer = (ReadOnlySpan<byte>)[1, 2, 3];
        var target = new byte[9];
        // A count of 9 exceeds the eight elements and throws without writing, since target[2] is
        // still 0 after the two-byte copy below.
        Assert.Throws<ArgumentOutOfRangeException>(() => buffer.CopyTo(target, 9));

        buffer.CopyTo(target, 2);
        Assert.Equal(new byte[] { 1, 2, 0, 0, 0, 0, 0, 0, 0 }, target);
    }

    [Fact]
    public void EqualsNeedsExactlyAllElements()
    {
        __byte_8 bytes = (ReadOnlySpan<byte>)[1, 2, 3, 4, 5, 6, 7, 8];
        Assert.True(bytes.Equals([1, 2, 3, 4, 5, 6, 7, 8]));
        Assert.False(bytes.Equals([1, 2, 3, 4, 5, 6, 7]));
        Assert.False(bytes.Equals([1, 2, 3, 4, 5, 6, 7, 8, 9]));
        Assert.False(bytes.Equals([1, 2, 3, 4, 5, 6, 7, 9]));

        __uint_2 words = (ReadOnlySpan<uint>)[7];
        Assert.Equal(new uint[] { 7, 0 }, words.ToArray());
        // Zero fill leaves the array as 7, 0, so only a two-element span matches.
        Assert.False(words.Equals([7]));
        Assert.True(words.Equals([7, 0]));
    }
}
