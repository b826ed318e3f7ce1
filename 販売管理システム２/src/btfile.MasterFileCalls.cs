/*
 * Gives each of ten Btrieve files under strDataFolder one entry point on the partial btfile class,
 * and every method dispatches the same way on a one-character job code. 'O' opens the file by its
 * Shift_JIS name, 'C' closes it, 'a' and 'A' send unlock calls picked by the LOCK character, and
 * any other code is passed through BTRCALL and run against the index chosen by k_no. Each file has
 * its own fields for position block, record object and buffer, record length and key objects and
 * buffers, so all calls on one file share that state and the open call must come first. Around
 * each record call the managed record and key are copied into unmanaged buffers and back. The
 * shared nLock field is set from LOCK. The return value is the native status, or -1 when no call
 * is made.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using BtLib;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class btfile
    {
        //================================
        // hinmas.Btrieve FILE I/O
        //================================
        public Int16 HINMAS_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225
            // The folder is joined by plain concatenation, so strDataFolder has to end with a path
            // separator; a folder of C:\DATA\ gives C:\DATA\hinmas.BTR. The path is rebuilt on
            // every call, but only the open branch uses it.
            strPathAndFileName = strDataFolder + "hinmas.BTR";	// 商品マスタファイル
            // -1 is what the caller gets back whenever no native call is made. That happens for an
            // 'a' or 'A' job whose LOCK is not one of the letters tested, or for a record job
            // whose k_no has no case below.
            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    // The file name travels in the key buffer slot as Shift_JIS bytes, and the
                    // length passed is the byte count, not the character count. C:\DATA\hinmas.BTR
                    // is 18 bytes, and any Japanese character in the folder adds two bytes rather
                    // than one.
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // This call fills hinmas_pos, the position block that every later call on this
                    // file passes back. Because of that, the open has to succeed before any lock
                    // or record job is made on hinmas.
                    flg = Native.BtrCall(Operation.OPEN, hinmas_pos, hinmas_rec_ptr, ref hinmas_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Close returns its status at once instead of falling through to the shared
                    // return at the end. The key 0 buffer and its length are passed only because
                    // the call signature takes a key buffer.
                    return (Native.BtrCall(Operation.CLOSE, hinmas_pos, hinmas_rec_ptr, ref hinmas_rec_len, hinmas_key0_ptr, (short)hinmas_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    // The lock-start job calls the native layer only when LOCK is 'l'. With 'L' or
                    // any other value nothing is sent and the method returns -1.
                    if (LOCK == 'l')
                    {
                        // The operation sent is UNLOCK_SINGLE_WITHOUT_POSBLK with key number 0,
                        // the same call the lock-end job makes for 'l'.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, hinmas_pos, hinmas_rec_ptr, ref hinmas_rec_len, hinmas_key0_ptr, (short)hinmas_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    // These are two separate ifs, but LOCK holds a single character, so at most
                    // one of them runs.
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, hinmas_pos, hinmas_rec_ptr, ref hinmas_rec_len, hinmas_key0_ptr, (short)hinmas_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // For 'L' the same unlock operation goes out with -2 in the key number
                        // slot instead of 0. This is the only place where the two lock letters
                        // lead to different native calls.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, hinmas_pos, hinmas_rec_ptr, ref hinmas_rec_len, hinmas_key0_ptr, (short)hinmas_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // nLock is a field shared by every method of the class, so it is reset here.
                    // Without the reset, a call made with neither letter would inherit the 200 or
                    // 400 left by an earlier 'l' or 'L' call. The value is set before BTRCALL(JOB)
                    // is evaluated below.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // The caller's current hinmas_rec fields are copied into the unmanaged record
                    // buffer that the native call reads and writes. Passing true frees any
                    // substructures held by the buffer's old contents before they are overwritten.
                    Marshal.StructureToPtr(hinmas_rec, hinmas_rec_ptr, true);

                    // k_no picks the index. hinmas has cases for keys 0, 1 and 2, each with its
                    // own managed key object, unmanaged buffer and length. Any other k_no skips
                    // the native call entirely.
                    switch (k_no)
                    {
                        //for key=0
                        case 0:
                            // The key value the caller placed in hinmas_key0 is written out first,
                            // because the native call reads the key buffer to locate a record and
                            // can also update it.
                            Marshal.StructureToPtr(hinmas_key0, hinmas_key0_ptr, true);
                            // BTRCALL maps the job character to the operation code. The final
                            // argument is the key number and must match the buffer and length
                            // passed with it.
                            flg = Native.BtrCall(BTRCALL(JOB), hinmas_pos, hinmas_rec_ptr, ref hinmas_rec_len, hinmas_key0_ptr, (short)hinmas_key0_len, 0);

                            // Copying the buffer back means hinmas_key0 now holds whatever the
                            // native call left there. A following call on key 0 sends that value
                            // unless the caller overwrites it.
                            Marshal.PtrToStructure(hinmas_key0_ptr, hinmas_key0);
                            break;

                        //for key=1
                        case 1:
                            Marshal.StructureToPtr(hinmas_key1, hinmas_key1_ptr, true);
                            // The second index follows the same pattern: key 1 object, key 1
                            // buffer, its length and key number 1 all belong together.
                            flg = Native.BtrCall(BTRCALL(JOB), hinmas_pos, hinmas_rec_ptr, ref hinmas_rec_len, hinmas_key1_ptr, (short)hinmas_key1_len, 1);

                            Marshal.PtrToStructure(hinmas_key1_ptr, hinmas_key1);
                            break;

                        //for key=2
                        case 2:
                            Marshal.StructureToPtr(hinmas_key2, hinmas_key2_ptr, true);
                            // Key number 2 goes with the key 2 buffer and length, in the same
                            // write-out, call and read-back order as the other keys.
                            flg = Native.BtrCall(BTRCALL(JOB), hinmas_pos, hinmas_rec_ptr, ref hinmas_rec_len, hinmas_key2_ptr, (short)hinmas_key2_len, 2);

                            Marshal.PtrToStructure(hinmas_key2_ptr, hinmas_key2);
                            break;
                    }
                    // The record buffer is copied back on every path through this branch. When
                    // k_no matched no case, hinmas_rec just gets back the values written out
                    // above.
                    Marshal.PtrToStructure(hinmas_rec_ptr, hinmas_rec);
                    break;
            }
            // The result is the status of the one native call made, or -1 when none was made.
            return (flg);
        }
        
        //================================
        // whinmas.Btrieve FILE I/O
        //================================
        public Int16 WHINMAS_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225

            // Built the same way as the other paths, so the data folder needs its trailing
            // separator; C:\DATA\ gives C:\DATA\whinmas.BTR.
            strPathAndFileName = strDataFolder + "whinmas.BTR";	// 商品マスタファイル

            // Stays -1 for the lock jobs with an unmatched LOCK and for a k_no outside 0 to 3.
            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // Fills whinmas_pos, which every later whinmas call depends on. The name is
                    // sent as Shift_JIS bytes with its byte length, 19 for C:\DATA\whinmas.BTR.
                    flg = Native.BtrCall(Operation.OPEN, whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Returns the close status directly; the key 0 buffer is only a filler
                    // argument here.
                    return (Native.BtrCall(Operation.CLOSE, whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, whinmas_key0_ptr, (short)whinmas_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    // As with the other files, only 'l' produces a call in the lock-start job.
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, whinmas_key0_ptr, (short)whinmas_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, whinmas_key0_ptr, (short)whinmas_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // 'L' sends the unlock with -2 as the key number, while 'l' above sends 0.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, whinmas_key0_ptr, (short)whinmas_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // The shared nLock is reset, then set to 200 for 'l' or 400 for 'L'. Any other
                    // LOCK leaves it at 0.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // The record goes out before the key-specific call so the native layer sees
                    // the caller's current whinmas_rec.
                    Marshal.StructureToPtr(whinmas_rec, whinmas_rec_ptr, true);

                    // whinmas is the only file here with a fourth index, so k_no may be 0, 1, 2 or
                    // 3. Each case writes its key object out, calls with that key number, and
                    // reads the buffer back.
                    switch (k_no)
                    {
                        //for key=0
                        case 0:
                            Marshal.StructureToPtr(whinmas_key0, whinmas_key0_ptr, true);
                            // For key 0 the key buffer, its length and key number 0 are passed
                            // together; a mismatch would have the native layer read the wrong
                            // bytes as the key.
                            flg = Native.BtrCall(BTRCALL(JOB), whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, whinmas_key0_ptr, (short)whinmas_key0_len, 0);

                            // After the call, whinmas_key0 reflects the key buffer as the native
                            // call left it, which is what the next key 0 call will send.
                            Marshal.PtrToStructure(whinmas_key0_ptr, whinmas_key0);
                            break;

                        //for key=1
                        case 1:
                            Marshal.StructureToPtr(whinmas_key1, whinmas_key1_ptr, true);
                            flg = Native.BtrCall(BTRCALL(JOB), whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, whinmas_key1_ptr, (short)whinmas_key1_len, 1);

                            Marshal.PtrToStructure(whinmas_key1_ptr, whinmas_key1);
                            break;

                        //for key=2
                        case 2:
                            Marshal.StructureToPtr(whinmas_key2, whinmas_key2_ptr, true);
                            flg = Native.BtrCall(BTRCALL(JOB), whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, whinmas_key2_ptr, (short)whinmas_key2_len, 2);

                            Marshal.PtrToStructure(whinmas_key2_ptr, whinmas_key2);
                            break;

                        //for key=3
                        case 3:
                            Marshal.StructureToPtr(whinmas_key3, whinmas_key3_ptr, true);
                            // Key 3 uses whinmas_key3 with key number 3, in the same order as the
                            // cases above.
                            flg = Native.BtrCall(BTRCALL(JOB), whinmas_pos, whinmas_rec_ptr, ref whinmas_rec_len, whinmas_key3_ptr, (short)whinmas_key3_len, 3);

                            Marshal.PtrToStructure(whinmas_key3_ptr, whinmas_key3);
                            break;
                    }
                    // Runs whether or not a case matched, so whinmas_rec is refreshed from the
                    // buffer after every record job.
                    Marshal.PtrToStructure(whinmas_rec_ptr, whinmas_rec);
                    break;
            }
            // Either the native status of the single call made or the initial -1.
            return (flg);
        }

        //================================
        // hindata.Btrieve FILE I/O
        //================================
        public Int16 HINDATA_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225

            // Path built by concatenation like the others, giving C:\DATA\hindata.BTR for a folder
            // of C:\DATA\.
            strPathAndFileName = strDataFolder + "hindata.BTR";	// 商品データファイル

            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // Filling hindata_pos here is what makes the lock and record jobs on hindata
                    // usable.
                    flg = Native.BtrCall(Operation.OPEN, hindata_pos, hindata_rec_ptr, ref hindata_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Close returns at once with the native status.
                    return (Native.BtrCall(Operation.CLOSE, hindata_pos, hindata_rec_ptr, ref hindata_rec_len, hindata_key0_ptr, (short)hindata_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    // Only 'l' triggers the unlock call in the lock-start job; other values leave
                    // the -1 result.
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, hindata_pos, hindata_rec_ptr, ref hindata_rec_len, hindata_key0_ptr, (short)hindata_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, hindata_pos, hindata_rec_ptr, ref hindata_rec_len, hindata_key0_ptr, (short)hindata_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // With 'L' the key number slot carries -2 instead of 0.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, hindata_pos, hindata_rec_ptr, ref hindata_rec_len, hindata_key0_ptr, (short)hindata_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // nLock is reset so an earlier call's 200 or 400 does not carry over, then set
                    // from LOCK.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // The record is written out before the k_no test, so this copy happens even
                    // when no call follows.
                    Marshal.StructureToPtr(hindata_rec, hindata_rec_ptr, true);

                    // hindata supports only key 0, tested with an if rather than a switch. Any
                    // other k_no makes no call and returns -1.
                    if (k_no == 0)
                    {
                        //for key=0
                        Marshal.StructureToPtr(hindata_key0, hindata_key0_ptr, true);
                        // The single-key call passes key number 0 with the key 0 buffer and its
                        // length.
                        flg = Native.BtrCall(BTRCALL(JOB), hindata_pos, hindata_rec_ptr, ref hindata_rec_len, hindata_key0_ptr, (short)hindata_key0_len, 0);
                        // hindata_key0 is refreshed from the buffer the native call used.
                        Marshal.PtrToStructure(hindata_key0_ptr, hindata_key0);
                    }
                    // Refreshes hindata_rec from the buffer. With k_no other than 0 it only reads
                    // back what was just written.
                    Marshal.PtrToStructure(hindata_rec_ptr, hindata_rec);
                    break;
            }
            // Returns the status, or -1 when k_no was not 0 or a lock job sent nothing.
            return (flg);
        }

        //================================
        // tanto.Btrieve FILE I/O
        //================================
        public Int16 TANTO_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;								// ADD 20241225

            // The folder and file name are joined directly, so C:\DATA\ yields C:\DATA\tanto.BTR.
            strPathAndFileName = strDataFolder + "tanto.BTR";				// 部門担当者マスタ
			
			// Default result when no native call happens.
			Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // Opens tanto and fills tanto_pos for the later calls. The length given is the
                    // Shift_JIS byte count of the full path.
                    flg = Native.BtrCall(Operation.OPEN, tanto_pos, tanto_rec_ptr, ref tanto_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Close returns its own status and skips the rest of the method.
                    return (Native.BtrCall(Operation.CLOSE, tanto_pos, tanto_rec_ptr, ref tanto_rec_len, tanto_key0_ptr, (short)tanto_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    // Lock start sends a call only for 'l'.
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, tanto_pos, tanto_rec_ptr, ref tanto_rec_len, tanto_key0_ptr, (short)tanto_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, tanto_pos, tanto_rec_ptr, ref tanto_rec_len, tanto_key0_ptr, (short)tanto_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // 'L' differs from 'l' only in passing -2 as the key number.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, tanto_pos, tanto_rec_ptr, ref tanto_rec_len, tanto_key0_ptr, (short)tanto_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // Same mapping as the other files: 0 by default, 200 for 'l', 400 for 'L',
                    // stored in the field shared by all of them.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // Copies tanto_rec to the unmanaged buffer, freeing old substructures first
                    // because of the true argument.
                    Marshal.StructureToPtr(tanto_rec, tanto_rec_ptr, true);

                    // tanto has two indexes, 0 and 1. Any other k_no falls through with no call.
                    switch (k_no)
                    {
                        //for key=0
                        case 0:
                            Marshal.StructureToPtr(tanto_key0, tanto_key0_ptr, true);
                            // Key 0 call, after which tanto_key0 is refreshed from the buffer.
                            flg = Native.BtrCall(BTRCALL(JOB), tanto_pos, tanto_rec_ptr, ref tanto_rec_len, tanto_key0_ptr, (short)tanto_key0_len, 0);

                            Marshal.PtrToStructure(tanto_key0_ptr, tanto_key0);
                            break;

                        //for key=1
                        case 1:
                            Marshal.StructureToPtr(tanto_key1, tanto_key1_ptr, true);
                            // Key 1 call: the key 1 buffer, its length and key number 1 go
                            // together.
                            flg = Native.BtrCall(BTRCALL(JOB), tanto_pos, tanto_rec_ptr, ref tanto_rec_len, tanto_key1_ptr, (short)tanto_key1_len, 1);

                            Marshal.PtrToStructure(tanto_key1_ptr, tanto_key1);
                            break;
                    }
                    // tanto_rec is read back even when no key case ran.
                    Marshal.PtrToStructure(tanto_rec_ptr, tanto_rec);
                    break;
            }
            // Native status or -1.
            return (flg);
        }

        //================================
        // bunrui.Btrieve FILE I/O
        //================================
        public Int16 BUNRUI_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225

            // The path is formed by concatenation, C:\DATA\bunrui.BTR for a folder of C:\DATA\.
            strPathAndFileName = strDataFolder + "bunrui.BTR";	// 分類マスタファイル

            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // bunrui_pos is filled here and reused by every later bunrui call.
                    flg = Native.BtrCall(Operation.OPEN, bunrui_pos, bunrui_rec_ptr, ref bunrui_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Close returns immediately with its status.
                    return (Native.BtrCall(Operation.CLOSE, bunrui_pos, bunrui_rec_ptr, ref bunrui_rec_len, bunrui_key0_ptr, (short)bunrui_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    if (LOCK == 'l')
                    {
                        // The unlock call with key number 0, sent only for 'l'.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, bunrui_pos, bunrui_rec_ptr, ref bunrui_rec_len, bunrui_key0_ptr, (short)bunrui_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, bunrui_pos, bunrui_rec_ptr, ref bunrui_rec_len, bunrui_key0_ptr, (short)bunrui_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // -2 in the key number slot is used only when LOCK is 'L'.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, bunrui_pos, bunrui_rec_ptr, ref bunrui_rec_len, bunrui_key0_ptr, (short)bunrui_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // Resetting the shared nLock keeps a previous call's value from leaking into
                    // this one.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // The record buffer gets the caller's current bunrui_rec before the indexed
                    // call.
                    Marshal.StructureToPtr(bunrui_rec, bunrui_rec_ptr, true);

                    // Two indexes, 0 and 1; any other k_no leaves the result at -1.
                    switch (k_no)
                    {
                        //for key=0
                        case 0:
                            Marshal.StructureToPtr(bunrui_key0, bunrui_key0_ptr, true);
                            // BTRCALL(JOB) supplies the operation, and key number 0 matches the
                            // key 0 buffer passed.
                            flg = Native.BtrCall(BTRCALL(JOB), bunrui_pos, bunrui_rec_ptr, ref bunrui_rec_len, bunrui_key0_ptr, (short)bunrui_key0_len, 0);

                            Marshal.PtrToStructure(bunrui_key0_ptr, bunrui_key0);
                            break;

                        //for key=1
                        case 1:
                            Marshal.StructureToPtr(bunrui_key1, bunrui_key1_ptr, true);
                            // Same steps on key 1 with bunrui_key1 and its length.
                            flg = Native.BtrCall(BTRCALL(JOB), bunrui_pos, bunrui_rec_ptr, ref bunrui_rec_len, bunrui_key1_ptr, (short)bunrui_key1_len, 1);

                            Marshal.PtrToStructure(bunrui_key1_ptr, bunrui_key1);
                            break;
                    }
                    // bunrui_rec picks up whatever the native call left in the record buffer.
                    Marshal.PtrToStructure(bunrui_rec_ptr, bunrui_rec);
                    break;
            }
            // Returns the status of the call made, or -1.
            return (flg);
        }

        //================================
        // yoyaku.Btrieve FILE I/O
        //================================
        public Int16 YOYAKU_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225

            // Concatenated path, C:\DATA\yoyaku.BTR for C:\DATA\.
            strPathAndFileName = strDataFolder + "yoyaku.BTR";	// 予約者マスタファイル

            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // The open must succeed before other jobs, since they all pass yoyaku_pos.
                    flg = Native.BtrCall(Operation.OPEN, yoyaku_pos, yoyaku_rec_ptr, ref yoyaku_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Close status is returned directly.
                    return (Native.BtrCall(Operation.CLOSE, yoyaku_pos, yoyaku_rec_ptr, ref yoyaku_rec_len, yoyaku_key0_ptr, (short)yoyaku_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    if (LOCK == 'l')
                    {
                        // Lock start with 'l' sends the unlock operation with key number 0.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, yoyaku_pos, yoyaku_rec_ptr, ref yoyaku_rec_len, yoyaku_key0_ptr, (short)yoyaku_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, yoyaku_pos, yoyaku_rec_ptr, ref yoyaku_rec_len, yoyaku_key0_ptr, (short)yoyaku_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // The 'L' variant passes -2 as the key number.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, yoyaku_pos, yoyaku_rec_ptr, ref yoyaku_rec_len, yoyaku_key0_ptr, (short)yoyaku_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // nLock goes back to 0 before LOCK is checked, so a LOCK other than 'l' or 'L'
                    // leaves it at 0.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // Writes yoyaku_rec out so the call works on the caller's current values.
                    Marshal.StructureToPtr(yoyaku_rec, yoyaku_rec_ptr, true);

                    // yoyaku has keys 0 and 1; other values skip the native call.
                    switch (k_no)
                    {
                        //for key=0
                        case 0:
                            Marshal.StructureToPtr(yoyaku_key0, yoyaku_key0_ptr, true);
                            // Key 0 call; yoyaku_key0 is written out before it and read back after
                            // it.
                            flg = Native.BtrCall(BTRCALL(JOB), yoyaku_pos, yoyaku_rec_ptr, ref yoyaku_rec_len, yoyaku_key0_ptr, (short)yoyaku_key0_len, 0);

                            Marshal.PtrToStructure(yoyaku_key0_ptr, yoyaku_key0);
                            break;

                        //for key=1
                        case 1:
                            Marshal.StructureToPtr(yoyaku_key1, yoyaku_key1_ptr, true);
                            // Key 1 call with its own buffer, length and key number 1.
                            flg = Native.BtrCall(BTRCALL(JOB), yoyaku_pos, yoyaku_rec_ptr, ref yoyaku_rec_len, yoyaku_key1_ptr, (short)yoyaku_key1_len, 1);

                            Marshal.PtrToStructure(yoyaku_key1_ptr, yoyaku_key1);
                            break;
                    }
                    // Reads the record buffer back into yoyaku_rec on every record job.
                    Marshal.PtrToStructure(yoyaku_rec_ptr, yoyaku_rec);
                    break;
            }
            // Status of the call, or -1 when none ran.
            return (flg);
        }

        //================================
        // basyo.Btrieve FILE I/O
        //================================
        public Int16 BASYO_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225

            // Concatenated path, C:\DATA\basyo.BTR for C:\DATA\.
            strPathAndFileName = strDataFolder + "basyo.BTR";	// 場所マスタ

            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // Opens basyo and sets up basyo_pos for the jobs that follow.
                    flg = Native.BtrCall(Operation.OPEN, basyo_pos, basyo_rec_ptr, ref basyo_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Returns the close status at once.
                    return (Native.BtrCall(Operation.CLOSE, basyo_pos, basyo_rec_ptr, ref basyo_rec_len, basyo_key0_ptr, (short)basyo_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    if (LOCK == 'l')
                    {
                        // Sent only for 'l' in the lock-start job.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, basyo_pos, basyo_rec_ptr, ref basyo_rec_len, basyo_key0_ptr, (short)basyo_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, basyo_pos, basyo_rec_ptr, ref basyo_rec_len, basyo_key0_ptr, (short)basyo_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // 'L' passes -2 where 'l' passes 0.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, basyo_pos, basyo_rec_ptr, ref basyo_rec_len, basyo_key0_ptr, (short)basyo_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // Resets the shared nLock, then applies 200 for 'l' or 400 for 'L'.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // The record is written out even if k_no turns out not to be 0.
                    Marshal.StructureToPtr(basyo_rec, basyo_rec_ptr, true);

                    // basyo has only key 0; any other k_no makes no call and the method returns
                    // -1.
                    if (k_no == 0)
                    {
                        //for key=0
                        Marshal.StructureToPtr(basyo_key0, basyo_key0_ptr, true);
                        // Key 0 call using basyo_key0's buffer and length.
                        flg = Native.BtrCall(BTRCALL(JOB), basyo_pos, basyo_rec_ptr, ref basyo_rec_len, basyo_key0_ptr, (short)basyo_key0_len, 0);

                        // basyo_key0 now holds the key buffer as the call left it.
                        Marshal.PtrToStructure(basyo_key0_ptr, basyo_key0);
                    }
                    // Record read back regardless of whether the call ran.
                    Marshal.PtrToStructure(basyo_rec_ptr, basyo_rec);
                    break;
            }
            // Native status or -1.
            return (flg);
        }

        //================================
        // prfmt.Btrieve FILE I/O
        //================================
        public Int16 PRFMT_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225
				            
            // Concatenated path, C:\DATA\prfmt.BTR for C:\DATA\.
            strPathAndFileName = strDataFolder + "prfmt.BTR";	// 工程リスマスタ
            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // Fills prfmt_pos for all later prfmt calls.
                    flg = Native.BtrCall(Operation.OPEN, prfmt_pos, prfmt_rec_ptr, ref prfmt_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Close returns its own status.
                    return (Native.BtrCall(Operation.CLOSE, prfmt_pos, prfmt_rec_ptr, ref prfmt_rec_len, prfmt_key0_ptr, (short)prfmt_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    if (LOCK == 'l')
                    {
                        // Only 'l' sends a call in the lock-start job.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, prfmt_pos, prfmt_rec_ptr, ref prfmt_rec_len, prfmt_key0_ptr, (short)prfmt_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, prfmt_pos, prfmt_rec_ptr, ref prfmt_rec_len, prfmt_key0_ptr, (short)prfmt_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // With 'L' the key number is -2.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, prfmt_pos, prfmt_rec_ptr, ref prfmt_rec_len, prfmt_key0_ptr, (short)prfmt_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // Shared nLock reset and set from LOCK, as in every method here.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // prfmt_rec goes to the unmanaged buffer before the single-key call.
                    Marshal.StructureToPtr(prfmt_rec, prfmt_rec_ptr, true);

                    // Only key 0 exists for prfmt, so other k_no values make no call.
                    if (k_no == 0)
                    {
                        //for key=0
                        Marshal.StructureToPtr(prfmt_key0, prfmt_key0_ptr, true);
                        // Key number 0 with the key 0 buffer and its length.
                        flg = Native.BtrCall(BTRCALL(JOB), prfmt_pos, prfmt_rec_ptr, ref prfmt_rec_len, prfmt_key0_ptr, (short)prfmt_key0_len, 0);

                        // prfmt_key0 refreshed from the buffer after the call.
                        Marshal.PtrToStructure(prfmt_key0_ptr, prfmt_key0);
                    }
                    // prfmt_rec refreshed whether or not the call ran.
                    Marshal.PtrToStructure(prfmt_rec_ptr, prfmt_rec);
                    break;
            }
            // Status or -1.
            return (flg);
        }

        //================================
        // prflow.Btrieve FILE I/O
        //================================
        public Int16 PRFLOW_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225

            // Concatenated path, C:\DATA\prflow.BTR for C:\DATA\.
            strPathAndFileName = strDataFolder + "prflow.BTR";	// 工程リスト明細ファイル
            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // Opens prflow and fills prflow_pos.
                    flg = Native.BtrCall(Operation.OPEN, prflow_pos, prflow_rec_ptr, ref prflow_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Close status is returned directly.
                    return (Native.BtrCall(Operation.CLOSE, prflow_pos, prflow_rec_ptr, ref prflow_rec_len, prflow_key0_ptr, (short)prflow_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    if (LOCK == 'l')
                    {
                        // 'l' is the only letter that makes the lock-start job call out.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, prflow_pos, prflow_rec_ptr, ref prflow_rec_len, prflow_key0_ptr, (short)prflow_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, prflow_pos, prflow_rec_ptr, ref prflow_rec_len, prflow_key0_ptr, (short)prflow_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // 'L' sends -2 as the key number.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, prflow_pos, prflow_rec_ptr, ref prflow_rec_len, prflow_key0_ptr, (short)prflow_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // nLock is reset before being set, so its value reflects only this call's
                    // LOCK.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // Caller's prflow_rec is written to the buffer first.
                    Marshal.StructureToPtr(prflow_rec, prflow_rec_ptr, true);

                    // prflow, like basyo, prfmt and tack, accepts only key 0.
                    if (k_no == 0)
                    {
                        //for key=0
                        Marshal.StructureToPtr(prflow_key0, prflow_key0_ptr, true);
                        // The single indexed call, key number 0.
                        flg = Native.BtrCall(BTRCALL(JOB), prflow_pos, prflow_rec_ptr, ref prflow_rec_len, prflow_key0_ptr, (short)prflow_key0_len, 0);

                        // prflow_key0 takes back the buffer contents.
                        Marshal.PtrToStructure(prflow_key0_ptr, prflow_key0);
                    }
                    // prflow_rec takes back the record buffer contents.
                    Marshal.PtrToStructure(prflow_rec_ptr, prflow_rec);
                    break;
            }
            // Status of the call, or -1.
            return (flg);
        }

        //================================
        // tack.Btrieve FILE I/O
        //================================
        public Int16 TACK_BTR(char JOB, char LOCK, int k_no)
        {
            //-------------------------
            //File Open
            //-------------------------
            string strPathAndFileName = null;					// ADD 20241225

            // Concatenated path, C:\DATA\tack.BTR for C:\DATA\, 16 Shift_JIS bytes.
            strPathAndFileName = strDataFolder + "tack.BTR";	// 付箋ファイル
            Int16 flg = -1;
            switch (JOB)
            {
                case 'O':
                    byte[] filename = Encoding.GetEncoding("Shift_JIS").GetBytes(strPathAndFileName);
                    // Opens tack and fills tack_pos, which every other tack job passes back.
                    flg = Native.BtrCall(Operation.OPEN, tack_pos, tack_rec_ptr, ref tack_rec_len, filename, (short)filename.Length, 0);
                    break;

                //-------------------------
                //File Close
                //-------------------------
                case 'C':
                    // Close returns immediately.
                    return (Native.BtrCall(Operation.CLOSE, tack_pos, tack_rec_ptr, ref tack_rec_len, tack_key0_ptr, (short)tack_key0_len, 0));

                //-------------------------
                //Lock Start
                //-------------------------
                case 'a':
                    if (LOCK == 'l')
                    {
                        // Lock start calls out only for 'l'.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, tack_pos, tack_rec_ptr, ref tack_rec_len, tack_key0_ptr, (short)tack_key0_len, 0));
                    }
                    break;

                //-------------------------
                //Lock End
                //-------------------------
                case 'A':
                    if (LOCK == 'l')
                    {
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, tack_pos, tack_rec_ptr, ref tack_rec_len, tack_key0_ptr, (short)tack_key0_len, 0));
                    }
                    if (LOCK == 'L')
                    {
                        // 'L' passes -2 in place of key number 0.
                        flg = (Native.BtrCall(Operation.UNLOCK_SINGLE_WITHOUT_POSBLK, tack_pos, tack_rec_ptr, ref tack_rec_len, tack_key0_ptr, (short)tack_key0_len, -2));
                    }
                    break;

                //-------------------------
                //Function
                //-------------------------
                default:
                    // Reset then set the shared nLock: 0, 200 for 'l', or 400 for 'L'.
                    nLock = 0;
                    if (LOCK == 'l')
                    {
                        nLock = 200;
                    }
                    if (LOCK == 'L')
                    {
                        nLock = 400;
                    }

                    // tack_rec is copied out before the k_no test.
                    Marshal.StructureToPtr(tack_rec, tack_rec_ptr, true);

                    // Only key 0; any other k_no returns -1 with no call.
                    if (k_no == 0)
                    {
                        //for key=0
                        Marshal.StructureToPtr(tack_key0, tack_key0_ptr, true);
                        // Key 0 call with the tack key 0 buffer and length.
                        flg = Native.BtrCall(BTRCALL(JOB), tack_pos, tack_rec_ptr, ref tack_rec_len, tack_key0_ptr, (short)tack_key0_len, 0);

                        // tack_key0 is refreshed from the buffer the call used.
                        Marshal.PtrToStructure(tack_key0_ptr, tack_key0);
                    }
                    // tack_rec is refreshed from the record buffer on every record job.
                    Marshal.PtrToStructure(tack_rec_ptr, tack_rec);
                    break;
            }
            // Returns the native status, or -1 if nothing was sent.
            return (flg);
        }
    }
}
