/*
 * Declares plain interop value types and enums that match Windows structures for GPU statistics,
 * device installation and basic identifiers, so their memory can be exchanged with native calls.
 * The structs hold no behavior: each uses C#'s default sequential layout, or Pack = 1 where
 * stated, so field order and field types alone fix the byte offsets the native side reads. The
 * enums give named values for flag and return-code parameters, and some members alias others by
 * sharing one value.
 */
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct D3DKMT_QUERYSTATSTICS_PAGING_FAULT
    {
        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER Faults;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER FaultsFirstTimeAccess;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER FaultsReclaimed;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER FaultsMigration;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER FaultsIncorrectResource;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER FaultsLostContent;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER FaultsEvicted;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER AllocationsMEM_RESET;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER AllocationsUnresetSuccess;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER AllocationsUnresetFail;

        /// <summary>
        /// These two uints sit between counter fields rather than at the end, so together they add
        /// 8 bytes plus any padding needed to realign the next counter.
        /// </summary>
        internal uint AllocationsUnresetSuccessRead;

        internal uint AllocationsUnresetFailRead;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER Evictions;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER EvictionsDueToPreparation;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER EvictionsDueToLock;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER EvictionsDueToClose;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER EvictionsDueToPurge;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER EvictionsDueToSuspendCPUAccess;
    }
}
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct D3DKMT_QUERYSTATSTICS_PAGING_TRANSFER
    {
        internal ulong BytesFilled;

        internal ulong BytesDiscarded;

        internal ulong BytesMappedIntoAperture;

        internal ulong BytesUnmappedFromAperture;

        internal ulong BytesTransferredFromMdlToMemory;

        internal ulong BytesTransferredFromMemoryToMdl;

        internal ulong BytesTransferredFromApertureToMemory;

        internal ulong BytesTransferredFromMemoryToAperture;
    }
}
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct D3DKMT_QUERYSTATSTICS_PREPRATION
    {
        internal uint BroadcastStall;

        internal uint NbDMAPrepared;

        internal uint NbDMAPreparedLongPath;

        internal uint ImmediateHighestPreparationPass;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER AllocationsTrimmed;
    }
}
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct D3DKMT_QUERYSTATSTICS_REFERENCE_DMA_BUFFER
    {
        internal uint NbCall;

        internal uint NbAllocationsReferenced;

        internal uint MaxNbAllocationsReferenced;

        internal uint NbNULLReference;

        internal uint NbWriteReference;

        internal uint NbRenamedAllocationsReferenced;

        internal uint NbIterationSearchingRenamedAllocation;

        internal uint NbLockedAllocationReferenced;

        internal uint NbAllocationWithValidPrepatchingInfoReferenced;

        internal uint NbAllocationWithInvalidPrepatchingInfoReferenced;

        internal uint NbDMABufferSuccessfullyPrePatched;

        internal uint NbPrimariesReferencesOverflow;

        internal uint NbAllocationWithNonPreferredResources;

        internal uint NbAllocationInsertedInMigrationTable;
    }
}
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct D3DKMT_QUERYSTATSTICS_RENAMING
    {
        internal uint NbAllocationsRenamed;

        internal uint NbAllocationsShrinked;

        internal uint NbRenamedBuffer;

        internal uint MaxRenamingListLength;

        internal uint NbFailuresDueToRenamingLimit;

        internal uint NbFailuresDueToCreateAllocation;

        internal uint NbFailuresDueToOpenAllocation;

        internal uint NbFailuresDueToLowResource;

        internal uint NbFailuresDueToNonRetiredLimit;
    }
}
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct D3DKMT_QUERYSTATSTICS_SWIZZLING_RANGE
    {
        internal uint NbRangesAcquired;

        internal uint NbRangesReleased;
    }
}
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct D3DKMT_QUERYSTATSTICS_TERMINATIONS
    {
        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER TerminatedShared;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER TerminatedNonShared;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER DestroyedShared;

        internal Windows.Wdk.Graphics.Direct3D.D3DKMT_QUERYSTATISTICS_COUNTER DestroyedNonShared;
    }
}
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct D3DKMT_SEGMENTSIZEINFO
    {
        internal ulong DedicatedVideoMemorySize;

        internal ulong DedicatedSystemMemorySize;

        internal ulong SharedSystemMemorySize;
    }
}
namespace Windows.Wdk.Graphics.Direct3D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    internal struct DXGK_NODEMETADATA
    {
        internal Windows.Wdk.Graphics.Direct3D.DXGK_ENGINE_TYPE EngineType;

        internal __char_32 FriendlyName;

        internal Windows.Wdk.Graphics.Direct3D.DXGK_NODEMETADATA_FLAGS Flags;

        internal Windows.Win32.Foundation.BOOLEAN GpuMmuSupported;

        internal Windows.Win32.Foundation.BOOLEAN IoMmuSupported;
    }
}
namespace Windows.Win32.Devices.DeviceAndDriverInstallation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal enum CM_GET_DEVICE_INTERFACE_LIST_FLAGS : uint
    {
        CM_GET_DEVICE_INTERFACE_LIST_PRESENT = 0,
        CM_GET_DEVICE_INTERFACE_LIST_ALL_DEVICES = 1,
        CM_GET_DEVICE_INTERFACE_LIST_BITS = 1,
    }
}
namespace Windows.Win32.Devices.DeviceAndDriverInstallation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal enum CM_LOCATE_DEVNODE_FLAGS : uint
    {
        CM_LOCATE_DEVNODE_NORMAL = 0,
        /// <summary>
        /// PHANTOM, CANCELREMOVE and NOVALIDATION are single bits 1, 2 and 4, so they can be ORed
        /// together; NORMAL is 0, meaning none of them is set.
        /// </summary>
        CM_LOCATE_DEVNODE_PHANTOM = 1,
        CM_LOCATE_DEVNODE_CANCELREMOVE = 2,
        CM_LOCATE_DEVNODE_NOVALIDATION = 4,
        /// <summary>
        /// 1 | 2 | 4 = 7, so BITS masks every defined flag; a value with any bit outside 7 holds an
        /// undefined flag.
        /// </summary>
        CM_LOCATE_DEVNODE_BITS = 7,
    }
}
namespace Windows.Win32.Devices.DeviceAndDriverInstallation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal enum CONFIGRET : uint
    {
        CR_SUCCESS = 0x00000000,
        CR_DEFAULT = 0x00000001,
        CR_OUT_OF_MEMORY = 0x00000002,
        CR_INVALID_POINTER = 0x00000003,
        CR_INVALID_FLAG = 0x00000004,
        CR_INVALID_DEVNODE = 0x00000005,
        CR_INVALID_DEVINST = CR_INVALID_DEVNODE,
        CR_INVALID_RES_DES = 0x00000006,
        CR_INVALID_LOG_CONF = 0x00000007,
        CR_INVALID_ARBITRATOR = 0x00000008,
        CR_INVALID_NODELIST = 0x00000009,
        CR_DEVNODE_HAS_REQS = 0x0000000A,
        CR_DEVINST_HAS_REQS = CR_DEVNODE_HAS_REQS,
        CR_INVALID_RESOURCEID = 0x0000000B,
        CR_DLVXD_NOT_FOUND = 0x0000000C,
        CR_NO_SUCH_DEVNODE = 0x0000000D,
        CR_NO_SUCH_DEVINST = CR_NO_SUCH_DEVNODE,
        CR_NO_MORE_LOG_CONF = 0x0000000E,
        CR_NO_MORE_RES_DES = 0x0000000F,
        CR_ALREADY_SUCH_DEVNODE = 0x00000010,
        CR_ALREADY_SUCH_DEVINST = CR_ALREADY_SUCH_DEVNODE,
        CR_INVALID_RANGE_LIST = 0x00000011,
        CR_INVALID_RANGE = 0x00000012,
        CR_FAILURE = 0x00000013,
        CR_NO_SUCH_LOGICAL_DEV = 0x00000014,
        CR_CREATE_BLOCKED = 0x00000015,
        CR_NOT_SYSTEM_VM = 0x00000016,
        CR_REMOVE_VETOED = 0x00000017,
        CR_APM_VETOED = 0x00000018,
        CR_INVALID_LOAD_TYPE = 0x00000019,
        CR_BUFFER_SMALL = 0x0000001A,
        CR_NO_ARBITRATOR = 0x0000001B,
        CR_NO_REGISTRY_HANDLE = 0x0000001C,
        CR_REGISTRY_ERROR = 0x0000001D,
        CR_INVALID_DEVICE_ID = 0x0000001E,
        CR_INVALID_DATA = 0x0000001F,
        CR_INVALID_API = 0x00000020,
        CR_DEVLOADER_NOT_READY = 0x00000021,
        CR_NEED_RESTART = 0x00000022,
        CR_NO_MORE_HW_PROFILES = 0x00000023,
        CR_DEVICE_NOT_THERE = 0x00000024,
        CR_NO_SUCH_VALUE = 0x00000025,
        CR_WRONG_TYPE = 0x00000026,
        CR_INVALID_PRIORITY = 0x00000027,
        CR_NOT_DISABLEABLE = 0x00000028,
        CR_FREE_RESOURCES = 0x00000029,
        CR_QUERY_VETOED = 0x0000002A,
        CR_CANT_SHARE_IRQ = 0x0000002B,
        CR_NO_DEPENDENT = 0x0000002C,
        CR_SAME_RESOURCES = 0x0000002D,
        CR_NO_SUCH_REGISTRY_KEY = 0x0000002E,
        CR_INVALID_MACHINENAME = 0x0000002F,
        CR_REMOTE_COMM_FAILURE = 0x00000030,
        CR_MACHINE_UNAVAILABLE = 0x00000031,
        CR_NO_CM_SERVICES = 0x00000032,
        CR_ACCESS_DENIED = 0x00000033,
        CR_CALL_NOT_IMPLEMENTED = 0x00000034,
        CR_INVALID_PROPERTY = 0x00000035,
        CR_DEVICE_INTERFACE_ACTIVE = 0x00000036,
        CR_NO_SUCH_DEVICE_INTERFACE = 0x00000037,
        CR_INVALID_REFERENCE_STRING = 0x00000038,
        CR_INVALID_CONFLICT_LIST = 0x00000039,
        CR_INVALID_INDEX = 0x0000003A,
        CR_INVALID_STRUCTURE_SIZE = 0x0000003B,
        /// <summary>
        /// 0x3C is 60, one past the highest code 0x3B, so it counts the codes 0 through 0x3B rather
        /// than naming a result.
        /// </summary>
        NUM_CR_RESULTS = 0x0000003C,
    }
}
namespace Windows.Win32.Devices.DeviceAndDriverInstallation
{
    /// <summary>
    /// The single-bit values combine, for example DIGCF_PRESENT | DIGCF_DEVICEINTERFACE = 0x02 |
    /// 0x10 = 0x12.
    /// </summary>
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal enum SETUP_DI_GET_CLASS_DEVS_FLAGS : uint
    {
        DIGCF_DEFAULT = 0x00000001,
        DIGCF_PRESENT = 0x00000002,
        DIGCF_ALLCLASSES = 0x00000004,
        DIGCF_PROFILE = 0x00000008,
        DIGCF_DEVICEINTERFACE = 0x00000010,
        /// <summary>
        /// An alias with the same bit as DIGCF_DEVICEINTERFACE, so setting both changes nothing.
        /// </summary>
        DIGCF_INTERFACEDEVICE = DIGCF_DEVICEINTERFACE,
    }
}
namespace Windows.Win32.Devices.DeviceAndDriverInstallation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct SP_DEVICE_INTERFACE_DATA
    {
        internal uint cbSize;

        internal global::System.Guid InterfaceClassGuid;

        internal uint Flags;

        internal nuint Reserved;
    }
}
namespace Windows.Win32.Devices.DeviceAndDriverInstallation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct SP_DEVINFO_DATA
    {
        internal uint cbSize;

        internal global::System.Guid ClassGuid;

        internal uint DevInst;

        internal nuint Reserved;
    }
}
namespace Windows.Win32.Foundation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct DEVPROPKEY
    {
        internal global::System.Guid fmtid;

        internal uint pid;
    }
}
namespace Windows.Win32.Foundation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
    internal struct LUID
    {
        internal uint LowPart;

        internal int HighPart;
    }
}
