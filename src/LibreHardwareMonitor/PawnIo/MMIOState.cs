namespace LibreHardwareMonitor.PawnIo;

/// <summary>
/// Represents the state of MMIO enable pins before modification.
/// Used to restore the original state when reverting.
/// </summary>
public enum MMIOState
{
    /// <summary>
    /// Sentinel meaning no state was recorded, distinct from every real pin configuration.
    /// </summary>
    Unknown = -999,
    MMIO_Original = -1,
    MMIO_Disabled = 0,
    MMIO_Enabled2E = 1,
    MMIO_Enabled4E = 2,
    MMIO_EnabledBoth = 3
}
