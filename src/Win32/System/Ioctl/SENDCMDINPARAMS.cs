/*
 * Lays out a packed command record whose fixed fields are followed by a byte buffer of
 * caller-chosen length, and SizeOf computes how many bytes to allocate for a given buffer length.
 * Pack = 1 leaves no padding between fields, so each field follows the previous one directly.
 */
namespace Windows.Win32.System.Ioctl;

[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe struct SENDCMDINPARAMS
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint cBufferSize;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal IDEREGS irDriveRegs;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte bDriveNumber;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal __byte_3 bReserved;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal __uint_4 dwReserved;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal VariableLengthInlineArray<byte> bBuffer;

    /// <summary>
    /// Gets the size needed for a <see cref="SENDCMDINPARAMS" /> with <paramref name="count" /> number of <see cref="byte" /> elements.
    /// </summary>
    internal static int SizeOf(int count)
    {
        int num = sizeof(SENDCMDINPARAMS);
        // Counts 0 and 1 both return the bare struct size, and larger counts add only count - 1
        // bytes, so one buffer byte is treated as already inside sizeof; for example, count 512
        // adds 511.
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
