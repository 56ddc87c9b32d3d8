using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

[StructLayout(LayoutKind.Sequential)]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal partial struct D3DKMT_QUERYSTATISTICS_COUNTER
{
    internal uint Count;

    internal ulong Bytes;
}
