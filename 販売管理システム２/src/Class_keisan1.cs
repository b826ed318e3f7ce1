/*
 * Recomputes per-month totals for one staff member (担当者) and one customer (得意先) from the detail
 * file 明細ファイル, then writes them back with SQL UPDATE statements as comma-separated strings. All
 * arithmetic happens in the record objects held by bf (tanto_rec, tokdata_rec, mtran_rec), so a bf
 * read method must load a row before the accumulators run. The third constructor lets the caller
 * share that bf. tanto_data_set drives tanto_mtran_data_set, which passes matching detail rows to
 * tanto_up. tok_data_set drives tok_mtran_data_set_new, tok_up_new and zei_keisan1 for each month;
 * tok_mm_data_set then moves that month between working slot 1 and the thirteen monthly slots, and
 * tok_zan_data_set rolls the balance forward. Dates are yyyymmdd integers, and control dates are
 * reread from cf on most calls.
 */
using System;
using System.Linq;
using CalsaLio;

namespace 販売管理システム２
{
    partial class Class_keisan1
    {
        // file
        private Class_CntlData bf;        // データファイル
        /// <summary>
        /// Connection used for every query here; the parameterless constructor opens its own, while
        /// the other constructors take the caller's.
        /// </summary>
        private ComDBAccess db;

        /// <summary>
        /// Item-line amounts of the month being summed, split by the control date zhenko: k[0]
        /// gathers rows dated before it and k[1] rows on or after it, so zei_keisan1 can apply
        /// zeiritu[0] and zeiritu[1] to each part. tok_cls with hani_flag 0 or 3 resets both, and
        /// zei_keisan1 can flip their sign.
        /// </summary>
        int[] k = new int[2]; // 総売上  
        public int[] go_kin = new int[100];			 // 合計用金額
        private int su10 = 0;                       // 合計用金額
        private int kin10 = 0;                       // 合計用金額
        public int st_code = 0;
        public int ed_code = 0;
        public int mt_bun;                               // 分類コード

        /// <summary>
        /// Control settings; most methods call cntl_read again on entry, so hizuke, nendo, zhenko
        /// and the tax settings reflect the stored values at that moment.
        /// </summary>
        cfile cf = new cfile();
        public int[,,] gokin = new int[2, 7, 13];
        ComCommon com = new ComCommon();

        ComDBRecordset m_kihon = new ComDBRecordset();		    //	基本情報
        ComDBRecordset m_tanto = new ComDBRecordset();		    //	担当者ファイル
        ComDBRecordset m_wtanto = new ComDBRecordset();		    //	担当者ファイル
        /// <summary>
        /// Detail cursor shared by tanto_mtran_data_set and tok_mtran_data_set_new; tok_up_new
        /// reads the columns of its current row, so it must only be called while this cursor sits
        /// on a row.
        /// </summary>
        ComDBRecordset m_mtran = new ComDBRecordset();        //	明細ファイル
        /// <summary>
        /// tok_data_set keeps this cursor on the customer's master row and reads code and zkbn from
        /// it inside every range branch.
        /// </summary>
        ComDBRecordset m_tokmas = new ComDBRecordset();       //	得意先マスタファイル
        ComDBRecordset m_tokdata = new ComDBRecordset();      //	得意先データファイル
        ComDBRecordset m_wtokdata = new ComDBRecordset();     //	得意先データファイル
        ComDBRecordset m_work = new ComDBRecordset();         // ワークファイル
        ComDBRecordset m_bun = new ComDBRecordset();		  // 分類ファイル
        ComDBRecordset m_bun1 = new ComDBRecordset();		  // 分類ファイル
        ComDBRecordset m_tanto1 = new ComDBRecordset();		  //	担当者ファイル
        ComDBRecordset m_tokmas1 = new ComDBRecordset();      //	得意先マスタファイル

        ComDBRecordset m_sirmas = new ComDBRecordset();      // 仕入先マスタファイル
        ComDBRecordset m_sirdata = new ComDBRecordset();      // 仕入先データファイル
        ComDBRecordset m_wsirdata = new ComDBRecordset();    // 仕入先データファイル
        ComDBRecordset m_sirmas1 = new ComDBRecordset();     // 仕入先マスタファイル

        ComDBRecordset m_hirmas = new ComDBRecordset();      // 費目マスタファイル
        ComDBRecordset m_hirdata = new ComDBRecordset();     // 費目データファイル
        ComDBRecordset m_hirmas1 = new ComDBRecordset();     // 費目マスタファイル
        ComDBRecordset m_hirdata1 = new ComDBRecordset();     // 費目データファイル
        ComDBRecordset m_hirmas2 = new ComDBRecordset();     // 費目マスタファイル

        ComDBRecordset m_tanto2 = new ComDBRecordset();	     //	担当者ファイル

        /// <summary>
        /// Reads the local settings rather than the control record, takes the server password from
        /// them with trailing blanks removed, and opens a new connection that this instance then
        /// owns.
        /// </summary>
        public Class_keisan1()
        {
            // コンストラクタ

            cf.local_read();
            String pass = cf.local_rec.serv_pass;
            pass = pass.TrimEnd();

            db = new ComDBAccess();
            db.path_word = pass;
            bf = new Class_CntlData();
            db.ConnectionDataBase();
        }
        /// <summary>
        /// Reuses the caller's connection but starts with a fresh Class_CntlData, so record buffers
        /// are not shared with the caller.
        /// </summary>
        public Class_keisan1(ComDBAccess set_db)
        {
            // コンストラクタ

            cf.cntl_read();

            db = set_db;
            bf = new Class_CntlData();
        }
        /// <summary>
        /// Shares both the connection and the record buffers, so totals built in bf.tanto_rec and
        /// bf.tokdata_rec stay visible to the caller after each call.
        /// </summary>
        public Class_keisan1(ComDBAccess set_db, Class_CntlData set_bf)
        {
            // コンストラクタ

            cf.cntl_read();

            db = set_db;
            bf = set_bf;
        }
        /// <summary>
        /// Rebuilds one staff member's 13-slot uri and ara arrays and saves them. Nothing happens
        /// when tancd is zero or less, when ymd is after ed_ymd, or when the master row for the
        /// current nendo is not read. hani_flag 0 rebuilds only ymd's month and 1 rebuilds every
        /// month from hizuke[0] through ymd's month; any other value skips the rebuild but still
        /// writes the record back.
        /// </summary>
        public void tanto_data_set(int tancd, int okbn, int hani_flag, int ymd)
        {
            int ed_ymd;
            int year;
            int month;
            int day;

            cf.cntl_read();

            // ed_ymd is the last day of the month after hizuke[1], with month 13 rolling to
            // January of the next year: hizuke[1] = 20250331 gives 20250430, and 20241231 gives
            // 20250131.
            year = cf.cntl_rec.hizuke[1] / 10000;
            month = (cf.cntl_rec.hizuke[1] % 10000) / 100 + 1;
            if (month > 12)
            {
                month = 1;
                year++;
            }

            int s_ymd = year * 10000 + month * 100 + 1;
            day = com.GetMonthDay(s_ymd);
            ed_ymd = year * 10000 + month * 100 + day;

            if (ymd <= ed_ymd)
            {

                if (tancd > 0)
                {

                    bf.tanto_sql = "select * from 担当者マスタファイル where nendo = " + cf.cntl_rec.nendo + " and code = " + tancd;
                    // A zero result from Tanto_read means the row was loaded, so bf.tanto_rec
                    // holds the stored totals that the rebuild then overwrites one month slot at a
                    // time.
                    if (bf.Tanto_read() == 0)
                    {
                        switch (hani_flag)
                        {
                            case 0:		// 当月
                                tanto_mtran_data_set(tancd, ymd);
                                break;
                            case 1:		// 累計
                                // The cumulative case steps month by month, setting ed_ymd to the
                                // first of the next month each time: with hizuke[0] = 20240401 and
                                // ymd = 20240615, April, May and June are rebuilt and the loop
                                // stops at 20240701.
                                ed_ymd = cf.cntl_rec.hizuke[0];
                                while (ed_ymd <= ymd)
                                {
                                    tanto_mtran_data_set(tancd, ed_ymd);
                                    year = ed_ymd / 10000;
                                    month = (ed_ymd % 10000) / 100 + 1;
                                    if (month > 12)
                                    {
                                        month = 1;
                                        year++;
                                    }
                                    s_ymd = year * 10000 + month * 100 + 1;
                                    day = com.GetMonthDay(s_ymd);
                                    ed_ymd = year * 10000 + month * 100 + 1;
                                }
                                break;
                        }
                        // All 13 slots are saved as one text value of comma-terminated numbers,
                        // such as '100,0,...,0,', so slots the rebuild did not touch keep what
                        // Tanto_read loaded.
                        string up_str = "UPDATE 担当者マスタファイル SET ";
                        string edit_str = "";
                        for (int i = 0; i < 13; i++)
                        {
                            edit_str += com.ConvToString(bf.tanto_rec.uri[i]) + ",";
                        }
                        up_str += " uri = '" + edit_str + "'";
                        edit_str = "";
                        for (int i = 0; i < 13; i++)
                        {
                            edit_str += com.ConvToString(bf.tanto_rec.ara[i]) + ",";
                        }
                        up_str += ",ara = '" + edit_str + "'";
                        up_str += " where nendo = " + cf.cntl_rec.nendo + " and code = " + tancd;
                        m_wtanto.Open(up_str, db.GetConnection);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes one month slot of bf.tanto_rec from every detail row in ymd's calendar month.
        /// The slot is zeroed first, so running it twice for the same month does not double the
        /// totals.
        /// </summary>
        private void tanto_mtran_data_set(int tancd, int ymd)
        {
            cf.cntl_read();

            int s_ymd;
            int e_ymd;
            int day;
            int year = ymd / 10000;
            int month = (ymd % 10000) / 100;
            int sw;

            s_ymd = year * 10000 + month * 100 + 1;
            day = com.GetMonthDay(s_ymd);
            // s_ymd ends as day 00 of the month, below every real date in it, so the BETWEEN range
            // covers day 1 through the last day e_ymd.
            s_ymd = year * 10000 + month * 100;
            e_ymd = year * 10000 + month * 100 + day;

            // Months map to slots 0 to 11 by calendar month (January is 0), not by fiscal month.
            // Dates past hizuke[1] map to slot 12, as in tanto_up.
            if (ymd > cf.cntl_rec.hizuke[1])
                month = 12;
            else
                month = (ymd % 10000) / 100 - 1;

            bf.tanto_rec.uri[month] = 0;
            bf.tanto_rec.ara[month] = 0;

            // The query takes every staff member's rows for the month; the loop below filters them
            // by tanto and kbn.
            String str = "select * from 明細ファイル where ymd between " + s_ymd + " and " + e_ymd + " order by denno,gyo";

            m_mtran.Open(str, db.GetConnection);
            if (m_mtran.EOF() == false)
            {
                m_mtran.MoveFirst();
                // Each row is read again through bf by its ymd, denno and gyo key, so tanto_up can
                // use the full bf.mtran_rec; a non-zero result from Mtrn_read ends the loop.
                bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno"));
                bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

                sw = bf.Mtrn_read();

                while (sw == 0 && bf.mtran_rec.ymd <= e_ymd)
                {
                    if (bf.mtran_rec.tanto == tancd &&
                     ((bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 14)))
                    {
                        tanto_up();
                    }

                    m_mtran.MoveNext();
                    if (m_mtran.EOF() == false)
                    {
                        bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                        bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno"));
                        bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

                        sw = bf.Mtrn_read();
                    }
                    else
                    {
                        // 99 is only a non-zero marker that ends the loop once the cursor is
                        // exhausted.
                        sw = 99;
                    }
                }
            }
        }
        /// <summary>
        /// Adds the current bf.mtran_rec kingaku and arari to the staff member's month slot. It
        /// uses the same slot rule as tanto_mtran_data_set: calendar month minus one, or 12 after
        /// hizuke[1]. kbn values outside 11 to 14 change nothing.
        /// </summary>
        private void tanto_up()
        {
            cf.cntl_read();

            int mm;
            if (bf.mtran_rec.ymd > cf.cntl_rec.hizuke[1])
                mm = 12;
            else
                mm = (bf.mtran_rec.ymd % 10000) / 100 - 1;
            switch (bf.mtran_rec.kbn)
            {
                case 11:
                case 12:
                case 13:
                case 14:
                    bf.tanto_rec.uri[mm] += bf.mtran_rec.kingaku;
                    bf.tanto_rec.ara[mm] += bf.mtran_rec.arari;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds and saves one customer's data row for the nendo that holds ymd, and returns
        /// that nendo. It returns 0 and does nothing when ymd is after the month following
        /// hizuke[1]. If tokcd is zero or less or the master row is missing, it returns the nendo
        /// without touching any data. If the data row for that nendo is missing, it is first
        /// inserted with every counter at zero.
        /// </summary>
        public int tok_data_set(int tokcd, int okbn, int hani_flag, int ymd)
        {
            int s_ymd;
            int year;
            int month;
            int day;
            int nendo = 0;
            int dto_ymd;

            cf.cntl_read();
            day = com.GetMonthDay(ymd);
            // ymd is moved to the last day of its month, so 20240615 becomes 20240630; the monthly
            // loops below depend on this to include ymd's own month.
            ymd = (ymd / 100) * 100 + day;

            // dto_ymd becomes the last day of the month after hizuke[1], the same upper limit that
            // tanto_data_set uses.
            dto_ymd = com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0);
            day = com.GetMonthDay(dto_ymd);
            dto_ymd = (dto_ymd / 100) * 100 + day;
            if (ymd <= dto_ymd)
            {

                nendo = cf.cntl_rec.nendo;

                // For hani_flag 2 to 4 the start date is stepped back a year at a time while ymd
                // still lies before it, lowering nendo each time: with hizuke[0] = 20240401 and
                // ymd = 20230630, one step gives 20230401 and the previous nendo. Flags 0 and 1
                // always use the current nendo.
                if (hani_flag >= 2 && hani_flag <= 4)
                {
                    dto_ymd = cf.cntl_rec.hizuke[0];
                    nendo = cf.cntl_rec.nendo;
                    while (ymd < dto_ymd)
                    {
                        nendo--;
                        dto_ymd = com.AddDateTime(dto_ymd, -1, 0, 0);
                    }
                }
                if (tokcd > 0)
                {

                    String ss = "select * from 得意先マスタファイル where code = " + tokcd;
                    m_tokmas.Open(ss, db.GetConnection);

                    ss = "select * from 得意先データファイル where code = " + tokcd + " and nendo =" + nendo;
                    if (m_tokmas.EOF() == false)
                    {
                        m_tokdata.Open(ss, db.GetConnection);
                        if (m_tokdata.EOF() == true)
                        {
                            // The new row gets the eight 3-slot columns as '0,0,0,' and the seven
                            // 13-slot columns as thirteen '0,' entries, the same string layout
                            // that the UPDATE below writes back.
                            ss = "insert into 得意先データファイル ( ";
                            ss += " code";
                            ss += ",nendo";
                            ss += ",den";
                            ss += ",kuri";
                            ss += ",nyu";
                            ss += ",cyo";
                            ss += ",uri";
                            ss += ",hen";
                            ss += ",ara";
                            ss += ",zei";
                            ss += ",mnyu";
                            ss += ",mcyo";
                            ss += ",muri";
                            ss += ",mhen";
                            ss += ",mara";
                            ss += ",mzei";
                            ss += ",mhani";
                            ss += ",mei";
                            ss += " ) VALUES ( ";
                            ss += " " + tokcd;
                            ss += "," + nendo;

                            String sss;

                            sss = "";
                            for (int i = 0; i < 3; i++)
                            {
                                sss += "0,";
                            }
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";

                            sss = "";
                            for (int i = 0; i < 13; i++)
                            {
                                sss += "0,";
                            }
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += ",'" + com.ConvToString(sss) + "'";
                            ss += "," + 0;
                            ss += ")";
                            m_tokdata.Open(ss, db.GetConnection);
                        }

                        bf.tokdata_sql = "select * from 得意先データファイル where code = " + tokcd + " and nendo =" + nendo;
                        // After a successful read, bf.tokdata_rec holds the stored row, so monthly
                        // slots outside the rebuilt range keep their saved values.
                        if (bf.Tokdata_read() == 0)
                        {
                            switch (hani_flag)
                            {
                                // Slot 1 of the 3-slot arrays is the working month: it is
                                // recomputed from the details and copied into its monthly slot,
                                // and then kuri[1] receives the balance at the start of ymd's
                                // month.
                                case 0:		// 当月
                                    bf.tokdata_rec.kuri[1] = 0;
                                    tok_mtran_data_set_new(com.ConvToInt(m_tokmas.OReader("code")), ymd, com.ConvToInt(m_tokmas.OReader("zkbn")));
                                    tok_mm_data_set(ymd, 0);
                                    bf.tokdata_rec.kuri[1] = tok_zan_data_set(ymd);
                                    break;
                                case 1:		// 累計
                                    // The monthly slots are cleared first, then each month from
                                    // hizuke[0] to ymd's month is recomputed; dto_ymd moves to the
                                    // first day of the next month each pass, and because ymd is a
                                    // month end, ymd's month is included.
                                    bf.tokdata_rec.kuri[1] = 0;
                                    tok_cls(1, hani_flag);
                                    dto_ymd = cf.cntl_rec.hizuke[0];
                                    while (dto_ymd <= ymd)
                                    {
                                        tok_mtran_data_set_new(com.ConvToInt(m_tokmas.OReader("code")), dto_ymd, com.ConvToInt(m_tokmas.OReader("zkbn")));
                                        tok_mm_data_set(dto_ymd, 0);
                                        dto_ymd = com.AddDateTime(dto_ymd, 0, 1, 0);
                                        dto_ymd = (dto_ymd / 100) * 100 + 1;
                                    }
                                    bf.tokdata_rec.kuri[1] = tok_zan_data_set(ymd);
                                    break;
                                // No details are read here: the stored monthly slot for ymd is
                                // copied back into slot 1, so slot 1 holds the saved figures for
                                // that month.
                                case 2:		// 月
                                    bf.tokdata_rec.kuri[1] = 0;
                                    tok_mm_data_set(ymd, 1);
                                    bf.tokdata_rec.kuri[1] = tok_zan_data_set(ymd);
                                    break;
                                case 3:		// 当期
                                    bf.tokdata_rec.kuri[1] = 0;
                                    tok_mtran_data_set_new(com.ConvToInt(m_tokmas.OReader("code")), ymd, com.ConvToInt(m_tokmas.OReader("zkbn")));
                                    tok_mm_data_set(ymd, 0);
                                    bf.tokdata_rec.kuri[1] = tok_zan_data_set(ymd);
                                    break;
                                // Works like case 1, but the loop date steps to the last day of
                                // each following month; because ymd is itself a month end, ymd's
                                // month is the final pass.
                                case 4:		// 期
                                    bf.tokdata_rec.kuri[1] = 0;
                                    tok_cls(1, hani_flag);
                                    dto_ymd = cf.cntl_rec.hizuke[0];
                                    while (dto_ymd <= ymd)
                                    {
                                        tok_mtran_data_set_new(com.ConvToInt(m_tokmas.OReader("code")), dto_ymd, com.ConvToInt(m_tokmas.OReader("zkbn")));
                                        tok_mm_data_set(dto_ymd, 0);
                                        year = dto_ymd / 10000;
                                        month = (dto_ymd % 10000) / 100 + 1;
                                        if (month > 12)
                                        {
                                            month = 1;
                                            year++;
                                        }
                                        s_ymd = year * 10000 + month * 100 + 1;
                                        day = com.GetMonthDay(s_ymd);
                                        dto_ymd = year * 10000 + month * 100 + day;
                                    }
                                    bf.tokdata_rec.kuri[1] = tok_zan_data_set(ymd);
                                    break;
                            }
                            // Each array is written back as a comma-terminated list; the 3-slot
                            // columns include all three entries, even slots this call did not
                            // recompute.
                            string up_str = "UPDATE 得意先データファイル SET ";
                            string den = "";
                            string kuri = "";
                            string nyu = "";
                            string cyo = "";
                            string uri = "";
                            string hen = "";
                            string ara = "";
                            string zei = "";

                            for (int i = 0; i < 3; i++)
                            {
                                den += com.ConvToString(bf.tokdata_rec.den[i]) + ",";
                                kuri += com.ConvToString(bf.tokdata_rec.kuri[i]) + ",";
                                nyu += com.ConvToString(bf.tokdata_rec.nyu[i]) + ",";
                                cyo += com.ConvToString(bf.tokdata_rec.cyo[i]) + ",";
                                uri += com.ConvToString(bf.tokdata_rec.uri[i]) + ",";
                                hen += com.ConvToString(bf.tokdata_rec.hen[i]) + ",";
                                ara += com.ConvToString(bf.tokdata_rec.ara[i]) + ",";
                                zei += com.ConvToString(bf.tokdata_rec.zei[i]) + ",";
                            }
                            up_str += " den = '" + den + "'";
                            up_str += ",kuri = '" + kuri + "'";
                            up_str += ",nyu = '" + nyu + "'";
                            up_str += ",cyo = '" + cyo + "'";
                            up_str += ",uri = '" + uri + "'";
                            up_str += ",hen = '" + hen + "'";
                            up_str += ",ara = '" + ara + "'";
                            up_str += ",zei = '" + zei + "'";
                            string mnyu = "";
                            string mcyo = "";
                            string muri = "";
                            string mhen = "";
                            string mara = "";
                            string mzei = "";
                            string mhani = "";
                            for (int i = 0; i < 13; i++)
                            {
                                mnyu += com.ConvToString(bf.tokdata_rec.mnyu[i]) + ",";
                                mcyo += com.ConvToString(bf.tokdata_rec.mcyo[i]) + ",";
                                muri += com.ConvToString(bf.tokdata_rec.muri[i]) + ",";
                                mhen += com.ConvToString(bf.tokdata_rec.mhen[i]) + ",";
                                mara += com.ConvToString(bf.tokdata_rec.mara[i]) + ",";
                                mzei += com.ConvToString(bf.tokdata_rec.mzei[i]) + ",";
                                mhani += com.ConvToString(bf.tokdata_rec.mnyu[i]) + ",";
                            }
                            up_str += ",mnyu = '" + mnyu + "'";
                            up_str += ",mcyo = '" + mcyo + "'";
                            up_str += ",muri = '" + muri + "'";
                            up_str += ",mhen = '" + mhen + "'";
                            up_str += ",mara = '" + mara + "'";
                            up_str += ",mzei = '" + mzei + "'";
                            up_str += ",mhani = '" + mhani + "'";
                            // mei holds the line count from tok_up_new for the last month read,
                            // because tok_cls resets it at the start of each month.
                            up_str += ",mei = " + bf.tokdata_rec.mei;
                            up_str += " where nendo = " + nendo + " and code = " + tokcd;
                            m_wtokdata.Open(up_str, db.GetConnection);
                        }
                    }
                }
            }
            return (nendo);
        }

        // データ取得
        public void tok_mtran_data_set_new(int tokcd, int ymd, int zkbn)
        {
            int year = ymd / 10000;
            int month = (ymd % 10000) / 100;
            // The day comes from ymd itself, so any day of the month works: 20240215 gives a range
            // from 20240201 to that month's last day.
            int day = com.GetMonthDay(ymd);
            int s_ymd = year * 10000 + month * 100 + 1;
            int e_ymd = year * 10000 + month * 100 + day;
            // 初期設定
            tok_cls(1, 0);

            // 明細を取得する
            String str = "select ymd, gyo, kbn, kingaku, arari, gen_kake_kbn, n_kbn, n_kin, n_cyo";
            str += " from 明細ファイル where (ymd between " + s_ymd + " and " + e_ymd + ") and tcode = " + tokcd;
            str += " and ( kbn between 11and 27 ) order by denno,gyo";

            m_mtran.Open(str, db.GetConnection);
            while (m_mtran.EOF() == false)
            {
                tok_up_new(1);
                m_mtran.MoveNext();
            }
            //  消費税１計算
            bf.tokdata_rec.zei[1] += zei_keisan1(zkbn);
        }
        /// <summary>
        /// Clears accumulators by hani_flag. Flags 0 and 3 reset slot kbn of the 3-slot arrays, mei
        /// and both k totals, but clear den only when kbn is 0 or 1. Flags 1 and 4 reset all 13
        /// monthly slots, but not kuri or mhani. Flag 2 clears nothing.
        /// </summary>
        public void tok_cls(int kbn, int hani_flag)
        {
            int i;

            switch (hani_flag)
            {
                case 0:
                case 3:
                    k[0] = 0; k[1] = 0;
                    if (kbn == 0 || kbn == 1)
                        bf.tokdata_rec.den[kbn] = 0;
                    bf.tokdata_rec.nyu[kbn] = 0;
                    bf.tokdata_rec.cyo[kbn] = 0;
                    bf.tokdata_rec.uri[kbn] = 0;
                    bf.tokdata_rec.hen[kbn] = 0;
                    bf.tokdata_rec.ara[kbn] = 0;
                    bf.tokdata_rec.zei[kbn] = 0;
                    bf.tokdata_rec.mei = 0;
                    break;
                case 1:
                case 4:
                    for (i = 0; i < 13; i++)
                    {
                        bf.tokdata_rec.mnyu[i] = 0;
                        bf.tokdata_rec.mcyo[i] = 0;
                        bf.tokdata_rec.muri[i] = 0;
                        bf.tokdata_rec.mhen[i] = 0;
                        bf.tokdata_rec.mara[i] = 0;
                        bf.tokdata_rec.mzei[i] = 0;
                    }
                    break;
                case 2:
                    break;
            }
        }
        /// <summary>
        /// Adds the current bf.mtran_rec to slot kbn of the customer totals; rows dated before
        /// zhenko go to k[0] and the rest to k[1].
        /// </summary>
        public void tok_up(int kbn)
        {
            int sw;
            cf.cntl_read();
            if (bf.mtran_rec.ymd < cf.cntl_rec.zhenko)
                sw = 0;
            else
                sw = 1;
            // Only a slip's first line (gyo 1) adds to den, while every line adds to mei.
            if (bf.mtran_rec.gyo == 1)
                bf.tokdata_rec.den[kbn]++;
            bf.tokdata_rec.mei++;

            // kbn 11 adds to uri, ara and nyu; 12 adds to uri and ara; 13 and 14 add to hen and
            // ara, and also to nyu when gen_kake_kbn is 1; 15 adds to zei; 16 adds to zei and nyu;
            // 21 to 25 add to nyu; 26 and 27 add to cyo. Only kbn 11 to 14 feed the k totals used
            // for tax.
            switch (bf.mtran_rec.kbn)
            {
                case 11:
                    bf.tokdata_rec.uri[kbn] += bf.mtran_rec.kingaku;
                    bf.tokdata_rec.ara[kbn] += bf.mtran_rec.arari;
                    bf.tokdata_rec.nyu[kbn] += bf.mtran_rec.kingaku;
                    k[sw] += bf.mtran_rec.kingaku;
                    break;
                case 12:
                    bf.tokdata_rec.uri[kbn] += bf.mtran_rec.kingaku;
                    bf.tokdata_rec.ara[kbn] += bf.mtran_rec.arari;
                    k[sw] += bf.mtran_rec.kingaku;
                    break;
                case 13:
                case 14:
                    if (bf.mtran_rec.gen_kake_kbn == 1)
                        bf.tokdata_rec.nyu[kbn] += bf.mtran_rec.kingaku;
                    bf.tokdata_rec.hen[kbn] += bf.mtran_rec.kingaku;
                    bf.tokdata_rec.ara[kbn] += bf.mtran_rec.arari;
                    k[sw] += bf.mtran_rec.kingaku;
                    break;
                case 15:
                    bf.tokdata_rec.zei[kbn] += bf.mtran_rec.kingaku;
                    break;
                case 16:
                    bf.tokdata_rec.zei[kbn] += bf.mtran_rec.kingaku;
                    bf.tokdata_rec.nyu[kbn] += bf.mtran_rec.kingaku;
                    break;
                case 21://入金現金
                case 22://入金振込
                case 23://入金手形
                case 24://入金相殺
                case 25://入金小切手
                    bf.tokdata_rec.nyu[kbn] += bf.mtran_rec.kingaku;
                    break;
                case 26://調整減
                case 27://調整増
                    bf.tokdata_rec.cyo[kbn] += bf.mtran_rec.kingaku;
                    break;
            }
            // n_kbn, n_kin and n_cyo carry a settlement recorded on the same line, so one row can
            // add to its kbn totals and also to nyu and cyo.
            int n_kbn = bf.mtran_rec.n_kbn;
            switch (n_kbn)
            {
                case 21://入金現金
                case 22://入金振込
                case 23://入金手形
                case 24://入金相殺
                case 25://入金小切手
                case 26://調整減
                case 27://調整増
                    bf.tokdata_rec.nyu[kbn] += bf.mtran_rec.n_kin;
                    bf.tokdata_rec.cyo[kbn] += bf.mtran_rec.n_cyo;
                    break;
            }


        }
        /// <summary>
        /// Applies the same rules as tok_up to the current m_mtran row, converting its columns to
        /// integers instead of using bf.mtran_rec, so no separate record read is needed for each
        /// row.
        /// </summary>
        public void tok_up_new(int kbn)
        {
            int sw;

            cf.cntl_read();
            int ymd = com.ConvToInt(m_mtran.OReader("ymd"));
            int gyo = com.ConvToInt(m_mtran.OReader("gyo"));
            int kbns = com.ConvToInt(m_mtran.OReader("kbn"));
            int kingaku = com.ConvToInt(m_mtran.OReader("kingaku"));
            int arari = com.ConvToInt(m_mtran.OReader("arari"));
            int gen_kake_kbn = com.ConvToInt(m_mtran.OReader("gen_kake_kbn"));
            int n_kbn = com.ConvToInt(m_mtran.OReader("n_kbn"));
            int n_kin = com.ConvToInt(m_mtran.OReader("n_kin"));
            int n_cyo = com.ConvToInt(m_mtran.OReader("n_cyo"));

            if (ymd < cf.cntl_rec.zhenko)
                sw = 0;
            else
                sw = 1;
            if (gyo == 1)
                bf.tokdata_rec.den[kbn]++;
            bf.tokdata_rec.mei++;
            switch (kbns)
            {
                case 11:
                    bf.tokdata_rec.uri[kbn] += kingaku;
                    bf.tokdata_rec.ara[kbn] += arari;
                    bf.tokdata_rec.nyu[kbn] += kingaku;
                    k[sw] += kingaku;
                    break;
                case 12:
                    bf.tokdata_rec.uri[kbn] += kingaku;
                    bf.tokdata_rec.ara[kbn] += arari;
                    k[sw] += kingaku;
                    break;
                case 13:
                case 14:
                    if (gen_kake_kbn == 1)
                        bf.tokdata_rec.nyu[kbn] += kingaku;
                    bf.tokdata_rec.hen[kbn] += kingaku;
                    bf.tokdata_rec.ara[kbn] += arari;
                    k[sw] += kingaku;
                    break;
                case 15:
                    bf.tokdata_rec.zei[kbn] += kingaku;
                    break;
                case 16:
                    bf.tokdata_rec.zei[kbn] += kingaku;
                    bf.tokdata_rec.nyu[kbn] += kingaku;
                    break;
                case 21://入金現金
                case 22://入金振込
                case 23://入金手形
                case 24://入金相殺
                case 25://入金小切手
                    bf.tokdata_rec.nyu[kbn] += kingaku;
                    break;
                case 26://調整減
                case 27://調整増
                    bf.tokdata_rec.cyo[kbn] += kingaku;
                    break;
            }
            switch (n_kbn)
            {
                case 21://入金現金
                case 22://入金振込
                case 23://入金手形
                case 24://入金相殺
                case 25://入金小切手
                case 26://調整減
                case 27://調整増
                    bf.tokdata_rec.nyu[kbn] += n_kin;
                    bf.tokdata_rec.cyo[kbn] += n_cyo;
                    break;
            }
        }
        /// <summary>
        /// Returns the tax on the month's k totals, and only when zkbn is 3; any other zkbn returns
        /// 0. k[0] and k[1] are each multiplied by their zeiritu entry and divided by 100. The
        /// result is rounded to 0 digits with ToRoundDown, ToHalfJust or ToRoundUp for zei_sw 1, 5
        /// or 9.
        /// </summary>
        public int zei_keisan1(int zkbn)
        {
            int i;
            int gin_zei = 0;
            double uriage = 0;

            cf.cntl_read();
            //本体外税計算
            if (zkbn == 3)
                for (i = 0; i < 2; i++)
                {
                    if (k[i] > 0)
                    {
                        switch (cf.cntl_rec.zei_sw)
                        {
                            case 1:
                                uriage = com.ToRoundDown((double)k[i] * cf.cntl_rec.zeiritu[i] / 100, 0);
                                break;
                            case 5:
                                uriage = com.ToHalfJust((double)k[i] * cf.cntl_rec.zeiritu[i] / 100, 0);
                                break;
                            case 9:
                                uriage = com.ToRoundUp((double)k[i] * cf.cntl_rec.zeiritu[i] / 100, 0);
                                break;
                        }
                        gin_zei += (int)uriage;
                    }
                    else
                    {
                        // Zero and negative totals are negated, so rounding works on the
                        // magnitude, and the result is negated back: k[1] = -1234 at rate 10
                        // becomes 1234, 123.4 is rounded, and the negative of that is added. k[i]
                        // is left with its sign flipped.
                        k[i] *= -1;
                        switch (cf.cntl_rec.zei_sw)
                        {
                            case 1:
                                uriage = com.ToRoundDown((double)k[i] * cf.cntl_rec.zeiritu[i] / 100, 0);
                                break;
                            case 5:
                                uriage = com.ToHalfJust((double)k[i] * cf.cntl_rec.zeiritu[i] / 100, 0);
                                break;
                            case 9:
                                uriage = com.ToRoundUp((double)k[i] * cf.cntl_rec.zeiritu[i] / 100, 0);
                                break;
                        }
                        int iuriage = (int)uriage;
                        iuriage *= -1;
                        gin_zei += iuriage;
                    }
                }
            return (gin_zei);
        }

        /// <summary>
        /// Moves six totals between working slot 1 and monthly slot mm: sw 0 saves slot 1 into the
        /// month, and any other value loads the month into slot 1; den, kuri and mei are not
        /// copied. With hizuke[1] = 20250331, ymd = 20240515 gives mm = 4 and ymd = 20250415 gives
        /// mm = 12.
        /// </summary>
        public void tok_mm_data_set(int ymd, int sw)
        {

            cf.cntl_read();
            int mm;
            if (ymd > cf.cntl_rec.hizuke[1])
                mm = 12;
            else
                mm = (ymd % 10000) / 100 - 1;

            if (sw == 0)
            {
                bf.tokdata_rec.mnyu[mm] = bf.tokdata_rec.nyu[1];
                bf.tokdata_rec.mcyo[mm] = bf.tokdata_rec.cyo[1];
                bf.tokdata_rec.muri[mm] = bf.tokdata_rec.uri[1];
                bf.tokdata_rec.mhen[mm] = bf.tokdata_rec.hen[1];
                bf.tokdata_rec.mzei[mm] = bf.tokdata_rec.zei[1];
                bf.tokdata_rec.mara[mm] = bf.tokdata_rec.ara[1];
            }
            else
            {
                bf.tokdata_rec.nyu[1] = bf.tokdata_rec.mnyu[mm];
                bf.tokdata_rec.cyo[1] = bf.tokdata_rec.mcyo[mm];
                bf.tokdata_rec.uri[1] = bf.tokdata_rec.muri[mm];
                bf.tokdata_rec.hen[1] = bf.tokdata_rec.mhen[mm];
                bf.tokdata_rec.zei[1] = bf.tokdata_rec.mzei[mm];
                bf.tokdata_rec.ara[1] = bf.tokdata_rec.mara[mm];
            }
        }


        /// <summary>
        /// Returns the balance at the start of ymd's month. It starts from kuri[2], then for each
        /// month from hizuke[0]'s month up to but not including ymd's month, it subtracts mnyu and
        /// mcyo and adds muri, mhen and mzei. cnt is the calendar slot of hizuke[0]; the walk wraps
        /// from slot 11 to 0.
        /// </summary>
        public int tok_zan_data_set(int ymd)
        {
            cf.cntl_read();
            int cnt = cf.cntl_rec.hizuke[0] % 10000 / 100 - 1;
            int m;
            int st_m;
            int w_cnt;

            // After hizuke[1], all twelve calendar slots are walked from the start month; slot 12
            // itself is never added.
            if (ymd > cf.cntl_rec.hizuke[1])
                st_m = 12;
            else
            {
                m = (ymd % 10000) / 100 - 1;
                st_m = 0;
                w_cnt = cnt;

                // Counts the months from the start slot to ymd's slot: hizuke[0] = 20240401 gives
                // cnt = 3, and ymd = 20240630 gives m = 5 and st_m = 2, so April and May are
                // applied. A ymd in the start month gives st_m = 0 and returns kuri[2] unchanged.
                while (w_cnt != m)
                {
                    st_m++;
                    w_cnt++;
                    if (w_cnt == 12)
                        w_cnt = 0;
                }
            }
            int kin = bf.tokdata_rec.kuri[2];
            for (int i = 0; i < st_m; i++)
            {
                kin = kin - (bf.tokdata_rec.mnyu[cnt] + bf.tokdata_rec.mcyo[cnt]) +
                    (bf.tokdata_rec.muri[cnt] + bf.tokdata_rec.mhen[cnt] + bf.tokdata_rec.mzei[cnt]);
                cnt++;
                if (cnt == 12)
                    cnt = 0;
            }
            return (kin);
        }
    }
}
