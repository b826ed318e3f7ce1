/*
 * Builds two kinds of summary: one supplier's balance totals for a closing period, written as the
 * single code 1 row of 臨時データ表示, and per-product stock-in and stock-out figures for one fiscal
 * year, kept in 商品データファイル. All methods share record buffers in bf (mtran_rec, wkrinji_rec,
 * hindata_rec), and most reread the control record cf.cntl_rec, whose nendo and dates hizuke[0]
 * and hizuke[1] fix the fiscal year and the monthly slots. For a supplier, mot_data_set_wk walks
 * the detail rows of the period and hands each one to sir_up2, which adds its amount according to
 * kbn. For a product, hin_data_set makes sure a data row exists, then combines hin_cls,
 * hin_mtran_data_set, hin_mm_data_set and hin_zan_data_set to clear totals, sum one month's detail
 * rows, store them in or load them from a monthly slot, and derive the carried-in balance in su10
 * and kin10, before writing the row back. hin_new_data_set repeats hin_data_set for every product.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Net.Mail;
using ADODB;

namespace 販売管理システム２
{
    partial class Class_keisan1
    {
        /// <summary>
        /// 仕入先別残高集計処理　sir_up2　************* 
        /// </summary>
        public void sir_up2()
        {
            // Adds one detail row, already loaded into bf.mtran_rec, to the running totals in
            // bf.wkrinji_rec. Each ki_ field is a period total, and each ni_ array splits it by
            // kind, with the index chosen per case. The method reads no database itself, so the
            // caller must load the row and clear the totals before the first call, as
            // mot_data_set_wk does.
            string n;
            int k,m;
            // mei counts every call, including rows whose kbn matches no case and so add nothing
            // else.
            bf.sirdata_rec.mei++;
            switch (bf.mtran_rec.kbn)
            {
                // A kbn 31 amount goes into both ki_uri_sir and ki_nyu_harai, at index 0 of each
                // breakdown. The kbn 32 amount below goes only to the sales side, at index 1.
                case 31: //売上データ
                    bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_uri_sir[0] += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    break;
                case 32: //売上返品
                    bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_uri_sir[1] += bf.mtran_rec.kingaku; ;

                    break;
                case 33: //売上値引
                    // A discount (33) or rebate (34) reaches the payment totals only when
                    // gen_kake_kbn is 1. The ki_hen_nebiki total always takes it, with 33 at index
                    // 0 and 34 at index 1.
                    if (bf.mtran_rec.gen_kake_kbn == 1)
                    {
                        bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                        bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    }
                    bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_hen_nebiki[0] += bf.mtran_rec.kingaku;
                    break;

                case 34: //売上割戻　
                    if (bf.mtran_rec.gen_kake_kbn == 1)
                    {
                        bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                        bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    }
                    bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_hen_nebiki[1] += bf.mtran_rec.kingaku;
                    break;
                // Tax (35) and tax return (36) both land at ni_zeikin[0]. Only 36 also goes into
                // the payment totals.
                case 35: //消費稅税額
                    bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                    break;
                case 36: //消費税返品
                    bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    break;
                // Kinds 41 to 45 all add to ki_nyu_harai and are spread over ni_nyu_harai[0] to
                // [4] in order; for example, kbn 43 lands at index 2. Index 0 is shared with the
                // amounts routed there from 31, 33, 34 and 36.
                case 41: //入金  
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    break;
                case 42:
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[1] += bf.mtran_rec.kingaku;
                    break;
                case 43:
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[2] += bf.mtran_rec.kingaku;
                    break;
                case 44:
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[3] += bf.mtran_rec.kingaku;
                    break;
                case 45: //入金返品　
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[4] += bf.mtran_rec.kingaku;
                    break;
                // Adjustments in (46) and out (47) share ki_cyousei and are kept apart at
                // ni_cyousei[0] and [1]. Any other kbn, such as 37 or 48, which the caller's 31 to
                // 49 range lets through, changes nothing beyond mei.
                case 46: //調整入
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.kingaku;
                    break;
                case 47: //調整出
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_cyousei[1] += bf.mtran_rec.kingaku;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 仕入先別残高集計処理　*************************
        /// </summary>
        /// <param name="sircd">対象仕入先コード</param>
        public void mot_data_set_wk(int sircd)
        {
            // Rebuilds the code 1 row of 臨時データ表示 from one supplier's detail rows within its
            // closing period. The control record is read before the sircd check, so cf.cntl_rec is
            // refreshed even when a sircd of zero or below makes the method return without
            // touching the table.
            int i, k, g, err, mend;
            string n;
            cf.cntl_read();
            if (sircd <= 0) return;

            // Every row of 臨時データ表示 is deleted first, so the insert below leaves exactly one row,
            // and each call replaces the previous call's result.
            n = "DELETE * FROM 臨時データ表示";
            m_work.Open(n, db.GetConnection);

            //　仕入先残高　集計処理
            //===========  計計処理 ========

            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            // After this read, every total is zeroed field by field: the ni_ arrays in five slots
            // and the zn_ arrays in thirteen. As a result, the row inserted below holds zeros when
            // the supplier data read fails or no detail row falls in the period.
            bf.wkrinji_read();
            bf.wkrinji_rec.code = 0;
            bf.wkrinji_rec.ki_den = 0;
            bf.wkrinji_rec.ki_kurikin = 0;
            bf.wkrinji_rec.ki_nyu_harai = 0;
            bf.wkrinji_rec.ki_cyousei = 0;
            bf.wkrinji_rec.ki_uri_sir = 0;
            bf.wkrinji_rec.ki_hen_nebiki = 0;
            bf.wkrinji_rec.ki_zeikin = 0;
            bf.wkrinji_rec.ni_kurikin = 0;
            for (k = 0; k < 5; k++)
            {
                bf.wkrinji_rec.ni_uri_sir[k] = 0;
                bf.wkrinji_rec.ni_hen_nebiki[k] = 0;
                bf.wkrinji_rec.ni_zeikin[k] = 0;
                bf.wkrinji_rec.ni_nyu_harai[k] = 0;
                bf.wkrinji_rec.ni_cyousei[k] = 0;
            }
            bf.wkrinji_rec.sy_kurisu = 0;
            bf.wkrinji_rec.sy_kurikin = 0;
            bf.wkrinji_rec.sy_zaisu = 0;
            bf.wkrinji_rec.sy_zaikin = 0;
            for (k = 0; k < 13; k++)
            {
                bf.wkrinji_rec.zn_mnyu[k] = 0;
                bf.wkrinji_rec.zn_mcyo[k] = 0;
                bf.wkrinji_rec.zn_muri[k] = 0;
                bf.wkrinji_rec.zn_mhen[k] = 0;
                bf.wkrinji_rec.zn_mara[k] = 0;
                bf.wkrinji_rec.zn_mzei[k] = 0;
                bf.wkrinji_rec.zn_mhani[k] = 0;
            }

            //  計算
            bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + sircd;
            err = bf.SirMAS_read();
            bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + sircd + " and nendo = " + cf.cntl_rec.nendo;
            err = bf.Sirdata_read();
            if (err == 0)
            {
                // start_ymd_mot and end_ymd_mot turn the closing day sime into the period's first
                // and last dates. The between clause includes both ends.
                g = start_ymd_mot((short)bf.sirmas_rec.sime); //	商品締日 
                mend = end_ymd_mot((short)bf.sirmas_rec.sime);//	商品締日
                n = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code +
                " and ymd between " + g + " and " + mend + " order by denno,gyo";
                // m_mtran only walks the keys. For each row, the same key (tcode, ymd, denno, gyo)
                // is read again through bf.Mtrn_read, so that sir_up2 finds the full row in
                // bf.mtran_rec.
                m_mtran.Open(n, db.GetConnection);
                if (!m_mtran.EOF())
                {
                    // memset clears the record once more before the first detail row. It runs only
                    // when at least one row exists in the period.
                    bf.wkrinji_rec.memset();
                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code +
                     " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd")) +
                     " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) +
                     " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));
                    err = bf.Mtrn_read();
                    // The loop ends when a read fails, when the cursor runs out (err is set to 99
                    // below), or when a row's tcode or ymd leaves the period, which the between
                    // query already bounds.
                    while (err == 0 && bf.mtran_rec.tcode == bf.sirmas_rec.code && bf.mtran_rec.ymd <= mend)
                    {
                        // When mente_sw is nonzero, sflag is reset to 0 in the buffer, so rows
                        // already flagged are counted again; otherwise only rows with sflag 0
                        // count. Only kbn 31 to 49 reach sir_up2.
                        if (cf.cntl_rec.mente_sw != 0)
                        {
                            bf.mtran_rec.sflag = 0;
                        }
                        if (bf.mtran_rec.sflag == 0 && (bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 49))
                        {
                            sir_up2();
                        }
                        m_mtran.MoveNext();
                        if (!m_mtran.EOF())
                        {
                            bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code +
                                       " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd")) +
                                       " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) +
                                       " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));
                            err = bf.Mtrn_read();
                        }
                        else
                        {
                            err = 99;
                        }
                    }
                }
                // kuri[0] from the supplier data row is added to ki_kurikin after the detail sums.
                // This stays inside the err == 0 branch of the supplier data read.
                bf.wkrinji_rec.ki_kurikin += bf.sirdata_rec.kuri[0];
            }
            // The insert lists the columns in the same order as the values that follow. code is
            // written as the literal 1, matching the code = 1 reads before and after.
            bf.wkrinji_rec.code = 1;
            n = "insert into 臨時データ表示 ( ";
            n += " code";
            n += ",ki_den";
            n += ",ki_kurikin";
            n += ",ki_nyu_harai";
            n += ",ki_cyousei";
            n += ",ki_uri_sir";
            n += ",ki_hen_nebiki";
            n += ",ki_zeikin";
            n += ",ni_kurikin";
            n += ",ni_uri_sir";
            n += ",ni_hen_nebiki";
            n += ",ni_zeikin";
            n += ",ni_nyu_harai";
            n += ",ni_cyousei";
            n += ",sy_kurisu";
            n += ",sy_kurikin";
            n += ",sy_zaisu";
            n += ",sy_zaikin";
            n += ",zn_mnyu";
            n += ",zn_mcyo";
            n += ",zn_muri";
            n += ",zn_mhen";
            n += ",zn_mara";
            n += ",zn_mzei";
            n += ",zn_mhani";
            n += " ) VALUES ( ";
            n += " " + 1;
            n += "," + bf.wkrinji_rec.ki_den;
            n += "," + bf.wkrinji_rec.ki_kurikin;
            n += "," + bf.wkrinji_rec.ki_nyu_harai;
            n += "," + bf.wkrinji_rec.ki_cyousei;
            n += "," + bf.wkrinji_rec.ki_uri_sir;
            n += "," + bf.wkrinji_rec.ki_hen_nebiki;
            n += "," + bf.wkrinji_rec.ki_zeikin;
            n += "," + bf.wkrinji_rec.ni_kurikin;

            // Each ni_ array is stored as one quoted text value of its five numbers, each followed
            // by a comma. For example, only index 0 holding 100 gives 100,0,0,0,0,. The zn_ arrays
            // below use the same form with thirteen numbers.
            string wkni_uri_sir = "";
            string wkni_hen_nebiki = "";
            string wkni_zeikin = "";
            string wkni_nyu_harai = "";
            string wkni_cyousei = "";
            for (k = 0; k < 5; k++)
            {
                wkni_uri_sir += com.ConvToString(bf.wkrinji_rec.ni_uri_sir[k]) + ",";
                wkni_hen_nebiki += com.ConvToString(bf.wkrinji_rec.ni_hen_nebiki[k]) + ",";
                wkni_zeikin += com.ConvToString(bf.wkrinji_rec.ni_zeikin[k]) + ",";
                wkni_nyu_harai += com.ConvToString(bf.wkrinji_rec.ni_nyu_harai[k]) + ",";
                wkni_cyousei += com.ConvToString(bf.wkrinji_rec.ni_cyousei[k]) + ",";
            }
            n += ",'" + com.ConvToString(wkni_uri_sir) + "'";
            n += ",'" + com.ConvToString(wkni_hen_nebiki) + "'";
            n += ",'" + com.ConvToString(wkni_zeikin) + "'";
            n += ",'" + com.ConvToString(wkni_nyu_harai) + "'";
            n += ",'" + com.ConvToString(wkni_cyousei) + "'";

            n += "," + bf.wkrinji_rec.sy_kurisu;
            n += "," + bf.wkrinji_rec.sy_kurikin;
            n += "," + bf.wkrinji_rec.sy_zaisu;
            n += "," + bf.wkrinji_rec.sy_zaikin;

            string wk_zn_mnyu = "";
            string wk_zn_mcyo = "";
            string wk_zn_muri = "";
            string wk_zn_mhen = "";
            string wk_zn_mara = "";
            string wk_zn_mzei = "";
            string wk_zn_mhani = "";
            for (k = 0; k < 13; k++)
            {
                wk_zn_mnyu += com.ConvToString(bf.wkrinji_rec.zn_mnyu[k]) + ",";
                wk_zn_mcyo += com.ConvToString(bf.wkrinji_rec.zn_mcyo[k]) + ",";
                wk_zn_muri += com.ConvToString(bf.wkrinji_rec.zn_muri[k]) + ",";
                wk_zn_mhen += com.ConvToString(bf.wkrinji_rec.zn_mhen[k]) + ",";
                wk_zn_mara += com.ConvToString(bf.wkrinji_rec.zn_mara[k]) + ",";
                wk_zn_mzei += com.ConvToString(bf.wkrinji_rec.zn_mzei[k]) + ",";
                wk_zn_mhani += com.ConvToString(bf.wkrinji_rec.zn_mhani[k]) + ",";
            }
            n += ",'" + com.ConvToString(wk_zn_mnyu) + "'";
            n += ",'" + com.ConvToString(wk_zn_mcyo) + "'";
            n += ",'" + com.ConvToString(wk_zn_muri) + "'";
            n += ",'" + com.ConvToString(wk_zn_mhen) + "'";
            n += ",'" + com.ConvToString(wk_zn_mara) + "'";
            n += ",'" + com.ConvToString(wk_zn_mzei) + "'";
            n += ",'" + com.ConvToString(wk_zn_mhani) + "'";

            n += " )";
            m_work.Open(n, db.GetConnection);
            //======================================
            Console.WriteLine("Hello");
            // Reads the inserted row back into bf.wkrinji_rec, leaving the buffer as stored.
            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            err = bf.wkrinji_read();
            if (err == 0)
            {
                err = bf.wkrinji_rec.ki_uri_sir;
            }
        }
        /// <summary>
        /// 商品記録
        /// </summary>
        /// <param name="kbn">区分　1.出庫　2.入庫　3.全て</param>
        /// <param name="hincd">対象商品コード　空白は、処理施さない</param>
        /// <param name="okbn">三月対処処理　0.商品月計分計算しない集計　１.商品月計分計算するのみ</param>
        /// <param name="hani_flag">期間　0.前回締日から本日の商品月計まで　1.全て計算　2.商品月計のみ計算　3.前回締日から本日の月計まで　4.月より全て計算</param>
        /// <param name="ymd">本日年月日　当　前日どちらか 期間が 1,2,4は使わない 月計の範囲 無を提示</param>
        /// <returns></returns>
        public int hin_data_set( int kbn, string hincd, int okbn, int hani_flag, int ymd)
        {
            // Recomputes one product's 商品データファイル row for the fiscal year that contains ymd. It
            // returns that nendo, or 0 when ymd is too late or hincd is empty. okbn is not read
            // here.
            int i, k, g, err, mend;
            int hin_syu_pri =0;
            int hin_my_syu_pri = 0;
            int keikagg;
            cf.cntl_read();

            // keikagg first becomes the last day of the month after hizuke[1]. For example,
            // hizuke[1] 20241215 gives g 2025, k 1 and ki 20250101, and with GetMonthDay giving
            // 31, keikagg is 20250131. Any ymd after that returns 0 before anything is read or
            // written.
            g = cf.cntl_rec.hizuke[1] / 10000;
            k = cf.cntl_rec.hizuke[1] % 10000 / 100 + 1; //		翌月
            if (k > 12)
            {
                k = 1;
                g++;
            }
            int ki = g * 10000 + k * 100 + 1;
            mend = com.GetMonthDay(ki);
            keikagg = g * 10000 + k * 100 + mend;  //    日

            if (ymd > keikagg)
            {
                return 0;
            }

            // Starting from the current nendo and hizuke[0], each pass steps keikagg back with
            // AddDateTime(-1, 0, 0) and lowers nendo by one, until keikagg is no longer after ymd.
            // A ymd before hizuke[0] is thus matched with an earlier nendo, while one on or after
            // it keeps the current nendo.
            keikagg = cf.cntl_rec.hizuke[0];  //  締日　ymd　年月日
            int nendo = cf.cntl_rec.nendo;

            //	締日以前か判定するため、西暦会計年度を求める。年月日から年月日を減じる。

            while (ymd < keikagg)
            {
                nendo--;
                keikagg = com.AddDateTime(keikagg, -1, 0, 0);
            }

            // The empty check comes after the date checks, so an empty hincd returns 0, not nendo.
            // An out-of-range kbn falls back to 3 (both directions), and an out-of-range hani_flag
            // falls back to 0.
            if (hincd.Length == 0) return 0;
            if (kbn <= 0 || kbn >= 4) kbn = 3;
            if (hani_flag <= -1 || hani_flag >= 5) hani_flag = 0;
            string s = hincd;
            s = s.TrimEnd();
            // Only when Zenkaku_Check returns false is anything read or written; otherwise nendo
            // is returned unchanged. Single quotes are doubled in sq because the code is pasted
            // into SQL text.
            if (com.Zenkaku_Check(s) == false)
            {
                string sq = s.Replace("'", "''");
                string n = "";
                n = "select * from 商品マスタファイル where code = '" + sq + "'";
                m_hirmas.Open(n, db.GetConnection);
                if (m_hirmas.EOF() == false)
                {
                    // If the product is in the master but has no data row for this nendo, one is
                    // inserted with zero carry-over, six thirteen-slot arrays of zeros and zero
                    // running totals. This lets the read and update below find a row.
                    n = "select * from 商品データファイル where code = '" + sq + "'" +
                                      " and nendo = " + nendo;
                    m_hirdata.Open(n, db.GetConnection);
                    if (m_hirdata.EOF() == true)
                    {
                        n = "insert into 商品データファイル ( ";
                        n += " code";
                        n += ",nendo";
                        n += ",kurisu";
                        n += ",kurikin";
                        n += ",nyukosu";
                        n += ",syukosu";
                        n += ",nyukokin";
                        n += ",syukokin";
                        n += ",ararikin";
                        n += ",urikin";
                        n += ",g_kurisu";
                        n += ",nyusu";
                        n += ",syusu";
                        n += ",g_kuri";
                        n += ",nyu";
                        n += ",syu";
                        n += ",ara";
                        n += ",uri";
                        n += " ) VALUES ( ";
                        n += " '" + sq + "'";
                        n += "," + nendo;
                        n += "," + com.ConvToInt(0);
                        n += "," + com.ConvToInt(0);

                        // wk_nyukosu serves as the zero text for all six arrays: thirteen "0,"
                        // pieces, with a space written after them in each value.
                        string wk_nyukosu = "";
                        for (int a = 0; a < 13; a++)
                        {
                            wk_nyukosu += "0,";
                        }
                        n += ",'" + wk_nyukosu + " '";
                        n += ",'" + wk_nyukosu + " '";
                        n += ",'" + wk_nyukosu + " '";
                        n += ",'" + wk_nyukosu + " '";
                        n += ",'" + wk_nyukosu + " '";
                        n += ",'" + wk_nyukosu + " '";
                        n += "," + com.ConvToInt(0);
                        n += "," + com.ConvToInt(0);
                        n += "," + com.ConvToInt(0);
                        n += "," + com.ConvToInt(0);
                        n += "," + com.ConvToInt(0);
                        n += "," + com.ConvToInt(0);
                        n += "," + com.ConvToInt(0);
                        n += "," + com.ConvToInt(0);
                   
                        n += " )";
                        m_hirdata.Open(n, db.GetConnection);
                    }
                }

                // This read runs even when the master lookup found nothing. With no data row for
                // the nendo, the read fails and nothing is updated.
                bf.hindata_sql = "select * from 商品データファイル where code = '" + sq + "'" +
                                      " and nendo = " + nendo;
                if (bf.Hindata_read() == 0)
                {
                    // Every case fills bf.hindata_rec in memory only, and the su10 and kin10 from
                    // hin_zan_data_set become g_kurisu and g_kuri. Cases 0 and 3 recount just
                    // ymd's month. Case 2 loads that month's slot back into the running totals
                    // without reading any detail rows.
                    switch (hani_flag)
                    {
                        case 0:
                            hin_mtran_data_set(kbn, hincd, ymd);
                            hin_mm_data_set(kbn, ymd, 0);
                            hin_zan_data_set(ymd, hin_syu_pri, hin_my_syu_pri);
                            bf.hindata_rec.g_kurisu = su10;
                            bf.hindata_rec.g_kuri = kin10;
                            break;
                        case 1:
                            // Cases 1 and 4 clear all thirteen monthly slots and recount month by
                            // month from hizuke[0]. They differ only in the date that decides
                            // whether the next month is counted: case 1 steps to the 1st of the
                            // next month, case 4 to its last day. With hizuke[0] 20240401 and ymd
                            // 20240615, case 1 counts April, May and June (20240601 is not after
                            // ymd), while case 4 counts April and May, since 20240630 is after
                            // ymd.
                            hin_cls(kbn, hani_flag);
                            keikagg = cf.cntl_rec.hizuke[0];
                            while(keikagg  <= ymd)
                            {
                                hin_mtran_data_set(kbn, hincd, keikagg);
                                hin_mm_data_set(kbn, keikagg, 0);
                                g = keikagg / 10000;
                                k = keikagg % 10000 / 100 + 1; //		翌月
                                if (k > 12)
                                {
                                    k = 1;
                                    g++;
                                }
                                ki = g * 10000 + k * 100 + 1;
                                mend = com.GetMonthDay(ki);
                                keikagg =g * 10000 + k * 100 + 1;
                            }
                            hin_zan_data_set(ymd, hin_syu_pri, hin_my_syu_pri);
                            bf.hindata_rec.g_kurisu = su10;
                            bf.hindata_rec.g_kuri = kin10;
                            break;
                        case 2:
                            hin_mm_data_set(kbn, ymd, 1);
                            hin_zan_data_set(ymd, hin_syu_pri, hin_my_syu_pri);
                            bf.hindata_rec.g_kurisu = su10;
                            bf.hindata_rec.g_kuri = kin10;
                            break;
                        case 3:
                            hin_mtran_data_set(kbn, hincd, ymd);
                            hin_mm_data_set(kbn, ymd, 0);
                            hin_zan_data_set(ymd, hin_syu_pri, hin_my_syu_pri);
                            bf.hindata_rec.g_kurisu = su10;
                            bf.hindata_rec.g_kuri = kin10;
                            break;
                        case 4:
                            hin_cls(kbn, hani_flag);
                            keikagg = cf.cntl_rec.hizuke[0];
                            while(keikagg <= ymd)
                            {
                                hin_mtran_data_set(kbn, hincd, keikagg);
                                hin_mm_data_set(kbn, keikagg, 0);
                                g = keikagg / 10000;
                                k = keikagg % 10000 / 100 + 1; //		翌月
                                if (k > 12)
                                {
                                    k = 1;
                                    g++;
                                }
                                ki = g * 10000 + k * 100 + 1;
                                mend = com.GetMonthDay(ki);
                                keikagg = g * 10000 + k * 100 + mend;
                            }
                            hin_zan_data_set(ymd, hin_syu_pri, hin_my_syu_pri);

                            bf.hindata_rec.g_kurisu = su10;
                            bf.hindata_rec.g_kuri = kin10;
                            break;
                    }
                    // Writes every field of bf.hindata_rec back to the row selected by code and
                    // nendo, with each array as thirteen comma-terminated numbers.
                    n = "UPDATE 商品データファイル SET ";
                    n += " kurisu = " + bf.hindata_rec.kurisu;  
                    n +=",kurikin = " + bf.hindata_rec.kurikin;
                    string wk_nyukosu = "";
                    string wk_syukosu = "";
                    string wk_nyukokin = "";
                    string wk_syukokin = "";
                    string wk_ararikin = "";
                    string wk_urikin = "";
                    for (i = 0; i < 13; i++)
                    {
                        wk_nyukosu = wk_nyukosu + com.ConvToString(bf.hindata_rec.nyukosu[i]) + ",";
                        wk_syukosu = wk_syukosu + com.ConvToString(bf.hindata_rec.syukosu[i]) + ",";
                        wk_nyukokin = wk_nyukokin + com.ConvToString(bf.hindata_rec.nyukokin[i]) + ",";
                        wk_syukokin = wk_syukokin + com.ConvToString(bf.hindata_rec.syukokin[i]) + ",";
                        wk_ararikin = wk_ararikin + com.ConvToString(bf.hindata_rec.ararikin[i]) + ",";
                        wk_urikin = wk_urikin + com.ConvToString(bf.hindata_rec.urikin[i]) + ",";
                    }

                    n += ",nyukosu = '" + wk_nyukosu + "'"; 
                    n +=",syukosu = '" + wk_syukosu + "'";
                    n +=",nyukokin = '" + wk_nyukokin + "'";
                    n += ",syukokin = '" + wk_syukokin + "'";
                    n += ",ararikin = '" + wk_ararikin + "'";
                    n += ",urikin = '" + wk_urikin + "'";

                    n += ",g_kurisu = " + bf.hindata_rec.g_kurisu;  
                    n +=",nyusu = " + bf.hindata_rec.nyusu;
                    n +=",syusu = " + bf.hindata_rec.syusu;
                    n +=",g_kuri = " + bf.hindata_rec.g_kuri;  
                    n +=",nyu = " + bf.hindata_rec.nyu;
                    n +=",syu = " + bf.hindata_rec.syu;
                    n +=",ara = " + bf.hindata_rec.ara;
                    n +=",uri = " + bf.hindata_rec.uri;
                    n +=" where code  = '" + sq + " '" + "and nendo =" + nendo;
                    m_hirdata.Open(n, db.GetConnection);
                }
            }
            return nendo;
        }
        /// <summary>
        /// 商品明細記録処理
        /// </summary>
        /// <param name="kbn">区分　1.出庫　2.入庫　3.全て</param>
        /// <param name="hincd">対象商品コード　空白は、処理施さない</param>
        /// <param name="ymd">本日の年月日　当　前日どちらか 期間が 1,2,4は使わない 月計</param>
        public void hin_mtran_data_set( int kbn, string hincd, int ymd)
        {
            // Sums one product's detail rows for the month containing ymd into the running totals
            // of bf.hindata_rec. hin_cls(kbn, 0) first clears those totals for the chosen
            // direction, so each call yields only that month's figures. begin_ymd is the 1st, and
            // end_ymd uses the day from GetMonthDay: ymd 20240615 gives 20240601 to 20240630 when
            // that day is 30.
            int err, m, k, g,mot_ymd, begin_ymd;
            string wk = "";
            cf.cntl_read();
            int ss_ymd = (int)ymd / 10000;
            m = ymd % 10000 / 100;                                  //		当月
            mot_ymd = ss_ymd * 10000 + m * 100 + 1; //	1日
            k = com.GetMonthDay(mot_ymd);
            begin_ymd = ss_ymd * 10000 + m * 100 + 1; //	１日
            int end_ymd = ss_ymd * 10000 + m * 100 + k; //	末日
            hin_cls(kbn, 0);
            wk = hincd;
            wk = wk.TrimEnd();
            string n;
          
            // The query keeps only kbn 11 to 13 and 31 to 33. The code is trimmed and its quotes
            // doubled before it is placed in the SQL text.
            n = "select ymd, denno,gyo, kbn, kingaku, arari, gen_kake_kbn, n_kbn, n_kin, n_cyo,suryo,hincd,genka";
            n += " from 明細ファイル where ymd between " + begin_ymd + " and " + end_ymd +
                                     " and hincd = '" + wk.Replace("'", "''") + "'";
            n += "and ((kbn between 11 and 13) or (kbn between 31 and 33))";
            n += " order by denno,gyo";
            m_mtran.Open(n, db.GetConnection);
           
            // The loop also stops at the first row past end_ymd or with another hincd. The query
            // already bounds both, so these checks and the begin_ymd test below repeat its
            // conditions.
            while (!m_mtran.EOF() && com.ConvToInt(m_mtran.OReader("ymd")) <= end_ymd && wk == com.ConvToString(m_mtran.OReader("hincd")).TrimEnd())
            {
                if (com.ConvToInt(m_mtran.OReader("ymd")) >= begin_ymd)
                {
                    // err starts at 9 and drops to 0 only when the row's kbn belongs to the
                    // requested direction: 1 takes 11 to 13, 2 takes 31 to 33, and 3 takes both.
                    // Any other kbn argument takes nothing.
                    err = 9;
                    switch (kbn)
                    {
                        case 1: //	出庫データ
                            if ((com.ConvToInt(m_mtran.OReader("kbn")) >= 11) && (com.ConvToInt(m_mtran.OReader("kbn")) <= 13))
                            {
                                err = 0;
                            }
                            break;
                        case 2: //	入庫データ
                            if ((com.ConvToInt(m_mtran.OReader("kbn")) >= 31) && (com.ConvToInt(m_mtran.OReader("kbn")) <= 33))
                            {
                                err = 0;
                            }
                            break;
                        case 3: //	全て
                            if ((com.ConvToInt(m_mtran.OReader("kbn")) >= 11) && (com.ConvToInt(m_mtran.OReader("kbn")) <= 13))
                            {
                                err = 0;
                            }
                            if ((com.ConvToInt(m_mtran.OReader("kbn")) >= 31) && (com.ConvToInt(m_mtran.OReader("kbn")) <= 33))
                            {
                                err = 0;
                            }
                            break;
                    }
                    if (err == 0)
                    {
                        switch (com.ConvToInt(m_mtran.OReader("kbn")))
                        {
                            // Kinds 11 to 13 add quantity, cost, gross profit and amount to the
                            // outgoing totals. Kinds 31 to 33 add quantity and amount to the
                            // incoming totals.
                            case 11:
                            case 12:
                            case 13: //	出庫
                                bf.hindata_rec.syusu += com.ConvToInt(m_mtran.OReader("suryo"));
                                bf.hindata_rec.syu += com.ConvToInt(m_mtran.OReader("genka"));
                                bf.hindata_rec.ara += com.ConvToInt(m_mtran.OReader("arari"));
                                bf.hindata_rec.uri += com.ConvToInt(m_mtran.OReader("kingaku"));
                                break;
                            case 31:
                            case 32:
                            case 33: //売上
                                bf.hindata_rec.nyusu += com.ConvToInt(m_mtran.OReader("suryo"));
                                bf.hindata_rec.nyu += com.ConvToInt(m_mtran.OReader("kingaku"));    
                                break;
                        }
                    }
                }
                m_mtran.MoveNext();
            }
        }
        /// <summary>
        /// データ記録処理
        /// </summary>
        /// <param name="sw">三月対処　0は、処理しない　１は、処理する</param>
        /// <param name="ymd">対象年月日　月計を知る</param>
        public void hin_mm_data_set( int kbn, int ymd, int sw)
        {
            // Moves a month's figures between the running totals and slot k of the thirteen-slot
            // arrays. sw 0 stores the totals into the slot; any other sw loads the slot into the
            // totals. k is ymd's month minus one (20240615 gives 5), or 12 when ymd is after
            // hizuke[1]. The month must be 1 to 12 for k to stay in range.
            int k;
            cf.cntl_read();
            if (ymd > cf.cntl_rec.hizuke[1])
            {
                k = 12;
            }
            else
            {
                k = ymd % 10000 / 100 - 1;
            }
            if (sw == 0)
            {
                switch (kbn)
                {
                    case 1: //	出庫
                        bf.hindata_rec.syukosu[k] = bf.hindata_rec.syusu;
                        bf.hindata_rec.syukokin[k] = bf.hindata_rec.syu;
                        bf.hindata_rec.ararikin[k] = bf.hindata_rec.ara;
                        bf.hindata_rec.urikin[k] = bf.hindata_rec.uri;
                        break;
                    case 2: //	入庫
                        bf.hindata_rec.nyukosu[k] = bf.hindata_rec.nyusu;
                        bf.hindata_rec.nyukokin[k] = bf.hindata_rec.nyu;
                        break;
                    case 3: //	全て
                        bf.hindata_rec.syukosu[k] = bf.hindata_rec.syusu;
                        bf.hindata_rec.syukokin[k] = bf.hindata_rec.syu;
                        bf.hindata_rec.ararikin[k] = bf.hindata_rec.ara;
                        bf.hindata_rec.urikin[k] = bf.hindata_rec.uri;
                        bf.hindata_rec.nyukosu[k] = bf.hindata_rec.nyusu;
                        bf.hindata_rec.nyukokin[k] = bf.hindata_rec.nyu;
                        break;
                }
            }
            else
            {
                // When loading, uri is not read back from urikin, so it keeps whatever value it
                // already had.
                switch (kbn)
                {
                    case 1: //	出庫
                        bf.hindata_rec.syusu = bf.hindata_rec.syukosu[k];
                        bf.hindata_rec.syu = bf.hindata_rec.syukokin[k];
                        bf.hindata_rec.ara = bf.hindata_rec.ararikin[k];
                      break;
                    case 2: //	入庫
                        bf.hindata_rec.nyusu = bf.hindata_rec.nyukosu[k];
                        bf.hindata_rec.nyu = bf.hindata_rec.nyukokin[k];
                        break;
                    case 3: //	全て
                        bf.hindata_rec.syusu = bf.hindata_rec.syukosu[k];
                        bf.hindata_rec.syu = bf.hindata_rec.syukokin[k];
                        bf.hindata_rec.ara = bf.hindata_rec.ararikin[k];
                        bf.hindata_rec.nyusu = bf.hindata_rec.nyukosu[k];
                        bf.hindata_rec.nyu = bf.hindata_rec.nyukokin[k];
                        break;
                }
            }
        }
        /// <summary>
        /// 商品集計クリア
        /// </summary>
        /// <param name="kbn">区分　1.出庫　2.入庫　3.全て</param>
        /// <param name="hani_flag">期間　0,3.累計をクリア　1,4.月別をクリア　2.クリアしない</param>
        public void hin_cls(int kbn, int hani_flag)
        {
            // Clears either the running totals (hani_flag 0 or 3) or all thirteen monthly slots (1
            // or 4). Only the outgoing fields are cleared for kbn 1, only the incoming ones for 2,
            // and both for 3. hani_flag 2, or any other value, clears nothing.
            int i;

            switch (hani_flag)
            {
                case 0:
                case 3:
                    if (kbn == 1 || kbn == 3)   //	出庫
                    {
                        bf.hindata_rec.syusu = 0;
                        bf.hindata_rec.syu = 0;
                        bf.hindata_rec.ara = 0;
                        bf.hindata_rec.uri = 0;
                    }
                    if (kbn == 2 || kbn == 3)   //	入庫
                    {
                        bf.hindata_rec.nyusu = 0;
                        bf.hindata_rec.nyu = 0;
                    }
                    break;
                case 1:
                case 4:
                    for (i = 0; i < 13; i++)
                    {
                        if (kbn == 1 || kbn == 3)   //	出庫
                        {
                            bf.hindata_rec.syukosu[i] = 0;
                            bf.hindata_rec.syukokin[i] = 0;
                            bf.hindata_rec.ararikin[i] = 0;
                            bf.hindata_rec.urikin[i] = 0;
                        }
                        if (kbn == 2 || kbn == 3)   //	入庫
                        {
                            bf.hindata_rec.nyukosu[i] = 0;
                            bf.hindata_rec.nyukokin[i] = 0;
                        }
                    }
                    break;
                case 2:
                    break;
            }
        }
        /// <summary>
        /// 商品累積残作成: puts into su10 and kin10 the stock quantity and value carried into the
        /// month of ymd, from the year's carry-over (kurisu, kurikin) and the stock-in minus
        /// stock-out of each earlier fiscal month, as tok_zan_data_set does for customers.
        /// </summary>
        /// <param name="syu_pri">callers pass 0; not used</param>
        /// <param name="my_syu_pri">callers pass 0; not used</param>
        public void hin_zan_data_set(int ymd, int syu_pri, int my_syu_pri)
        {
            // cnt is the array slot of hizuke[0]'s month. st_m counts the months from there up to,
            // but not including, ymd's month, wrapping after slot 11. For example, hizuke[0]
            // 20240401 gives cnt 3, and ymd 20250215 gives m 1; stepping 3 through 11, then 0,
            // then 1 gives st_m 10, covering April to January.
            cf.cntl_read();
            int cnt = cf.cntl_rec.hizuke[0] % 10000 / 100 - 1;
            int m;
            int st_m;
            int w_cnt;

            // For a ymd after hizuke[1], all twelve slots are summed, and slot 12 is never
            // included. ymd's month must be 1 to 12, since otherwise w_cnt never meets m.
            if (ymd > cf.cntl_rec.hizuke[1])
                st_m = 12;
            else
            {
                m = (ymd % 10000) / 100 - 1;
                st_m = 0;
                w_cnt = cnt;
                while (w_cnt != m)
                {
                    st_m++;
                    w_cnt++;
                    if (w_cnt == 12)
                        w_cnt = 0;
                }
            }
            // su10 and kin10 are class fields that hin_data_set reads right after this call. They
            // start from kurisu and kurikin and add each counted month's stock-in minus stock-out,
            // in quantity and in value. If ymd falls in hizuke[0]'s month, st_m is 0 and they
            // equal the carry-over.
            su10 = bf.hindata_rec.kurisu;
            kin10 = bf.hindata_rec.kurikin;
            for (int i = 0; i < st_m; i++)
            {
                su10 = su10 + bf.hindata_rec.nyukosu[cnt] - bf.hindata_rec.syukosu[cnt];
                kin10 = kin10 + bf.hindata_rec.nyukokin[cnt] - bf.hindata_rec.syukokin[cnt];
                cnt++;
                if (cnt == 12)
                    cnt = 0;
            }
        }
        /// <summary>
        /// 商品データ作成: runs hin_data_set for every product of 商品マスタファイル.
        /// </summary>
        /// <param name="kbn">区分　1.出庫　2.入庫　3.全て</param>
        /// <param name="hani_flag">期間 (hin_data_set)　0.当月のみ　1.年度開始より計算</param>
        /// <param name="ymd">処理年月日</param>
        public int hin_new_data_set(int kbn, int hani_flag, int ymd)
        {
            // Walks every product code in 商品マスタファイル in code order and calls hin_data_set for each,
            // with okbn 1 and the same kbn, hani_flag and ymd. It uses its own recordset,
            // m_hirmas2, because hin_data_set reopens m_hirmas for each code. A failed Open skips
            // the walk, and 0 is returned in every case.
            string SQL = "select * from 商品マスタファイル order by code";
            if (m_hirmas2.Open(SQL, db.GetConnection))
            {
                while (!m_hirmas2.EOF())
                {
                    hin_data_set(kbn, com.ConvToString(m_hirmas2.OReader("code")), 1, hani_flag, ymd);
                    m_hirmas2.MoveNext();
                }
            }
            return 0;
        }
    }
}
