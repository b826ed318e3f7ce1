/*
 * Declares the per-instance state of btfile: for each record type and for each of its numbered key
 * types, a public object created by a field initializer, paired with a private ushort and a
 * private IntPtr named after it. Nothing here assigns any ushort or IntPtr field, so until some
 * code sets them they hold 0 and IntPtr.Zero. All of these are instance fields, so each btfile
 * gets its own set of objects and never shares one with another btfile through these declarations.
 * A few extra record objects reuse an existing record type and have no length or pointer partner.
 */
using System;

namespace 販売管理システム２
{
    public partial class btfile
    {

        /// <summary>
        /// nLock is an int with no initializer, so it starts at 0 in every new btfile, and nothing
        /// in this block changes it.
        /// </summary>
        int nLock;

        /// <summary>
        /// cGetPercent and cSetPercent use the same triple layout as the record fields but a
        /// different naming scheme: a c prefix on the object, un on the ushort and ptr on the
        /// IntPtr. Code that pairs fields by name must match these prefixes rather than the _rec,
        /// _len and _ptr suffixes.
        /// </summary>
        public  get_percent cGetPercent = new get_percent();
        /// <summary>
        /// Fields with no access modifier are private, so unlike cGetPercent this ushort and its
        /// IntPtr can be read or written only inside btfile.
        /// </summary>
        ushort unGetPercent;
        IntPtr ptrGetPercent;

        public  set_percent cSetPercent = new set_percent();
        ushort unSetPercent;
        IntPtr ptrSetPercent;

        /// <summary>
        /// mtran_rec is public, so callers can fill it, read it or replace the reference. Replacing
        /// it does not touch mtran_rec_len or mtran_rec_ptr, so whatever those hold is not updated
        /// by the swap.
        /// </summary>
        public  mtran_type mtran_rec = new mtran_type();
        ushort mtran_rec_len;
        IntPtr mtran_rec_ptr;

        /// <summary>
        /// mtran has seven key types, ktype0 to ktype6, and each one has its own object, length and
        /// pointer. rireki has the same seven, while tokmas stops at ktype5.
        /// </summary>
        public  mtran_ktype0 mtran_key0 = new mtran_ktype0();
        ushort mtran_key0_len;
        IntPtr mtran_key0_ptr;

        public  mtran_ktype1 mtran_key1 = new mtran_ktype1();
        ushort mtran_key1_len;
        IntPtr mtran_key1_ptr;

        public  mtran_ktype2 mtran_key2 = new mtran_ktype2();
        ushort mtran_key2_len;
        IntPtr mtran_key2_ptr;

        public  mtran_ktype3 mtran_key3 = new mtran_ktype3();
        ushort mtran_key3_len;
        IntPtr mtran_key3_ptr;

        public  mtran_ktype4 mtran_key4 = new mtran_ktype4();
        ushort mtran_key4_len;
        IntPtr mtran_key4_ptr;

        public  mtran_ktype5 mtran_key5 = new mtran_ktype5();
        ushort mtran_key5_len;
        IntPtr mtran_key5_ptr;

        public  mtran_ktype6 mtran_key6 = new mtran_ktype6();
        ushort mtran_key6_len;
        IntPtr mtran_key6_ptr;

        public  rireki_type rireki_rec = new rireki_type();
        ushort rireki_rec_len;
        IntPtr rireki_rec_ptr;

        public  rireki_ktype0 rireki_key0 = new rireki_ktype0();
        ushort rireki_key0_len;
        IntPtr rireki_key0_ptr;

        public  rireki_ktype1 rireki_key1 = new rireki_ktype1();
        ushort rireki_key1_len;
        IntPtr rireki_key1_ptr;

        public  rireki_ktype2 rireki_key2 = new rireki_ktype2();
        ushort rireki_key2_len;
        IntPtr rireki_key2_ptr;

        public  rireki_ktype3 rireki_key3 = new rireki_ktype3();
        ushort rireki_key3_len;
        IntPtr rireki_key3_ptr;

        public  rireki_ktype4 rireki_key4 = new rireki_ktype4();
        ushort rireki_key4_len;
        IntPtr rireki_key4_ptr;

        public  rireki_ktype5 rireki_key5 = new rireki_ktype5();
        ushort rireki_key5_len;
        IntPtr rireki_key5_ptr;

        public  rireki_ktype6 rireki_key6 = new rireki_ktype6();
        ushort rireki_key6_len;
        IntPtr rireki_key6_ptr;

        public  tokmas_type tokmas_rec = new tokmas_type();
        ushort tokmas_rec_len;
        IntPtr tokmas_rec_ptr;

        public  tokmas_ktype0 tokmas_key0 = new tokmas_ktype0();
        ushort tokmas_key0_len;
        IntPtr tokmas_key0_ptr;

        public  tokmas_ktype1 tokmas_key1 = new tokmas_ktype1();
        ushort tokmas_key1_len;
        IntPtr tokmas_key1_ptr;

        public  tokmas_ktype2 tokmas_key2 = new tokmas_ktype2();
        ushort tokmas_key2_len;
        IntPtr tokmas_key2_ptr;

        public  tokmas_ktype3 tokmas_key3 = new tokmas_ktype3();
        ushort tokmas_key3_len;
        IntPtr tokmas_key3_ptr;

        public  tokmas_ktype4 tokmas_key4 = new tokmas_ktype4();
        ushort tokmas_key4_len;
        IntPtr tokmas_key4_ptr;

        public  tokmas_ktype5 tokmas_key5 = new tokmas_ktype5();
        ushort tokmas_key5_len;
        IntPtr tokmas_key5_ptr;

        /// <summary>
        /// tokdata has a single key type, ktype0, and so do toktan, sirdata and hindata.
        /// </summary>
        public  tokdata_type tokdata_rec = new tokdata_type();
        ushort tokdata_rec_len;
        IntPtr tokdata_rec_ptr;

        public  tokdata_ktype0 tokdata_key0 = new tokdata_ktype0();
        ushort tokdata_key0_len;
        IntPtr tokdata_key0_ptr;

        /// <summary>
        /// wktokdata_rec has the same type as tokdata_rec but is a separate object from its own
        /// initializer, so writing to one does not change the other. It has no _len or _ptr
        /// partner.
        /// </summary>
        public  tokdata_type wktokdata_rec = new tokdata_type();

        public  toktan_type toktan_rec = new toktan_type();
        ushort toktan_rec_len;
        IntPtr toktan_rec_ptr;

        public  toktan_ktype0 toktan_key0 = new toktan_ktype0();
        ushort toktan_key0_len;
        IntPtr toktan_key0_ptr;

        /// <summary>
        /// sirmas has four key types, ktype0 to ktype3.
        /// </summary>
        public  sirmas_type sirmas_rec = new sirmas_type();
        ushort sirmas_rec_len;
        IntPtr sirmas_rec_ptr;

        public  sirmas_ktype0 sirmas_key0 = new sirmas_ktype0();
        ushort sirmas_key0_len;
        IntPtr sirmas_key0_ptr;

        public  sirmas_ktype1 sirmas_key1 = new sirmas_ktype1();
        ushort sirmas_key1_len;
        IntPtr sirmas_key1_ptr;

        public  sirmas_ktype2 sirmas_key2 = new sirmas_ktype2();
        ushort sirmas_key2_len;
        IntPtr sirmas_key2_ptr;

        public  sirmas_ktype3 sirmas_key3 = new sirmas_ktype3();
        ushort sirmas_key3_len;
        IntPtr sirmas_key3_ptr;

        public  sirdata_type sirdata_rec = new sirdata_type();
        ushort sirdata_rec_len;
        IntPtr sirdata_rec_ptr;

        public  sirdata_ktype0 sirdata_key0 = new sirdata_ktype0();
        ushort sirdata_key0_len;
        IntPtr sirdata_key0_ptr;

        /// <summary>
        /// wksirdata_rec is a second, independent sirdata_type object next to sirdata_rec and, like
        /// wktokdata_rec, has no length or pointer fields.
        /// </summary>
        public  sirdata_type wksirdata_rec = new sirdata_type();

        /// <summary>
        /// hinmas has three key types, ktype0 to ktype2.
        /// </summary>
        public  hinmas_type hinmas_rec = new hinmas_type();
        ushort hinmas_rec_len;
        IntPtr hinmas_rec_ptr;

        public  hinmas_ktype0 hinmas_key0 = new hinmas_ktype0();
        ushort hinmas_key0_len;
        IntPtr hinmas_key0_ptr;

        public  hinmas_ktype1 hinmas_key1 = new hinmas_ktype1();
        ushort hinmas_key1_len;
        IntPtr hinmas_key1_ptr;

        public  hinmas_ktype2 hinmas_key2 = new hinmas_ktype2();
        ushort hinmas_key2_len;
        IntPtr hinmas_key2_ptr;

        /// <summary>
        /// whinmas_rec has its own type, whinmas_type, and four key types, one more than hinmas. So
        /// it is not a second copy of the hinmas record in the way wkhindata_rec is for
        /// hindata_rec.
        /// </summary>
        public  whinmas_type whinmas_rec = new whinmas_type();
        ushort whinmas_rec_len;
        IntPtr whinmas_rec_ptr;

        public  whinmas_ktype0 whinmas_key0 = new whinmas_ktype0();
        ushort whinmas_key0_len;
        IntPtr whinmas_key0_ptr;

        public  whinmas_ktype1 whinmas_key1 = new whinmas_ktype1();
        ushort whinmas_key1_len;
        IntPtr whinmas_key1_ptr;

        public  whinmas_ktype2 whinmas_key2 = new whinmas_ktype2();
        ushort whinmas_key2_len;
        IntPtr whinmas_key2_ptr;

        public  whinmas_ktype3 whinmas_key3 = new whinmas_ktype3();
        ushort whinmas_key3_len;
        IntPtr whinmas_key3_ptr;

        public  hindata_type hindata_rec = new hindata_type();
        ushort hindata_rec_len;
        IntPtr hindata_rec_ptr;

        public  hindata_ktype0 hindata_key0 = new hindata_ktype0();
        ushort hindata_key0_len;
        IntPtr hindata_key0_ptr;

        /// <summary>
        /// wkhindata_rec is an independent hindata_type object with no length or pointer partner.
        /// It follows the same pattern as wktokdata_rec.
        /// </summary>
        public  hindata_type wkhindata_rec = new hindata_type();

        /// <summary>
        /// tanto has two key types, and so do bunrui and yoyaku.
        /// </summary>
        public  tanto_type tanto_rec = new tanto_type();
        ushort tanto_rec_len;
        IntPtr tanto_rec_ptr;

        public  tanto_ktype0 tanto_key0 = new tanto_ktype0();
        ushort tanto_key0_len;
        IntPtr tanto_key0_ptr;

        public  tanto_ktype1 tanto_key1 = new tanto_ktype1();
        ushort tanto_key1_len;
        IntPtr tanto_key1_ptr;

        /// <summary>
        /// wktanto_rec is a separate tanto_type object, and filling it leaves tanto_rec unchanged.
        /// </summary>
        public  tanto_type wktanto_rec = new tanto_type();

        public  bunrui_type bunrui_rec = new bunrui_type();
        ushort bunrui_rec_len;
        IntPtr bunrui_rec_ptr;

        public  bunrui_ktype0 bunrui_key0 = new bunrui_ktype0();
        ushort bunrui_key0_len;
        IntPtr bunrui_key0_ptr;

        public  bunrui_ktype1 bunrui_key1 = new bunrui_ktype1();
        ushort bunrui_key1_len;
        IntPtr bunrui_key1_ptr;

        /// <summary>
        /// wkbunrui_rec is a separate bunrui_type object and has no length or pointer fields.
        /// </summary>
        public  bunrui_type wkbunrui_rec = new bunrui_type();

        public  yoyaku_type yoyaku_rec = new yoyaku_type();
        ushort yoyaku_rec_len;
        IntPtr yoyaku_rec_ptr;

        public  yoyaku_ktype0 yoyaku_key0 = new yoyaku_ktype0();
        ushort yoyaku_key0_len;
        IntPtr yoyaku_key0_ptr;

        public  yoyaku_ktype1 yoyaku_key1 = new yoyaku_ktype1();
        ushort yoyaku_key1_len;
        IntPtr yoyaku_key1_ptr;

        /// <summary>
        /// basyo, prfmt, prflow and tack each declare a single key type, ktype0.
        /// </summary>
        public  basyo_type basyo_rec = new basyo_type();
        ushort basyo_rec_len;
        IntPtr basyo_rec_ptr;

        public  basyo_ktype0 basyo_key0 = new basyo_ktype0();
        ushort basyo_key0_len;
        IntPtr basyo_key0_ptr;

        public  prfmt_type prfmt_rec = new prfmt_type();
        ushort prfmt_rec_len;
        IntPtr prfmt_rec_ptr;

        public  prfmt_ktype0 prfmt_key0 = new prfmt_ktype0();
        ushort prfmt_key0_len;
        IntPtr prfmt_key0_ptr;

        public  prflow_type prflow_rec = new prflow_type();
        ushort prflow_rec_len;
        IntPtr prflow_rec_ptr;

        public  prflow_ktype0 prflow_key0 = new prflow_ktype0();
        ushort prflow_key0_len;
        IntPtr prflow_key0_ptr;

        public  tack_type tack_rec = new tack_type();
        ushort tack_rec_len;
        IntPtr tack_rec_ptr;

        public  tack_ktype0 tack_key0 = new tack_ktype0();
        ushort tack_key0_len;
        IntPtr tack_key0_ptr;

        /// <summary>
        /// tnarab and hnarab each have two key types, ktype0 and ktype1.
        /// </summary>
        public  tnarab_type tnarab_rec = new tnarab_type();
        ushort tnarab_rec_len;
        IntPtr tnarab_rec_ptr;

        public  tnarab_ktype0 tnarab_key0 = new tnarab_ktype0();
        ushort tnarab_key0_len;
        IntPtr tnarab_key0_ptr;

        public  tnarab_ktype1 tnarab_key1 = new tnarab_ktype1();
        ushort tnarab_key1_len;
        IntPtr tnarab_key1_ptr;

        public  hnarab_type hnarab_rec = new hnarab_type();
        ushort hnarab_rec_len;
        IntPtr hnarab_rec_ptr;

        public  hnarab_ktype0 hnarab_key0 = new hnarab_ktype0();
        ushort hnarab_key0_len;
        IntPtr hnarab_key0_ptr;

        public  hnarab_ktype1 hnarab_key1 = new hnarab_ktype1();
        ushort hnarab_key1_len;
        IntPtr hnarab_key1_ptr;

        /// <summary>
        /// wktegata, wkkanri and wkrinji carry the wk prefix, but unlike wktokdata_rec they have
        /// their own types and full object, length and pointer triples. wktegata has five key
        /// types, ktype0 to ktype4.
        /// </summary>
        public  wktegata_type wktegata_rec = new wktegata_type();
        ushort wktegata_rec_len;
        IntPtr wktegata_rec_ptr;

        public  wktegata_ktype0 wktegata_key0 = new wktegata_ktype0();
        ushort wktegata_key0_len;
        IntPtr wktegata_key0_ptr;

        public  wktegata_ktype1 wktegata_key1 = new wktegata_ktype1();
        ushort wktegata_key1_len;
        IntPtr wktegata_key1_ptr;

        public  wktegata_ktype2 wktegata_key2 = new wktegata_ktype2();
        ushort wktegata_key2_len;
        IntPtr wktegata_key2_ptr;

        public  wktegata_ktype3 wktegata_key3 = new wktegata_ktype3();
        ushort wktegata_key3_len;
        IntPtr wktegata_key3_ptr;

        public  wktegata_ktype4 wktegata_key4 = new wktegata_ktype4();
        ushort wktegata_key4_len;
        IntPtr wktegata_key4_ptr;

        public  wkkanri_type wkkanri_rec = new wkkanri_type();
        ushort wkkanri_rec_len;
        IntPtr wkkanri_rec_ptr;

        public  wkkanri_ktype0 wkkanri_key0 = new wkkanri_ktype0();
        ushort wkkanri_key0_len;
        IntPtr wkkanri_key0_ptr;

        public  wkrinji_type wkrinji_rec = new wkrinji_type();
        ushort wkrinji_rec_len;
        IntPtr wkrinji_rec_ptr;

        public  wkrinji_ktype0 wkrinji_key0 = new wkrinji_ktype0();
        ushort wkrinji_key0_len;
        IntPtr wkrinji_key0_ptr;

        /// <summary>
        /// lock_rec and lock_key0 follow the normal triple pattern. nLock is a separate int, and no
        /// declaration here ties it to them.
        /// </summary>
        public  lock_type lock_rec = new lock_type();
        ushort lock_rec_len;
        IntPtr lock_rec_ptr;

        public  lock_ktype0 lock_key0 = new lock_ktype0();
        ushort lock_key0_len;
        IntPtr lock_key0_ptr;

        /// <summary>
        /// old_hindata_rec is declared with its own type, old_hindata_type, which is separate from
        /// hindata_type, and it has one key type.
        /// </summary>
        public  old_hindata_type old_hindata_rec = new old_hindata_type();
        ushort old_hindata_rec_len;
        IntPtr old_hindata_rec_ptr;

        public  old_hindata_ktype0 old_hindata_key0 = new old_hindata_ktype0();
        ushort old_hindata_key0_len;
        IntPtr old_hindata_key0_ptr;


    }
}
