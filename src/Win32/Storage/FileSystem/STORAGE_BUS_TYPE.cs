/*
 * Names the bus a storage device is attached through, as read from
 * STORAGE_DEVICE_DESCRIPTOR.BusType; the storage test stores 17 there and reads it back as
 * BusTypeNvme.
 */
namespace Windows.Win32.Storage.FileSystem;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum STORAGE_BUS_TYPE
{
    BusTypeUnknown = 0,
    BusTypeScsi = 1,
    BusTypeAtapi = 2,
    BusTypeAta = 3,
    BusType1394 = 4,
    BusTypeSsa = 5,
    BusTypeFibre = 6,
    BusTypeUsb = 7,
    BusTypeRAID = 8,
    BusTypeiScsi = 9,
    BusTypeSas = 10,
    BusTypeSata = 11,
    BusTypeSd = 12,
    BusTypeMmc = 13,
    BusTypeVirtual = 14,
    BusTypeFileBackedVirtual = 15,
    BusTypeSpaces = 16,
    BusTypeNvme = 17,
    BusTypeSCM = 18,
    BusTypeUfs = 19,
    /// <summary>
    /// No bus name is listed between BusTypeMax and BusTypeMaxReserved.
    /// </summary>
    BusTypeMax = 20,
    BusTypeMaxReserved = 0x7F,
}
