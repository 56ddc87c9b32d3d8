/*
 * Checks NVME_POWER_STATE_DESC bit fields against a hand-built 32-byte raw entry: reads pull each
 * field out of its bits, writes keep only the low bits that fit and leave neighbouring fields
 * untouched, and the 32-entry table copies in from and out to spans.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Storage.Nvme;
using Xunit;

namespace Interop.Tests;

public class NvmeTests
{
    /// <summary>
    /// Gives every field a distinct value, reserved ones included, so a field read from the wrong
    /// bits fails an assert.
    /// </summary>
    private static NVME_POWER_STATE_DESC Decode()
    {
        var raw = new byte[32];
        raw[0] = 0xC4; // MP 2500 (0x09C4)
        raw[1] = 0x09;
        // Bit 0 is MPS (0), bit 1 NOPS (1), and the bits above make Reserved1 = 1.
        raw[3] = 0b0000_0110; // NOPS, Reserved1 1
        // 0xE5 is 111 00101: the low five bits give RRT 5, the top three give Reserved2 7.
        raw[12] = 0xE5; // RRT 5, Reserved2 7
        raw[13] = 0x02; // RRL 2
        raw[14] = 0x03; // RWT 3
        raw[15] = 0x04; // RWL 4
        // 0xBF is 10 111111: the top two bits give IPS 2, the low six Reserved6 0x3F.
        raw[18] = 0xBF; // IPS 2, Reserved6 0x3F
        // 0x7A is 01 111 010: APW takes bits 0 to 2, Reserved8 bits 3 to 5, APS bits 6 and 7.
        raw[22] = 0x7A; // APW 2, Reserved8 7, APS 1
        return MemoryMarshal.Read<NVME_POWER_STATE_DESC>(raw);
    }

    [Fact]
    public void BitfieldsDecodeFromRawBytes()
    {
        var state = Decode();

        Assert.Equal(2500, state.MP);
        Assert.False(state.MPS);
        Assert.True(state.NOPS);
        Assert.Equal(1, state.Reserved1);
        Assert.Equal(5, state.RRT);
        Assert.Equal(7, state.Reserved2);
        Assert.Equal(2, state.RRL);
        Assert.Equal(3, state.RWT);
        Assert.Equal(4, state.RWL);
        Assert.Equal(2, state.IPS);
        Assert.Equal(0x3F, state.Reserved6);
        Assert.Equal(2, state.APW);
        Assert.Equal(7, state.Reserved8);
        Assert.Equal(1, state.APS);
    }

    [Fact]
    public void WritesMaskTheValueAndKeepTheNeighbours()
    {
        var state = Decode();
        state.MPS = true;
        state.NOPS = false;
        // RRT has five bits, so 33 is stored as 33 & 31 = 1 and Reserved2 above it stays 7.
        state.RRT = 33;
        // IPS has two bits, so 5 becomes 1.
        state.IPS = 5;
        // APW has three bits, so 0xFF becomes 7 while APS keeps 1.
        state.APW = 0xFF;
        state.Reserved8 = 0;

        Assert.True(state.MPS);
        Assert.False(state.NOPS);
        Assert.Equal(1, state.Reserved1);
        Assert.Equal(1, state.RRT);
        Assert.Equal(7, state.Reserved2);
        Assert.Equal(1, state.IPS);
        Assert.Equal(0x3F, state.Reserved6);
        Assert.Equal(7, state.APW);
        Assert.Equal(0, state.Reserved8);
        Assert.Equal(1, state.APS);
    }

    [Fact]
    public void TableIsBuiltFromASpanAndCopiedOut()
    {
        var first = Decode();
        var second = new NVME_POWER_STATE_DESC { MP = 900 };
        // Two entries fill the first two slots; the other 30 stay default.
        __NVME_POWER_STATE_DESC_32 table = (ReadOnlySpan<NVME_POWER_STATE_DESC>)[first, second];

        var all = table.ToArray();
        Assert.Equal(32, all.Length);
        Assert.Equal(first, all[0]);
        Assert.Equal(second, all[1]);
        Assert.Equal(default, all[2]);

        var target = new NVME_POWER_STATE_DESC[3];
        // The second argument is a count, so 1 copies only the first entry and the target's other
        // slots stay default.
        table.CopyTo(target, 1);
        Assert.Equal([first, default, default], target);
        // A count above 32 throws, and so does building the table from 33 entries.
        Assert.Throws<ArgumentOutOfRangeException>(() => table.CopyTo(new NVME_POWER_STATE_DESC[33], 33));
        Assert.Throws<ArgumentException>(() =>
        {
            __NVME_POWER_STATE_DESC_32 tooLong = (ReadOnlySpan<NVME_POWER_STATE_DESC>)new NVME_POWER_STATE_DESC[33];
        });
    }
}
