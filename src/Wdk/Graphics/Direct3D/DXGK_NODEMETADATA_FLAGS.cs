using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

[StructLayout(LayoutKind.Sequential)]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal partial struct DXGK_NODEMETADATA_FLAGS
{
    internal uint Value;
}
