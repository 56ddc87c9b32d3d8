using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

[StructLayout(LayoutKind.Sequential)]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal partial struct D3DKMT_QUERYSTATSTICS_LOCKS
{
    internal uint NbLocks;

    internal uint NbLocksWaitFlag;

    internal uint NbLocksDiscardFlag;

    internal uint NbLocksNoOverwrite;

    internal uint NbLocksNoReadSync;

    internal uint NbLocksLinearization;

    internal uint NbComplexLocks;
}
