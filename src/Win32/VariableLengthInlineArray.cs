using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32;

#pragma warning disable CS8500 // This takes the address of, gets the size of, or declares a pointer to a managed type

/// <summary>
/// Represents a fixed-size inline array that is only bound by its size when stored on the stack.
/// </summary>
/// <typeparam name="T">The type of the array elements.</typeparam>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct VariableLengthInlineArray<T>
    where T : unmanaged
{
    internal T e0;

    internal ref T this[int index]
    {
        [UnscopedRef]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            // The index is not bounds-checked, so the caller must keep it within the elements
            // actually laid out after e0.
            return ref Unsafe.Add(ref this.e0, index);
        }
    }

    [UnscopedRef]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    internal Span<T> AsSpan(int length)
    {
        // The length is not checked against real storage. UnscopedRef lets the span outlive this
        // call but not the struct's own storage.
        fixed (void* pThis = &this.e0)
        {
            return new(pThis, length);
        }
    }
}
#pragma warning restore CS8500
