/*
 * Checks the storage query and device descriptor records against driver-style bytes: SizeOf counts
 * the inline byte once, descriptor strings are found at offsets counted from the descriptor start,
 * and the query's id and type land in its first eight bytes.
 */
using System;
using System.Buffers.Binary;
using System.Runtime.InteropServices;
using System.Text;
using Windows.Win32.Storage.FileSystem;
using Windows.Win32.System.Ioctl;
using Xunit;

namespace Interop.Tests;

public class StorageTests
{
    [Fact]
    public void SizeOfCountsTheInlineByteOnce()
    {
        // The 40 already holds one property byte, so 0 and 1 both give 40 and 100 gives 139.
        Assert.Equal(40, STORAGE_DEVICE_DESCRIPTOR.SizeOf(0));
        Assert.Equal(40, STORAGE_DEVICE_DESCRIPTOR.SizeOf(1));
        Assert.Equal(40 + 99, STORAGE_DEVICE_DESCRIPTOR.SizeOf(100));
        Assert.Throws<ArgumentOutOfRangeException>(() => STORAGE_DEVICE_DESCRIPTOR.SizeOf(-1));
        // A negative length throws, and one that overflows the int size throws too.
        Assert.Throws<OverflowException>(() => STORAGE_DEVICE_DESCRIPTOR.SizeOf(int.MaxValue));
    }

    [Fact]
    public void DescriptorStringsAreReadAtTheHeaderOffsets()
    {
        // Laid out as the driver answers: the strings follow the 36-byte header.
        byte[] strings = Encoding.ASCII.GetBytes("ACME\0Disk 1\0SN123\0");
        // 18 string bytes give 40 + 17 = 57, enough for the strings from 36 to 53.
        byte[] buffer = new byte[STORAGE_DEVICE_DESCRIPTOR.SizeOf(strings.Length)];
        strings.CopyTo(buffer, 36);
        // Byte 10 is RemovableMedia; 12, 16 and 24 hold the vendor, product and serial offsets,
        // and 28 the bus type 17.
        buffer[10] = 1;
        // 36 + 5 bytes of "ACME\0" puts the product at 41; 41 + 7 bytes of "Disk 1\0" puts the
        // serial at 48.
        BinaryPrimitives.WriteUInt32LittleEndian(buffer.AsSpan(12), 36);
        BinaryPrimitives.WriteUInt32LittleEndian(buffer.AsSpan(16), 41);
        BinaryPrimitives.WriteUInt32LittleEndian(buffer.AsSpan(24), 48);
        BinaryPrimitives.WriteInt32LittleEndian(buffer.AsSpan(28), 17);

        ref var descriptor = ref MemoryMarshal.AsRef<STORAGE_DEVICE_DESCRIPTOR>(buffer.AsSpan());
        Span<byte> properties = descriptor.RawDeviceProperties.AsSpan(strings.Length);
        // Subtracts 36 because offsets count from the descriptor start while properties begins at
        // RawDeviceProperties.
        static string Read(uint offset, Span<byte> properties)
        {
            var text = properties[((int)offset - 36)..];
            return Encoding.ASCII.GetString(text[..text.IndexOf((byte)0)]);
        }

        Assert.Equal(STORAGE_BUS_TYPE.BusTypeNvme, descriptor.BusType);
        Assert.True(descriptor.RemovableMedia);
        Assert.False(descriptor.CommandQueueing);
        Assert.Equal("ACME", Read(descriptor.VendorIdOffset, properties));
        Assert.Equal("Disk 1", Read(descriptor.ProductIdOffset, properties));
        Assert.Equal("SN123", Read(descriptor.SerialNumberOffset, properties));
        // This offset was never written, so it reads 0, the value for an absent string.
        Assert.Equal(0u, descriptor.ProductRevisionOffset);
        // Index 5 is 36 + 5 = 41, the first letter of the product string.
        Assert.Equal((byte)'D', descriptor.RawDeviceProperties[5]);
    }

    [Fact]
    public void PropertyQueryPlacesIdAndTypeAtTheirNativeBytes()
    {
        byte[] buffer = new byte[STORAGE_PROPERTY_QUERY.SizeOf(0)];
        ref var query = ref MemoryMarshal.AsRef<STORAGE_PROPERTY_QUERY>(buffer.AsSpan());
        query.PropertyId = STORAGE_PROPERTY_ID.StorageAdapterProperty;
        query.QueryType = STORAGE_QUERY_TYPE.PropertyExistsQuery;
        query.AdditionalParameters[0] = 9;

        // Bytes 0 to 3 hold StorageAdapterProperty (1), 4 to 7 PropertyExistsQuery (1), and byte
        // 8, the first AdditionalParameters byte, holds 9; SizeOf(0) gives the bare 12.
        Assert.Equal(new byte[] { 1, 0, 0, 0, 1, 0, 0, 0, 9, 0, 0, 0 }, buffer);
        Assert.Throws<OverflowException>(() => STORAGE_PROPERTY_QUERY.SizeOf(int.MaxValue));
    }
}
