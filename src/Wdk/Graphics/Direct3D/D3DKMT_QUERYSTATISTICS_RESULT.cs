using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
[StructLayout(LayoutKind.Explicit)]
internal partial struct D3DKMT_QUERYSTATISTICS_RESULT
{
    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_ADAPTER_INFORMATION AdapterInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_PHYSICAL_ADAPTER_INFORMATION PhysAdapterInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_SEGMENT_INFORMATION SegmentInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_NODE_INFORMATION NodeInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_VIDPNSOURCE_INFORMATION VidPnSourceInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_PROCESS_INFORMATION ProcessInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_PROCESS_ADAPTER_INFORMATION ProcessAdapterInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_PROCESS_SEGMENT_INFORMATION ProcessSegmentInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_PROCESS_NODE_INFORMATION ProcessNodeInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_PROCESS_VIDPNSOURCE_INFORMATION ProcessVidPnSourceInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_PROCESS_SEGMENT_GROUP_INFORMATION ProcessSegmentGroupInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_MEMORY_USAGE SegmentUsageInformation;

    [FieldOffset(0)]
    internal D3DKMT_QUERYSTATISTICS_MEMORY_USAGE SegmentGroupUsageInformation;
}
