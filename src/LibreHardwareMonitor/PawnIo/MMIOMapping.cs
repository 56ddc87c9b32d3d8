/*
 * Mutable value type with no behaviour, holding an int index and three long values.
 */
namespace LibreHardwareMonitor.PawnIo;

public struct MMIOMapping
{
    public int Index;

    public long BaseAddress;

    public long SuperIoSize;

    public long ChipId;
}
