namespace Windows.Win32.System.Ioctl;

/// <summary>
/// Error state the driver returns with a SMART command, byte-packed as the native record.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct DRIVERSTATUS
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bDriverError;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bIDEError;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal __byte_2 bReserved;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal __uint_2 dwReserved;
}
