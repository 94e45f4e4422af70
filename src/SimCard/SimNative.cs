/*
 * Declares the constants, marshaled structures and cellcore.dll imports used to reach the SIM
 * phonebook, records, capabilities and SMS storage status. SimInitialize writes a handle through
 * its ref parameter, and every other import here takes that handle as its first argument, ending
 * with SimDeinitialize. Results come back as return codes, while data lands in ref structures, ref
 * counters or a caller-supplied byte array, so each struct's field order and size must match what
 * the native side writes.
 */
using System;
using System.Runtime.InteropServices;

namespace SimCard
{
    /// <summary>
    /// Constants, structures and native methods for SIM phonebook access.
    /// </summary>
    public class SimNative
    {
        public const int MaxEntryCount = 63;
        public const int ShortFieldLength = 16;
        public const int StorageSlotType = 2;
        public const int DecimalRadix = 10;
        public const int ProductSignature = 28486;
        public const int MaxDigitCount = 15;
        /// <summary>
        /// All 32 bits are set, the same value as uint.MaxValue.
        /// </summary>
        public const uint InvalidIndex = 0xFFFFFFFF;

        public const int KindUnknown = 0;
        public const int KindVoice = 1;
        public const int KindData = 2;
        public const int KindFax = 3;
        public const int KindSms = 4;
        public const int KindFavorite = 5;
        public const int KindOther = 6;

        public const int ModeDefault = 0;
        public const int ModeRead = 1;
        public const int ModeWrite = 2;
        public const int ModeDelete = 3;
        public const int ModeList = 4;
        public const int ModeSearch = 5;
        public const int ModeNone = 6;

        /// <summary>
        /// These lengths are the SizeConst of the ByValTStr fields in PhonebookEntry, so each
        /// string takes a fixed inline buffer of 256 characters. A longer string is cut to fit with
        /// its terminator, and changing either value changes the struct layout that the native
        /// calls see.
        /// </summary>
        private const int MaxNumberLength = 256;
        private const int MaxNameLength = 256;

        [DllImport("cellcore.dll", EntryPoint = "SimInitialize")]
        public static extern int SimInitialize(uint flags, int callback, uint parameter, ref int simHandle);

        [DllImport("cellcore.dll", EntryPoint = "SimDeinitialize")]
        public static extern int SimDeinitialize(int simHandle);

        [DllImport("cellcore.dll", EntryPoint = "SimGetRecordInfo")]
        public static extern int SimGetRecordInfo(int simHandle, uint address, ref RecordInfo recordInfo);

        /// <summary>
        /// bufferSize tells the native side how many bytes data can take, and bytesRead comes back
        /// with the count actually written.
        /// </summary>
        [DllImport("cellcore.dll", EntryPoint = "SimReadRecord")]
        public static extern int SimReadRecord(int simHandle, uint address, uint recordType, uint index, byte[] data, uint bufferSize, ref uint bytesRead);

        /// <summary>
        /// Fills used and total through their ref parameters.
        /// </summary>
        [DllImport("cellcore.dll", EntryPoint = "SimGetPhonebookStatus")]
        public static extern int SimGetPhonebookStatus(int simHandle, uint location, ref uint used, ref uint total);

        [DllImport("cellcore.dll", EntryPoint = "SimReadPhonebookEntry")]
        public static extern int SimReadPhonebookEntry(int simHandle, uint location, uint index, ref PhonebookEntry entry);

        [DllImport("cellcore.dll", EntryPoint = "SimWritePhonebookEntry")]
        public static extern uint SimWritePhonebookEntry(int simHandle, uint location, uint index, ref PhonebookEntry entry);

        [DllImport("cellcore.dll", EntryPoint = "SimDeletePhonebookEntry")]
        public static extern int SimDeletePhonebookEntry(int simHandle, uint location, uint index);

        [DllImport("cellcore.dll", EntryPoint = "SimGetDevCaps")]
        public static extern int SimGetDevCaps(int simHandle, uint capsType, ref DeviceCaps caps);

        [DllImport("cellcore.dll", EntryPoint = "SimGetSmsStorageStatus")]
        public static extern int SimGetSmsStorageStatus(int simHandle, uint storage, ref uint used, ref uint total);

        /// <summary>
        /// A SIM phonebook entry.
        /// </summary>
        public struct PhonebookEntry
        {
            /// <summary>
            /// Structs marshal sequentially by default, so these fields cross to native code in
            /// this declared order, with the two strings inline.
            /// </summary>
            public int Index;
            public int NumberType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MaxNumberLength)]
            public string Number;
            public int Plan;
            public int Status;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MaxNameLength)]
            public string Name;
        }

        /// <summary>
        /// Information about a SIM record.
        /// </summary>
        public struct RecordInfo
        {
            /// <summary>
            /// Five uints, 20 bytes, filled in place by SimGetRecordInfo.
            /// </summary>
            public uint RecordCount;
            public uint RecordSize;
            public uint RecordStatus;
            public uint RecordFlags;
            public uint Reserved;
        }

        /// <summary>
        /// Capabilities of the SIM.
        /// </summary>
        public struct DeviceCaps
        {
            /// <summary>
            /// Eleven uints followed by ten CapRange pairs make 11 × 4 + 10 × 8 = 124 bytes, so
            /// dropping a reserved field would shift every later offset.
            /// </summary>
            public uint Version;
            public uint MaxPhonebookEntries;
            public uint UsedPhonebookEntries;
            public uint MaxNameLength;
            public uint MaxNumberLength;
            public uint MaxSmsEntries;
            public uint Reserved1;
            public uint Reserved2;
            public uint Reserved3;
            public uint Reserved4;
            public uint Reserved5;
            public CapRange Slot1;
            public CapRange Slot2;
            public CapRange Slot3;
            public CapRange Slot4;
            public CapRange Slot5;
            public CapRange Slot6;
            public CapRange Slot7;
            public CapRange Slot8;
            public CapRange Slot9;
            public CapRange Slot10;
        }

        /// <summary>
        /// A range of values.
        /// </summary>
        public struct CapRange
        {
            /// <summary>
            /// Two uints, so each slot in DeviceCaps takes 8 bytes.
            /// </summary>
            public uint Min;
            public uint Max;
        }
    }
}
