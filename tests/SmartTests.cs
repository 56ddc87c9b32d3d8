/*
 * Checks that the SMART command and answer records, laid over byte arrays, put each field at its
 * byte-packed native offset and that SizeOf adds the data length minus the one inline byte.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.System.Ioctl;
using Xunit;

namespace Interop.Tests;

public class SmartTests
{
    [Fact]
    public void IdentifyCommandIsBytePacked()
    {
        byte[] buffer = new byte[SENDCMDINPARAMS.SizeOf(512)];
        ref var command = ref MemoryMarshal.AsRef<SENDCMDINPARAMS>(buffer.AsSpan());
        command.cBufferSize = 512;
        command.irDriveRegs.bCommandReg = 0xEC;
        command.bDriveNumber = 1;
        command.bBuffer[0] = 0xAB;

        // 33 + 511 because the header already holds the first data byte; cBufferSize 512 is 0x200,
        // so little-endian byte 1 is 2.
        Assert.Equal(33 + 511, buffer.Length);
        Assert.Equal(2, buffer[1]);
        Assert.Equal(0xEC, buffer[4 + 6]);
        Assert.Equal(1, buffer[12]);
        Assert.Equal(0xAB, buffer[32]);
        // The header plus int.MaxValue overflows, so SizeOf throws.
        Assert.Throws<OverflowException>(() => SENDCMDINPARAMS.SizeOf(int.MaxValue));
    }

    [Fact]
    public void AnswerDataStartsAfterTheDriverStatus()
    {
        byte[] buffer = new byte[SENDCMDOUTPARAMS.SizeOf(512)];
        buffer[4] = 3;
        buffer[16] = (byte)'S';
        buffer[16 + 511] = (byte)'Z';
        ref var answer = ref MemoryMarshal.AsRef<SENDCMDOUTPARAMS>(buffer.AsSpan());

        Assert.Equal(17 + 511, buffer.Length);
        Assert.Equal(3, answer.DriverStatus.bDriverError);
        Assert.Equal((byte)'S', answer.bBuffer[0]);
        // AsSpan(512) reaches past the single inline byte to the last data byte at 16 + 511.
        Assert.Equal((byte)'Z', answer.bBuffer.AsSpan(512)[511]);
        Assert.Throws<OverflowException>(() => SENDCMDOUTPARAMS.SizeOf(int.MaxValue));
    }
}
