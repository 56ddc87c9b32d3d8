using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

/// <summary>
/// Fixed table of exactly 5 counters laid out one after another.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal partial struct __D3DKMT_QUERYSTATISTICS_COUNTER_5
{
    internal D3DKMT_QUERYSTATISTICS_COUNTER _0;

    internal D3DKMT_QUERYSTATISTICS_COUNTER _1;

    internal D3DKMT_QUERYSTATISTICS_COUNTER _2;

    internal D3DKMT_QUERYSTATISTICS_COUNTER _3;

    internal D3DKMT_QUERYSTATISTICS_COUNTER _4;
}
