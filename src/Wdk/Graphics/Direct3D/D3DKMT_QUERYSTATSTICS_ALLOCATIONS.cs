using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

[StructLayout(LayoutKind.Sequential)]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal partial struct D3DKMT_QUERYSTATSTICS_ALLOCATIONS
{
    internal D3DKMT_QUERYSTATISTICS_COUNTER Created;

    internal D3DKMT_QUERYSTATISTICS_COUNTER Destroyed;

    internal D3DKMT_QUERYSTATISTICS_COUNTER Opened;

    internal D3DKMT_QUERYSTATISTICS_COUNTER Closed;

    internal D3DKMT_QUERYSTATISTICS_COUNTER MigratedSuccess;

    internal D3DKMT_QUERYSTATISTICS_COUNTER MigratedFail;

    internal D3DKMT_QUERYSTATISTICS_COUNTER MigratedAbandoned;
}
