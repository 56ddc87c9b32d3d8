/*
 * Holds the ATA registers a SMART command carries, one byte each with no padding, so the record is
 * eight bytes and sits in SENDCMDINPARAMS right after its four-byte cBufferSize.
 */
namespace Windows.Win32.System.Ioctl;

/// <summary>
/// The eight ATA task-file registers of a SMART or identify command, byte-packed as the native
/// record.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct IDEREGS
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bFeaturesReg;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bSectorCountReg;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bSectorNumberReg;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bCylLowReg;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bCylHighReg;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bDriveHeadReg;

    /// <summary>
    /// Identify commands put 0xEC here; in the packed command this byte lands at offset 10, four
    /// bytes of cBufferSize plus six registers before it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bCommandReg;

    /// <summary>
    /// Brings the record to the eight bytes LayoutTests expects.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bReserved;
}
