/*
 * Prepares a btfile object for record access through the BtLib native call. The constructor reads
 * local settings to find the data folder. It then allocates one unmanaged buffer for each record
 * layout and each key layout, storing each buffer's byte size next to its pointer. FLOCK_BTR turns
 * a one-letter job code into a begin, end or abort transaction call. BTRCALL turns a one-letter
 * code into an Operation value and adds the lock bias nLock to the read codes. Construct the
 * object before calling either helper, because the constructor is what sets nLock to zero and
 * creates every buffer.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BtLib;


namespace 販売管理システム２
{
    public partial class btfile
    {
        /// <summary>
        /// Settings reader owned by this object; the constructor fills it with local_read and takes
        /// the server path from its local_rec.
        /// </summary>
        private cfile cf = new cfile();
        /// <summary>
        /// Public, mutable settings with fixed starting values; callers can overwrite any of them
        /// after construction.
        /// </summary>
        public int SYSTEM_TYPE = 2;
        public int RAN_SW = 1;
        /// <summary>
        /// Two start/end pairs, each spanning 1000 values: 1 to 1000 for the URI pair and 100001 to
        /// 101000 for the SIR pair, so the two ranges do not overlap.
        /// </summary>
        public int URI_STDEN = 1;
        public int URI_ENDEN = 1000;
        public int SIR_STDEN = 100001;
        public int SIR_ENDEN = 101000;
        /// <summary>
        /// 99999 is the largest value that fits in five decimal digits.
        /// </summary>
        public int USER_MAX = 99999;
        /// <summary>
        /// Stays empty until the constructor builds it from the server path, so it is only usable
        /// after construction.
        /// </summary>
        private string strDataFolder = "";
        /// <summary>
        /// One 128-byte array per file name, from mtran through whinmas, each created zero-filled
        /// and kept for the object's lifetime, so each file has its own separate storage.
        /// </summary>
        private byte[] mtran_pos = new byte[128];
        private byte[] rireki_pos = new byte[128];
        private byte[] tokmas_pos = new byte[128];
        private byte[] tokdata_pos = new byte[128];
        private byte[] toktan_pos = new byte[128];
        private byte[] sirmas_pos = new byte[128];
        private byte[] sirdata_pos = new byte[128];
        private byte[] hinmas_pos = new byte[128];
        private byte[] hindata_pos = new byte[128];
        private byte[] tanto_pos = new byte[128];
        private byte[] bunrui_pos = new byte[128];
        private byte[] yoyaku_pos = new byte[128];
        private byte[] basyo_pos = new byte[128];
        private byte[] prfmt_pos = new byte[128];
        private byte[] prflow_pos = new byte[128];
        private byte[] tack_pos = new byte[128];
        private byte[] tnarab_pos = new byte[128];
        private byte[] hnarab_pos = new byte[128];
        private byte[] wktegata_pos = new byte[128];
        private byte[] wkkanri_pos = new byte[128];
        private byte[] wkrinji_pos = new byte[128];
        private byte[] lock_pos = new byte[128];
        private byte[] old_hindata_pos = new byte[128];
        private byte[] whinmas_pos = new byte[128];
        /// <summary>
        /// Runs in a fixed order: load local settings, derive the data folder, clear nLock, then
        /// create one managed struct, its marshalled size and a matching unmanaged block for the
        /// percent structures and for every record and key layout.
        /// </summary>
        public btfile()
        {
            // Must come before the next line, which reads local_rec.serv_pass that this call
            // loads.
            cf.local_read();
            // A trailing backslash is appended so a file name can be concatenated directly; a
            // server path X becomes X\, and a path already ending in a backslash would end up with
            // two.
            strDataFolder = cf.local_rec.serv_pass + "\\";

            // Zero means BTRCALL adds no lock bias to the read codes until nLock is changed.
            nLock = 0;
            //バッファの確保
            cGetPercent = new get_percent();
            // Marshal.SizeOf returns an int and the cast keeps only the low 16 bits, so each
            // layout must stay under 65536 bytes; a 70000-byte struct would be stored as 4464. The
            // ushort width matches the data-length argument BtrCall takes by ref.
            unGetPercent = (ushort)Marshal.SizeOf(cGetPercent);
            // AllocCoTaskMem returns uninitialised memory that the garbage collector never
            // reclaims; each block must be released with Marshal.FreeCoTaskMem, and none is
            // released in this constructor.
            ptrGetPercent = Marshal.AllocCoTaskMem(unGetPercent);
            //バッファの確保
            cSetPercent = new set_percent();
            unSetPercent = (ushort)Marshal.SizeOf(cSetPercent);
            ptrSetPercent = Marshal.AllocCoTaskMem(unSetPercent);

            //バッファの確保
            mtran_rec = new mtran_type();
            // mtran gets a record block plus seven key blocks, key0 to key6; every key has its own
            // layout type, so each is sized and allocated separately rather than sharing one key
            // buffer.
            mtran_rec_len = (ushort)Marshal.SizeOf(mtran_rec);
            mtran_rec_ptr = Marshal.AllocCoTaskMem(mtran_rec_len);
            //バッファの確保
            mtran_key0 = new mtran_ktype0();
            mtran_key0_len = (ushort)Marshal.SizeOf(mtran_key0);
            mtran_key0_ptr = Marshal.AllocCoTaskMem(mtran_key0_len);
            //バッファの確保
            mtran_key1 = new mtran_ktype1();
            mtran_key1_len = (ushort)Marshal.SizeOf(mtran_key1);
            mtran_key1_ptr = Marshal.AllocCoTaskMem(mtran_key1_len);
            //バッファの確保
            mtran_key2 = new mtran_ktype2();
            mtran_key2_len = (ushort)Marshal.SizeOf(mtran_key2);
            mtran_key2_ptr = Marshal.AllocCoTaskMem(mtran_key2_len);
            //バッファの確保
            mtran_key3 = new mtran_ktype3();
            mtran_key3_len = (ushort)Marshal.SizeOf(mtran_key3);
            mtran_key3_ptr = Marshal.AllocCoTaskMem(mtran_key3_len);
            //バッファの確保
            mtran_key4 = new mtran_ktype4();
            mtran_key4_len = (ushort)Marshal.SizeOf(mtran_key4);
            mtran_key4_ptr = Marshal.AllocCoTaskMem(mtran_key4_len);
            //バッファの確保
            mtran_key5 = new mtran_ktype5();
            mtran_key5_len = (ushort)Marshal.SizeOf(mtran_key5);
            mtran_key5_ptr = Marshal.AllocCoTaskMem(mtran_key5_len);
            //バッファの確保
            mtran_key6 = new mtran_ktype6();
            mtran_key6_len = (ushort)Marshal.SizeOf(mtran_key6);
            mtran_key6_ptr = Marshal.AllocCoTaskMem(mtran_key6_len);
            //バッファの確保
            rireki_rec = new rireki_type();
            // rireki follows the same pattern as mtran, with a record block and seven key blocks
            // numbered 0 to 6.
            rireki_rec_len = (ushort)Marshal.SizeOf(rireki_rec);
            rireki_rec_ptr = Marshal.AllocCoTaskMem(rireki_rec_len);
            //バッファの確保
            rireki_key0 = new rireki_ktype0();
            rireki_key0_len = (ushort)Marshal.SizeOf(rireki_key0);
            rireki_key0_ptr = Marshal.AllocCoTaskMem(rireki_key0_len);
            //バッファの確保
            rireki_key1 = new rireki_ktype1();
            rireki_key1_len = (ushort)Marshal.SizeOf(rireki_key1);
            rireki_key1_ptr = Marshal.AllocCoTaskMem(rireki_key1_len);
            //バッファの確保
            rireki_key2 = new rireki_ktype2();
            rireki_key2_len = (ushort)Marshal.SizeOf(rireki_key2);
            rireki_key2_ptr = Marshal.AllocCoTaskMem(rireki_key2_len);
            //バッファの確保
            rireki_key3 = new rireki_ktype3();
            rireki_key3_len = (ushort)Marshal.SizeOf(rireki_key3);
            rireki_key3_ptr = Marshal.AllocCoTaskMem(rireki_key3_len);
            //バッファの確保
            rireki_key4 = new rireki_ktype4();
            rireki_key4_len = (ushort)Marshal.SizeOf(rireki_key4);
            rireki_key4_ptr = Marshal.AllocCoTaskMem(rireki_key4_len);
            //バッファの確保
            rireki_key5 = new rireki_ktype5();
            rireki_key5_len = (ushort)Marshal.SizeOf(rireki_key5);
            rireki_key5_ptr = Marshal.AllocCoTaskMem(rireki_key5_len);
            //バッファの確保
            rireki_key6 = new rireki_ktype6();
            rireki_key6_len = (ushort)Marshal.SizeOf(rireki_key6);
            rireki_key6_ptr = Marshal.AllocCoTaskMem(rireki_key6_len);
            //バッファの確保
            tokmas_rec = new tokmas_type();
            // tokmas has six key layouts, key0 to key5; tokdata and toktan that follow each have
            // only key0.
            tokmas_rec_len = (ushort)Marshal.SizeOf(tokmas_rec);
            tokmas_rec_ptr = Marshal.AllocCoTaskMem(tokmas_rec_len);
            //バッファの確保
            tokmas_key0 = new tokmas_ktype0();
            tokmas_key0_len = (ushort)Marshal.SizeOf(tokmas_key0);
            tokmas_key0_ptr = Marshal.AllocCoTaskMem(tokmas_key0_len);
            //バッファの確保
            tokmas_key1 = new tokmas_ktype1();
            tokmas_key1_len = (ushort)Marshal.SizeOf(tokmas_key1);
            tokmas_key1_ptr = Marshal.AllocCoTaskMem(tokmas_key1_len);
            //バッファの確保
            tokmas_key2 = new tokmas_ktype2();
            tokmas_key2_len = (ushort)Marshal.SizeOf(tokmas_key2);
            tokmas_key2_ptr = Marshal.AllocCoTaskMem(tokmas_key2_len);
            //バッファの確保
            tokmas_key3 = new tokmas_ktype3();
            tokmas_key3_len = (ushort)Marshal.SizeOf(tokmas_key3);
            tokmas_key3_ptr = Marshal.AllocCoTaskMem(tokmas_key3_len);
            //バッファの確保
            tokmas_key4 = new tokmas_ktype4();
            tokmas_key4_len = (ushort)Marshal.SizeOf(tokmas_key4);
            tokmas_key4_ptr = Marshal.AllocCoTaskMem(tokmas_key4_len);
            //バッファの確保
            tokmas_key5 = new tokmas_ktype5();
            tokmas_key5_len = (ushort)Marshal.SizeOf(tokmas_key5);
            tokmas_key5_ptr = Marshal.AllocCoTaskMem(tokmas_key5_len);
            //バッファの確保
            tokdata_rec = new tokdata_type();
            tokdata_rec_len = (ushort)Marshal.SizeOf(tokdata_rec);
            tokdata_rec_ptr = Marshal.AllocCoTaskMem(tokdata_rec_len);
            //バッファの確保
            tokdata_key0 = new tokdata_ktype0();
            tokdata_key0_len = (ushort)Marshal.SizeOf(tokdata_key0);
            tokdata_key0_ptr = Marshal.AllocCoTaskMem(tokdata_key0_len);
            //バッファの確保
            toktan_rec = new toktan_type();
            toktan_rec_len = (ushort)Marshal.SizeOf(toktan_rec);
            toktan_rec_ptr = Marshal.AllocCoTaskMem(toktan_rec_len);
            //バッファの確保
            toktan_key0 = new toktan_ktype0();
            toktan_key0_len = (ushort)Marshal.SizeOf(toktan_key0);
            toktan_key0_ptr = Marshal.AllocCoTaskMem(toktan_key0_len);
            //バッファの確保
            sirmas_rec = new sirmas_type();
            // sirmas has four key layouts, key0 to key3, and sirdata then has only key0.
            sirmas_rec_len = (ushort)Marshal.SizeOf(sirmas_rec);
            sirmas_rec_ptr = Marshal.AllocCoTaskMem(sirmas_rec_len);
            //バッファの確保
            sirmas_key0 = new sirmas_ktype0();
            sirmas_key0_len = (ushort)Marshal.SizeOf(sirmas_key0);
            sirmas_key0_ptr = Marshal.AllocCoTaskMem(sirmas_key0_len);
            //バッファの確保
            sirmas_key1 = new sirmas_ktype1();
            sirmas_key1_len = (ushort)Marshal.SizeOf(sirmas_key1);
            sirmas_key1_ptr = Marshal.AllocCoTaskMem(sirmas_key1_len);
            //バッファの確保
            sirmas_key2 = new sirmas_ktype2();
            sirmas_key2_len = (ushort)Marshal.SizeOf(sirmas_key2);
            sirmas_key2_ptr = Marshal.AllocCoTaskMem(sirmas_key2_len);
            //バッファの確保
            sirmas_key3 = new sirmas_ktype3();
            sirmas_key3_len = (ushort)Marshal.SizeOf(sirmas_key3);
            sirmas_key3_ptr = Marshal.AllocCoTaskMem(sirmas_key3_len);
            //バッファの確保
            sirdata_rec = new sirdata_type();
            sirdata_rec_len = (ushort)Marshal.SizeOf(sirdata_rec);
            sirdata_rec_ptr = Marshal.AllocCoTaskMem(sirdata_rec_len);
            //バッファの確保
            sirdata_key0 = new sirdata_ktype0();
            sirdata_key0_len = (ushort)Marshal.SizeOf(sirdata_key0);
            sirdata_key0_ptr = Marshal.AllocCoTaskMem(sirdata_key0_len);
            //バッファの確保
            hinmas_rec = new hinmas_type();
            // hinmas has three key layouts, key0 to key2; the whinmas blocks are created next,
            // before hindata, and have four keys.
            hinmas_rec_len = (ushort)Marshal.SizeOf(hinmas_rec);
            hinmas_rec_ptr = Marshal.AllocCoTaskMem(hinmas_rec_len);
            //バッファの確保
            hinmas_key0 = new hinmas_ktype0();
            hinmas_key0_len = (ushort)Marshal.SizeOf(hinmas_key0);
            hinmas_key0_ptr = Marshal.AllocCoTaskMem(hinmas_key0_len);
            //バッファの確保
            hinmas_key1 = new hinmas_ktype1();
            hinmas_key1_len = (ushort)Marshal.SizeOf(hinmas_key1);
            hinmas_key1_ptr = Marshal.AllocCoTaskMem(hinmas_key1_len);
            //バッファの確保
            hinmas_key2 = new hinmas_ktype2();
            hinmas_key2_len = (ushort)Marshal.SizeOf(hinmas_key2);
            hinmas_key2_ptr = Marshal.AllocCoTaskMem(hinmas_key2_len);
            //バッファの確保
            whinmas_rec = new whinmas_type();
            whinmas_rec_len = (ushort)Marshal.SizeOf(whinmas_rec);
            whinmas_rec_ptr = Marshal.AllocCoTaskMem(whinmas_rec_len);
            //バッファの確保
            whinmas_key0 = new whinmas_ktype0();
            whinmas_key0_len = (ushort)Marshal.SizeOf(whinmas_key0);
            whinmas_key0_ptr = Marshal.AllocCoTaskMem(whinmas_key0_len);
            //バッファの確保
            whinmas_key1 = new whinmas_ktype1();
            whinmas_key1_len = (ushort)Marshal.SizeOf(whinmas_key1);
            whinmas_key1_ptr = Marshal.AllocCoTaskMem(whinmas_key1_len);
            //バッファの確保
            whinmas_key2 = new whinmas_ktype2();
            whinmas_key2_len = (ushort)Marshal.SizeOf(whinmas_key2);
            whinmas_key2_ptr = Marshal.AllocCoTaskMem(whinmas_key2_len);
            //バッファの確保
            whinmas_key3 = new whinmas_ktype3();
            whinmas_key3_len = (ushort)Marshal.SizeOf(whinmas_key3);
            whinmas_key3_ptr = Marshal.AllocCoTaskMem(whinmas_key3_len);
            //バッファの確保
            hindata_rec = new hindata_type();
            hindata_rec_len = (ushort)Marshal.SizeOf(hindata_rec);
            hindata_rec_ptr = Marshal.AllocCoTaskMem(hindata_rec_len);
            //バッファの確保
            hindata_key0 = new hindata_ktype0();
            hindata_key0_len = (ushort)Marshal.SizeOf(hindata_key0);
            hindata_key0_ptr = Marshal.AllocCoTaskMem(hindata_key0_len);
            //バッファの確保
            tanto_rec = new tanto_type();
            // tanto, bunrui and yoyaku each get a record block and two key blocks, key0 and key1.
            tanto_rec_len = (ushort)Marshal.SizeOf(tanto_rec);
            tanto_rec_ptr = Marshal.AllocCoTaskMem(tanto_rec_len);
            //バッファの確保
            tanto_key0 = new tanto_ktype0();
            tanto_key0_len = (ushort)Marshal.SizeOf(tanto_key0);
            tanto_key0_ptr = Marshal.AllocCoTaskMem(tanto_key0_len);
            //バッファの確保
            tanto_key1 = new tanto_ktype1();
            tanto_key1_len = (ushort)Marshal.SizeOf(tanto_key1);
            tanto_key1_ptr = Marshal.AllocCoTaskMem(tanto_key1_len);
            //バッファの確保
            bunrui_rec = new bunrui_type();
            bunrui_rec_len = (ushort)Marshal.SizeOf(bunrui_rec);
            bunrui_rec_ptr = Marshal.AllocCoTaskMem(bunrui_rec_len);
            //バッファの確保
            bunrui_key0 = new bunrui_ktype0();
            bunrui_key0_len = (ushort)Marshal.SizeOf(bunrui_key0);
            bunrui_key0_ptr = Marshal.AllocCoTaskMem(bunrui_key0_len);
            //バッファの確保
            bunrui_key1 = new bunrui_ktype1();
            bunrui_key1_len = (ushort)Marshal.SizeOf(bunrui_key1);
            bunrui_key1_ptr = Marshal.AllocCoTaskMem(bunrui_key1_len);
            //バッファの確保
            yoyaku_rec = new yoyaku_type();
            yoyaku_rec_len = (ushort)Marshal.SizeOf(yoyaku_rec);
            yoyaku_rec_ptr = Marshal.AllocCoTaskMem(yoyaku_rec_len);
            //バッファの確保
            yoyaku_key0 = new yoyaku_ktype0();
            yoyaku_key0_len = (ushort)Marshal.SizeOf(yoyaku_key0);
            yoyaku_key0_ptr = Marshal.AllocCoTaskMem(yoyaku_key0_len);
            //バッファの確保
            yoyaku_key1 = new yoyaku_ktype1();
            yoyaku_key1_len = (ushort)Marshal.SizeOf(yoyaku_key1);
            yoyaku_key1_ptr = Marshal.AllocCoTaskMem(yoyaku_key1_len);
            //バッファの確保
            basyo_rec = new basyo_type();
            // basyo, prfmt, prflow and tack each get one record block and a single key0 block.
            basyo_rec_len = (ushort)Marshal.SizeOf(basyo_rec);
            basyo_rec_ptr = Marshal.AllocCoTaskMem(basyo_rec_len);
            //バッファの確保
            basyo_key0 = new basyo_ktype0();
            basyo_key0_len = (ushort)Marshal.SizeOf(basyo_key0);
            basyo_key0_ptr = Marshal.AllocCoTaskMem(basyo_key0_len);
            //バッファの確保
            prfmt_rec = new prfmt_type();
            prfmt_rec_len = (ushort)Marshal.SizeOf(prfmt_rec);
            prfmt_rec_ptr = Marshal.AllocCoTaskMem(prfmt_rec_len);
            //バッファの確保
            prfmt_key0 = new prfmt_ktype0();
            prfmt_key0_len = (ushort)Marshal.SizeOf(prfmt_key0);
            prfmt_key0_ptr = Marshal.AllocCoTaskMem(prfmt_key0_len);
            //バッファの確保
            prflow_rec = new prflow_type();
            prflow_rec_len = (ushort)Marshal.SizeOf(prflow_rec);
            prflow_rec_ptr = Marshal.AllocCoTaskMem(prflow_rec_len);
            //バッファの確保
            prflow_key0 = new prflow_ktype0();
            prflow_key0_len = (ushort)Marshal.SizeOf(prflow_key0);
            prflow_key0_ptr = Marshal.AllocCoTaskMem(prflow_key0_len);
            //バッファの確保
            tack_rec = new tack_type();
            tack_rec_len = (ushort)Marshal.SizeOf(tack_rec);
            tack_rec_ptr = Marshal.AllocCoTaskMem(tack_rec_len);
            //バッファの確保
            tack_key0 = new tack_ktype0();
            tack_key0_len = (ushort)Marshal.SizeOf(tack_key0);
            tack_key0_ptr = Marshal.AllocCoTaskMem(tack_key0_len);
            //バッファの確保
            tnarab_rec = new tnarab_type();
            // tnarab and hnarab each get two key layouts, and wktegata after them has five, key0
            // to key4.
            tnarab_rec_len = (ushort)Marshal.SizeOf(tnarab_rec);
            tnarab_rec_ptr = Marshal.AllocCoTaskMem(tnarab_rec_len);
            //バッファの確保
            tnarab_key0 = new tnarab_ktype0();
            tnarab_key0_len = (ushort)Marshal.SizeOf(tnarab_key0);
            tnarab_key0_ptr = Marshal.AllocCoTaskMem(tnarab_key0_len);
            //バッファの確保
            tnarab_key1 = new tnarab_ktype1();
            tnarab_key1_len = (ushort)Marshal.SizeOf(tnarab_key1);
            tnarab_key1_ptr = Marshal.AllocCoTaskMem(tnarab_key1_len);
            //バッファの確保
            hnarab_rec = new hnarab_type();
            hnarab_rec_len = (ushort)Marshal.SizeOf(hnarab_rec);
            hnarab_rec_ptr = Marshal.AllocCoTaskMem(hnarab_rec_len);
            //バッファの確保
            hnarab_key0 = new hnarab_ktype0();
            hnarab_key0_len = (ushort)Marshal.SizeOf(hnarab_key0);
            hnarab_key0_ptr = Marshal.AllocCoTaskMem(hnarab_key0_len);
            //バッファの確保
            hnarab_key1 = new hnarab_ktype1();
            hnarab_key1_len = (ushort)Marshal.SizeOf(hnarab_key1);
            hnarab_key1_ptr = Marshal.AllocCoTaskMem(hnarab_key1_len);
            //バッファの確保
            wktegata_rec = new wktegata_type();
            wktegata_rec_len = (ushort)Marshal.SizeOf(wktegata_rec);
            wktegata_rec_ptr = Marshal.AllocCoTaskMem(wktegata_rec_len);
            //バッファの確保
            wktegata_key0 = new wktegata_ktype0();
            wktegata_key0_len = (ushort)Marshal.SizeOf(wktegata_key0);
            wktegata_key0_ptr = Marshal.AllocCoTaskMem(wktegata_key0_len);
            //バッファの確保
            wktegata_key1 = new wktegata_ktype1();
            wktegata_key1_len = (ushort)Marshal.SizeOf(wktegata_key1);
            wktegata_key1_ptr = Marshal.AllocCoTaskMem(wktegata_key1_len);
            //バッファの確保
            wktegata_key2 = new wktegata_ktype2();
            wktegata_key2_len = (ushort)Marshal.SizeOf(wktegata_key2);
            wktegata_key2_ptr = Marshal.AllocCoTaskMem(wktegata_key2_len);
            //バッファの確保
            wktegata_key3 = new wktegata_ktype3();
            wktegata_key3_len = (ushort)Marshal.SizeOf(wktegata_key3);
            wktegata_key3_ptr = Marshal.AllocCoTaskMem(wktegata_key3_len);
            //バッファの確保
            wktegata_key4 = new wktegata_ktype4();
            wktegata_key4_len = (ushort)Marshal.SizeOf(wktegata_key4);
            wktegata_key4_ptr = Marshal.AllocCoTaskMem(wktegata_key4_len);
            //バッファの確保
            wkkanri_rec = new wkkanri_type();
            // wkkanri, wkrinji, lock and old_hindata each have only key0; old_hindata is the last
            // pair allocated, so it is ready only once the whole constructor has finished.
            wkkanri_rec_len = (ushort)Marshal.SizeOf(wkkanri_rec);
            wkkanri_rec_ptr = Marshal.AllocCoTaskMem(wkkanri_rec_len);
            //バッファの確保
            wkkanri_key0 = new wkkanri_ktype0();
            wkkanri_key0_len = (ushort)Marshal.SizeOf(wkkanri_key0);
            wkkanri_key0_ptr = Marshal.AllocCoTaskMem(wkkanri_key0_len);
            //バッファの確保
            wkrinji_rec = new wkrinji_type();
            wkrinji_rec_len = (ushort)Marshal.SizeOf(wkrinji_rec);
            wkrinji_rec_ptr = Marshal.AllocCoTaskMem(wkrinji_rec_len);
            //バッファの確保
            wkrinji_key0 = new wkrinji_ktype0();
            wkrinji_key0_len = (ushort)Marshal.SizeOf(wkrinji_key0);
            wkrinji_key0_ptr = Marshal.AllocCoTaskMem(wkrinji_key0_len);
            //バッファの確保
            lock_rec = new lock_type();
            lock_rec_len = (ushort)Marshal.SizeOf(lock_rec);
            lock_rec_ptr = Marshal.AllocCoTaskMem(lock_rec_len);
            //バッファの確保
            lock_key0 = new lock_ktype0();
            lock_key0_len = (ushort)Marshal.SizeOf(lock_key0);
            lock_key0_ptr = Marshal.AllocCoTaskMem(lock_key0_len);
            //バッファの確保
            old_hindata_rec = new old_hindata_type();
            old_hindata_rec_len = (ushort)Marshal.SizeOf(old_hindata_rec);
            old_hindata_rec_ptr = Marshal.AllocCoTaskMem(old_hindata_rec_len);
            //バッファの確保
            old_hindata_key0 = new old_hindata_ktype0();
            old_hindata_key0_len = (ushort)Marshal.SizeOf(old_hindata_key0);
            old_hindata_key0_ptr = Marshal.AllocCoTaskMem(old_hindata_key0_len);
        }
        /// <summary>
        /// Turns a job letter into one transaction call and returns BtrCall's status as is; letters
        /// other than uppercase B, E and A make no call.
        /// </summary>
        public int FLOCK_BTR(char JOB)
        {
            // A single byte stands in for the position, data and key arguments, because these
            // transaction calls are not tied to any one file's buffers.
            byte[] accPos = new byte[1];
            // Zero data length, passed by ref as BtrCall requires even though no data is sent.
            ushort iDataLen = 0;

            switch (JOB)
            {
                case 'B'://トランザクションの開始
                    // Begin passes BeginTransaction plus 200 rather than the bare value; end and
                    // abort below pass their values unchanged.
                    return Native.BtrCall(Operation.BeginTransaction + 200, accPos, accPos, ref iDataLen, accPos, 0, 0);
                case 'E'://トランザクションの終了
                    return Native.BtrCall(Operation.EndTransaction, accPos, accPos, ref iDataLen, accPos, 0, 0);
                case 'A'://トランザクションのアボート
                    return Native.BtrCall(Operation.AbortTransaction, accPos, accPos, ref iDataLen, accPos, 0, 0);
                default:
                    // Any other character, including lowercase 'b', returns -1 without calling
                    // BtrCall.
                    return -1;
            }
        }
        /// <summary>
        /// Maps a one-letter job code to an Operation by integer value; only the read codes shift
        /// with nLock, the write, delete and remaining codes are fixed.
        /// </summary>
        public Operation BTRCALL(char JOB)
        {
            // Stays 0 for any unlisted letter, so an unknown code returns (Operation)0 rather than
            // failing.
            int iOperation = 0;
            switch (JOB)
            {
                case 'W':
                    // W, U and D give 2, 3 and 4 and never add nLock.
                    iOperation = 2;
                    break;
                case 'U':
                    iOperation = 3;
                    break;
                case 'D':
                    iOperation = 4;
                    break;
                case 'R':
                    // R through M give 5 to 11 plus nLock; with nLock at its constructor value of
                    // 0, 'R' gives 5 and 'M' gives 11, and if nLock were n they would give 5+n and
                    // 11+n.
                    iOperation = 5 + nLock;
                    break;
                case 'N':
                    iOperation = 6 + nLock;
                    break;
                case 'P':
                    iOperation = 7 + nLock;
                    break;
                case 'G':
                    iOperation = 8 + nLock;
                    break;
                case 'S':
                    iOperation = 9 + nLock;
                    break;
                case 'L':
                    iOperation = 10 + nLock;
                    break;
                case 'M':
                    iOperation = 11 + nLock;
                    break;
                case 'T':
                    // T, E and B give fixed 12, 13 and 25 with no bias; E and B mean different
                    // things here than in FLOCK_BTR, where they start and end a transaction.
                    iOperation = 12;
                    break;
                case 'E':
                    iOperation = 13;
                    break;
                case 'B':
                    iOperation = 25;
                    break;
            }
            // Casting an int to an enum does not check that the value is a defined member, so any
            // value computed above, including a biased read code, is returned as is.
            return (Operation)iOperation;
        }
    }
}
