using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

[StructLayout(LayoutKind.Sequential)]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal partial struct D3DKMT_QUERYSTATISTICS_VIDEO_MEMORY
{
    internal uint AllocsCommitted;

    internal __D3DKMT_QUERYSTATISTICS_COUNTER_5 AllocsResidentInP;

    internal D3DKMT_QUERYSTATISTICS_COUNTER AllocsResidentInNonPreferred;

    internal ulong TotalBytesEvictedDueToPreparation;
}
