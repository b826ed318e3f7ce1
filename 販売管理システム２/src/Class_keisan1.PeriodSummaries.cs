/*
 * Builds summary figures for the customer and supplier reports, and runs per-customer data
 * creation. The two *_all_data_set2 methods clear 臨時データ表示 and load bf.wkrinji_rec. They then walk
 * a master file in code order, re-read its 明細ファイル rows for the date range into bf.mtran_rec, add
 * their amounts into bf.wkrinji_rec by kbn, and write that record back as a single row with code
 * 1. The record buffers in bf, the cursors m_mtran and m_work, and cf.cntl_rec are shared with the
 * rest of the class, so a record must be read through bf before its fields are used.
 * tok_new_data_set instead takes its date range from the control record and its code limits from
 * class fields, and passes each customer that has detail rows to one of three per-customer
 * routines chosen by kbn.
 */
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２
{
    partial class Class_keisan1
    {
        //**************************************************
        // 得意先売上表データ
        //**************************************************
        public void tok_all_data_set2(int st_ymd, int ed_ymd)
        {
            // Totals customer detail rows dated st_ymd to ed_ymd into bf.wkrinji_rec and stores
            // the result as the only row of 臨時データ表示. Tax is worked out per customer from the two
            // zei_hasu buckets. rc is shared by the customer loop and the detail loop; the detail
            // loop's final value is always overwritten before the customer loop tests it again.
            int rc;
            // Two tax-base buckets: index 0 holds amounts dated before cf.cntl_rec.zhenko, index 1
            // holds amounts dated on or after it.
            int[] zei_hasu=new int[2];

            // Reused as the SQL text for every statement this method runs.
            string log;
            // These five strings serve only as builders for the comma-joined text of the array
            // fields in the insert.
            string denno;
            string denno1;
            string denno2;
            string denno3;
            string denno4;

            // n has two roles: first the tax bucket index (0 or 1), later the loop counter over
            // the array fields.
            int n;

            // コントロールファイル情報取得
            cf.cntl_read();

            // A DELETE with no WHERE removes every row, so the row inserted at the end is the only
            // row in the table.
            log = "DELETE * FROM 臨時データ表示";
            m_work.Open(log, db.GetConnection);

            // Loads bf.wkrinji_rec for code 1. Every total below is added with +=, so whatever
            // this record holds after the read becomes the starting value of each sum.
            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            bf.wkrinji_read();


            // 消費税額デイタセット用
            zei_hasu[0] = 0;
            zei_hasu[1] = 0;

            // 得意先読み
            log = "select * from 得意先マスタファイル order by code";
            // m_tokmas1 is only a cursor over customer codes; the full customer record is fetched
            // into bf.tokmas_rec by code.
            if (m_tokmas1.Open(log, db.GetConnection))
            {
                if (!m_tokmas1.EOF())
                {
                    m_tokmas1.MoveFirst();

                    // 得意先マスタ検索 条件指定
                    bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_tokmas1.OReader("code"));
                    // A result of 0 lets the loop below run. Any other value ends the scan,
                    // including for every customer later in code order.
                    rc = bf.Tokmas_read();
                    // 得意先データ　条件指定
                    bf.tokdata_sql = "select * from 得意先データファイル where code = " + com.ConvToInt(m_tokmas1.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo;
                    // This is the only call that loads bf.tokdata_rec. The loop does not re-read
                    // it, so the mei count below keeps adding across all customers processed.
                    bf.Tokdata_read();

                    while (rc == 0)
                    {
                        // 先入金データを得意先に取らない場合の会社コードチェック
                        if (rc == 0 && bf.tokmas_rec.code < cf.cntl_rec.tokcd_sw)
                        {
                            // 消費税額デイタセット用
                            zei_hasu[0] = 0;
                            // Reset for each customer, so zei_keisan sees only the current
                            // customer's amounts.
                            zei_hasu[1] = 0;
                            // 明細読み
                            log = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code + " and ymd between " + st_ymd + " and " + ed_ymd + " order by denno,gyo";
                            // BETWEEN includes both st_ymd and ed_ymd. Rows come back in denno,
                            // gyo order, and m_mtran supplies only the key of each row.
                            m_mtran.Open(log, db.GetConnection);
                            // When the customer has no rows in the range, no tax is added for
                            // them, because the zei_keisan call sits inside this block.
                            if (!m_mtran.EOF())
                            {
                                // マスター検索条件指定
                                bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                                bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));
                                // Re-reads the current row by tcode, ymd, denno and gyo so its
                                // fields are available in bf.mtran_rec.
                                rc = bf.Mtrn_read();
                                // The loop stops when a read fails, when the row belongs to
                                // another tcode, or when its ymd is past ed_ymd. It also stops
                                // when the cursor runs out, which sets rc to 99.
                                while (rc == 0 && (bf.mtran_rec.tcode == bf.tokmas_rec.code && bf.mtran_rec.ymd <= ed_ymd))
                                {
                                    // 得意先データセット
                                    if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 29)
                                    {
                                        // mt_bun is a class field; it is not read anywhere in this
                                        // method.
                                        mt_bun = bf.mtran_rec.bun;
                                        //ｺﾝﾄﾛｰﾙﾌｧｲﾙ.ｾｰﾌﾞ.前回改税仕訳日
                                        if (bf.mtran_rec.ymd < cf.cntl_rec.zhenko)
                                        {
                                            // For example, a row whose ymd equals zhenko does not
                                            // satisfy the less-than test, so it goes to bucket 1.
                                            n = 0;
                                        }
                                        else
                                        {
                                            n = 1;
                                        }
                                        // mei counts every row in the 11 to 29 range, including
                                        // rows that no case matches.
                                        bf.tokdata_rec.mei++;
                                        // The ki_ fields hold single totals, while the ni_ arrays
                                        // split the same amounts by sub-type index. For example,
                                        // case 11 with kingaku 1000 adds 1000 to ki_uri_sir,
                                        // ki_nyu_harai, ni_uri_sir[0], ni_nyu_harai[0] and
                                        // zei_hasu[n].
                                        switch (bf.mtran_rec.kbn)
                                        {
                                            // 売上
                                            case 11:
                                                // A kbn 11 row counts both as a sale and as a
                                                // receipt.
                                                bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_uri_sir[0] += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                zei_hasu[n] += bf.mtran_rec.kingaku;
                                                break;
                                            //返品
                                            case 12:
                                                // Kbn 12 goes to index 1 of ni_uri_sir, which keeps
                                                // it apart from the kbn 11 amounts at index 0.
                                                bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_uri_sir[1] += bf.mtran_rec.kingaku;
                                                zei_hasu[n] += bf.mtran_rec.kingaku;
                                                break;
                                            //値引
                                            case 13:
                                                // When gen_kake_kbn is 1, the amount is also counted
                                                // as a receipt in addition to its own total.
                                                if (bf.mtran_rec.gen_kake_kbn == 1)
                                                {
                                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                }
                                                bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_hen_nebiki[0] += bf.mtran_rec.kingaku;
                                                // Kbn 11 to 14 form the tax base. Kbn 15 and 16 are
                                                // added straight to the tax totals and are left out
                                                // of zei_hasu.
                                                zei_hasu[n] += bf.mtran_rec.kingaku;
                                                break;
                                            //戻り値引
                                            case 14:
                                                if (bf.mtran_rec.gen_kake_kbn == 1)
                                                {
                                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                }
                                                bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_hen_nebiki[1] += bf.mtran_rec.kingaku;
                                                zei_hasu[n] += bf.mtran_rec.kingaku;
                                                break;
                                            //消費税
                                            case 15:
                                                // Recorded tax goes into ki_zeikin as is; the
                                                // computed tax for this customer is added on top of
                                                // it after the detail loop.
                                                bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //入金値引
                                            case 16:
                                                // Kbn 16 counts both as tax and as a receipt.
                                                bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //入金
                                            case 21:
                                                // Kbn 21 to 25 all add to ki_nyu_harai, and each one
                                                // fills ni_nyu_harai at index kbn minus 21 (index 0
                                                // to 4).
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //小切手
                                            case 22:
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[1] += bf.mtran_rec.kingaku;
                                                break;
                                            //手形
                                            case 23:
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[2] += bf.mtran_rec.kingaku;
                                                break;
                                            //その他
                                            case 24:
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[3] += bf.mtran_rec.kingaku;
                                                break;
                                            //ｻｲﾄ
                                            case 25:
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[4] += bf.mtran_rec.kingaku;
                                                break;
                                            //相殺仕入
                                            case 26:
                                                // Kbn 26 and 27 go to ni_cyousei at index 0 and
                                                // index 1.
                                                bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //相殺支払
                                            case 27:
                                                bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_cyousei[1] += bf.mtran_rec.kingaku;
                                                break;
                                        }
                                        // This switch runs on every row in range, whatever the
                                        // first switch did, so one row can add to totals in both.
                                        // For n_kbn 21 to 25, n_kin goes to receipts and n_cyo to
                                        // ni_cyousei[0]. For example, n_kbn 23 with n_kin 500 and
                                        // n_cyo 20 adds 500 to ki_nyu_harai and ni_nyu_harai[2],
                                        // and 20 to ki_cyousei and ni_cyousei[0]. Other n_kbn
                                        // values add nothing.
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
                                                // For n_kbn 26, both n_kin and n_cyo end up in
                                                // ni_cyousei[0].
                                                bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_kin;
                                                bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_kin;
                                                bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                                bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                                break;
                                            case 27:
                                                // For n_kbn 27, n_kin goes to ni_cyousei[1], but
                                                // n_cyo still goes to index 0.
                                                bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_kin;
                                                bf.wkrinji_rec.ni_cyousei[1] += bf.mtran_rec.n_kin;
                                                bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                                                bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                                                break;
                                        }
                                    }
                                    // Moves to the next row and re-reads it by key. The 99 set
                                    // when the cursor runs out only ends the detail loop, because
                                    // rc is assigned again below before the customer loop checks
                                    // it.
                                    m_mtran.MoveNext();
                                    if (!m_mtran.EOF())
                                    {
                                        // マスター検索条件指定
                                        bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                                        bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));
                                        rc = bf.Mtrn_read();
                                    }
                                    else
                                    {
                                        rc = 99;
                                    }
                                }
                                // 消費税
                                int zei = zei_keisan(zei_hasu);
                                bf.wkrinji_rec.ki_zeikin += zei;
                                bf.wkrinji_rec.ni_zeikin[0] += zei;
                            }
                        }
                        // This runs for skipped customers too, so every code in the master is
                        // visited until the end of the cursor or a failed read.
                        m_tokmas1.MoveNext();
                        if (!m_tokmas1.EOF())
                        {
                            // 得意先マスタ検索 条件指定
                            bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_tokmas1.OReader("code"));
                            // A non-zero result here stops the scan at this customer, and no later
                            // customers are processed.
                            rc = bf.Tokmas_read();
                        }
                        else
                        {
                            // 99 marks the end of the master cursor and ends the while loop.
                            rc = 99;
                        }
                    }
                }
            }
            // The insert writes a literal 1 for code, so this assignment affects only the
            // in-memory record.
            bf.wkrinji_rec.code = 1;
            // The column list and the value list are joined by position. There are 25 columns:
            // code, eight scalars, five ni_ array texts, four sy_ scalars and seven zn_ array
            // texts. Any column added or removed must be changed at the same position in both
            // lists.
            log = "insert into 臨時データ表示 ( ";
            log += " code";
            log += ",ki_den";
            log += ",ki_kurikin";
            log += ",ki_nyu_harai";
            log += ",ki_cyousei";
            log += ",ki_uri_sir";
            log += ",ki_hen_nebiki";
            log += ",ki_zeikin";
            log += ",ni_kurikin";
            log += ",ni_uri_sir";
            log += ",ni_hen_nebiki";
            log += ",ni_zeikin";
            log += ",ni_nyu_harai";
            log += ",ni_cyousei";
            log += ",sy_kurisu";
            log += ",sy_kurikin";
            log += ",sy_zaisu";
            log += ",sy_zaikin";
            log += ",zn_mnyu";
            log += ",zn_mcyo";
            log += ",zn_muri";
            log += ",zn_mhen";
            log += ",zn_mara";
            log += ",zn_mzei";
            log += ",zn_mhani";
            log += " ) VALUES ( ";
            // The code column is always 1, which matches the code the record was read by at the
            // start.
            log += " " + 1;
            log += "," + bf.wkrinji_rec.ki_den;
            log += "," + bf.wkrinji_rec.ki_kurikin;
            log += "," + bf.wkrinji_rec.ki_nyu_harai;
            log += "," + bf.wkrinji_rec.ki_cyousei;
            log += "," + bf.wkrinji_rec.ki_uri_sir;
            log += "," + bf.wkrinji_rec.ki_hen_nebiki;
            log += "," + bf.wkrinji_rec.ki_zeikin;
            log += "," + bf.wkrinji_rec.ni_kurikin;
            // Resets the builders before they are used for the five-element ni_ arrays.
            denno = "";
            denno1 = "";
            denno2 = "";
            denno3 = "";
            denno4 = "";
            // Each array is written as text with a comma after every element, the last one
            // included. For elements v0 to v4 the text is v0,v1,v2,v3,v4, with each element
            // rendered by com.ConvToString. The loop reads indexes 0 to 4, so each ni_ array needs
            // at least five elements.
            for (n = 0;n < 5;n++)
            {
                denno = denno + com.ConvToString(bf.wkrinji_rec.ni_uri_sir[n]) + ",";
                denno1 = denno1 + com.ConvToString(bf.wkrinji_rec.ni_hen_nebiki[n]) + ",";
                denno2 = denno2 + com.ConvToString(bf.wkrinji_rec.ni_zeikin[n]) + ",";
                denno3 = denno3 + com.ConvToString(bf.wkrinji_rec.ni_nyu_harai[n]) + ",";
                denno4 = denno4 + com.ConvToString(bf.wkrinji_rec.ni_cyousei[n]) + ",";
            }
            // Each joined array text is wrapped in single quotes, so it is stored as one text
            // value.
            log = log + ",'" + com.ConvToString(denno) + "'";
            log = log + ",'" + com.ConvToString(denno1) + "'";
            log = log + ",'" + com.ConvToString(denno2) + "'";
            log = log + ",'" + com.ConvToString(denno3) + "'";
            log = log + ",'" + com.ConvToString(denno4) + "'";
            // Nothing in this method adds to the sy_ fields, so they keep the values loaded into
            // bf.wkrinji_rec.
            log += "," + bf.wkrinji_rec.sy_kurisu;
            log += "," + bf.wkrinji_rec.sy_kurikin;
            log += "," + bf.wkrinji_rec.sy_zaisu;
            log += "," + bf.wkrinji_rec.sy_zaikin;
            denno = "";
            denno1 = "";
            denno2 = "";
            denno3 = "";
            denno4 = "";
            string denno5 = "";
            string denno6 = "";
            // The zn_ arrays are read at indexes 0 to 12, so they need at least 13 elements. This
            // method adds nothing to them, so they are written back as loaded.
            for (n = 0; n < 13; n++)
            {
                denno = denno + com.ConvToString(bf.wkrinji_rec.zn_mnyu[n]) + ",";
                denno1 = denno1 + com.ConvToString(bf.wkrinji_rec.zn_mcyo[n]) + ",";
                denno2 = denno2 + com.ConvToString(bf.wkrinji_rec.zn_muri[n]) + ",";
                denno3 = denno3 + com.ConvToString(bf.wkrinji_rec.zn_mhen[n]) + ",";
                denno4 = denno4 + com.ConvToString(bf.wkrinji_rec.zn_mara[n]) + ",";
                denno5 = denno5 + com.ConvToString(bf.wkrinji_rec.zn_mzei[n]) + ",";
                denno6 = denno6 + com.ConvToString(bf.wkrinji_rec.zn_mhani[n]) + ",";
            }
            log = log + ",'" + com.ConvToString(denno) + "'";
            log = log + ",'" + com.ConvToString(denno1) + "'";
            log = log + ",'" + com.ConvToString(denno2) + "'";
            log = log + ",'" + com.ConvToString(denno3) + "'";
            log = log + ",'" + com.ConvToString(denno4) + "'";
            log = log + ",'" + com.ConvToString(denno5) + "'";
            log = log + ",'" + com.ConvToString(denno6) + "'";
            log += " )";
            // Runs the insert through the same Open call used for the delete and the selects; its
            // result is not checked.
            m_work.Open(log, db.GetConnection);
        }

        //**************************************************
        // 仕入先売上表データ
        //**************************************************
        public void sir_all_data_set2(int st_ymd, int ed_ymd)
        {
            // Does for suppliers what tok_all_data_set2 does for customers, with kbn 31 to 49 in
            // place of 11 to 29. It has no tax buckets, no zei_keisan call and no n_kbn switch, so
            // only the recorded amounts are totalled. rc is shared by the supplier loop and the
            // detail loop in the same way as in the customer version.
            int rc;

            // Reused as the SQL text for every statement this method runs.
            string log;
            // denno to denno6 serve only as builders for the comma-joined text of the array fields
            // in the insert.
            string denno;
            string denno1;
            string denno2;
            string denno3;
            string denno4;
            string denno5;
            string denno6;

            int n;

            // コントロールファイル情報取得
            cf.cntl_read();

            // Removes every row, so the final insert leaves exactly one row in the table.
            log = "DELETE * FROM 臨時データ表示";
            m_work.Open(log, db.GetConnection);

            // Every total below is added with +=, so whatever this read leaves in bf.wkrinji_rec
            // is the starting value of each sum.
            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            bf.wkrinji_read();


            // 仕入先読み
            log = "select * from 仕れ先マスタデータファイル order by code";
            // m_sirmas1 supplies supplier codes in code order; the full record is fetched into
            // bf.sirmas_rec by code.
            if (m_sirmas1.Open(log, db.GetConnection))
            {
                if (!m_sirmas1.EOF())
                {
                    m_sirmas1.MoveFirst();

                    // 仕入先マスタ検索 条件指定
                    bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + com.ConvToInt(m_sirmas1.OReader("code"));
                    // A result of 0 lets the loop run. Any other value ends the scan, including
                    // for every supplier later in code order.
                    rc = bf.SirMAS_read();
                    // 仕入先データ　条件指定
                    bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + com.ConvToInt(m_sirmas1.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo;
                    // bf.sirdata_rec is loaded only for the first supplier, so the mei count below
                    // keeps adding across all suppliers processed.
                    bf.Sirdata_read();

                    while (rc == 0)
                    {
                        // 先入金データを得意先に取らない場合の会社コードチェック
                        if (rc == 0 && bf.sirmas_rec.code < 990000)
                        {
                            // 明細読み
                            log = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd between " + st_ymd + " and " + ed_ymd + " order by denno,gyo";
                            // Supplier rows come from the same 明細ファイル as customer rows; they are
                            // matched by putting the supplier code in tcode. Only the kbn range
                            // below keeps the two apart.
                            m_mtran.Open(log, db.GetConnection);
                            if (!m_mtran.EOF())
                            {
                                // Positions the cursor on the first row before its key is used.
                                m_mtran.MoveFirst();
                                // マスター検索条件指定
                                bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                                bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));
                                rc = bf.Mtrn_read();
                                // The loop stops on a failed read, a different tcode, a ymd past
                                // ed_ymd, or the end of the cursor (rc 99).
                                while (rc == 0 && (bf.mtran_rec.tcode == bf.sirmas_rec.code && bf.mtran_rec.ymd <= ed_ymd))
                                {
                                    // 仕入先データセット
                                    if (bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 49)
                                    {
                                        bf.sirdata_rec.mei++;
                                        // The cases follow the customer version with kbn raised by
                                        // 20: kbn 31 to 36 map as 11 to 16 do, 41 to 45 as 21 to
                                        // 25, and 46 and 47 as 26 and 27.
                                        switch (bf.mtran_rec.kbn)
                                        {
                                            // 売上
                                            case 31:
                                                // A kbn 31 row counts both in ki_uri_sir and as a
                                                // payment in ki_nyu_harai.
                                                bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_uri_sir[0] += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //返品
                                            case 32:
                                                bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_uri_sir[1] += bf.mtran_rec.kingaku;
                                                break;
                                            //値引
                                            case 33:
                                                // When gen_kake_kbn is 1, the amount is also counted
                                                // in the payment totals.
                                                if (bf.mtran_rec.gen_kake_kbn == 1)
                                                {
                                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                }
                                                bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_hen_nebiki[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //戻り値引
                                            case 34:
                                                if (bf.mtran_rec.gen_kake_kbn == 1)
                                                {
                                                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                }
                                                bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_hen_nebiki[1] += bf.mtran_rec.kingaku;
                                                break;
                                            //消費税
                                            case 35:
                                                // Tax recorded on the rows is the only tax in this
                                                // total, because nothing is computed from the
                                                // amounts.
                                                bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //返品消費税
                                            case 36:
                                                // Kbn 36 counts both as tax and as a payment.
                                                bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //入金
                                            case 41:
                                                // Kbn 41 to 45 fill ni_nyu_harai at index kbn minus
                                                // 41 (index 0 to 4).
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //小切手
                                            case 42:
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[1] += bf.mtran_rec.kingaku;
                                                break;
                                            //手形
                                            case 43:
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[2] += bf.mtran_rec.kingaku;
                                                break;
                                            //その他
                                            case 44:
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[3] += bf.mtran_rec.kingaku;
                                                break;
                                            //ｻｲﾄ
                                            case 45:
                                                bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_nyu_harai[4] += bf.mtran_rec.kingaku;
                                                break;
                                            //相殺売上
                                            case 46:
                                                // Kbn 46 and 47 go to ni_cyousei at index 0 and
                                                // index 1.
                                                bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.kingaku;
                                                break;
                                            //相殺払戻
                                            case 47:
                                                bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                                                bf.wkrinji_rec.ni_cyousei[1] += bf.mtran_rec.kingaku;
                                                break;
                                        }
                                    }
                                    // Moves to the next row and re-reads it by key. Once the
                                    // cursor is exhausted, rc is set to 99 and the detail loop
                                    // ends.
                                    m_mtran.MoveNext();
                                    if (!m_mtran.EOF())
                                    {
                                        // マスター検索条件指定
                                        bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
                                        bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));
                                        rc = bf.Mtrn_read();
                                    }
                                    else
                                    {
                                        rc = 99;
                                    }
                                }
                            }
                        }
                        // Runs for skipped suppliers too. The rc left over from the detail loop is
                        // replaced before the while condition is checked.
                        m_sirmas1.MoveNext();
                        if (!m_sirmas1.EOF())
                        {
                            // 仕入先マスタ検索 条件指定
                            bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + com.ConvToInt(m_sirmas1.OReader("code"));
                            // A non-zero result stops the scan at this supplier.
                            rc = bf.SirMAS_read();
                        }
                        else
                        {
                            // 99 marks the end of the master cursor.
                            rc = 99;
                        }
                    }
                }
            }
            // The insert writes a literal 1 for code; this assignment changes only the in-memory
            // record.
            bf.wkrinji_rec.code = 1;
            // Same 25 columns in the same order as the customer version; the column list and the
            // value list are matched by position.
            log = "insert into 臨時データ表示 ( ";
            log += " code";
            log += ",ki_den";
            log += ",ki_kurikin";
            log += ",ki_nyu_harai";
            log += ",ki_cyousei";
            log += ",ki_uri_sir";
            log += ",ki_hen_nebiki";
            log += ",ki_zeikin";
            log += ",ni_kurikin";
            log += ",ni_uri_sir";
            log += ",ni_hen_nebiki";
            log += ",ni_zeikin";
            log += ",ni_nyu_harai";
            log += ",ni_cyousei";
            log += ",sy_kurisu";
            log += ",sy_kurikin";
            log += ",sy_zaisu";
            log += ",sy_zaikin";
            log += ",zn_mnyu";
            log += ",zn_mcyo";
            log += ",zn_muri";
            log += ",zn_mhen";
            log += ",zn_mara";
            log += ",zn_mzei";
            log += ",zn_mhani";
            log += " ) VALUES ( ";
            // The code column is always 1.
            log += " " + 1;
            log += "," + bf.wkrinji_rec.ki_den;
            log += "," + bf.wkrinji_rec.ki_kurikin;
            log += "," + bf.wkrinji_rec.ki_nyu_harai;
            log += "," + bf.wkrinji_rec.ki_cyousei;
            log += "," + bf.wkrinji_rec.ki_uri_sir;
            log += "," + bf.wkrinji_rec.ki_hen_nebiki;
            log += "," + bf.wkrinji_rec.ki_zeikin;
            log += "," + bf.wkrinji_rec.ni_kurikin;
            // Resets the builders before the five-element ni_ arrays are joined.
            denno = "";
            denno1 = "";
            denno2 = "";
            denno3 = "";
            denno4 = "";
            // Each element is followed by a comma, the last one included, so five elements give
            // five commas. Indexes 0 to 4 are read.
            for (n = 0; n < 5; n++)
            {
                denno = denno + com.ConvToString(bf.wkrinji_rec.ni_uri_sir[n]) + ",";
                denno1 = denno1 + com.ConvToString(bf.wkrinji_rec.ni_hen_nebiki[n]) + ",";
                denno2 = denno2 + com.ConvToString(bf.wkrinji_rec.ni_zeikin[n]) + ",";
                denno3 = denno3 + com.ConvToString(bf.wkrinji_rec.ni_nyu_harai[n]) + ",";
                denno4 = denno4 + com.ConvToString(bf.wkrinji_rec.ni_cyousei[n]) + ",";
            }
            log = log + ",'" + com.ConvToString(denno) + "'";
            log = log + ",'" + com.ConvToString(denno1) + "'";
            log = log + ",'" + com.ConvToString(denno2) + "'";
            log = log + ",'" + com.ConvToString(denno3) + "'";
            log = log + ",'" + com.ConvToString(denno4) + "'";
            // The sy_ fields are not changed by this method and are written as loaded.
            log += "," + bf.wkrinji_rec.sy_kurisu;
            log += "," + bf.wkrinji_rec.sy_kurikin;
            log += "," + bf.wkrinji_rec.sy_zaisu;
            log += "," + bf.wkrinji_rec.sy_zaikin;
            denno = "";
            denno1 = "";
            denno2 = "";
            denno3 = "";
            denno4 = "";
            denno5 = "";
            denno6 = "";
            // The zn_ arrays are read at indexes 0 to 12 and written as loaded, since nothing here
            // adds to them.
            for (n = 0; n < 13; n++)
            {
                denno = denno + com.ConvToString(bf.wkrinji_rec.zn_mnyu[n]) + ",";
                denno1 = denno1 + com.ConvToString(bf.wkrinji_rec.zn_mcyo[n]) + ",";
                denno2 = denno2 + com.ConvToString(bf.wkrinji_rec.zn_muri[n]) + ",";
                denno3 = denno3 + com.ConvToString(bf.wkrinji_rec.zn_mhen[n]) + ",";
                denno4 = denno4 + com.ConvToString(bf.wkrinji_rec.zn_mara[n]) + ",";
                denno5 = denno5 + com.ConvToString(bf.wkrinji_rec.zn_mzei[n]) + ",";
                denno6 = denno6 + com.ConvToString(bf.wkrinji_rec.zn_mhani[n]) + ",";
            }
            log = log + ",'" + com.ConvToString(denno) + "'";
            log = log + ",'" + com.ConvToString(denno1) + "'";
            log = log + ",'" + com.ConvToString(denno2) + "'";
            log = log + ",'" + com.ConvToString(denno3) + "'";
            log = log + ",'" + com.ConvToString(denno4) + "'";
            log = log + ",'" + com.ConvToString(denno5) + "'";
            log = log + ",'" + com.ConvToString(denno6) + "'";
            log += " )";
            // Runs the insert; the return value of Open is not checked.
            m_work.Open(log, db.GetConnection);
        }

        //**************************************************
        // 得意先伝票未発行データ作成
        //**************************************************
        public int tok_new_data_set(short kbn,short sime,int hani_flag,int ymd)
        {
            // Calls one per-customer routine, chosen by kbn, for each customer in the code range
            // that has detail rows in the control date range. hani_flag is passed only to
            // tok_data_set, while ymd is passed to all three routines. The method always returns
            // 0, so callers cannot tell from the result whether any customer was handled.
            int rc;
            string log = "";

            // The range comes from cf.cntl_rec.hizuke[0] and hizuke[1], not from the ymd argument.
            int st_ymd;
            int ed_ymd;

            // This first read supplies the dates. The second read below refreshes cf.cntl_rec
            // before tokcd_sw is used by the loop.
            cf.cntl_read();

            // 日付ｾｯﾄ
            st_ymd = cf.cntl_rec.hizuke[0];
            ed_ymd = cf.cntl_rec.hizuke[1];

            // st_code and ed_code are class fields, and these checks overwrite them for later
            // callers as well. For example, st_code 500 becomes 1000, and st_code 9500 also
            // becomes 1000.
            if (st_code <= 1000 || st_code > 9000)
            {
                st_code = 1000;
            }
            // Runs after st_code is settled. For example, st_code 2000 with ed_code 1500 resets
            // ed_code to 9000, and ed_code equal to st_code is also reset to 9000.
            if (ed_code <= st_code || ed_code > 9000)
            {
                ed_code = 9000;
            }

            cf.cntl_read();

            // A positive sime filters on the master's sime in SQL. A sime of 0 or below lists
            // every customer in the code range.
            if (sime > 0)
            {
                log = "select * from 得意先マスタファイル where sime = " + sime + " and code between " + st_code + " and " + ed_code + " order by code";
            }
            else
            {
                log = "select * from 得意先マスタファイル where code between " + st_code + " and " + ed_code + "  order by code";

            }
            // BETWEEN includes both st_code and ed_code.
            if (m_tokmas1.Open(log, db.GetConnection))
            {
                if (!m_tokmas1.EOF())
                {
                    m_tokmas1.MoveFirst();
                    // Rows come in code order, so the loop ends at the first code at or above
                    // tokcd_sw and later customers are never visited. The other methods in this
                    // file instead skip such codes and continue.
                    while (!m_tokmas1.EOF() && com.ConvToInt(m_tokmas1.OReader("code")) < cf.cntl_rec.tokcd_sw)
                    {
                        // m_work is used only to test whether any detail row exists for this
                        // customer in the range; the row contents are not read here.
                        log = "select * from 明細ファイル where ymd between " + st_ymd + " and " + ed_ymd + " and tcode = " + com.ConvToInt(m_tokmas1.OReader("code"));
                        if (m_work.Open(log, db.GetConnection))
                        {
                            if (!m_work.EOF())
                            {
                                // kbn values other than 1, 2 and 3 run no routine, but the cursor
                                // still advances.
                                switch (kbn)
                                {
                                    case 1:
                                        // A positive sime was already filtered in the query, so
                                        // this test only excludes customers when sime is negative.
                                        // In that case every customer whose sime differs from it
                                        // is skipped.
                                        if (com.ConvToInt(m_tokmas1.OReader("sime")) != sime && sime != 0)
                                        {
                                            break;
                                        }
                                        sei_data_set(com.ConvToInt(m_tokmas1.OReader("code")), 1, ymd);
                                        break;
                                    case 2:
                                        // Both branches of the rc test leave the switch the same
                                        // way, so the returned value does not change what happens
                                        // next.
                                        rc = tok_data_set(com.ConvToInt(m_tokmas1.OReader("code")), 1, hani_flag, ymd);
                                        if (rc > 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    case 3:
                                        tok_yy_data_set(com.ConvToInt(m_tokmas1.OReader("code")), 1, ymd);
                                        break;
                                }
                            }
                        }
                        // Advances for every customer, whether or not a routine ran for it.
                        m_tokmas1.MoveNext();
                    }
                }
            }
            // Returns 0 on every path, including when the master query opens nothing.
            return 0;
        }
    }
}
