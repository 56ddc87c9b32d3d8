// Uses the interop records as a caller does. No driver answers here, so the example lays out each
// answer's bytes itself, as Windows returns them, and then reads them back through the records.
using System;
using System.Runtime.InteropServices;
using System.Text;
using Windows.Win32.Storage.FileSystem;
using Windows.Win32.Storage.Nvme;
using Windows.Win32.System.Ioctl;

string vendor = args.Length > 0 ? args[0] : "ACME";
string product = args.Length > 1 ? args[1] : "Disk 1";
string serial = args.Length > 2 ? args[2] : "SN123";

// Storage: the query a caller sends, and the device descriptor a driver answers with.
var query = new STORAGE_PROPERTY_QUERY
{
    PropertyId = STORAGE_PROPERTY_ID.StorageDeviceProperty,
    QueryType = STORAGE_QUERY_TYPE.PropertyStandardQuery,
};
Console.WriteLine($"Query: {query.PropertyId}, {query.QueryType}");

string[] strings = [vendor, product, serial];
int length = 0;
foreach (string text in strings)
    length += text.Length == 0 ? 0 : text.Length + 1;

byte[] answer = new byte[STORAGE_DEVICE_DESCRIPTOR.SizeOf(length)];
ref var descriptor = ref MemoryMarshal.AsRef<STORAGE_DEVICE_DESCRIPTOR>(answer.AsSpan());
int start = (int)Marshal.OffsetOf<STORAGE_DEVICE_DESCRIPTOR>(nameof(STORAGE_DEVICE_DESCRIPTOR.RawDeviceProperties));
descriptor.Size = (uint)answer.Length;
descriptor.BusType = STORAGE_BUS_TYPE.BusTypeNvme;
Span<byte> properties = descriptor.RawDeviceProperties.AsSpan(length);
uint[] offsets = new uint[strings.Length];
int position = 0;
for (int i = 0; i < strings.Length; i++)
{
    if (strings[i].Length == 0)
        continue;

    offsets[i] = (uint)(start + position);
    position += Encoding.ASCII.GetBytes(strings[i], properties[position..]) + 1;
}

descriptor.VendorIdOffset = offsets[0];
descriptor.ProductIdOffset = offsets[1];
descriptor.SerialNumberOffset = offsets[2];

// An offset counts from the start of the descriptor; 0 means the string is absent.
static string Read(Span<byte> properties, int start, uint offset)
{
    if (offset == 0)
        return "";

    var text = properties[((int)offset - start)..];
    return Encoding.ASCII.GetString(text[..text.IndexOf((byte)0)]);
}

Console.WriteLine($"Bus type: {descriptor.BusType}");
Console.WriteLine($"Removable: {(bool)descriptor.RemovableMedia}");
Console.WriteLine($"Vendor: {Read(properties, start, descriptor.VendorIdOffset)}");
Console.WriteLine($"Product: {Read(properties, start, descriptor.ProductIdOffset)}");
Console.WriteLine($"Serial: {Read(properties, start, descriptor.SerialNumberOffset)}");

// SMART: an ATA IDENTIFY DEVICE command, and the answer whose data starts with the product string.
byte[] command = new byte[SENDCMDINPARAMS.SizeOf(512)];
ref var identify = ref MemoryMarshal.AsRef<SENDCMDINPARAMS>(command.AsSpan());
identify.cBufferSize = 512;
identify.irDriveRegs.bCommandReg = 0xEC;
identify.bDriveNumber = 0;
Console.WriteLine($"SMART identify command: {command.Length} bytes");

byte[] reply = new byte[SENDCMDOUTPARAMS.SizeOf(512)];
ref var identified = ref MemoryMarshal.AsRef<SENDCMDOUTPARAMS>(reply.AsSpan());
identified.cBufferSize = 512;
Encoding.ASCII.GetBytes(product, identified.bBuffer.AsSpan(512));
string data = Encoding.ASCII.GetString(identified.bBuffer.AsSpan(512)).TrimEnd('\0');
Console.WriteLine($"SMART answer: {reply.Length} bytes, data: {data}");

// NVMe: the power state table of an identify answer, built from three entries.
static NVME_POWER_STATE_DESC PowerState(ushort maxPower, bool nonOperational, byte latency) => new()
{
    MP = maxPower,
    MPS = false,
    NOPS = nonOperational,
    RRT = latency,
    RRL = latency,
    RWT = latency,
    RWL = latency,
    IPS = 2,
    APW = 0,
    APS = 2,
};

__NVME_POWER_STATE_DESC_32 powerStates = (ReadOnlySpan<NVME_POWER_STATE_DESC>)[PowerState(900, false, 0), PowerState(460, false, 1), PowerState(5, true, 2)];
NVME_POWER_STATE_DESC[] states = powerStates.ToArray(3);
for (int i = 0; i < states.Length; i++)
{
    var state = states[i];
    Console.WriteLine($"Power state {i}: MP {state.MP}, MPS {state.MPS}, NOPS {state.NOPS}, RRT {state.RRT}, RRL {state.RRL}, RWT {state.RWT}, RWL {state.RWL}, IPS {state.IPS}, APW {state.APW}, APS {state.APS}");
}
