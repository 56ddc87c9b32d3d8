/*
 * Picks the property a storage query asks for; it fills the query's first four bytes.
 */
namespace Windows.Win32.System.Ioctl;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum STORAGE_PROPERTY_ID
{
    StorageDeviceProperty = 0,
    StorageAdapterProperty = 1,
}
