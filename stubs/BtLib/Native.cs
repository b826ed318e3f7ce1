// Stands in for BtLib.Native and BtLib.Operation, the .NET wrapper of the Btrieve record manager's
// BTRCALL entry point. No record manager runs here: every call answers status 20 ("record manager
// inactive", as Btrieve answers when it is not loaded) and leaves every buffer as it was.
using System;

namespace BtLib
{
    /// <summary>The Btrieve operation codes, under each spelling btfile uses.</summary>
    public enum Operation
    {
        Open = 0,
        OPEN = 0,
        Close = 1,
        CLOSE = 1,
        BeginTransaction = 19,
        EndTransaction = 20,
        AbortTransaction = 21,
        Unlock = 27,
        UNLOCK_SINGLE_WITHOUT_POSBLK = 27,
    }

    public static class Native
    {
        /// <summary>Btrieve status 20: the record manager is not active.</summary>
        const short RecordManagerInactive = 20;

        public static short BtrCall(Operation operation, byte[] posBlock, IntPtr dataBuffer, ref ushort dataLength, IntPtr keyBuffer, short keyLength, short keyNumber)
        {
            return RecordManagerInactive;
        }

        public static short BtrCall(Operation operation, byte[] posBlock, IntPtr dataBuffer, ref ushort dataLength, byte[] keyBuffer, short keyLength, short keyNumber)
        {
            return RecordManagerInactive;
        }

        public static short BtrCall(Operation operation, byte[] posBlock, byte[] dataBuffer, ref ushort dataLength, byte[] keyBuffer, short keyLength, short keyNumber)
        {
            return RecordManagerInactive;
        }
    }
}
