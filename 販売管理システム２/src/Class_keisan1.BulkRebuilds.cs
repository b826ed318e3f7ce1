/*
 * Bulk rebuild routines that recompute monthly sales (kingaku) and gross margin (arari) totals
 * from the detail table 明細ファイル, either into the in-memory array gokin or by calling per-record
 * rebuilds for suppliers, staff, classes and products. Dates are integers read as year*10000 +
 * month*100 + day, and cf.cntl_rec.hizuke[0] and hizuke[1] bound the current period. Monthly
 * figures use slots 0 to 11 for January to December, and slot 12 for any date after hizuke[1]. The
 * fields st_code and ed_code are clamped in place, so later calls see the adjusted range. Most
 * methods call cf.cntl_read first, and the master record that Bunrui_read or Hinmas_read loads
 * into bf is what the next rebuild call works on.
 */
using System;
using System.Linq;

namespace 販売管理システム２
{
    partial class Class_keisan1
    {
        /// <summary>
        /// Fills gokin[0, j, slot] with kingaku and gokin[1, j, slot] with arari for up to seven
        /// date windows, from window j = 0 (st_nendo to end_nendo) back through earlier ones, after
        /// emptying 臨時データ表示. It always returns 0.
        /// </summary>
        public int tok_new_data_set1(int kbn, int sime, int hani_flag, int st_nendo, int end_nendo, int nendo)
        {
            int i, j;
            int st_ymd;
            int ed_ymd;
            int nen;
            int tdenno;
            int ii = 0, jj = 0;
            st_ymd = st_nendo;
            ed_ymd = end_nendo;
            nen = nendo;

            string SQL;
            SQL = "DELETE * FROM 臨時データ表示";
            m_work.Open(SQL, db.GetConnection);
            // Every year row and month slot is zeroed first, because the loop below only adds to
            // them.
            for (j = 0; j < 7; j++)
            {
                for (i = 0; i < 13; i++)
                {
                    gokin[0, j, i] = 0;
                    gokin[1, j, i] = 0;
                }
            }
            // Customer code range used to filter tcode. Values outside 1000 to 9000 fall back to
            // the full range.
            if (st_code <= 1000 || st_code > 9000)
            {
                st_code = 1000;
            }
            if (ed_code <= st_code || ed_code > 9000)
            {
                ed_code = 9000;
            }

            for (j = 0; j < 7; j++)
            {
                // The same text is rebuilt on each pass from the shifted st_ymd and ed_ymd, and
                // only rows with kbn 11 to 14 are read.
                SQL = "select * from 明細ファイル where ( ymd between " + st_ymd + " and " + ed_ymd + ") and (kbn between " + 11 + " and " + 14 + ") order by ymd,denno,gyo";
                if (m_work.Open(SQL, db.GetConnection))
                {
                    if (!m_work.EOF())
                    {
                        m_work.MoveFirst();
                        while (!m_work.EOF())
                        {
                            // Worked slot: ymd 20240315 gives 315, then 3, then slot 2. A date
                            // past hizuke[1] goes to slot 12.
                            if (com.ConvToInt(m_work.OReader("ymd")) > cf.cntl_rec.hizuke[1])
                            {
                                ii = 12;
                            }
                            else
                            {
                                ii = (com.ConvToInt(m_work.OReader("ymd")) % 10000) / 100 - 1;
                            }
                            // Rows outside the tcode range are skipped before jj is touched, so
                            // they never change which voucher is being counted.
                            if (com.ConvToInt(m_work.OReader("tcode")) >= st_code && com.ConvToInt(m_work.OReader("tcode")) <= ed_code && com.ConvToInt(m_work.OReader("tcode")) < 9999)
                            {
                                // jj holds the denno of the voucher being summed. It is set only
                                // when a new denno's first row seen has gyo 1; otherwise it
                                // becomes 0 and that voucher's rows add nothing. This depends on
                                // the ordering by ymd, denno and gyo.
                                if (jj != com.ConvToInt(m_work.OReader("denno")))
                                {
                                    if (com.ConvToInt(m_work.OReader("gyo")) == 1)
                                    {
                                        if (com.ConvToInt(m_work.OReader("kbn")) < 15)
                                        {
                                            jj = com.ConvToInt(m_work.OReader("denno"));
                                        }
                                        else
                                        {
                                            jj = 0;
                                        }
                                    }
                                    else
                                    {
                                        jj = 0;
                                    }
                                }
                                // Because the query returns kbn 11 to 14 and this test needs kbn
                                // below 14, rows with kbn 14 are read but never added.
                                if (jj > 0 && com.ConvToInt(m_work.OReader("kbn")) > 0 && com.ConvToInt(m_work.OReader("kbn")) < 14)
                                {
                                    gokin[0, j, ii] = gokin[0, j, ii] + com.ConvToInt(m_work.OReader("kingaku"));
                                    gokin[1, j, ii] = gokin[1, j, ii] + com.ConvToInt(m_work.OReader("arari"));
                                }
                            }
                            m_work.MoveNext();
                        }
                    }
                }
                // The window and nen move back by com.AddDateTime with -1 as its first offset. The
                // end date then gets the day from com.GetMonthDay, e.g. 20230315 becomes 20230300
                // plus that value.
                st_ymd = com.AddDateTime(st_ymd, -1, 0, 0);
                ed_ymd = com.AddDateTime(ed_ymd, -1, 0, 0);
                int l = com.GetMonthDay(ed_ymd);
                ed_ymd = (ed_ymd / 100) * 100 + l;
                nen = com.AddDateTime(nen, -1, 0, 0);
                // Setting j to 8 ends the loop early once nen drops below zero.
                if (nen < 0)
                {
                    j = 8;
                }
            }


            return 0;
        }
        /// <summary>
        /// For each supplier in the clamped code range (and the given sime, if above 0), it first
        /// checks that 明細ファイル has a row for that code between hizuke[0] and hizuke[1]. Only then
        /// does it pass the code to the routine chosen by kbn. It always returns 0.
        /// </summary>
        public int sir_new_data_set(short kbn, short sime, int hani_flag, int ymd)
        {
            int sy, sm, ssy, ssm, ey, em;
            int i, j, k;
            string SQL;

            cf.cntl_read();
            int st_yy = cf.cntl_rec.hizuke[0];
            int ed_yy = cf.cntl_rec.hizuke[1];
            // The supplier range is 1 to 9999. An ed_code that is not above st_code becomes 9999.
            if (st_code <= 0 || st_code > 9999)
            {
                st_code = 1;
            }
            if (ed_code <= st_code || ed_code > 9999)
            {
                ed_code = 9999;
            }
            cf.cntl_read();
            if (sime > 0)
            {
                SQL = "select * from 仕れ先マスタデータファイル where sime = " + sime + " and code between " + st_code + " and " + ed_code + " order by sime,code";
            }
            else
            {
                SQL = "select * from 仕れ先マスタデータファイル where code between " + st_code + " and " + ed_code + " order by code";
            }
            if (m_sirmas1.Open(SQL, db.GetConnection))
            {
                if (!m_sirmas1.EOF())
                {
                    m_sirmas1.MoveFirst();
                    while (!m_sirmas1.EOF())
                    {
                        // This lookup serves only as a test for any row. Suppliers with no detail
                        // rows in the period are passed over without a rebuild call.
                        SQL = "select * from 明細ファイル where ymd between " + st_yy + " and " + ed_yy + " and tcode = " + com.ConvToInt(m_sirmas1.OReader("code")) + "";
                        if (m_work.Open(SQL, db.GetConnection))
                        {
                            if (!m_work.EOF())
                            {
                                // kbn 1 runs mot_data_set, 2 runs sir_data_set and 3 runs
                                // sir_yy_data_set. Any other value does nothing.
                                switch (kbn)
                                {
                                    case 1:
                                        // When sime is above 0 the master query already filtered
                                        // on it, so this only skips rows whose sime differs.
                                        if (com.ConvToInt(m_sirmas1.OReader("sime")) != sime && sime != 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            mot_data_set(com.ConvToInt(m_sirmas1.OReader("code")), 1);
                                        }
                                        break;
                                    case 2:
                                        int rec;
                                        // Whatever sir_data_set returns, both branches leave the
                                        // switch and move on to the next supplier.
                                        rec = sir_data_set(com.ConvToInt(m_sirmas1.OReader("code")), 1, hani_flag, ymd);
                                        if (rec <= 0)
                                        {
                                            break;
                                        }
                                        break;
                                    case 3:
                                        sir_yy_data_set(com.ConvToInt(m_sirmas1.OReader("code")), 1, ymd);
                                        break;
                                }
                            }
                        }
                        m_sirmas1.MoveNext();
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 without changes when ymd is after the last day of the month following
        /// hizuke[1]. Otherwise it calls tanto_data_set for each staff code in the year nendo that
        /// has detail rows, and returns 0.
        /// </summary>
        public int tanto_new_data_set(int hani_flag, int ymd)
        {
            cf.cntl_read();
            int rec;
            // m is the year and d the month after hizuke[1]. For 20241231, d becomes 13 and wraps
            // to month 1 of 2025, so st_nen ends as 20250100 plus GetMonthDay(20250101).
            int m = cf.cntl_rec.hizuke[1] / 10000;
            int d = (cf.cntl_rec.hizuke[1] % 10000) / 100 + 1;
            if (d > 12)
            {
                d = 1;
                m++;
            }
            int nl;
            int st_nen = m * 10000 + d * 100 + 1;
            nl = com.GetMonthDay(st_nen);
            st_nen = m * 10000 + d * 100 + nl;
            if (ymd > st_nen)
            {
                return (1);
            }

            // Staff and class codes are clamped to 1 to 999. Unlike the supplier range, ed_code
            // may equal st_code here.
            if (st_code <= 0 || st_code > 999)
            {
                st_code = 1;
            }
            if (ed_code < st_code || ed_code > 999)
            {
                ed_code = 999;
            }
            string SQL = "select * from 担当者マスタファイル where nendo = " + cf.cntl_rec.nendo + "and code between " + st_code + " and " + ed_code + " order by code";
            if (m_tanto1.Open(SQL, db.GetConnection))
            {
                if (!m_tanto1.EOF())
                {
                    m_tanto1.MoveFirst();
                    // Bf.Tanto_read loads the row named by bf.tanto_sql into bf.tanto_rec. A
                    // status other than 0, or a record from another year, stops the whole loop,
                    // not just that code.
                    bf.tanto_sql = "select * from 担当者マスタファイル where nendo = " + cf.cntl_rec.nendo + " and code = " + com.ConvToInt(m_tanto1.OReader("code"));
                    int st;
                    st = bf.Tanto_read();
                    while (st == 0 && bf.tanto_rec.nendo == cf.cntl_rec.nendo)
                    {
                        // Only staff with a detail row dated from hizuke[0] to st_nen are rebuilt.
                        string sq = "SELECT 明細ファイル.tanto FROM 明細ファイル where tanto = " + com.ConvToInt(m_tanto1.OReader("code"));
                        sq = sq + "  and ( ymd between " + cf.cntl_rec.hizuke[0] + " and " + st_nen + ")";
                        if (m_tanto2.Open(sq, db.GetConnection))
                        {
                            if (!m_tanto2.EOF())
                            {
                                tanto_data_set(bf.tanto_rec.code, 1, hani_flag, ymd);
                            }
                        }
                        // When the recordset runs out, st is set to 99 to leave the loop.
                        m_tanto1.MoveNext();
                        if (!m_tanto1.EOF())
                        {
                            bf.tanto_sql = "select * from 担当者マスタファイル where nendo = " + cf.cntl_rec.nendo + " and code = " + com.ConvToInt(m_tanto1.OReader("code"));
                            st = bf.Tanto_read();
                        }
                        else
                        {
                            st = 99;
                        }
                    }
                }
            }
            return (0);
        }

        /// <summary>
        /// Always returns 0.
        /// </summary>
        private int tan_lock_check()
        {
            return (0);
        }

        /// <summary>
        /// Uses the same date cutoff and return values as tanto_new_data_set. It drives the class
        /// rebuild from the detail rows' bun values rather than from the class master.
        /// </summary>
        public int bunrui_new_data_set(int hani_flag, int ymd)
        {
            cf.cntl_read();
            int rec;
            int m = cf.cntl_rec.hizuke[1] / 10000;
            int d = (cf.cntl_rec.hizuke[1] % 10000) / 100 + 1;
            if (d > 12)
            {
                d = 1;
                m++;
            }
            int nl;
            int st_nen = m * 10000 + d * 100 + 1;
            nl = com.GetMonthDay(st_nen);
            st_nen = m * 10000 + d * 100 + nl;
            if (ymd > st_nen)
            {
                return (1);
            }

            if (st_code <= 0 || st_code > 999)
            {
                st_code = 1;
            }
            if (ed_code < st_code || ed_code > 999)
            {
                ed_code = 999;
            }
            // Each detail row gives one bun value, so a class code appears once per row. It is
            // rebuilt that many times, and this gives the same figures because
            // bunrui_mtran_data_set resets each month slot before summing.
            string SQL = "SELECT 明細ファイル.bun FROM 明細ファイル where (bun between " + st_code + " and " + ed_code + " ) and (ymd between " + cf.cntl_rec.hizuke[0] + " and " + st_nen + ") order by bun";
            if (m_bun1.Open(SQL, db.GetConnection))
            {
                while (!m_bun1.EOF())
                {
                    SQL = "select * from 分類マスタファイル where nendo = " + cf.cntl_rec.nendo + " and code = " + com.ConvToInt(m_bun1.OReader("bun"));
                    if (m_bun.Open(SQL, db.GetConnection))
                    {
                        if (!m_bun.EOF())
                        {
                            bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + cf.cntl_rec.nendo + " and code = " + com.ConvToInt(m_bun.OReader("code"));
                            int st;
                            st = bf.Bunrui_read();
                            // The inner loop walks the master rows for this one code. It stops on
                            // a nonzero read status, a year mismatch or the end of m_bun.
                            while (st == 0 && bf.bunrui_rec.nendo == cf.cntl_rec.nendo)
                            {
                                bunrui_data_set(bf.bunrui_rec.code, 1, hani_flag, ymd);
                                m_bun.MoveNext();
                                if (!m_bun.EOF())
                                {
                                    bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + cf.cntl_rec.nendo + " and code = " + com.ConvToInt(m_bun.OReader("code"));
                                    st = bf.Bunrui_read();
                                }
                                else
                                {
                                    st = 99;
                                }
                            }
                        }
                    }
                    m_bun1.MoveNext();
                }
            }
            return (0);
        }
        /// <summary>
        /// Always returns 0.
        /// </summary>
        public int bun_lock_check()
        {
            return (0);
        }
        /// <summary>
        /// Rebuilds one class's month figures if ymd is within the cutoff, buncd is above 0 and its
        /// master row for nendo reads with status 0. The row read here fills bf.bunrui_rec, which
        /// bunrui_mtran_data_set then edits and writes back.
        /// </summary>
        public void bunrui_data_set(int buncd, int okbn, int hani_flag, int ymd)
        {
            cf.cntl_read();
            int rec;
            int m = cf.cntl_rec.hizuke[1] / 10000;
            int d = (cf.cntl_rec.hizuke[1] % 10000) / 100 + 1;
            if (d > 12)
            {
                d = 1;
                m++;
            }
            int nl;
            int st_nen = m * 10000 + d * 100 + 1;
            nl = com.GetMonthDay(st_nen);
            st_nen = m * 10000 + d * 100 + nl;
            if (ymd > st_nen)
            {
                return;
            }

            if (buncd > 0)
            {
                bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + cf.cntl_rec.nendo + " and code = " + buncd;
                rec = bf.Bunrui_read();
                if (rec == 0)
                {
                    // hani_flag 0 rebuilds only the month of ymd, and 1 rebuilds every month from
                    // hizuke[0] through ymd. Other values do nothing.
                    switch (hani_flag)
                    {
                        case 0:
                            bunrui_mtran_data_set(buncd, ymd);
                            break;
                        case 1:
                            int sy;
                            sy = cf.cntl_rec.hizuke[0];
                            // bf.bunrui_rec is not reread between months, so each UPDATE carries
                            // the slots rebuilt so far plus the values first loaded.
                            while (sy <= ymd)
                            {
                                bunrui_mtran_data_set(buncd, sy);
                                // This moves sy to day 1 of the next month, e.g. 20241215 becomes
                                // 20250101. So only the first pass can start mid-month.
                                m = sy / 10000;
                                d = sy % 10000 / 100 + 1;
                                if (d > 12)
                                {
                                    d = 1;
                                    m++;
                                }
                                st_nen = m * 10000 + d * 100 + 1;
                                nl = com.GetMonthDay(st_nen);
                                sy = m * 10000 + d * 100 + 1;
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Sums kbn 11 to 14 rows for class buncd within the month of ymd into one slot of
        /// bf.bunrui_rec. It then writes all 13 uri and ara slots to the class row for the current
        /// nendo.
        /// </summary>
        public void bunrui_mtran_data_set(int buncd, int ymd)
        {
            int sy, ey;
            int m = ymd / 10000;
            int d = ymd % 10000 / 100;
            int ed;
            int st_nen = m * 10000 + d * 100 + 1;
            ed = com.GetMonthDay(st_nen);
            // For ymd 20240315, sy is 20240300 and ey is 20240300 plus GetMonthDay(20240301), so
            // every day of March is covered.
            sy = m * 10000 + d * 100;
            ey = m * 10000 + d * 100 + ed;
            // The slot for this month is cleared before summing, so a rebuild replaces the old
            // figure rather than adding to it. A month after hizuke[1] uses slot 12, as below.
            if (ymd > cf.cntl_rec.hizuke[1])
            {
                d = 12;
            }
            else
            {
                d = (ymd % 10000 / 100) - 1;
            }
            bf.bunrui_rec.uri[d] = 0;
            bf.bunrui_rec.ara[d] = 0;
            cf.cntl_read();
            string SQL = "select * from 明細ファイル where ymd between " + sy + " and " + ey + " and bun = " + buncd + " order by denno,gyo";
            if (m_mtran.Open(SQL, db.GetConnection) && !m_mtran.EOF())
            {
                m_mtran.MoveFirst();
                // Each row's own date picks its slot. Rows later than ey end the loop.
                while (!m_mtran.EOF() && com.ConvToInt(m_mtran.OReader("ymd")) <= ey)
                {
                    if (com.ConvToInt(m_mtran.OReader("bun")) == buncd && com.ConvToInt(m_mtran.OReader("kbn")) >= 11 && com.ConvToInt(m_mtran.OReader("kbn")) <= 14)
                    {
                        if (com.ConvToInt(m_mtran.OReader("ymd")) > cf.cntl_rec.hizuke[1])
                        {
                            d = 12;
                        }
                        else
                        {
                            d = (com.ConvToInt(m_mtran.OReader("ymd")) % 10000) / 100 - 1;
                        }
                        switch (com.ConvToInt(m_mtran.OReader("kbn")))
                        {
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                                bf.bunrui_rec.uri[d] = bf.bunrui_rec.uri[d] + com.ConvToInt(m_mtran.OReader("kingaku"));
                                bf.bunrui_rec.ara[d] = bf.bunrui_rec.ara[d] + com.ConvToInt(m_mtran.OReader("arari"));
                                break;
                        }
                    }
                    m_mtran.MoveNext();
                }
            }
            string zen;
            string sel;
            zen = "";
            string parm;
            // Each column is stored as one quoted text of 13 values, each followed by a comma,
            // e.g. '100,0,…,0,'.
            parm = "UPDATE 分類マスタファイル SET ";
            for (int i = 0; i < 13; i++)
            {
                zen = zen + com.ConvToString(bf.bunrui_rec.uri[i]) + ",";
            }
            parm = parm + " uri = '" + zen + "'";
            zen = "";
            for (int i = 0; i < 13; i++)
            {
                zen = zen + com.ConvToString(bf.bunrui_rec.ara[i]) + ",";
            }
            parm = parm + ",ara = '" + zen + "'";
            parm = parm + " where code = " + buncd + " and nendo = " + cf.cntl_rec.nendo;
            m_work.Open(parm, db.GetConnection);
        }
        /// <summary>
        /// Adds the single detail record bf.mtran_rec to its month slot in bf.bunrui_rec, using the
        /// same slot rule, only for kbn 11 to 14. Nothing is written to the database here.
        /// </summary>
        void bunrui_up()
        {
            cf.cntl_read();
            int d;
            if (bf.mtran_rec.ymd > cf.cntl_rec.hizuke[1])
            {
                d = 12;
            }
            else
            {
                d = (bf.mtran_rec.ymd % 10000) / 100 - 1;
            }
            switch (bf.mtran_rec.kbn)
            {
                case 11:
                case 12:
                case 13:
                case 14:
                    bf.bunrui_rec.uri[d] = bf.bunrui_rec.uri[d] + bf.mtran_rec.kingaku;
                    bf.bunrui_rec.ara[d] = bf.bunrui_rec.ara[d] + bf.mtran_rec.arari;
                    break;
            }
        }
        /// <summary>
        /// For each product in class bun, read in kana and code order, it rereads the row through
        /// Bf.Hinmas_read and calls hin_data_set with its code cut to 12 characters. The loop ends
        /// on a nonzero status, a product outside bun, or the end of the list. It always returns 0.
        /// </summary>
        public int hin_bun_data_set(short kbn, int hani_flag, int ymd, short bun)
        {
            cf.cntl_read();
            string SQL;
            string scode;
            string buf;
            int rec;
            SQL = "select * from 商品マスタファイル where bun = " + bun + " order by kana,code";
            if (m_hirmas1.Open(SQL, db.GetConnection))
            {
                if (!m_hirmas1.EOF())
                {
                    m_hirmas1.MoveFirst();
                    // Single quotes in the code are doubled so the value can sit inside the quoted
                    // SQL literal.
                    bf.hinmas_sql = "select * from 商品マスタファイル where bun = " + bun + " and code = '" + com.ConvToString(m_hirmas1.OReader("code")).Replace("'", "''") + "'";
                    rec = bf.Hinmas_read();
                    while (rec == 0 && bf.hinmas_rec.bun == bun)
                    {
                        buf = bf.hinmas_rec.code;
                        buf = buf.TrimEnd();
                        // Padding with 12 spaces makes Substring(0, 12) safe for short codes, e.g.
                        // "A01" becomes "A01" plus 9 spaces. Longer codes are cut.
                        buf = buf + "            ";
                        // Only codes for which com.Zenkaku_Check returns false are rebuilt. The
                        // rest are skipped but the loop still advances.
                        if (com.Zenkaku_Check(buf) == false)
                        {
                            scode = buf.Substring(0, 12);
                            buf = bf.hinmas_rec.kana;
                            buf = buf.TrimEnd();
                            buf = buf + "       ";
                            string sname;
                            sname = buf.Substring(0, 6);

                            hin_data_set(kbn, scode, 1, hani_flag, ymd);
                        }
                        m_hirmas1.MoveNext();
                        if (!m_hirmas1.EOF())
                        {
                            bf.hinmas_sql = "select * from 商品マスタファイル where bun = " + bun + " and code = '" + com.ConvToString(m_hirmas1.OReader("code")).Replace("'", "''") + "'";
                            rec = bf.Hinmas_read();
                        }
                        else
                        {
                            rec = 99;
                        }
                    }

                }
            }

            return (0);
        }
    }
}
