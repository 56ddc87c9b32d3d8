using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

[StructLayout(LayoutKind.Sequential)]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal struct D3DKMT_QUERYSTATISTICS_QUEUE_PACKET_TYPE_INFORMATION
{
    internal uint PacketSubmited;

    internal uint PacketCompleted;
}
