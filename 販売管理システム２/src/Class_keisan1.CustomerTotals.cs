/*
 * Builds per-customer and per-year sales totals from the customer master, the customer data table
 * and the detail-line table, using the shared bf record buffers, the m_* recordsets and the
 * control values in cf.cntl_rec. tok_all_data_set fills 臨時データ表示 with six yearly rows that sum the
 * 13 monthly slots of customers below a code limit. sei_data_set rebuilds one customer's
 * current-year row from its detail lines over a period that sime_chk, start_ymd_sei and
 * end_ymd_sei work out from the master's sime value. tok_yy_data_set sums monthly slots into slot
 * 2 of the yearly arrays. tok_all_data_set3 totals one customer's lines over a date range into
 * bf.wkrinji_rec and go_kin. Each bf.*_sql string must be set before the matching read call, since
 * the read uses it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ADODB;

using CalsaLio;


namespace 販売管理システム２
{
	partial class Class_keisan1
	{
        /// <summary>
        /// Rebuilds 臨時データ表示 as six summary rows, one per year from cf.cntl_rec.nendo back to nendo
        /// - 5, each summing the monthly arrays of every customer whose code is below
        /// cf.cntl_rec.tokcd_sw.
        /// </summary>
        public void tok_all_data_set()
        {
            int sc;
            int i;
            string sql;

            // The table is emptied first, so each run inserts fresh rows and does not add to rows
            // left from an earlier run.
            sql = "DELETE * FROM 臨時データ表示";
            m_work.Open(sql, db.GetConnection);
            cf.cntl_read();

            // Ordering by code matters: the inner loop stops at the first code not below tokcd_sw,
            // so an unordered result could skip customers.
            sql = "select * from " + "得意先マスタファイル" + " order by code";
            m_tokmas.Open(sql, db.GetConnection);

            // With no customer rows at all, nothing is inserted and the table stays empty.
            if (!m_tokmas.EOF())
            {
                // i is the year offset: i = 0 is the current nendo and i = 5 is five years back,
                // so six rows are written.
                for (i = 0; i < 6; i++)
                {
                    // The master recordset is rewound for each year because the inner loop below
                    // moves it forward past the code limit.
                    m_tokmas.MoveFirst();
                    bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + (cf.cntl_rec.nendo - i);
                    // The zn_* sums below add onto whatever bf.wkrinji_read leaves in
                    // bf.wkrinji_rec for this code.
                    bf.wkrinji_read();

                    // For example, with tokcd_sw = 500, codes 1 to 499 are summed and the loop
                    // ends on the first code 500 or above, or at the end of the master.
                    while (!m_tokmas.EOF() && com.ConvToInt(m_tokmas.OReader("code")) < cf.cntl_rec.tokcd_sw)
                    {
                        bf.tokdata_sql = "select * from 得意先データファイル where code = " + com.ConvToInt(m_tokmas.OReader("code"));
                        bf.tokdata_sql += " and nendo = " + (cf.cntl_rec.nendo - i);

                        // A customer with no data row for this year adds nothing; all 13 slots of
                        // each of the six arrays are added slot by slot.
                        if (bf.Tokdata_read() == 0)
                        {
                            for (sc = 0; sc < 13; sc++)
                            {
                                bf.wkrinji_rec.zn_mnyu[sc] += bf.tokdata_rec.mnyu[sc];
                                bf.wkrinji_rec.zn_mcyo[sc] += bf.tokdata_rec.mcyo[sc];
                                bf.wkrinji_rec.zn_muri[sc] += bf.tokdata_rec.muri[sc];
                                bf.wkrinji_rec.zn_mhen[sc] += bf.tokdata_rec.mhen[sc];
                                bf.wkrinji_rec.zn_mara[sc] += bf.tokdata_rec.mara[sc];
                                bf.wkrinji_rec.zn_mzei[sc] += bf.tokdata_rec.mzei[sc];
                            }
                        }

                        m_tokmas.MoveNext();
                    }

                    // The inserted row uses the year as its code, so each of the six rows is keyed
                    // by its year.
                    sql = "insert into 臨時データ表示 ( ";
                    sql += " code";
                    sql += ",ki_den";
                    sql += ",ki_kurikin";
                    sql += ",ki_nyu_harai";
                    sql += ",ki_cyousei";
                    sql += ",ki_uri_sir";
                    sql += ",ki_hen_nebiki";
                    sql += ",ki_zeikin";

                    sql += ",ni_kurikin";
                    sql += ",ni_uri_sir";
                    sql += ",ni_hen_nebiki";
                    sql += ",ni_zeikin";
                    sql += ",ni_nyu_harai";
                    sql += ",ni_cyousei";

                    sql += ",sy_kurisu";
                    sql += ",sy_kurikin";
                    sql += ",sy_zaisu";
                    sql += ",sy_zaikin";

                    sql += ",zn_mnyu";
                    sql += ",zn_mcyo";
                    sql += ",zn_muri";
                    sql += ",zn_mhen";
                    sql += ",zn_mara";
                    sql += ",zn_mzei";
                    sql += ",zn_mhani";
                    sql += " ) VALUES ( ";

                    sql += " " + (cf.cntl_rec.nendo - i);

                    // The eight single-value columns from ki_den through ki_zeikin are written as
                    // zero.
                    sql += "," + 0;
                    sql += "," + 0;
                    sql += "," + 0;
                    sql += "," + 0;
                    sql += "," + 0;
                    sql += "," + 0;
                    sql += "," + 0;
                    sql += "," + 0;

                    int j;

                    string sdc;
                    sdc = "";
                    // sdc becomes "0,0,0,0,0,", the comma-terminated text that the five ni_* array
                    // columns hold for five zero slots.
                    for (j = 0; j < 5; j++)
                    {
                        sdc += "0,";
                    }
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";

                    // The four sy_* columns are written as zero.
                    sql += "," + 0;
                    sql += "," + 0;
                    sql += "," + 0;
                    sql += "," + 0;

                    string mnyu;
                    string mcyo;
                    string muri;
                    string mhen;
                    string mara;
                    string mzei;
                    string mhani;

                    mnyu = "";
                    mcyo = "";
                    muri = "";
                    mhen = "";
                    mara = "";
                    mzei = "";
                    mhani = "";

                    // Each monthly array is stored as 13 values, each followed by a comma;
                    // zn_mhani is written as it stands in bf.wkrinji_rec and is not summed in the
                    // loop above.
                    for (j = 0; j < 13; j++)
                    {
                        mnyu += com.ConvToString(bf.wkrinji_rec.zn_mnyu[j]) + ",";
                        mcyo += com.ConvToString(bf.wkrinji_rec.zn_mcyo[j]) + ",";
                        muri += com.ConvToString(bf.wkrinji_rec.zn_muri[j]) + ",";
                        mhen += com.ConvToString(bf.wkrinji_rec.zn_mhen[j]) + ",";
                        mara += com.ConvToString(bf.wkrinji_rec.zn_mara[j]) + ",";
                        mzei += com.ConvToString(bf.wkrinji_rec.zn_mzei[j]) + ",";
                        mhani += com.ConvToString(bf.wkrinji_rec.zn_mhani[j]) + ",";
                    }
                    sql += ",'" + com.ConvToString(mnyu) + "'";
                    sql += ",'" + com.ConvToString(mcyo) + "'";
                    sql += ",'" + com.ConvToString(muri) + "'";
                    sql += ",'" + com.ConvToString(mhen) + "'";
                    sql += ",'" + com.ConvToString(mara) + "'";
                    sql += ",'" + com.ConvToString(mzei) + "'";
                    sql += ",'" + com.ConvToString(mhani) + "'";

                    sql += " )";

                    // The insert runs once per year, after all customers for that year have been
                    // summed.
                    m_work.Open(sql, db.GetConnection);
                }
            }
        }

//明細ファイルから年別データを作る
	

        public void sei_data_set(int tokcd, int okbn, int ymd)
        {
            // Recomputes the current-year totals of one customer from its detail lines and writes
            // them back to 得意先データファイル, first inserting an all-zero row when none exists for code
            // and nendo.
            int sc;
            int wsime;
            string sql;

            int st_ymd = 0;
            int end_ymd = 0;

            cf.cntl_read();

            // A code of zero or below ends the call before any table is read.
            if (tokcd <= 0) return;

            sql = "select * from 得意先マスタファイル where code = " + tokcd;
            m_tokmas.Open(sql, db.GetConnection);

            // This select is built here but only run inside the master check below.
            sql = "select * from 得意先データファイル where code = " + tokcd + " and nendo =" + cf.cntl_rec.nendo;

            if (!m_tokmas.EOF())
            {
                bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + tokcd;
                bf.Tokmas_read();


                m_tokdata.Open(sql, db.GetConnection);

                // A zero row is inserted when none exists, so that Tokdata_read below finds a row
                // and the totals can be written back with UPDATE.
                if (m_tokdata.EOF())
                {
                    sql = "insert into 得意先データファイル ( ";

                    sql += " code";
                    sql += ",nendo";

                    sql += ",den";
                    sql += ",kuri";
                    sql += ",nyu";
                    sql += ",cyo";
                    sql += ",uri";
                    sql += ",hen";
                    sql += ",ara";
                    sql += ",zei";

                    sql += ",mnyu";
                    sql += ",mcyo";
                    sql += ",muri";
                    sql += ",mhen";
                    sql += ",mara";
                    sql += ",mzei";
                    sql += ",mhani";

                    sql += ",mei";
                    sql += " ) VALUES ( ";

                    sql += " " + tokcd;
                    sql += "," + cf.cntl_rec.nendo;
                    string sdc;
                    sdc = "";
                    // sdc becomes "0,0,0,", three zero slots for each of the eight yearly-array
                    // columns den through zei.
                    for (sc = 0; sc < 3; sc++)
                    {
                        sdc += "0,";
                    }
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";

                    sdc = "";
                    // sdc is rebuilt as thirteen "0," entries for the seven monthly-array columns,
                    // and mei starts at 0.
                    for (sc = 0; sc < 13; sc++)
                    {
                        sdc += "0,";
                    }
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";
                    sql += ",'" + com.ConvToString(sdc) + "'";

                    sql += "," + 0;
                    sql += ")";
                    m_tokdata.Open(sql, db.GetConnection);
                }



                bf.tokdata_sql = "select * from 得意先データファイル where code = " + tokcd + " and nendo =" + cf.cntl_rec.nendo;

                if (bf.Tokdata_read() == 0)
                {
                    // The period runs from start_ymd_sei to end_ymd_sei for this customer's sime
                    // value; when sime_chk gives 1 or 2, the caller's ymd becomes the end instead.
                    wsime = sime_chk((Int16)bf.tokmas_rec.sime);
                    st_ymd = start_ymd_sei((Int16)bf.tokmas_rec.sime);
                    end_ymd = end_ymd_sei((Int16)bf.tokmas_rec.sime);

                    switch (wsime)
                    {
                        case 0:
                            {
                                end_ymd = end_ymd_sei((Int16)bf.tokmas_rec.sime);
                                break;
                            }
                        case 1:
                        case 2:
                            {
                                end_ymd = ymd;
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }




                    // tok_cls(0, 0) is called before the detail lines are added through tok_up.
                    tok_cls(0, 0);

                    // m_mtran only supplies the keys, in ymd, denno, gyo order; each line is then
                    // re-read into bf.mtran_rec by its ymd, denno and gyo.
                    sql = "select * from 明細ファイル where tcode = " + tokcd + " and ymd >= " + st_ymd + " order by ymd,denno,gyo";
                    if (m_mtran.Open(sql, db.GetConnection))
                    {
                        if (!m_mtran.EOF())
                        {
                            m_mtran.MoveFirst();

                            bf.mtrn_sql = "select * from 明細ファイル where tcode = " + tokcd;
                            bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                            bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno"));
                            bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

                            sc = bf.Mtrn_read();
                            // The loop ends when a read fails, when the line belongs to another
                            // customer, when its ymd passes end_ymd, or when the recordset runs
                            // out and sc is set to 99.
                            while (sc == 0 &&
                                   bf.mtran_rec.tcode == bf.tokmas_rec.code &&
                                   bf.mtran_rec.ymd <= end_ymd)
                            {
                                // When mente_sw is nonzero, sflag is cleared on every line, so
                                // lines are added whatever their stored flag.
                                if (cf.cntl_rec.mente_sw != 0)
                                {
                                    bf.mtran_rec.sflag = 0;
                                }

                                // Only lines with sflag 0 and kbn from 11 through 29 are passed to
                                // tok_up(0); other lines are skipped but still move the cursor.
                                if (bf.mtran_rec.sflag == 0 &&
                                    bf.mtran_rec.kbn >= 11 &&
                                    bf.mtran_rec.kbn <= 29)
                                {
                                    tok_up(0);
                                }

                                m_mtran.MoveNext();

                                if (!m_mtran.EOF())
                                {
                                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + tokcd;
                                    bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                                    bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno"));
                                    bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

                                    sc = bf.Mtrn_read();
                                }
                                else
                                {
                                    sc = 99;
                                }
                            }
                        }
                    }

                    // The result of zei_keisan1 for the master's zkbn is added to slot 0 of the
                    // zei array after all lines are added.
                    bf.tokdata_rec.zei[0] += zei_keisan1(com.ConvToInt(m_tokmas.OReader("zkbn")));

                    sql = "select * from 得意先データファイル where code = " + tokcd + " and nendo = " + cf.cntl_rec.nendo;
                    if (m_wtokdata.Open(sql, db.GetConnection))
                    {
                        if (!m_wtokdata.EOF())
                        {

                            sql = "UPDATE 得意先データファイル SET ";
                            string den, kurikin, nyu, cyo, uri, hen, ara, zei;
                            string mnyu, mcyo, muri, mhen, mara, mzei, mhani;
                            den = "";
                            kurikin = "";
                            nyu = "";
                            cyo = "";
                            uri = "";
                            hen = "";
                            ara = "";
                            zei = "";

                            mnyu = "";
                            mcyo = "";
                            muri = "";
                            mhen = "";
                            mara = "";
                            mzei = "";
                            mhani = "";

                            // The eight yearly arrays are written as three comma-terminated
                            // values, matching the "0,0,0," layout of a new row.
                            for (sc = 0; sc < 3; sc++)
                            {
                                den += com.ConvToString(bf.tokdata_rec.den[sc]) + ",";
                                kurikin += com.ConvToString(bf.tokdata_rec.kuri[sc]) + ",";
                                nyu += com.ConvToString(bf.tokdata_rec.nyu[sc]) + ",";
                                cyo += com.ConvToString(bf.tokdata_rec.cyo[sc]) + ",";
                                uri += com.ConvToString(bf.tokdata_rec.uri[sc]) + ",";
                                hen += com.ConvToString(bf.tokdata_rec.hen[sc]) + ",";
                                ara += com.ConvToString(bf.tokdata_rec.ara[sc]) + ",";
                                zei += com.ConvToString(bf.tokdata_rec.zei[sc]) + ",";
                            }

                            sql += " den = '" + den + "'";
                            sql += ",kuri = '" + kurikin + "'";
                            sql += ",nyu = '" + nyu + "'";
                            sql += ",cyo = '" + cyo + "'";
                            sql += ",uri = '" + uri + "'";
                            sql += ",hen = '" + hen + "'";
                            sql += ",ara = '" + ara + "'";
                            sql += ",zei = '" + zei + "'";

                            // The seven monthly arrays are written as 13 comma-terminated values
                            // each.
                            for (sc = 0; sc < 13; sc++)
                            {
                                mnyu += com.ConvToString(bf.tokdata_rec.mnyu[sc]) + ",";
                                mcyo += com.ConvToString(bf.tokdata_rec.mcyo[sc]) + ",";
                                muri += com.ConvToString(bf.tokdata_rec.muri[sc]) + ",";
                                mhen += com.ConvToString(bf.tokdata_rec.mhen[sc]) + ",";
                                mara += com.ConvToString(bf.tokdata_rec.mara[sc]) + ",";
                                mzei += com.ConvToString(bf.tokdata_rec.mzei[sc]) + ",";
                                mhani += com.ConvToString(bf.tokdata_rec.mhani[sc]) + ",";
                            }
                            sql += ",mnyu = '" + mnyu + "'";
                            sql += ",mcyo = '" + mcyo + "'";
                            sql += ",muri = '" + muri + "'";
                            sql += ",mhen = '" + mhen + "'";
                            sql += ",mara = '" + mara + "'";
                            sql += ",mzei = '" + mzei + "'";
                            sql += ",mhani = '" + mhani + "'";

                            // mei is written as a plain number, not as a comma list.
                            sql += ",mei = " + bf.tokdata_rec.mei;
                            sql += " where code  = " + tokcd + "and nendo =" + cf.cntl_rec.nendo;


                            // The UPDATE only runs when the select above finds the row for this
                            // code and nendo.
                            m_wtokdata.Open(sql, db.GetConnection);
                        }
                    }
                }
            }
        }

//締チェックルーチン
        public int sime_chk(Int16 sime)
        {
            // Returns 0 when sime equals any of the six cf.cntl_rec.sei_sime entries, 2 when it
            // matches none and is 90 or more, and 1 otherwise; for example, 95 with no match gives
            // 2 and 20 with no match gives 1.
            int sc;
            int ret = 1;

            cf.cntl_read();

            // The loop does not stop at the first match; later entries only set ret to 0 again, so
            // the result is the same.
            for (sc = 0; sc < 6; sc++)
            {
                if (cf.cntl_rec.sei_sime[sc] == sime)
                {
                    ret = 0;
                }
            }

            if (ret != 0 && sime >= 90)
            {
                ret = 2;

            }
            return ret;
        }

//開始年月日を作る

        public int start_ymd_sei(Int16 sime)
        {
            // Works out the start of the period used by sei_data_set: for a sime listed in the
            // control record, it derives it from end_ymd_sei; otherwise it uses
            // cf.cntl_rec.hizuke[0].
            int sck, ret_ymd = 0;

            cf.cntl_read();

            sck = sime_chk(sime);

            switch (sck)
            {
                case 0:
                    {
                        // The end value from end_ymd_sei goes through com.AddDateTime(…, 0, 0, 1)
                        // and then com.AddDateTime(…, 0, -1, 0) to give the start.
                        ret_ymd = end_ymd_sei(sime);
                        ret_ymd = com.AddDateTime(ret_ymd, 0, 0, 1);
                        ret_ymd = com.AddDateTime(ret_ymd, 0, -1, 0);
                        break;
                    }
                case 1:
                case 2:
                    {
                        ret_ymd = cf.cntl_rec.hizuke[0];
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // When sime_sw is 0, hizuke[0] replaces whatever the switch chose, so the sime value
            // has no effect on the start.
            if (cf.cntl_rec.sime_sw == 0)
            {
                ret_ymd = cf.cntl_rec.hizuke[0];
            }

            return ret_ymd;
        }

//終了年月日を作る

        public int end_ymd_sei(Int16 sime)
        {
            // Builds a yyyymmdd-style number from cf.cntl_rec.hizuke[3], split into year, month
            // and day by dividing by 10000 and 100.
            int ny;
            int nm;
            int nd;
            int zhenko;
            int ret_hd = 0;

            cf.cntl_read();

            ny = cf.cntl_rec.hizuke[3] / 10000;
            nm = (cf.cntl_rec.hizuke[3] % 10000) / 100;
            nd = cf.cntl_rec.hizuke[3] % 100; ;

            // For sime 99 the day becomes whatever com.GetMonthDay returns for day 1 of the same
            // year and month, and the month does not change.
            if (sime == 99)
            {
                zhenko = (ny * 10000) + (nm * 100) + 1;
                nd = com.GetMonthDay(zhenko);
            }
            else
            {
                // When sime is below the day of hizuke[3], the end moves to the next month; for
                // example, month 12 with day 15 and sime 10 gives month 1 of ny + 1, day 10, while
                // sime 20 keeps month 12 with day 20.
                if (sime < nd)
                {
                    nm++;
                    if (nm > 12)
                    {
                        ny++;
                        nm = 1;
                    }
                }
                // A sime equal to or above the day keeps the same month and just sets the day to
                // sime.
                nd = sime;
            }

            ret_hd = (ny * 10000) + (nm * 100) + nd;

            return ret_hd;
        }

        
//得意先年データ作成

        public void tok_yy_data_set(int sircd, int okbn,  int nendo)
        {
            // The three-argument form passes end_ymd 0, which sums all twelve months.
            tok_yy_data_set(sircd, okbn, nendo, 0);
        }

        /// <summary>
        /// Recomputes slot 2 of the six yearly arrays of one customer's row for the given nendo
        /// from its monthly arrays and writes all three slots back.
        /// </summary>
        public void tok_yy_data_set(int tokcd, int okbn, int nendo, int end_ymd)
        {
            if (tokcd <= 0) return;

            int i;
            int j;
            string sql;

            string tnyu, tcyo, turi, then, tara, tzei;
            
            bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + tokcd;
            bf.Tokmas_read();


            bf.tokdata_sql = "select * from 得意先データファイル where code = " + tokcd + " and nendo =" + nendo;
            if (bf.Tokdata_read() == 0)
            {
                // tok_cls(2, 0) is called before slot 2 is built up, and the sums below add onto
                // what it leaves in that slot.
                tok_cls(2, 0);

                if (end_ymd == 0)
                {
                    // With end_ymd 0, monthly slots 0 to 11 are added; slot 12 of the monthly
                    // arrays is not included.
                    for (i = 0; i < 12; i++)
                    {
                        bf.tokdata_rec.nyu[2] += bf.tokdata_rec.mnyu[i];
                        bf.tokdata_rec.cyo[2] += bf.tokdata_rec.mcyo[i];
                        bf.tokdata_rec.uri[2] += bf.tokdata_rec.muri[i];
                        bf.tokdata_rec.hen[2] += bf.tokdata_rec.mhen[i];
                        bf.tokdata_rec.ara[2] += bf.tokdata_rec.mara[i];
                        bf.tokdata_rec.zei[2] += bf.tokdata_rec.mzei[i];
                    }
                }
                else
                {
                    // Otherwise months are stepped from cf.cntl_rec.hizuke[0] up to end_ymd; each
                    // pass takes the month part minus one as the index, so month 4 gives index 3.
                    for (i = cf.cntl_rec.hizuke[0]; i <= end_ymd; i = ((i / 100) * 100) + 1)
                    {
                        j = (i % 10000) / 100 - 1;
                        // An index outside 0 to 12 ends the method before the UPDATE, so nothing
                        // is written for that call.
                        if (j < 0 || j > 12)
                        {
                            return;
                        }
                        bf.tokdata_rec.nyu[2] += bf.tokdata_rec.mnyu[j];
                        bf.tokdata_rec.cyo[2] += bf.tokdata_rec.mcyo[j];
                        bf.tokdata_rec.uri[2] += bf.tokdata_rec.muri[j];
                        bf.tokdata_rec.hen[2] += bf.tokdata_rec.mhen[j];
                        bf.tokdata_rec.ara[2] += bf.tokdata_rec.mara[j];
                        bf.tokdata_rec.zei[2] += bf.tokdata_rec.mzei[j];
                        // The month is moved on by com.AddDateTime, and then the loop step resets
                        // the day part to 01 before the next check against end_ymd.
                        i = com.AddDateTime(i, 0, 1, 0);
                    }
                }


                sql = "UPDATE 得意先データファイル SET ";
                tnyu = "";
                tcyo = "";
                turi = "";
                then = "";
                tara = "";
                tzei = "";

                // All three slots of each yearly array are written, not just slot 2, as
                // comma-terminated text.
                for (j = 0; j < 3; j++)
                {
                    tnyu += com.ConvToString(bf.tokdata_rec.nyu[j]) + ",";
                    tcyo += com.ConvToString(bf.tokdata_rec.cyo[j]) + ",";
                    turi += com.ConvToString(bf.tokdata_rec.uri[j]) + ",";
                    then += com.ConvToString(bf.tokdata_rec.hen[j]) + ",";
                    tara += com.ConvToString(bf.tokdata_rec.ara[j]) + ",";
                    tzei += com.ConvToString(bf.tokdata_rec.zei[j]) + ",";
                }

                sql = sql + " nyu = '"  + tnyu + "'";
                sql = sql + ",cyo = '"  + tcyo + "'";
                sql = sql + ",uri = '"  + turi + "'";
                sql = sql + ",hen = '"  + then + "'";
                sql = sql + ",ara = '"  + tara + "'";
                sql = sql + ",zei = '"  + tzei + "'";
                sql = sql + " where code  = " + tokcd + "and nendo =" + nendo ;
                

                m_wtokdata.Open(sql, db.GetConnection);

            }

        }
//範囲指定の得意先別集計データーを作る

        public void tok_all_data_set3(int tcd, int st_ymd, int ed_ymd)
        {
            // Totals one customer's detail lines between st_ymd and ed_ymd into bf.wkrinji_rec,
            // works out the carried-in amount ki_kurikin, and copies six of the totals into go_kin
            // slots 0 to 5.
            int j;
            int scc;

            int[] zei_yet = new int[2];

            //ここでゴ-カウンタを0にしておく
            for (int i = 0; i < 100; i++)
                go_kin[i] = 0;

            // The control record is read after go_kin is zeroed, and it supplies nendo, zhenko and
            // hizuke[0] for the steps below.
            cf.cntl_read();

            string sql;
            // The table is emptied before the wkrinji record for code 1 is read, so the totals
            // start from whatever bf.wkrinji_read leaves for an empty table.
            sql = "DELETE * FROM 臨時データ表示";
            m_work.Open(sql, db.GetConnection);

            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            bf.wkrinji_read();

            bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + tcd;
            // j holds the master read result; every step below, including the carry-in lookup,
            // runs only when it is 0.
            j = bf.Tokmas_read();
            bf.tokdata_sql = "select * from 得意先データファイル where code = " + tcd + " and nendo = " + cf.cntl_rec.nendo;
            bf.Tokdata_read();



            if (j == 0)
            {
                // zei_yet holds two running totals of taxable amounts, split by whether a line's
                // ymd is before cf.cntl_rec.zhenko (index 0) or not (index 1).
                zei_yet[0] = 0;
                zei_yet[1] = 0;
                sql = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code;
                sql += " and ymd between " + st_ymd + " and " + ed_ymd;

                sql += " order by denno,gyo";

                m_mtran.Open(sql, db.GetConnection);

                if (!m_mtran.EOF())
                {
                    m_mtran.MoveFirst();

                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code;
                    bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                    bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno"));
                    bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

                    scc = bf.Mtrn_read();
                    // Lines are keyed by denno and gyo, re-read one by one, and the loop ends on a
                    // failed read, a different customer, a ymd past ed_ymd, or when scc is set to
                    // 99 at the end.
                    while (scc == 0 &&
                      (bf.mtran_rec.tcode == bf.tokmas_rec.code) &&
                      (bf.mtran_rec.ymd  <= ed_ymd))
                    {
                        // Only kbn 11 through 29 count; kbn values in that range with no case
                        // below, such as 17 to 20, 28 and 29, still raise mei and set mt_bun.
                        if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 29)
                        {

                            mt_bun = bf.mtran_rec.bun;

                            int kyu;

                            // For example, a line dated before zhenko adds to zei_yet[0]; one on
                            // or after zhenko adds to zei_yet[1].
                            if (bf.mtran_rec.ymd < cf.cntl_rec.zhenko)
                            {
                                kyu = 0;
                            }
                            else
                            {
                                kyu = 1;
                            }

                            bf.tokdata_rec.mei++;

                            // kbn 11 to 14 also add to zei_yet; 13 and 14 add to ki_nyu_harai as
                            // well only when gen_kake_kbn is 1; 21 to 25 add to ni_nyu_harai slots
                            // 0 to 4.
                            switch (bf.mtran_rec.kbn)
                            {
                                case 11:
                                    bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;

                                    bf.wkrinji_rec.ni_uri_sir[0] += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;

                                    zei_yet[kyu] += bf.mtran_rec.kingaku;
                                    break;
                                case 12:
                                    bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_uri_sir[1] += bf.mtran_rec.kingaku;
                                    zei_yet[kyu] += bf.mtran_rec.kingaku;
                                    break;
                                case 13:
                                    if (bf.mtran_rec.gen_kake_kbn == 1)
                                    {
                                        bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                        bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                    }
                                    bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_hen_nebiki[0] += bf.mtran_rec.kingaku;
                                    zei_yet[kyu] += bf.mtran_rec.kingaku;
                                    break;
                                case 14:
                                    if (bf.mtran_rec.gen_kake_kbn == 1)
                                    {
                                        bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                        bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                    }
                                    bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_hen_nebiki[1] += bf.mtran_rec.kingaku;
                                    zei_yet[kyu] += bf.mtran_rec.kingaku;
                                    break;
                                case 15:
                                    bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                                    break;
                                case 16:
                                    bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                    break;
                                case 21:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                    break;
                                case 22:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[1] += bf.mtran_rec.kingaku;
                                    break;
                                case 23:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[2] += bf.mtran_rec.kingaku;
                                    break;
                                case 24:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[3] += bf.mtran_rec.kingaku;
                                    break;
                                case 25:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[4] += bf.mtran_rec.kingaku;
                                    break;
                                case 26:
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.kingaku;
                                    break;
                                case 27:
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_cyousei[1] += bf.mtran_rec.kingaku;
                                    break;
                            }
                            // n_kbn 21 to 25 add n_kin to the matching ni_nyu_harai slot and n_cyo
                            // to ni_cyousei[0]; 26 and 27 add n_kin to ni_cyousei slot 0 or 1, and
                            // n_cyo always goes to slot 0.
                            switch (bf.mtran_rec.n_kbn)
                            {
                                case 21:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                    break;
                                case 22:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ni_nyu_harai[1] += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                    break;
                                case 23:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ni_nyu_harai[2] += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                    break;
                                case 24:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ni_nyu_harai[3] += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                    break;
                                case 25:
                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ni_nyu_harai[4] += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                    break;
                                case 26:
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                    break;
                                case 27:
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ni_cyousei[1] += bf.mtran_rec.n_kin;
                                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                    break;
                            }

                            // zei_yet is never cleared inside the loop, so zei_keisan gets the
                            // running totals of all qualifying lines so far each time it is
                            // called.
                            bf.wkrinji_rec.ki_zeikin += zei_keisan(zei_yet);
                        }

                        m_mtran.MoveNext();

                        if (!m_mtran.EOF())
                        {
                            bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code;
                            bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                            bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno"));
                            bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

                            scc = bf.Mtrn_read();
                        }
                        else
                        {
                            scc = 99;
                        }
                    }
                }
            }
            if (j == 0)
            {
                short nedo = cf.cntl_rec.nendo;
                int ekbn = cf.cntl_rec.hizuke[0];
                // nedo goes down by one for each com.AddDateTime(ekbn, -1, 0, 0) step until ekbn
                // is no longer after st_ymd; for example, two steps give nendo - 2.
                while (st_ymd < ekbn)
                {
                    nedo--;
                    ekbn = com.AddDateTime(ekbn, -1, 0, 0);
                }

                // This read replaces the current-year record that was read into bf.tokdata_rec
                // earlier.
                bf.tokdata_sql = "select * from 得意先データファイル where code = " + tcd + " and nendo = " + nedo;

                scc = bf.Tokdata_read();
                if (scc == 0)
                {
                    // When the row for the year that covers st_ymd exists, the carried-in amount
                    // comes from tok_zan_data_set(st_ymd).
                    bf.wkrinji_rec.ki_kurikin = tok_zan_data_set(st_ymd);
                }
                else
                {
                    // Otherwise later years are tried up to the current nendo, and kuri[2] of the
                    // first row found is used; if no year has a row, the carried-in amount is 0.
                    nedo++;
                    while (scc != 0 && nedo <= cf.cntl_rec.nendo)
                    {
                        bf.tokdata_sql = "select * from 得意先データファイル where code = " + tcd + " and nendo = " + nedo;
                        scc = bf.Tokdata_read();
                        nedo++;
                    }
                    if (scc == 0)
                    {
                        bf.wkrinji_rec.ki_kurikin = bf.tokdata_rec.kuri[2];
                    }
                    else
                    {
                        bf.wkrinji_rec.ki_kurikin = 0;
                    }

                }
            }

            // go_kin gets carry-in, payments, adjustments, sales, returns and tax in slots 0 to 5;
            // when the master read fails these are copied from bf.wkrinji_rec as left by
            // bf.wkrinji_read.
            go_kin[0] = bf.wkrinji_rec.ki_kurikin;
            go_kin[1] = bf.wkrinji_rec.ki_nyu_harai;
            go_kin[2] = bf.wkrinji_rec.ki_cyousei;
            go_kin[3] = bf.wkrinji_rec.ki_uri_sir;
            go_kin[4] = bf.wkrinji_rec.ki_hen_nebiki;
            go_kin[5] = bf.wkrinji_rec.ki_zeikin;
        }


    }

}
