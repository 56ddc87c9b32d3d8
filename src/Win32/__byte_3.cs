using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

/// <summary>Type that defines a fixed array of the specified type</summary>
#pragma warning disable IDE1006
internal struct __byte_3
#pragma warning restore IDE1006
{
    internal FixedBuffer Value;

    /// <summary>Custom data structure to allow fixed access to the array</summary>
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 3)]
    public struct FixedBuffer
    {
        public byte FixedElementField;
    }
}
