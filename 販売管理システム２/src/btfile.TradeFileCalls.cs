/*
 * Wraps native record-file calls for seven data files, one method per file, each taking a job
 * letter, a lock letter and a key number. Every method builds its file path from strDataFolder and
 * then branches on JOB: 'O' opens the file using its Shift_JIS path bytes, 'C' closes it, 'a' and
 * 'A' unlock according to LOCK, and any other letter is passed through BTRCALL and run against the
 * chosen key. For these record jobs the method copies the shared managed record and key objects
 * into their unmanaged buffers, makes the call, and copies both buffers back. Callers therefore
 * set fields on the *_rec and *_key objects before a call and read results from them afterwards.
 * Each file has one position field that is passed to every call for that file, so its open, record
 * jobs, unlocks and close all share that state, and -1 is returned whenever no native call was
 * made.
 */
namespace 販売管理システム２
{
    using System.Windows.Forms;
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Text;
    using BtLib;
    using ADODB;

    public partial class btfile
    {
        /// <summary>
        /// Handles the mtran file. The returned short is the status of the last native call made,
        /// or -1 when the combination of JOB, LOCK and k_no selects no call.
        /// </summary>
        public short MTRAN_BTR(char JOB, char LOCK, int k_no)
        {
            string FPATH = "";
            // strDataFolder is joined to the file name with no separator added, so it must already
            // end in one for the file to sit inside that folder.
            FPATH = strDataFolder + "mtran.BTR";
            short ret = -1;
            switch (JOB) {
                case 'O':
                    // The open passes the path in the key-buffer slot as Shift_JIS bytes, and the
                    // length argument is the byte count, not the character count. For example,
                    // "C:\データ\mtran.BTR" has 16 characters but 19 bytes, because each of the three
                    // kana takes two bytes. GetBytes appends no terminating zero byte, so the
                    // length argument alone carries the size.
                    var FPATH_MULTI = Encoding.GetEncoding("Shift_JIS").GetBytes(FPATH);
                    // mtran_rec_len is passed by ref, so the native call can change it, and any
                    // new value stays in the field for every later call on this file.
                    ret = Native.BtrCall(Operation.Open, this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, FPATH_MULTI, (short)FPATH_MULTI.Length, 0);
                    break;

                case 'C':
                    // Close returns its status at once. Nothing is marshalled before or after it,
                    // so the managed record and key objects keep whatever the last record job left
                    // in them.
                    return Native.BtrCall(Operation.Close, this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key0_ptr, (short)mtran_key0_len, 0);

                // Lower-case 'a' unlocks only when LOCK is 'l'. With any other LOCK nothing is
                // called and the method returns -1.
                case 'a':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key0_ptr, (short)mtran_key0_len, 0);
                    }

                    break;

                // Upper-case 'A' differs from 'a' by also accepting LOCK 'L', which passes -2 in
                // the key-number argument instead of 0. Any LOCK other than 'l' or 'L' makes no
                // call and yields -1.
                case 'A':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key0_ptr, (short)mtran_key0_len, 0);
                    }

                    if (LOCK == 'L') {
                        ret = Native.BtrCall(Operation.Unlock, this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key0_ptr, (short)mtran_key0_len, -2);
                    }

                    break;

                // Every JOB letter other than 'O', 'C', 'a' and 'A' is treated as a record
                // operation, and BTRCALL translates the letter into the operation code.
                default:
                    // nLock is a class field, not a local. It is reset to 0 on each record job,
                    // then set to 200 for 'l' or 400 for 'L', so LOCK = 'L' leaves 400 and LOCK =
                    // 'x' leaves 0. It is written before BTRCALL(JOB) is evaluated, but this
                    // method does not pass it to BtrCall itself.
                    nLock = 0;
                    if (LOCK == 'l') {
                        nLock = 200;
                    }

                    if (LOCK == 'L') {
                        nLock = 400;
                    }

                    // The whole record object is copied into the unmanaged buffer before every
                    // record job, so whatever fields the caller set reach the native call.
                    // fDeleteOld = true releases any sub-allocations held by the buffer's previous
                    // contents before they are overwritten.
                    System.Runtime.InteropServices.Marshal.StructureToPtr(mtran_rec, this.mtran_rec_ptr, true);
                    // k_no selects one of keys 0 to 6, each with its own object, buffer, length
                    // and key number. Any k_no outside 0 to 6 matches no case, so no call is made
                    // and ret stays -1, but the record is still copied out and read back below.
                    switch (k_no) {
                        case 0:
                            Marshal.StructureToPtr(mtran_key0, this.mtran_key0_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key0_ptr, (short)mtran_key0_len, 0);
                            // PtrToStructure(IntPtr, object) fills the existing object in place
                            // and accepts only a formatted class. The key objects are therefore
                            // reference types shared with callers, and any key bytes the native
                            // call wrote back become visible to them.
                            Marshal.PtrToStructure(this.mtran_key0_ptr, mtran_key0);
                            break;

                        case 1:
                            Marshal.StructureToPtr(mtran_key1, this.mtran_key1_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key1_ptr, (short)mtran_key1_len, 1);
                            Marshal.PtrToStructure(this.mtran_key1_ptr, mtran_key1);
                            break;

                        case 2:
                            Marshal.StructureToPtr(mtran_key2, this.mtran_key2_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key2_ptr, (short)mtran_key2_len, 2);
                            Marshal.PtrToStructure(this.mtran_key2_ptr, mtran_key2);
                            break;

                        case 3:
                            Marshal.StructureToPtr(mtran_key3, this.mtran_key3_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key3_ptr, (short)mtran_key3_len, 3);
                            Marshal.PtrToStructure(this.mtran_key3_ptr, mtran_key3);
                            break;

                        case 4:
                            Marshal.StructureToPtr(mtran_key4, this.mtran_key4_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key4_ptr, (short)mtran_key4_len, 4);
                            Marshal.PtrToStructure(this.mtran_key4_ptr, mtran_key4);
                            break;

                        case 5:
                            Marshal.StructureToPtr(mtran_key5, this.mtran_key5_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key5_ptr, (short)mtran_key5_len, 5);
                            Marshal.PtrToStructure(this.mtran_key5_ptr, mtran_key5);
                            break;

                        case 6:
                            Marshal.StructureToPtr(mtran_key6, this.mtran_key6_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.mtran_pos, this.mtran_rec_ptr, ref this.mtran_rec_len, mtran_key6_ptr, (short)mtran_key6_len, 6);
                            Marshal.PtrToStructure(this.mtran_key6_ptr, mtran_key6);
                            break;
                    }

                    // The record is read back after the switch for every k_no, so a read's result
                    // lands in mtran_rec. When no key case matched, the buffer still holds what
                    // was copied in, and that is what gets read back.
                    Marshal.PtrToStructure(this.mtran_rec_ptr, mtran_rec);
                    break;
            }

            // In 'A' at most one unlock runs, because LOCK cannot be both 'l' and 'L'. ret is
            // therefore either that call's status or the initial -1.
            return ret;
        }

        /// <summary>
        /// Handles the rireki file with the same job and lock rules as MTRAN_BTR, including key
        /// numbers 0 to 6.
        /// </summary>
        public short RIREKI_BTR(char JOB, char LOCK, int k_no)
        {
            string FPATH = "";
            FPATH = strDataFolder + "rireki.BTR";
            short ret = -1;
            switch (JOB) {
                case 'O':
                    var FPATH_MULTI = Encoding.GetEncoding("Shift_JIS").GetBytes(FPATH);
                    // rireki_pos is the position field shared by every call in this method, so the
                    // open here must come before any record job, unlock or close on rireki.
                    ret = Native.BtrCall(Operation.Open, this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, FPATH_MULTI, (short)FPATH_MULTI.Length, 0);
                    break;

                case 'C':
                    // The close goes through the key-0 buffer and length whatever k_no was, and it
                    // returns before ret is used.
                    return Native.BtrCall(Operation.Close, this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key0_ptr, (short)rireki_key0_len, 0);

                case 'a':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key0_ptr, (short)rireki_key0_len, 0);
                    }

                    break;

                case 'A':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key0_ptr, (short)rireki_key0_len, 0);
                    }

                    if (LOCK == 'L') {
                        // The 'L' unlock differs from the 'l' unlock only in the -2 passed as the
                        // key-number argument. The same key-0 buffer is passed in both.
                        ret = Native.BtrCall(Operation.Unlock, this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key0_ptr, (short)rireki_key0_len, -2);
                    }

                    break;

                default:
                    nLock = 0;
                    // The same nLock field is shared with the other file methods, so each record
                    // job here replaces the value any earlier call left.
                    if (LOCK == 'l') {
                        nLock = 200;
                    }

                    if (LOCK == 'L') {
                        nLock = 400;
                    }

                    System.Runtime.InteropServices.Marshal.StructureToPtr(rireki_rec, this.rireki_rec_ptr, true);
                    // Each case copies its key object into the buffer, calls with that key number,
                    // and copies the buffer back. Keeping this order means the native call sees
                    // the caller's current key, and the caller sees whatever it returns.
                    switch (k_no) {
                        case 0:
                            Marshal.StructureToPtr(rireki_key0, this.rireki_key0_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key0_ptr, (short)rireki_key0_len, 0);
                            Marshal.PtrToStructure(this.rireki_key0_ptr, rireki_key0);
                            break;

                        case 1:
                            Marshal.StructureToPtr(rireki_key1, this.rireki_key1_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key1_ptr, (short)rireki_key1_len, 1);
                            Marshal.PtrToStructure(this.rireki_key1_ptr, rireki_key1);
                            break;

                        case 2:
                            Marshal.StructureToPtr(rireki_key2, this.rireki_key2_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key2_ptr, (short)rireki_key2_len, 2);
                            Marshal.PtrToStructure(this.rireki_key2_ptr, rireki_key2);
                            break;

                        case 3:
                            Marshal.StructureToPtr(rireki_key3, this.rireki_key3_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key3_ptr, (short)rireki_key3_len, 3);
                            Marshal.PtrToStructure(this.rireki_key3_ptr, rireki_key3);
                            break;

                        case 4:
                            Marshal.StructureToPtr(rireki_key4, this.rireki_key4_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key4_ptr, (short)rireki_key4_len, 4);
                            Marshal.PtrToStructure(this.rireki_key4_ptr, rireki_key4);
                            break;

                        case 5:
                            Marshal.StructureToPtr(rireki_key5, this.rireki_key5_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key5_ptr, (short)rireki_key5_len, 5);
                            Marshal.PtrToStructure(this.rireki_key5_ptr, rireki_key5);
                            break;

                        case 6:
                            Marshal.StructureToPtr(rireki_key6, this.rireki_key6_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.rireki_pos, this.rireki_rec_ptr, ref this.rireki_rec_len, rireki_key6_ptr, (short)rireki_key6_len, 6);
                            Marshal.PtrToStructure(this.rireki_key6_ptr, rireki_key6);
                            break;
                    }

                    // rireki_rec is refreshed from its buffer even when k_no matched no case and
                    // no call was made.
                    Marshal.PtrToStructure(this.rireki_rec_ptr, rireki_rec);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Handles the tokmas file. It has keys 0 to 5 only, so k_no = 6, which MTRAN_BTR accepts,
        /// makes no call here and returns -1.
        /// </summary>
        public short TOKMAS_BTR(char JOB, char LOCK, int k_no)
        {
            string FPATH = "";
            FPATH = strDataFolder + "tokmas.BTR";
            short ret = -1;
            switch (JOB) {
                case 'O':
                    var FPATH_MULTI = Encoding.GetEncoding("Shift_JIS").GetBytes(FPATH);
                    // As in the other opens, the Shift_JIS byte count, not the string length, is
                    // cast to short as the key length.
                    ret = Native.BtrCall(Operation.Open, this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, FPATH_MULTI, (short)FPATH_MULTI.Length, 0);
                    break;

                case 'C':
                    return Native.BtrCall(Operation.Close, this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key0_ptr, (short)tokmas_key0_len, 0);

                case 'a':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key0_ptr, (short)tokmas_key0_len, 0);
                    }

                    break;

                case 'A':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key0_ptr, (short)tokmas_key0_len, 0);
                    }

                    if (LOCK == 'L') {
                        ret = Native.BtrCall(Operation.Unlock, this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key0_ptr, (short)tokmas_key0_len, -2);
                    }

                    break;

                default:
                    nLock = 0;
                    if (LOCK == 'l') {
                        nLock = 200;
                    }

                    if (LOCK == 'L') {
                        nLock = 400;
                    }

                    // The record buffer is filled before the key buffer, and both are filled
                    // before the call, because the native call receives both pointers at once.
                    System.Runtime.InteropServices.Marshal.StructureToPtr(tokmas_rec, this.tokmas_rec_ptr, true);
                    // Six key cases follow; each passes its own tokmas_keyN_len and the matching
                    // key number N.
                    switch (k_no) {
                        case 0:
                            Marshal.StructureToPtr(tokmas_key0, this.tokmas_key0_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key0_ptr, (short)tokmas_key0_len, 0);
                            Marshal.PtrToStructure(this.tokmas_key0_ptr, tokmas_key0);
                            break;

                        case 1:
                            Marshal.StructureToPtr(tokmas_key1, this.tokmas_key1_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key1_ptr, (short)tokmas_key1_len, 1);
                            Marshal.PtrToStructure(this.tokmas_key1_ptr, tokmas_key1);
                            break;

                        case 2:
                            Marshal.StructureToPtr(tokmas_key2, this.tokmas_key2_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key2_ptr, (short)tokmas_key2_len, 2);
                            Marshal.PtrToStructure(this.tokmas_key2_ptr, tokmas_key2);
                            break;

                        case 3:
                            Marshal.StructureToPtr(tokmas_key3, this.tokmas_key3_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key3_ptr, (short)tokmas_key3_len, 3);
                            Marshal.PtrToStructure(this.tokmas_key3_ptr, tokmas_key3);
                            break;

                        case 4:
                            Marshal.StructureToPtr(tokmas_key4, this.tokmas_key4_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key4_ptr, (short)tokmas_key4_len, 4);
                            Marshal.PtrToStructure(this.tokmas_key4_ptr, tokmas_key4);
                            break;

                        case 5:
                            Marshal.StructureToPtr(tokmas_key5, this.tokmas_key5_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.tokmas_pos, this.tokmas_rec_ptr, ref this.tokmas_rec_len, tokmas_key5_ptr, (short)tokmas_key5_len, 5);
                            Marshal.PtrToStructure(this.tokmas_key5_ptr, tokmas_key5);
                            break;
                    }

                    // After any record job, tokmas_rec holds the buffer's contents, which callers
                    // read as the result.
                    Marshal.PtrToStructure(this.tokmas_rec_ptr, tokmas_rec);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Handles the tokdata file, which is used here only through key 0.
        /// </summary>
        public short TOKDATA_BTR(char JOB, char LOCK, int k_no)
        {
            string FPATH = "";
            FPATH = strDataFolder + "tokdata.BTR";
            short ret = -1;
            switch (JOB) {
                case 'O':
                    var FPATH_MULTI = Encoding.GetEncoding("Shift_JIS").GetBytes(FPATH);
                    ret = Native.BtrCall(Operation.Open, this.tokdata_pos, this.tokdata_rec_ptr, ref this.tokdata_rec_len, FPATH_MULTI, (short)FPATH_MULTI.Length, 0);
                    break;

                case 'C':
                    return Native.BtrCall(Operation.Close, this.tokdata_pos, this.tokdata_rec_ptr, ref this.tokdata_rec_len, tokdata_key0_ptr, (short)tokdata_key0_len, 0);

                case 'a':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.tokdata_pos, this.tokdata_rec_ptr, ref this.tokdata_rec_len, tokdata_key0_ptr, (short)tokdata_key0_len, 0);
                    }

                    break;

                case 'A':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.tokdata_pos, this.tokdata_rec_ptr, ref this.tokdata_rec_len, tokdata_key0_ptr, (short)tokdata_key0_len, 0);
                    }

                    if (LOCK == 'L') {
                        ret = Native.BtrCall(Operation.Unlock, this.tokdata_pos, this.tokdata_rec_ptr, ref this.tokdata_rec_len, tokdata_key0_ptr, (short)tokdata_key0_len, -2);
                    }

                    break;

                default:
                    // nLock is set exactly as in the other methods, even though this file offers
                    // only one key.
                    nLock = 0;
                    if (LOCK == 'l') {
                        nLock = 200;
                    }

                    if (LOCK == 'L') {
                        nLock = 400;
                    }

                    System.Runtime.InteropServices.Marshal.StructureToPtr(tokdata_rec, this.tokdata_rec_ptr, true);
                    // A single if replaces the switch. Any k_no other than 0 makes no call and
                    // returns -1, though the record still makes the round trip through its buffer.
                    if (k_no == 0) {
                        Marshal.StructureToPtr(tokdata_key0, this.tokdata_key0_ptr, true);
                        ret = Native.BtrCall(BTRCALL(JOB), this.tokdata_pos, this.tokdata_rec_ptr, ref this.tokdata_rec_len, tokdata_key0_ptr, (short)tokdata_key0_len, 0);
                        Marshal.PtrToStructure(this.tokdata_key0_ptr, tokdata_key0);
                    }

                    // This read-back runs whether or not the key-0 call was made.
                    Marshal.PtrToStructure(this.tokdata_rec_ptr, tokdata_rec);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Handles the toktan file, which, like tokdata, offers only key 0 for record jobs.
        /// </summary>
        public short TOKTAN_BTR(char JOB, char LOCK, int k_no)
        {
            string FPATH = "";
            FPATH = strDataFolder + "toktan.BTR";
            short ret = -1;
            switch (JOB) {
                case 'O':
                    var FPATH_MULTI = Encoding.GetEncoding("Shift_JIS").GetBytes(FPATH);
                    // The open reuses toktan_rec_ptr and toktan_rec_len in the record slots, so
                    // the ref length can already change here, before any record job.
                    ret = Native.BtrCall(Operation.Open, this.toktan_pos, this.toktan_rec_ptr, ref this.toktan_rec_len, FPATH_MULTI, (short)FPATH_MULTI.Length, 0);
                    break;

                case 'C':
                    return Native.BtrCall(Operation.Close, this.toktan_pos, this.toktan_rec_ptr, ref this.toktan_rec_len, toktan_key0_ptr, (short)toktan_key0_len, 0);

                case 'a':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.toktan_pos, this.toktan_rec_ptr, ref this.toktan_rec_len, toktan_key0_ptr, (short)toktan_key0_len, 0);
                    }

                    break;

                case 'A':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.toktan_pos, this.toktan_rec_ptr, ref this.toktan_rec_len, toktan_key0_ptr, (short)toktan_key0_len, 0);
                    }

                    if (LOCK == 'L') {
                        ret = Native.BtrCall(Operation.Unlock, this.toktan_pos, this.toktan_rec_ptr, ref this.toktan_rec_len, toktan_key0_ptr, (short)toktan_key0_len, -2);
                    }

                    break;

                default:
                    nLock = 0;
                    if (LOCK == 'l') {
                        nLock = 200;
                    }

                    if (LOCK == 'L') {
                        nLock = 400;
                    }

                    System.Runtime.InteropServices.Marshal.StructureToPtr(toktan_rec, this.toktan_rec_ptr, true);
                    // With k_no = 0 the call runs on key 0. For example, k_no = 1 skips it and
                    // returns -1.
                    if (k_no == 0) {
                        Marshal.StructureToPtr(toktan_key0, this.toktan_key0_ptr, true);
                        ret = Native.BtrCall(BTRCALL(JOB), this.toktan_pos, this.toktan_rec_ptr, ref this.toktan_rec_len, toktan_key0_ptr, (short)toktan_key0_len, 0);
                        Marshal.PtrToStructure(this.toktan_key0_ptr, toktan_key0);
                    }

                    // toktan_rec is refreshed from its buffer after every record job.
                    Marshal.PtrToStructure(this.toktan_rec_ptr, toktan_rec);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Handles the sirmas file with keys 0 to 3. Any k_no of 4 or more makes no call and
        /// returns -1.
        /// </summary>
        public short SIRMAS_BTR(char JOB, char LOCK, int k_no)
        {
            string FPATH = "";
            FPATH = strDataFolder + "sirmas.BTR";
            short ret = -1;
            switch (JOB) {
                case 'O':
                    var FPATH_MULTI = Encoding.GetEncoding("Shift_JIS").GetBytes(FPATH);
                    ret = Native.BtrCall(Operation.Open, this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, FPATH_MULTI, (short)FPATH_MULTI.Length, 0);
                    break;

                case 'C':
                    return Native.BtrCall(Operation.Close, this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, sirmas_key0_ptr, (short)sirmas_key0_len, 0);

                case 'a':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, sirmas_key0_ptr, (short)sirmas_key0_len, 0);
                    }

                    break;

                case 'A':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, sirmas_key0_ptr, (short)sirmas_key0_len, 0);
                    }

                    if (LOCK == 'L') {
                        // This is the only path where the unlock passes -2. Lower-case 'a' has no
                        // 'L' branch, so 'a' with 'L' returns -1.
                        ret = Native.BtrCall(Operation.Unlock, this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, sirmas_key0_ptr, (short)sirmas_key0_len, -2);
                    }

                    break;

                default:
                    nLock = 0;
                    if (LOCK == 'l') {
                        nLock = 200;
                    }

                    if (LOCK == 'L') {
                        nLock = 400;
                    }

                    System.Runtime.InteropServices.Marshal.StructureToPtr(sirmas_rec, this.sirmas_rec_ptr, true);
                    // Each of the four cases copies its key in before the call and back out after,
                    // matching the pattern of the other methods.
                    switch (k_no) {
                        case 0:
                            Marshal.StructureToPtr(sirmas_key0, this.sirmas_key0_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, sirmas_key0_ptr, (short)sirmas_key0_len, 0);
                            Marshal.PtrToStructure(this.sirmas_key0_ptr, sirmas_key0);
                            break;

                        case 1:
                            Marshal.StructureToPtr(sirmas_key1, this.sirmas_key1_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, sirmas_key1_ptr, (short)sirmas_key1_len, 1);
                            Marshal.PtrToStructure(this.sirmas_key1_ptr, sirmas_key1);
                            break;

                        case 2:
                            Marshal.StructureToPtr(sirmas_key2, this.sirmas_key2_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, sirmas_key2_ptr, (short)sirmas_key2_len, 2);
                            Marshal.PtrToStructure(this.sirmas_key2_ptr, sirmas_key2);
                            break;

                        case 3:
                            Marshal.StructureToPtr(sirmas_key3, this.sirmas_key3_ptr, true);
                            ret = Native.BtrCall(BTRCALL(JOB), this.sirmas_pos, this.sirmas_rec_ptr, ref this.sirmas_rec_len, sirmas_key3_ptr, (short)sirmas_key3_len, 3);
                            Marshal.PtrToStructure(this.sirmas_key3_ptr, sirmas_key3);
                            break;
                    }

                    // sirmas_rec is read back after the switch, so callers see the record buffer
                    // even when no case ran.
                    Marshal.PtrToStructure(this.sirmas_rec_ptr, sirmas_rec);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Handles the sirdata file, which, like tokdata and toktan, accepts only key 0 for record
        /// jobs.
        /// </summary>
        public short SIRDATA_BTR(char JOB, char LOCK, int k_no)
        {
            string FPATH = "";
            FPATH = strDataFolder + "sirdata.BTR";
            short ret = -1;
            switch (JOB) {
                case 'O':
                    var FPATH_MULTI = Encoding.GetEncoding("Shift_JIS").GetBytes(FPATH);
                    ret = Native.BtrCall(Operation.Open, this.sirdata_pos, this.sirdata_rec_ptr, ref this.sirdata_rec_len, FPATH_MULTI, (short)FPATH_MULTI.Length, 0);
                    break;

                case 'C':
                    // Closing passes the key-0 buffer as the other closes do and returns the
                    // native status directly.
                    return Native.BtrCall(Operation.Close, this.sirdata_pos, this.sirdata_rec_ptr, ref this.sirdata_rec_len, sirdata_key0_ptr, (short)sirdata_key0_len, 0);

                case 'a':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.sirdata_pos, this.sirdata_rec_ptr, ref this.sirdata_rec_len, sirdata_key0_ptr, (short)sirdata_key0_len, 0);
                    }

                    break;

                case 'A':
                    if (LOCK == 'l') {
                        ret = Native.BtrCall(Operation.Unlock, this.sirdata_pos, this.sirdata_rec_ptr, ref this.sirdata_rec_len, sirdata_key0_ptr, (short)sirdata_key0_len, 0);
                    }

                    if (LOCK == 'L') {
                        ret = Native.BtrCall(Operation.Unlock, this.sirdata_pos, this.sirdata_rec_ptr, ref this.sirdata_rec_len, sirdata_key0_ptr, (short)sirdata_key0_len, -2);
                    }

                    break;

                default:
                    nLock = 0;
                    if (LOCK == 'l') {
                        nLock = 200;
                    }

                    if (LOCK == 'L') {
                        nLock = 400;
                    }

                    System.Runtime.InteropServices.Marshal.StructureToPtr(sirdata_rec, this.sirdata_rec_ptr, true);
                    // Only k_no = 0 leads to a native call here. Every other value leaves ret at
                    // -1.
                    if (k_no == 0) {
                        Marshal.StructureToPtr(sirdata_key0, this.sirdata_key0_ptr, true);
                        ret = Native.BtrCall(BTRCALL(JOB), this.sirdata_pos, this.sirdata_rec_ptr, ref this.sirdata_rec_len, sirdata_key0_ptr, (short)sirdata_key0_len, 0);
                        Marshal.PtrToStructure(this.sirdata_key0_ptr, sirdata_key0);
                    }

                    // sirdata_rec must be a formatted class, because this overload of
                    // PtrToStructure fills an existing object.
                    Marshal.PtrToStructure(this.sirdata_rec_ptr, sirdata_rec);
                    break;
            }

            // ret is -1 unless one of the branches above made a native call.
            return ret;
        }
    }
}
