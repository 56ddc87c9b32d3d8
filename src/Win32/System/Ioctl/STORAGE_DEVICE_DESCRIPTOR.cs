/*
 * Describes a record with a fixed header of counts, flags and uint fields followed by a
 * variable-length byte tail, and SizeOf turns a tail length into a total byte size. Nothing here
 * ties RawPropertiesLength to the count passed to SizeOf, so a caller must supply that count
 * itself. The struct has no layout attribute, so its fields follow default sequential layout with
 * natural padding.
 */
using Windows.Win32.Foundation;
using Windows.Win32.Storage.FileSystem;

namespace Windows.Win32.System.Ioctl;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe struct STORAGE_DEVICE_DESCRIPTOR
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint Version;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint Size;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte DeviceType;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte DeviceTypeModifier;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal BOOLEAN RemovableMedia;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal BOOLEAN CommandQueueing;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint VendorIdOffset;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint ProductIdOffset;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint ProductRevisionOffset;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint SerialNumberOffset;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal STORAGE_BUS_TYPE BusType;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint RawPropertiesLength;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal VariableLengthInlineArray<byte> RawDeviceProperties;

    /// <summary>
    /// Gets the size needed for a <see cref="STORAGE_DEVICE_DESCRIPTOR" /> with <paramref name="count" /> number of <see cref="byte" /> elements.
    /// </summary>
    internal static int SizeOf(int count)
    {
        int num = sizeof(STORAGE_DEVICE_DESCRIPTOR);
        // For count 0 or 1 the result is sizeof alone; for count 100 it is sizeof + 99, computed
        // under checked so an overflowing total throws OverflowException.
        switch (count)
        {
            case > 1:
                num = checked(num + (count - 1));
                break;
            case < 0:
                throw new global::System.ArgumentOutOfRangeException();
        }

        return num;
    }
}
