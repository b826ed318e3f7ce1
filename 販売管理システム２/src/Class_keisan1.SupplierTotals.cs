using CalsaLio;
using System;
using System.Linq;

namespace 販売管理システム２

{
    partial class Class_keisan1
    {
        //***********************************************************
        //	仕入先テーブルデータ作成（当月分のみ）
        //***********************************************************
        public int sir_data_set(int sircd, int okbn, int hani_flag, int ymd)
        {
            int nNendo;
            int i;

            int ed_ymd;
            int wk_ymd;
            int hizuke;
            // Loads cf.cntl_rec; the period end hizuke[1], the period start hizuke[0] and nendo
            // read below all come from this call.
            cf.cntl_read();
            int m;
            // 抽出日付範囲の作成

            i = cf.cntl_rec.hizuke[1] / 10000;
            // Works out the month after the period end, rolling December over into January of the
            // next year: for hizuke[1] = 20241231 this gives i = 2025 and m = 1.
            m = cf.cntl_rec.hizuke[1] % 10000 / 100 + 1;
            if (m > 12)
            {
                m = 1;
                i++;
            }
            hizuke = i * 10000 + m * 100 + 1;
            // ed_ymd joins that month's yyyymm with the day number com.GetMonthDay returns for it,
            // so dates up to the end of the month after the period end are still accepted.
            ed_ymd = i * 10000 + m * 100 + com.GetMonthDay(hizuke);

            // A date beyond ed_ymd returns 0 before any table is read or written, so callers get 0
            // instead of a year number.
            if (ymd > ed_ymd)
            {
                return 0;
            }
            // 年度のセット
            wk_ymd = cf.cntl_rec.hizuke[0];
            nNendo = cf.cntl_rec.nendo;
            // Steps the period start back once per year until it is no later than ymd, lowering
            // the year number each time: with hizuke[0] = 20240401, nendo = 10 and ymd = 20230115,
            // two steps give nNendo = 8.
            while (ymd < wk_ymd)
            {
                nNendo--;
                wk_ymd = com.AddDateTime(wk_ymd, -1, 0, 0);
            }
            // A supplier code of zero or less skips all table work, and only the year number is
            // returned.
            if (sircd > 0)
            {
                m_sirmas.Open("select * from 仕れ先マスタデータファイル where code = " + sircd, db.GetConnection);

                m_sirdata.Open("select * from 仕れ先データファイル where code = " + sircd + " and nendo = " + nNendo, db.GetConnection);
                // When the supplier has no row for that year, a row holding only code and nendo is
                // inserted, and the UPDATE built below then sets every amount field to zeros in
                // the same comma-string form the write-back uses.
                if (m_sirdata.EOF() == true)
                {

                    // ﾚｺｰﾄﾞを新規作成する
                    // 伝票枚数
                    String strSql = "UPDATE 仕れ先データファイル SET ";

                    String strData;
                    strData = "";
                    // Each three-slot field is stored as "0,0,0,", with a comma after every value
                    // including the last.
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + " den = '" + strData + "'";

                    // 繰越
                    strData = "";
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",kuri = '" + strData + "'";

                    // 支払
                    strData = "";
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",harai = '" + strData + "'";

                    // 調整
                    strData = "";
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",cyo = '" + strData + "'";

                    // 仕入
                    strData = "";
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",sir = '" + strData + "'";

                    // 返品
                    strData = "";
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",hen = '" + strData + "'";

                    // 値引
                    strData = "";
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",zei = '" + strData + "'";

                    // 仕入支払
                    strData = "";
                    // The monthly fields take 13 zeros: slots 0 to 11 for calendar months, plus
                    // slot 12, which sir_mm_data_set uses for dates past the period end.
                    for (int k = 0; k < 13; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",mharai = '" + strData + "'";

                    // 仕入調整
                    strData = "";
                    for (int k = 0; k < 13; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",mcyo = '" + strData + "'";

                    // 仕入高
                    strData = "";
                    for (int k = 0; k < 13; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",msir = '" + strData + "'";

                    // 返品値引
                    strData = "";
                    for (int k = 0; k < 13; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",mhen = '" + strData + "'";

                    // 仕入税
                    strData = "";
                    for (int k = 0; k < 13; k++)
                    {
                        strData = strData + "0" + ",";
                    }
                    strSql = strSql + ",mzei = '" + strData + "'";

                    // 明細行数
                    strSql = strSql + ",mei = " + 0;

                    strSql = strSql + " where code = " + sircd + " and nendo = " + nNendo;
                    // The insert has to run before the zeroing UPDATE; otherwise the UPDATE's
                    // WHERE clause would match no row.
                    m_work.Open("insert into 仕れ先データファイル ( code, nendo ) VALUES ( ?, ? )", db.GetConnection, sircd, nNendo);
                    m_work.Open(strSql, db.GetConnection);
                }
                bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + sircd + " and nendo = " + nNendo;
                // bf.Sirdata_read loads the row into bf.sirdata_rec, and the switch runs only when
                // it returns 0; a hani_flag outside 0 to 4 leaves the loaded values unchanged.
                if (bf.Sirdata_read() == 0)
                {
                    switch (hani_flag)
                    {
                        case 0:     //現在日付当月 MTRAN + sirdata
                            // Only ymd's month is rebuilt from detail, filed into its monthly
                            // slot, and followed by the balance up to the start of that month.
                            sir_mtran_data_set(com.ConvToInt(m_sirmas.OReader("code")), ymd);
                            sir_mm_data_set(ymd, 0);
                            bf.sirdata_rec.kuri[1] = sir_zan_data_set(ymd);
                            break;
                        case 1:     //現在日付まで    MTRAN + sirdata
                            // sir_cls(1, hani_flag) runs once before the loop; then every month
                            // from the period start up to ymd's month is rebuilt from detail and
                            // filed into its own monthly slot.
                            sir_cls(1, hani_flag);
                            wk_ymd = cf.cntl_rec.hizuke[0];
                            while (wk_ymd <= ymd)
                            {
                                sir_mtran_data_set(com.ConvToInt(m_sirmas.OReader("code")), wk_ymd);
                                sir_mm_data_set(wk_ymd, 0);
                                wk_ymd = com.AddDateTime(wk_ymd, 0, 1, 0);
                                // Forces the day to 01 after the month step, so with a start of
                                // 20240401 and ymd = 20240515 the loop handles April and May and
                                // stops at 20240601.
                                wk_ymd = wk_ymd / 100 * 100 + 1;
                            }
                            bf.sirdata_rec.kuri[1] = sir_zan_data_set(ymd);
                            break;
                        case 2:     //現在日迄(1月より)  sirdata
                            // Reads no detail: sir_mm_data_set with sw = 1 copies the already
                            // stored slot for ymd's month back into the index-1 fields before the
                            // balance is worked out.
                            sir_mm_data_set(ymd, 1);
                            bf.sirdata_rec.kuri[1] = sir_zan_data_set(ymd);
                            break;
                        case 3:     //年迄   sirdata
                            // Same steps as case 0, except that the supplier code is taken from
                            // bf.sirmas_rec instead of the m_sirmas row opened above.
                            sir_mtran_data_set(bf.sirmas_rec.code, ymd);
                            sir_mm_data_set(ymd, 0);
                            bf.sirdata_rec.kuri[1] = sir_zan_data_set(ymd);
                            break;
                        case 4:     //MTRAN　　MTRAN + sirdata
                            sir_cls(1, hani_flag);
                            wk_ymd = cf.cntl_rec.hizuke[0];
                            while (wk_ymd <= ymd)
                            {
                                sir_mtran_data_set(com.ConvToInt(m_sirmas.OReader("code")), wk_ymd);
                                sir_mm_data_set(wk_ymd, 0);

                                // After the first pass, wk_ymd moves to the last day of the
                                // following month, so only months whose last day is on or before
                                // ymd are added. With a start of 20240401 and ymd = 20240515,
                                // April is handled, wk_ymd becomes 20240531 and the loop ends
                                // without May.
                                i = wk_ymd / 10000;
                                m = wk_ymd % 10000 / 100 + 1;
                                if (m > 12)
                                {
                                    m = 1;
                                    i++;
                                }
                                hizuke = i * 10000 + m * 100 + 1;

                                m = com.GetMonthDay(hizuke);
                                wk_ymd = hizuke / 100 * 100 + m;
                            }
                            bf.sirdata_rec.kuri[1] = sir_zan_data_set(ymd);
                            break;
                    }
                }

                // ﾃﾞｰﾀを更新する
                {

                    // Writes back every field of bf.sirdata_rec, each array joined into a comma
                    // string with a trailing comma. This block runs whether or not the read above
                    // returned 0, so it stores whatever bf.sirdata_rec holds at this point.
                    String strSql = "UPDATE 仕れ先データファイル SET ";

                    // 伝票枚数
                    string strData;
                    strData = "";
                    String strData1 = "";
                    String strData2 = "";
                    String strData3 = "";
                    String strData4 = "";
                    String strData5 = "";
                    String strData6 = "";
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + com.ConvToString(bf.sirdata_rec.den[k]) + ",";
                        strData1 = strData1 + com.ConvToString(bf.sirdata_rec.kuri[k]) + ",";
                        strData2 = strData2 + com.ConvToString(bf.sirdata_rec.harai[k]) + ",";
                        strData3 = strData3 + com.ConvToString(bf.sirdata_rec.cyo[k]) + ",";
                        strData4 = strData4 + com.ConvToString(bf.sirdata_rec.sir[k]) + ",";
                        strData5 = strData5 + com.ConvToString(bf.sirdata_rec.hen[k]) + ",";
                        strData6 = strData6 + com.ConvToString(bf.sirdata_rec.zei[k]) + ",";
                    }
                    strSql = strSql + " den = '" + strData + "'";
                    strSql = strSql + ",kuri = '" + strData1 + "'";
                    strSql = strSql + ",harai = '" + strData2 + "'";
                    strSql = strSql + ",cyo = '" + strData3 + "'";
                    strSql = strSql + ",sir = '" + strData4 + "'";
                    strSql = strSql + ",hen = '" + strData5 + "'";
                    strSql = strSql + ",zei = '" + strData6 + "'";

                    String strData7 = "";
                    String strData8 = "";
                    String strData9 = "";
                    String strData10 = "";
                    String strData11 = "";
                    // The monthly arrays are written with all 13 slots, so values filed into slot
                    // 12 are kept.
                    for (int k = 0; k < 13; k++)
                    {
                        strData7 = strData7 + com.ConvToString(bf.sirdata_rec.mharai[k]) + ",";
                        strData8 = strData8 + com.ConvToString(bf.sirdata_rec.mcyo[k]) + ",";
                        strData9 = strData9 + com.ConvToString(bf.sirdata_rec.msir[k]) + ",";
                        strData10 = strData10 + com.ConvToString(bf.sirdata_rec.mhen[k]) + ",";
                        strData11 = strData11 + com.ConvToString(bf.sirdata_rec.mzei[k]) + ",";
                    }
                    strSql = strSql + ",mharai = '" + strData7 + "'";
                    strSql = strSql + ",mcyo = '" + strData8 + "'";
                    strSql = strSql + ",msir = '" + strData9 + "'";
                    strSql = strSql + ",mhen = '" + strData10 + "'";
                    strSql = strSql + ",mzei = '" + strData11 + "'";

                    // 明細行数
                    strSql = strSql + ",mei = " + bf.sirdata_rec.mei;

                    strSql = strSql + " where code = " + sircd + " and nendo = " + nNendo;
                    m_sirdata.Open(strSql, db.GetConnection);
                }
            }
            // Returns the year number worked out above, including when sircd is zero or less and
            // nothing was written.
            return nNendo;
        }
        public void sir_mm_data_set(int ymd, int sw)
        {
            int mm;
            // Dates after the period end hizuke[1] use slot 12. Otherwise the slot is the calendar
            // month minus one, so 20240515 maps to slot 4 whatever month the period starts in. sw
            // = 0 files the index-1 totals into that slot, and any other sw loads the slot back
            // into index 1.
            if (ymd > cf.cntl_rec.hizuke[1])
            {
                mm = 12;
            }
            else
            {
                mm = ymd % 10000 / 100 - 1;
            }
            if (sw == 0)
            {
                bf.sirdata_rec.mharai[mm] = bf.sirdata_rec.harai[1];
                bf.sirdata_rec.mcyo[mm] = bf.sirdata_rec.cyo[1];
                bf.sirdata_rec.msir[mm] = bf.sirdata_rec.sir[1];
                bf.sirdata_rec.mhen[mm] = bf.sirdata_rec.hen[1];
                bf.sirdata_rec.mzei[mm] = bf.sirdata_rec.zei[1];
            }
            else
            {
                bf.sirdata_rec.harai[1] = bf.sirdata_rec.mharai[mm];
                bf.sirdata_rec.cyo[1] = bf.sirdata_rec.mcyo[mm];
                bf.sirdata_rec.sir[1] = bf.sirdata_rec.msir[mm];
                bf.sirdata_rec.hen[1] = bf.sirdata_rec.mhen[mm];
                bf.sirdata_rec.zei[1] = bf.sirdata_rec.mzei[mm];
            }
        }

        //***********************************************************
        //	仕入先当は日次データ、各月、各年累計作成
        //***********************************************************
        public void sir_mtran_data_set(int sircd, int ymd)
        {

            // Sums one month of the supplier's detail rows into den[1], mei and the index-1
            // amounts of bf.sirdata_rec; sir_mm_data_set is what later moves these into a monthly
            // slot.
            int j, k, n, d;
            int m;
            j = ymd / 10000;                                //年
            m = ymd % 10000 / 100;                          //月
            // k and n are the first and last day of ymd's month: for ymd = 20240215, k is 20240201
            // and n is 202402 joined with the day count com.GetMonthDay returns for February.
            n = j * 10000 + m * 100 + 1;
            d = com.GetMonthDay(n);
            k = j * 10000 + m * 100 + 1;                    //月初
            n = j * 10000 + m * 100 + d;                    //月末

            // The loop below only adds onto the index-1 fields and mei, so sir_cls(1, 0) has to be
            // called before it starts.
            sir_cls(1, 0);
            String strSql = "select ymd, gyo, kbn, kingaku,gen_kake_kbn,tcode";
            strSql = strSql + " from 明細ファイル where ( ymd between " + k + " and " + n + ")";
            strSql = strSql + " and tcode = " + sircd;
            strSql = strSql + " and ( kbn between 31 and 49 )";
            // Ordering by slip number and then line keeps each slip's lines together, so the gyo =
            // 1 test below counts every slip once.
            strSql = strSql + " order by denno,gyo";
            m_mtran.Open(strSql, db.GetConnection);
            // The loop rechecks supplier code, month end and kbn range on each row, even though
            // the query already limits all three.
            while (m_mtran.EOF() != true && com.ConvToInt(m_mtran.OReader("tcode")) == sircd && com.ConvToInt(m_mtran.OReader("ymd")) <= n)
            {
                if (com.ConvToInt(m_mtran.OReader("kbn")) >= 31 && com.ConvToInt(m_mtran.OReader("kbn")) <= 49)
                {
                    if (com.ConvToInt(m_mtran.OReader("gyo")) == 1)
                    {
                        // 枚数
                        bf.sirdata_rec.den[1] = bf.sirdata_rec.den[1] + 1;
                    }

                    // 件数
                    bf.sirdata_rec.mei = bf.sirdata_rec.mei + 1;
                    // Each kbn sends its amount to one or two totals. 31 goes to sir and harai, 32
                    // to sir only, and 33 and 34 to hen (and also to harai when gen_kake_kbn is
                    // 1). 35 goes to zei, 36 to zei and harai, 41 to 45 to harai, and 46 and 47 to
                    // cyo. kbn 37 to 40, 48 and 49 are counted in mei and den but add no amount.
                    switch (com.ConvToInt(m_mtran.OReader("kbn")))
                    {
                        case 31:
                            bf.sirdata_rec.sir[1] = bf.sirdata_rec.sir[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            bf.sirdata_rec.harai[1] = bf.sirdata_rec.harai[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            break;

                        case 32:
                            bf.sirdata_rec.sir[1] = bf.sirdata_rec.sir[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            break;

                        case 33:
                        case 34:
                            if (com.ConvToInt(m_mtran.OReader("gen_kake_kbn")) == 1)
                            {
                                bf.sirdata_rec.harai[1] = bf.sirdata_rec.harai[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            }
                            bf.sirdata_rec.hen[1] = bf.sirdata_rec.hen[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            break;

                        case 35:
                            bf.sirdata_rec.zei[1] = bf.sirdata_rec.zei[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            break;

                        case 36:
                            bf.sirdata_rec.zei[1] = bf.sirdata_rec.zei[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            bf.sirdata_rec.harai[1] = bf.sirdata_rec.harai[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            break;

                        case 41:        //相殺
                        case 42:
                        case 43:
                        case 44:
                        case 45:
                            bf.sirdata_rec.harai[1] = bf.sirdata_rec.harai[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            break;

                        case 46:
                        case 47:
                            bf.sirdata_rec.cyo[1] = bf.sirdata_rec.cyo[1] + com.ConvToInt(m_mtran.OReader("kingaku"));
                            break;
                    }
                }
                m_mtran.MoveNext();
            }
        }

        //***********************************************************
        //	累積残作成
        //***********************************************************
        public int sir_zan_data_set(int ymd)
        {
            // Returns the balance at the start of ymd's month. It takes kuri[2] and, for each
            // month from the period start up to that month, adds sir, hen and zei and subtracts
            // harai and cyo from the monthly slots of bf.sirdata_rec.
            cf.cntl_read();
            int mm, st_mm, ed_mm, wk_mm;
            int zan;
            // st_mm is the monthly slot of the period's first month: hizuke[0] = 20240401 gives
            // slot 3.
            st_mm = cf.cntl_rec.hizuke[0] % 10000 / 100 - 1;
            if (ymd > cf.cntl_rec.hizuke[1])
            {
                // A date past the period end counts all twelve month slots; slot 12 is never
                // reached because st_mm wraps from 11 back to 0.
                ed_mm = 12;
            }
            else
            {
                mm = ymd % 10000 / 100 - 1;
                ed_mm = 0;
                wk_mm = st_mm;
                // ed_mm counts months from the start month up to, but not including, ymd's month,
                // wrapping after slot 11. A start of 20240401 and ymd = 20250215 give 10, covering
                // April to January.
                while (wk_mm != mm)
                {
                    ed_mm++;
                    wk_mm++;
                    if (wk_mm == 12)
                    {
                        wk_mm = 0;
                    }
                }
            }
            // If ymd falls in the start month, ed_mm is 0 and kuri[2] is returned unchanged.
            zan = bf.sirdata_rec.kuri[2];
            for (int i = 0; i < ed_mm; i++)
            {
                zan = zan - (bf.sirdata_rec.mharai[st_mm] + bf.sirdata_rec.mcyo[st_mm]) + (bf.sirdata_rec.msir[st_mm] + bf.sirdata_rec.mhen[st_mm] + bf.sirdata_rec.mzei[st_mm]);
                st_mm++;
                if (st_mm == 12)
                {
                    st_mm = 0;
                }
            }
            return zan;
        }

        //***********************************************************
        //	仕入先年迄単位
        //***********************************************************
        public void sir_yy_data_set(int sircd, int okbn, int nendo)
        {
            // Passing end_ymd = 0 makes the other overload sum all twelve calendar-month slots.
            sir_yy_data_set(sircd, okbn, nendo, 0);
        }

        //***********************************************************
        //	仕入先年迄単位  基準日迄
        //***********************************************************
        public void sir_yy_data_set(int sircd, int okbn, int nendo, int end_ymd)
        {
            // Rebuilds the index-2 fields of harai, cyo, sir, hen and zei for one supplier and
            // year from its monthly slots, then writes the three-slot fields and mei back. A code
            // of zero or less does nothing.
            if (sircd > 0)
            {
                bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + sircd;
                bf.SirMAS_read();

                bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + sircd + " and nendo = " + nendo;
                // Summing and the write-back happen only when the year's row was loaded, meaning
                // bf.Sirdata_read returned 0.
                if (bf.Sirdata_read() == 0)
                {

                    // sir_cls(2, 0) is called before the loops, which add onto the index-2 fields.
                    sir_cls(2, 0);
                    int mm;
                    if (end_ymd == 0)           //全年度分
                    {
                        // Adds slots 0 to 11; slot 12, used for dates past the period end, is left
                        // out of the totals.
                        for (mm = 0; mm < 12; mm++)
                        {
                            bf.sirdata_rec.harai[2] = bf.sirdata_rec.harai[2] + bf.sirdata_rec.mharai[mm];
                            bf.sirdata_rec.cyo[2] = bf.sirdata_rec.cyo[2] + bf.sirdata_rec.mcyo[mm];
                            bf.sirdata_rec.sir[2] = bf.sirdata_rec.sir[2] + bf.sirdata_rec.msir[mm];
                            bf.sirdata_rec.hen[2] = bf.sirdata_rec.hen[2] + bf.sirdata_rec.mhen[mm];
                            bf.sirdata_rec.zei[2] = bf.sirdata_rec.zei[2] + bf.sirdata_rec.mzei[mm];
                        }
                    }
                    else                        //１月～基準日迄
                    {
                        int ymd;
                        // Starts at the period start and, after the month step in the body, forces
                        // day 01, so the end date's own month is included. With hizuke[0] =
                        // 20240401 and end_ymd = 20240615, April, May and June are added and the
                        // loop stops at 20240701.
                        for (ymd = cf.cntl_rec.hizuke[0]; ymd <= end_ymd; ymd = ymd / 100 * 100 + 1)
                        {
                            mm = ymd % 10000 / 100 - 1;
                            // A month slot outside the range ends the method at once, before the
                            // write-back, so nothing is stored.
                            if (mm < 0 || mm > 12)
                            {
                                return;
                            }
                            bf.sirdata_rec.harai[2] = bf.sirdata_rec.harai[2] + bf.sirdata_rec.mharai[mm];
                            bf.sirdata_rec.cyo[2] = bf.sirdata_rec.cyo[2] + bf.sirdata_rec.mcyo[mm];
                            bf.sirdata_rec.sir[2] = bf.sirdata_rec.sir[2] + bf.sirdata_rec.msir[mm];
                            bf.sirdata_rec.hen[2] = bf.sirdata_rec.hen[2] + bf.sirdata_rec.mhen[mm];
                            bf.sirdata_rec.zei[2] = bf.sirdata_rec.zei[2] + bf.sirdata_rec.mzei[mm];
                            ymd = com.AddDateTime(ymd, 0, 1, 0);
                        }

                    }
                    // ﾚｺｰﾄﾞを更新する
                    // 伝票枚数
                    String strSql = "UPDATE 仕れ先データファイル SET ";

                    String strData;
                    strData = "";
                    String strData1 = "";
                    String strData2 = "";
                    String strData3 = "";
                    String strData4 = "";
                    String strData5 = "";
                    String strData6 = "";
                    for (int k = 0; k < 3; k++)
                    {
                        strData = strData + com.ConvToString(bf.sirdata_rec.den[k]) + ",";
                        strData1 = strData1 + com.ConvToString(bf.sirdata_rec.kuri[k]) + ",";
                        strData2 = strData2 + com.ConvToString(bf.sirdata_rec.harai[k]) + ",";
                        strData3 = strData3 + com.ConvToString(bf.sirdata_rec.cyo[k]) + ",";
                        strData4 = strData4 + com.ConvToString(bf.sirdata_rec.sir[k]) + ",";
                        strData5 = strData5 + com.ConvToString(bf.sirdata_rec.hen[k]) + ",";
                        strData6 = strData6 + com.ConvToString(bf.sirdata_rec.zei[k]) + ",";
                    }
                    strSql = strSql + " den = '" + strData + "'";
                    strSql = strSql + ",kuri = '" + strData1 + "'";
                    strSql = strSql + ",harai = '" + strData2 + "'";
                    strSql = strSql + ",cyo = '" + strData3 + "'";
                    strSql = strSql + ",sir = '" + strData4 + "'";
                    strSql = strSql + ",hen = '" + strData5 + "'";
                    strSql = strSql + ",zei = '" + strData6 + "'";

                    // 明細行数
                    strSql = strSql + ",mei = " + bf.sirdata_rec.mei;

                    strSql = strSql + " where code = " + sircd + " and nendo = " + nendo;
                    m_sirdata.Open(strSql, db.GetConnection);
                }
            }
        }


        //************************************************************
        //	仕入先当月、以前データ作成
        //************************************************************
        public void sir_all_data_set3(int sircd, int st_ymd, int ed_ymd)
        {
            // Builds the work row with code 1 for one supplier over st_ymd to ed_ymd. Totals for
            // the range go to the ki_ fields, their split by kbn to the five-slot ni_ arrays, and
            // the balance carried into the range to ki_kurikin.
            cf.cntl_read();
            int retcode;
            int mtrn_code;
            int mm_cnt;
            short nendo;

            // 臨時データ作成
            {

                // Empties the work table before the new row is inserted at the end of this method.
                String strSql = "DELETE * FROM 臨時データ表示";
                m_work.Open(strSql, db.GetConnection);
            }

            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            bf.wkrinji_read();
            // Every field is zeroed after the read, so nothing from an earlier row carries into
            // the sums. ki_den, ni_kurikin, the sy_ fields and all zn_ slots are not set anywhere
            // below and are inserted as 0.
            bf.wkrinji_rec.code = 0;
            bf.wkrinji_rec.ki_den = 0;
            bf.wkrinji_rec.ki_kurikin = 0;
            bf.wkrinji_rec.ki_nyu_harai = 0;
            bf.wkrinji_rec.ki_cyousei = 0;
            bf.wkrinji_rec.ki_uri_sir = 0;
            bf.wkrinji_rec.ki_hen_nebiki = 0;
            bf.wkrinji_rec.ki_zeikin = 0;
            bf.wkrinji_rec.ni_kurikin = 0;
            for (int jj = 0; jj < 5; jj++)
            {
                bf.wkrinji_rec.ni_uri_sir[jj] = 0;
                bf.wkrinji_rec.ni_hen_nebiki[jj] = 0;
                bf.wkrinji_rec.ni_zeikin[jj] = 0;
                bf.wkrinji_rec.ni_nyu_harai[jj] = 0;
                bf.wkrinji_rec.ni_cyousei[jj] = 0;
            }
            bf.wkrinji_rec.sy_kurisu = 0;
            bf.wkrinji_rec.sy_kurikin = 0;
            bf.wkrinji_rec.sy_zaisu = 0;
            bf.wkrinji_rec.sy_zaikin = 0;
            for (int jj = 0; jj < 13; jj++)
            {
                bf.wkrinji_rec.zn_mnyu[jj] = 0;
                bf.wkrinji_rec.zn_mcyo[jj] = 0;
                bf.wkrinji_rec.zn_muri[jj] = 0;
                bf.wkrinji_rec.zn_mhen[jj] = 0;
                bf.wkrinji_rec.zn_mara[jj] = 0;
                bf.wkrinji_rec.zn_mzei[jj] = 0;
                bf.wkrinji_rec.zn_mhani[jj] = 0;
            }

            // 仕れ先マスタ読込み   MTRAN   年＋月度in/out作成
            bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + sircd;
            // retcode keeps the supplier master result; both the detail sums and the carried
            // balance run only when it is 0.
            retcode = bf.SirMAS_read();
            bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + sircd + " and nendo = " + cf.cntl_rec.nendo;
            // Loads the current year's row into bf.sirdata_rec, whose mei the loop below
            // increments; the return value of this read is not kept.
            bf.Sirdata_read();
            if (retcode == 0)
            {
                // Selects all of the supplier's detail rows in the range, ordered by slip and
                // line. kbn is filtered in the loop rather than in the query.
                String strSql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code;
                strSql = strSql + " and ymd between " + st_ymd + " and " + ed_ymd;
                strSql = strSql + " order by denno,gyo";
                m_mtran.Open(strSql, db.GetConnection);
                if (m_mtran.EOF() != true)
                {
                    // Each row found is read again through bf.Mtrn_read by its ymd, denno and gyo,
                    // so the sums below work on bf.mtran_rec rather than on the m_mtran columns.
                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                    bf.mtrn_sql = bf.mtrn_sql + " and denno = " +  com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " +  com.ConvToInt(m_mtran.OReader("gyo"));
                    mtrn_code = bf.Mtrn_read();

                    // The loop stops at the first failed re-read, a row for another supplier, or a
                    // date after ed_ymd.
                    while (mtrn_code == 0 && bf.mtran_rec.tcode == bf.sirmas_rec.code && bf.mtran_rec.ymd <= ed_ymd)
                    {

                        // Rows with kbn outside 31 to 49 are skipped without being counted in mei.
                        if (bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 49)
                        {
                            // 件数
                            bf.sirdata_rec.mei = bf.sirdata_rec.mei + 1;
                            // ki_ fields hold range totals, and ni_ slots split them by kbn.
                            // ni_uri_sir uses [0] for 31 and [1] for 32, and ni_hen_nebiki uses
                            // [0] for 33 and [1] for 34. ni_nyu_harai[0] takes 31, 36, and 33 or
                            // 34 when gen_kake_kbn is 1, while 41 to 45 go to ni_nyu_harai[kbn -
                            // 41]. 46 and 47 go to ni_cyousei[0] and [1].
                            switch (bf.mtran_rec.kbn)
                            {
                                case 31:
                                    bf.wkrinji_rec.ki_uri_sir = bf.wkrinji_rec.ki_uri_sir + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_uri_sir[0] = bf.wkrinji_rec.ni_uri_sir[0] + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;
                                    break;
                                case 32:                     //仕入
                                    bf.wkrinji_rec.ki_uri_sir = bf.wkrinji_rec.ki_uri_sir + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_uri_sir[1] = bf.wkrinji_rec.ni_uri_sir[1] + bf.mtran_rec.kingaku;
                                    break;
                                case 33:                     //返品
                                    if (bf.mtran_rec.gen_kake_kbn == 1)
                                    {
                                        bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                        bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;
                                    }
                                    bf.wkrinji_rec.ki_hen_nebiki = bf.wkrinji_rec.ki_hen_nebiki + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_hen_nebiki[0] = bf.wkrinji_rec.ni_hen_nebiki[0] + bf.mtran_rec.kingaku;
                                    break;
                                case 34:                     //値引
                                    if (bf.mtran_rec.gen_kake_kbn == 1)
                                    {
                                        bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                        bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;
                                    }
                                    bf.wkrinji_rec.ki_hen_nebiki = bf.wkrinji_rec.ki_hen_nebiki + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_hen_nebiki[1] = bf.wkrinji_rec.ni_hen_nebiki[1] + bf.mtran_rec.kingaku;
                                    break;
                                case 35:
                                    bf.wkrinji_rec.ki_zeikin = bf.wkrinji_rec.ki_zeikin + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_zeikin[0] = bf.wkrinji_rec.ni_zeikin[0] + bf.mtran_rec.kingaku;
                                    break;
                                case 36:
                                    bf.wkrinji_rec.ki_zeikin = bf.wkrinji_rec.ki_zeikin + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_zeikin[0] = bf.wkrinji_rec.ni_zeikin[0] + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;
                                    break;
                                case 41:                    //相殺
                                    bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;
                                    break;
                                case 42:
                                    bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[1] = bf.wkrinji_rec.ni_nyu_harai[1] + bf.mtran_rec.kingaku;
                                    break;
                                case 43:
                                    bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[2] = bf.wkrinji_rec.ni_nyu_harai[2] + bf.mtran_rec.kingaku;
                                    break;
                                case 44:
                                    bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[3] = bf.wkrinji_rec.ni_nyu_harai[3] + bf.mtran_rec.kingaku;
                                    break;
                                case 45:
                                    bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_nyu_harai[4] = bf.wkrinji_rec.ni_nyu_harai[4] + bf.mtran_rec.kingaku;
                                    break;
                                case 46:                    //調整
                                    bf.wkrinji_rec.ki_cyousei = bf.wkrinji_rec.ki_cyousei + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_cyousei[0] = bf.wkrinji_rec.ni_cyousei[0] + bf.mtran_rec.kingaku;
                                    break;
                                case 47:
                                    bf.wkrinji_rec.ki_cyousei = bf.wkrinji_rec.ki_cyousei + bf.mtran_rec.kingaku;
                                    bf.wkrinji_rec.ni_cyousei[1] = bf.wkrinji_rec.ni_cyousei[1] + bf.mtran_rec.kingaku;
                                    break;
                            }
                        }

                        m_mtran.MoveNext();
                        // After MoveNext, the next row is re-read the same way; at the end of the
                        // recordset, mtrn_code is set to 99, which ends the loop.
                        if (m_mtran.EOF() != true)
                        {

                            bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                            bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));
                            mtrn_code = bf.Mtrn_read();
                        }
                        else
                        {
                            mtrn_code = 99;
                        }
                    }
                }
            }

            // 当期累計
            if (retcode == 0)
            {
                // Finds the year that st_ymd falls in, the same way sir_data_set does: with nendo
                // 10, a start of 20240401 and st_ymd = 20230501, one step back gives 9.
                nendo = cf.cntl_rec.nendo;                                           //年度転換
                mm_cnt = cf.cntl_rec.hizuke[0];
                while (st_ymd < mm_cnt)
                {
                    nendo--;
                    mm_cnt = com.AddDateTime(mm_cnt, -1, 0, 0);
                }

                bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + sircd + " and nendo = " + nendo;
                retcode = bf.Sirdata_read();
                // When that year's row exists, the carried balance is its balance at the start of
                // st_ymd's month, computed by sir_zan_data_set from the row just loaded.
                if (retcode == 0)
                {
                    // 繰越
						bf.wkrinji_rec.ki_kurikin = sir_zan_data_set(st_ymd);
                }
                else
                {
                    (nendo)++;
                    while (retcode != 0 && nendo <= cf.cntl_rec.nendo)
                    {
                        bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + sircd + " and nendo = " + nendo;
                        retcode = bf.Sirdata_read();
                        (nendo)++;
                    }
                    if (retcode == 0)
                    {
                        bf.wkrinji_rec.ki_kurikin = bf.sirdata_rec.kuri[2];
                    }
                    else
                    {
                        bf.wkrinji_rec.ki_kurikin = 0;
                    }
                }
            }

            // wkrinji_rec.code is set to 1, and the insert below also writes the literal 1 as the
            // code.
            bf.wkrinji_rec.code = 1;
            {

                // Inserts 25 columns in the same order as their values. Numbers are written as
                // they are, while the five-slot and thirteen-slot arrays become quoted comma
                // strings with a trailing comma, such as '0,0,0,0,0,'.
                String strSql = "insert into 臨時データ表示 ( ";
                strSql = strSql + " code";
                strSql = strSql + ",ki_den";
                strSql = strSql + ",ki_kurikin";
                strSql = strSql + ",ki_nyu_harai";
                strSql = strSql + ",ki_cyousei";
                strSql = strSql + ",ki_uri_sir";
                strSql = strSql + ",ki_hen_nebiki";
                strSql = strSql + ",ki_zeikin";
                strSql = strSql + ",ni_kurikin";
                strSql = strSql + ",ni_uri_sir";
                strSql = strSql + ",ni_hen_nebiki";
                strSql = strSql + ",ni_zeikin";
                strSql = strSql + ",ni_nyu_harai";
                strSql = strSql + ",ni_cyousei";
                strSql = strSql + ",sy_kurisu";
                strSql = strSql + ",sy_kurikin";
                strSql = strSql + ",sy_zaisu";
                strSql = strSql + ",sy_zaikin";
                strSql = strSql + ",zn_mnyu";
                strSql = strSql + ",zn_mcyo";
                strSql = strSql + ",zn_muri";
                strSql = strSql + ",zn_mhen";
                strSql = strSql + ",zn_mara";
                strSql = strSql + ",zn_mzei";
                strSql = strSql + ",zn_mhani";
                strSql = strSql + " ) VALUES ( ";
                strSql = strSql + " " + 1;
                strSql = strSql + "," + bf.wkrinji_rec.ki_den;
                strSql = strSql + "," + bf.wkrinji_rec.ki_kurikin;
                strSql = strSql + "," + bf.wkrinji_rec.ki_nyu_harai;
                strSql = strSql + "," + bf.wkrinji_rec.ki_cyousei;
                strSql = strSql + "," + bf.wkrinji_rec.ki_uri_sir;
                strSql = strSql + "," + bf.wkrinji_rec.ki_hen_nebiki;
                strSql = strSql + "," + bf.wkrinji_rec.ki_zeikin;
                strSql = strSql + "," + bf.wkrinji_rec.ni_kurikin;

                String str = "";
                String str1 = "";
                String str2 = "";
                String str3 = "";
                String str4 = "";
                for (int jj = 0; jj < 5; jj++)
                {
                    str = str + com.ConvToString(bf.wkrinji_rec.ni_uri_sir[jj]) + ",";
                    str1 = str1 + com.ConvToString(bf.wkrinji_rec.ni_hen_nebiki[jj]) + ",";
                    str2 = str2 + com.ConvToString(bf.wkrinji_rec.ni_zeikin[jj]) + ",";
                    str3 = str3 + com.ConvToString(bf.wkrinji_rec.ni_nyu_harai[jj]) + ",";
                    str4 = str4 + com.ConvToString(bf.wkrinji_rec.ni_cyousei[jj]) + ",";
                }
                strSql = strSql + ",'" + com.ConvToString(str) + "'";
                strSql = strSql + ",'" + com.ConvToString(str1) + "'";
                strSql = strSql + ",'" + com.ConvToString(str2) + "'";
                strSql = strSql + ",'" + com.ConvToString(str3) + "'";
                strSql = strSql + ",'" + com.ConvToString(str4) + "'";
                strSql = strSql + "," + bf.wkrinji_rec.sy_kurisu;
                strSql = strSql + "," + bf.wkrinji_rec.sy_kurikin;
                strSql = strSql + "," + bf.wkrinji_rec.sy_zaisu;
                strSql = strSql + "," + bf.wkrinji_rec.sy_zaikin;

                str = "";
                for (int jj = 0; jj < 13; jj++)
                {
                    str = str + com.ConvToString(bf.wkrinji_rec.zn_mnyu[jj]) + ",";
                }
                strSql = strSql + ",'" + com.ConvToString(str) + "'";
                str = "";
                for (int jj = 0; jj < 13; jj++)
                {
                    str = str + com.ConvToString(bf.wkrinji_rec.zn_mcyo[jj]) + ",";
                }
                strSql = strSql + ",'" + com.ConvToString(str) + "'";
                str = "";
                for (int jj = 0; jj < 13; jj++)
                {
                    str = str + com.ConvToString(bf.wkrinji_rec.zn_muri[jj]) + ",";
                }
                strSql = strSql + ",'" + com.ConvToString(str) + "'";
                str = "";
                for (int jj = 0; jj < 13; jj++)
                {
                    str = str + com.ConvToString(bf.wkrinji_rec.zn_mhen[jj]) + ",";
                }
                strSql = strSql + ",'" + com.ConvToString(str) + "'";
                str = "";
                for (int jj = 0; jj < 13; jj++)
                {
                    str = str + com.ConvToString(bf.wkrinji_rec.zn_mara[jj]) + ",";
                }
                strSql = strSql + ",'" + com.ConvToString(str) + "'";
                str = "";
                for (int jj = 0; jj < 13; jj++)
                {
                    str = str + com.ConvToString(bf.wkrinji_rec.zn_mzei[jj]) + ",";
                }
                strSql = strSql + ",'" + com.ConvToString(str) + "'";
                str = "";
                for (int jj = 0; jj < 13; jj++)
                {
                    str = str + com.ConvToString(bf.wkrinji_rec.zn_mhani[jj]) + ",";
                }
                strSql = strSql + ",'" + com.ConvToString(str) + "'";
                strSql = strSql + " )";
                m_work.Open(strSql, db.GetConnection);
            }
        }
    }
}
