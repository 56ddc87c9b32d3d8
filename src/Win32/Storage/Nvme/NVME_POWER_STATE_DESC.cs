/*
 * Holds one fixed-size record whose plain fields sit in declaration order, with seven byte fields,
 * _bitfield1 to _bitfield7, each packing several small values. Each property reads its bits with a
 * shift and a mask. It writes them with a read-modify-write that clears only its own bits and
 * masks the incoming value, so properties that share a byte never disturb each other. Out-of-range
 * values are cut down to the subfield's width rather than rejected. The struct keeps no other
 * state, and its properties may be set in any order.
 */
namespace Windows.Win32.Storage.Nvme;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe struct NVME_POWER_STATE_DESC
{
    /// <summary>
    /// The struct has no layout attribute, so default sequential layout applies and field order
    /// fixes the byte offsets native code sees; moving, adding or resizing a field shifts every
    /// field after it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal ushort MP;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte Reserved0;

    /// <summary>
    /// Packs MPS in bit 0, NOPS in bit 1 and Reserved1 in bits 2 to 7; all three properties write
    /// into this one byte.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte _bitfield1;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint ENLAT;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal uint EXLAT;

    /// <summary>
    /// Bits 0 to 4 hold RRT, which ranges 0 to 31, and bits 5 to 7 hold Reserved2; _bitfield3,
    /// _bitfield4 and _bitfield5 use the same five-and-three split for RRL, RWT and RWL.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte _bitfield2;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte _bitfield3;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte _bitfield4;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte _bitfield5;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal ushort IDLP;

    /// <summary>
    /// Split the other way from the bytes above: Reserved6 takes bits 0 to 5 and IPS takes the top
    /// bits 6 and 7.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte _bitfield6;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte Reserved7;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal ushort ACTP;

    /// <summary>
    /// Holds three subfields: APW in bits 0 to 2, Reserved8 in bits 3 to 5 and APS in bits 6 and 7.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal byte _bitfield7;

    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal __byte_9 Reserved9;

    internal bool MPS
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (_bitfield1 & 1) != 0;

        // Setting true ORs in bit 0 and setting false ANDs with ~1; the int result is cast back to
        // byte, which drops the high bits that ~1 brings in.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield1 = (byte)(value ? _bitfield1 | 1 : _bitfield1 & ~1);
    }

    internal bool NOPS
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (_bitfield1 & 2) != 0;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield1 = (byte)(value ? _bitfield1 | 2 : _bitfield1 & ~2);
    }

    internal byte Reserved1
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)((_bitfield1 >> 2) & 0x3F);

        // Keeps the two flag bits with & 3 and places the value's low six bits above them; storing
        // 0x41 keeps only 0x01, which lands in the byte as 0x04.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield1 = (byte)((_bitfield1 & 3) | ((value & 0x3F) << 2));
    }

    internal byte RRT
    {
        // Example: _bitfield2 = 0xE9, binary 1110_1001, gives RRT = 0x09 while Reserved2 reads 7.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)(_bitfield2 & 0x1F);

        // Masks the value to five bits, so setting 40 stores 8 (40 & 0x1F); the & 0xE0 keeps the
        // Reserved2 bits untouched.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield2 = (byte)((_bitfield2 & 0xE0) | (value & 0x1F));
    }

    internal byte Reserved2
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)((_bitfield2 >> 5) & 7);

        // The & 0x1F keeps RRT in place, and only the value's low three bits are shifted up into
        // bits 5 to 7.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield2 = (byte)((_bitfield2 & 0x1F) | ((value & 7) << 5));
    }

    internal byte RRL
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)(_bitfield3 & 0x1F);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield3 = (byte)((_bitfield3 & 0xE0) | (value & 0x1F));
    }

    internal byte Reserved3
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)((_bitfield3 >> 5) & 7);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield3 = (byte)((_bitfield3 & 0x1F) | ((value & 7) << 5));
    }

    internal byte RWT
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)(_bitfield4 & 0x1F);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield4 = (byte)((_bitfield4 & 0xE0) | (value & 0x1F));
    }

    internal byte Reserved4
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)((_bitfield4 >> 5) & 7);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield4 = (byte)((_bitfield4 & 0x1F) | ((value & 7) << 5));
    }

    internal byte RWL
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)(_bitfield5 & 0x1F);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield5 = (byte)((_bitfield5 & 0xE0) | (value & 0x1F));
    }

    internal byte Reserved5
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)((_bitfield5 >> 5) & 7);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield5 = (byte)((_bitfield5 & 0x1F) | ((value & 7) << 5));
    }

    internal byte Reserved6
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)(_bitfield6 & 0x3F);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield6 = (byte)((_bitfield6 & 0xC0) | (value & 0x3F));
    }

    internal byte IPS
    {
        // Example: _bitfield6 = 0x85 gives IPS = (0x85 >> 6) & 3 = 2, while Reserved6 reads 0x05.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)((_bitfield6 >> 6) & 3);

        // Continuing that example, setting IPS to 1 gives (0x85 & 0x3F) | (1 << 6) = 0x45, so
        // Reserved6 stays 0x05.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield6 = (byte)((_bitfield6 & 0x3F) | ((value & 3) << 6));
    }

    internal byte APW
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)(_bitfield7 & 7);

        // The & 0xF8 clears only bits 0 to 2, so APW values above 7 lose their high bits; 9 is
        // stored as 1.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield7 = (byte)((_bitfield7 & 0xF8) | (value & 7));
    }

    internal byte Reserved8
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)((_bitfield7 >> 3) & 7);

        // Mask 0xC7, binary 1100_0111, clears bits 3 to 5 alone, keeping APW below and APS above.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield7 = (byte)((_bitfield7 & 0xC7) | ((value & 7) << 3));
    }

    internal byte APS
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        readonly get => (byte)((_bitfield7 >> 6) & 3);

        // Example: with _bitfield7 = 0xFF, setting APS to 0 yields 0x3F and leaves APW and
        // Reserved8 both at 7.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        set => _bitfield7 = (byte)((_bitfield7 & 0x3F) | ((value & 3) << 6));
    }
}
