/*
 * Lays out a packed result record of a length, a status block and a trailing byte buffer, and
 * SizeOf gives the bytes needed for a buffer of count bytes.
 */
namespace Windows.Win32.System.Ioctl;

[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe struct SENDCMDOUTPARAMS
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint cBufferSize;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal DRIVERSTATUS DriverStatus;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal VariableLengthInlineArray<byte> bBuffer;

    /// <summary>
    /// Gets the size needed for a <see cref="SENDCMDOUTPARAMS" /> with <paramref name="count" /> number of <see cref="byte" /> elements.
    /// </summary>
    internal static int SizeOf(int count)
    {
        int num = sizeof(SENDCMDOUTPARAMS);
        switch (count)
        {
            case > 1:
                // The checked addition makes a total above int.MaxValue throw OverflowException
                // instead of wrapping to a negative size, while a negative count throws
                // ArgumentOutOfRangeException.
                num = checked(num + (count - 1));
                break;
            case < 0:
                throw new global::System.ArgumentOutOfRangeException();
        }

        return num;
    }
}
