/*
 * Pins the byte size of each interop record, so adding, dropping or repacking a field in any of
 * them fails here before native calls read or write the wrong bytes.
 */
using System.Runtime.CompilerServices;
using Windows.Wdk.Graphics.Direct3D;
using Windows.Win32.Devices.DeviceAndDriverInstallation;
using Windows.Win32.Foundation;
using Windows.Win32.Storage.Nvme;
using Windows.Win32.System.Ioctl;
using Xunit;

namespace Interop.Tests;

public class LayoutTests
{
    [Fact]
    public void RecordsHaveTheirNativeSizes()
    {
        Assert.Equal(8, Unsafe.SizeOf<IDEREGS>());
        // The odd size 33 comes from byte packing: a 32-byte header plus one inline data byte at
        // offset 32, as SmartTests shows.
        Assert.Equal(33, Unsafe.SizeOf<SENDCMDINPARAMS>());
        Assert.Equal(12, Unsafe.SizeOf<DRIVERSTATUS>());
        // A four-byte size, the 12-byte DRIVERSTATUS, then one inline data byte at offset 16.
        Assert.Equal(17, Unsafe.SizeOf<SENDCMDOUTPARAMS>());
        Assert.Equal(12, Unsafe.SizeOf<STORAGE_PROPERTY_QUERY>());
        // The fixed fields take 36 bytes and the inline RawDeviceProperties byte starts at 36,
        // which is why StorageTests sees SizeOf give 40 for zero or one string bytes.
        Assert.Equal(40, Unsafe.SizeOf<STORAGE_DEVICE_DESCRIPTOR>());
        Assert.Equal(32, Unsafe.SizeOf<NVME_POWER_STATE_DESC>());
        // 32 entries of 32 bytes each.
        Assert.Equal(1024, Unsafe.SizeOf<__NVME_POWER_STATE_DESC_32>());
        Assert.Equal(32, Unsafe.SizeOf<SP_DEVICE_INTERFACE_DATA>());
        Assert.Equal(32, Unsafe.SizeOf<SP_DEVINFO_DATA>());
        Assert.Equal(20, Unsafe.SizeOf<DEVPROPKEY>());
        Assert.Equal(8, Unsafe.SizeOf<LUID>());
        Assert.Equal(1, Unsafe.SizeOf<BOOLEAN>());
        Assert.Equal(74, Unsafe.SizeOf<DXGK_NODEMETADATA>());
        Assert.Equal(16, Unsafe.SizeOf<D3DKMT_QUERYSTATISTICS_COUNTER>());
        Assert.Equal(112, Unsafe.SizeOf<D3DKMT_QUERYSTATSTICS_ALLOCATIONS>());
        Assert.Equal(264, Unsafe.SizeOf<D3DKMT_QUERYSTATSTICS_PAGING_FAULT>());
        Assert.Equal(32, Unsafe.SizeOf<D3DKMT_QUERYSTATSTICS_PREPRATION>());
        Assert.Equal(80, Unsafe.SizeOf<D3DKMT_QUERYSTATISTICS_SYSTEM_MEMORY>());
        Assert.Equal(112, Unsafe.SizeOf<D3DKMT_QUERYSTATISTICS_VIDEO_MEMORY>());
        Assert.Equal(24, Unsafe.SizeOf<D3DKMT_SEGMENTSIZEINFO>());
    }
}
