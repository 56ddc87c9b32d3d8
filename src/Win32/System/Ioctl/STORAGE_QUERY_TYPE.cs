/*
 * Sets the kind of storage query, stored in bytes four to seven of STORAGE_PROPERTY_QUERY.
 */
namespace Windows.Win32.System.Ioctl;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum STORAGE_QUERY_TYPE
{
    PropertyStandardQuery = 0,
    PropertyExistsQuery = 1,
    PropertyMaskQuery = 2,
    PropertyQueryMaxDefined = 3,
}
