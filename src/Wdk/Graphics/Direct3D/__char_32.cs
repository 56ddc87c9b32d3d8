using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Wdk.Graphics.Direct3D;

/// <summary>Type that defines a fixed array of the specified type</summary>
#pragma warning disable IDE1006
internal struct __char_32
#pragma warning restore IDE1006
{
    internal FixedBuffer Value;

    /// <summary>Custom data structure to allow fixed access to the array</summary>
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    public struct FixedBuffer
    {
        public char FixedElementField;
    }
}
