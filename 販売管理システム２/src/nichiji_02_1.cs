/*
 * Drives the detail grid of a purchase slip screen: it pulls past detail lines picked in a ledger
 * dialog into free grid items, opens supplier and product lookups, checks product codes against
 * the product master, saves the slip's lines and computes per-item consumption tax. The grid holds
 * 12 items, item n on grid rows 2n-1 and 2n, with the kind code (31–39) and product code in column
 * 1, name and spec in column 2, quantity and unit in column 3, and price and amount in column 4.
 * button7_Click fills the wdenno/wgyo pair lists that rireki_yomi then reads, and per-item arrays
 * such as tani, bun and kingaku travel with the grid from loading to saving. Saving runs from
 * button8_Click through hincode_check to mtran_kaki, which checks the header, reads the control
 * record with a lock check, rewrites the lines, runs hin_data_set per touched product and, for a
 * new slip, advances the slip number.
 */
using System;
using System.Windows.Forms;

using CalsaLio;

namespace 販売管理システム２
{
    public partial class nichiji_02 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends the detail lines picked in the ledger dialog to the grid, starting at the first
        /// unused item. Each wdenno/wgyo pair names one detail record, and only records whose kind
        /// equals kbn are copied, so the slip's comboBox2 choice filters what is brought in.
        /// Reading stops at the first zero pair, at a failed read, or when all 12 items are full.
        /// </summary>
        private void rireki_yomi()
        {
            int d1;
            string s2,s3;
            int c1 = 0;

            int count, stop, kbn;

            // comboBox2 index 0 gives kind 32 and any other index gives kind 31; mtran_kaki uses
            // the same index (k2) to force kinds when it writes the lines.
            if (comboBox2.SelectedIndex == 0)  kbn = 32;
            else kbn = 31;

            // Finds the first free item: the loop breaks at the first item whose kind is outside
            // 31–39 or whose column-2 cell on its second grid row is empty, leaving count on that
            // item. If all 12 are filled, count ends at 13 and the read loop below never runs.
            for (count = 1; count <= 12; count++)    /*入力チェック*/
            {
                // Item n uses grid rows 2n-1 and 2n; for example, item 3 uses rows 5 and 6.
                d1 = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (count * 2) - 1));
                s2 = "";
                s2 = com.ConvToString(fcGrid2.GetCell_ValueString(2, (count * 2)));
                if (d1 < 31 || d1 > 39 || s2.ToString() == "")
                {
                    break;    /*抜けるため*/
                }
            }

            c1 = 0;
            // Primes the read with pair 0. button7_Click fills at most 12 of the 13 entries and
            // zeroes the rest, so a zero pair ends the loop.
            bf.mtrn_sql = "select * from 明細ファイル where denno = " + wdenno[c1] + " and gyo = " + wgyo[c1];
            stop = bf.Mtrn_read();
            while (wdenno[c1] > 0 &&
                    wgyo[c1] > 0 &&
                    stop == 0 &&
                    count < 13)
            {
                // A record of another kind is skipped, but c1 still advances, so it uses up a pair
                // without using a grid item.
                if (bf.mtran_rec.kbn == kbn)
                {
                    fcGrid2.SetCell_ValueNumber(1, (count * 2) - 1, bf.mtran_rec.kbn);
                    s2 = bf.mtran_rec.hincd;
                    s2.TrimEnd();   /*右トリム*/
                    fcGrid2.SetCell_ValueString(1, (count * 2), s2);
                    // With hingyo_sw 1 the name takes the whole second row; otherwise the name
                    // goes on the first row and the spec (kikaku) on the second. hincode_check and
                    // mtran_kaki read this same layout back.
                    if (cf.cntl_rec.hingyo_sw == 1)
                    {
                        s2 = bf.mtran_rec.hinmei;
                        s2 = s2.TrimEnd();   /*右トリム*/
                        fcGrid2.SetCell_ValueString(2, (count * 2), s2);
                    }
                    else
                    {
                        s2 = bf.mtran_rec.hinmei;
                        s2 = s2.TrimEnd();   /*右トリム*/
                        fcGrid2.SetCell_ValueString(2, (count * 2) - 1, s2);
                        s2 = bf.mtran_rec.kikaku;
                        s2 = s2.TrimEnd();   /*右トリム*/
                        fcGrid2.SetCell_ValueString(2, (count * 2), s2);
                    }
                    // Quantity is stored in hundredths, so a stored 150 shows as 1.50; mtran_kaki
                    // multiplies by 100 again when saving.
                    decimal d2 = bf.mtran_rec.suryo;
                    d2 = d2 / 100;
                    fcGrid2.SetCell_ValueNumber(3, (count * 2) - 1, d2);

                    // The unit number is kept per item so mtran_kaki can write it back. Only
                    // numbers 1–30 get a label from the control record; any other number leaves
                    // the unit cell empty.
                    tani[count - 1] = bf.mtran_rec.tani;

                    s3 = "";
                    switch (bf.mtran_rec.tani)
                    {
                        case 1:
                            s3 = cf.cntl_rec.tani1;
                            break;
                        case 2:
                            s3 = cf.cntl_rec.tani2;
                            break;
                        case 3:
                            s3 = cf.cntl_rec.tani3;
                            break;
                        case 4:
                            s3 = cf.cntl_rec.tani4;
                            break;
                        case 5:
                            s3 = cf.cntl_rec.tani5;
                            break;
                        case 6:
                            s3 = cf.cntl_rec.tani6;
                            break;
                        case 7:
                            s3 = cf.cntl_rec.tani7;
                            break;
                        case 8:
                            s3 = cf.cntl_rec.tani8;
                            break;
                        case 9:
                            s3 = cf.cntl_rec.tani9;
                            break;
                        case 10:
                            s3 = cf.cntl_rec.tani10;
                            break;
                        case 11:
                            s3 = cf.cntl_rec.tani11;
                            break;
                        case 12:
                            s3 = cf.cntl_rec.tani12;
                            break;
                        case 13:
                            s3 = cf.cntl_rec.tani13;
                            break;
                        case 14:
                            s3 = cf.cntl_rec.tani14;
                            break;
                        case 15:
                            s3 = cf.cntl_rec.tani15;
                            break;
                        case 16:
                            s3 = cf.cntl_rec.tani16;
                            break;
                        case 17:
                            s3 = cf.cntl_rec.tani17;
                            break;
                        case 18:
                            s3 = cf.cntl_rec.tani18;
                            break;
                        case 19:
                            s3 = cf.cntl_rec.tani19;
                            break;
                        case 20:
                            s3 = cf.cntl_rec.tani20;
                            break;
                        case 21:
                            s3 = cf.cntl_rec.tani21;
                            break;
                        case 22:
                            s3 = cf.cntl_rec.tani22;
                            break;
                        case 23:
                            s3 = cf.cntl_rec.tani23;
                            break;
                        case 24:
                            s3 = cf.cntl_rec.tani24;
                            break;
                        case 25:
                            s3 = cf.cntl_rec.tani25;
                            break;
                        case 26:
                            s3 = cf.cntl_rec.tani26;
                            break;
                        case 27:
                            s3 = cf.cntl_rec.tani27;
                            break;
                        case 28:
                            s3 = cf.cntl_rec.tani28;
                            break;
                        case 29:
                            s3 = cf.cntl_rec.tani29;
                            break;
                        case 30:
                            s3 = cf.cntl_rec.tani30;
                            break;
                    }
                    fcGrid2.SetCell_ValueString(3, (count * 2), s3);
                        // The stored unit price is scaled by tanka_sw decimal places: with
                        // tanka_sw 1 a stored 1234 shows as 123.4, with 2 it shows as 12.34, and
                        // with 0 or any other value it is shown unchanged.
                        d2 = (decimal)bf.mtran_rec.tanka;
                    switch (cf.cntl_rec.tanka_sw)
                    {
                        case 1:     /*小数第一位*/
                            d2 = d2 / 10;
                            break;
                        case 2:
                            d2 = d2 / 100;
                            break;
                        case 0:
                            break;
                    }
                    fcGrid2.SetCell_ValueNumber(4, (count * 2) - 1, d2);
                        fcGrid2.SetCell_ValueNumber(4, (count * 2), bf.mtran_rec.kingaku);
                    // The amount is also kept in kingaku before zaiko_keisan runs for this item.
                    // count moves to the next grid item only after a record has been placed.
                    kingaku[count - 1] = bf.mtran_rec.kingaku;

                    zaiko_keisan(count);

                    count++;

                }
                c1++;
                bf.mtrn_sql = "select * from 明細ファイル where denno = " + wdenno[c1] + " and gyo = " + wgyo[c1];
                stop = bf.Mtrn_read();
            }
            // Totals are recalculated once, after all copied items are in, and then the grid is
            // redrawn.
            goukei_keisan();
            fcGrid2.GridDisp(false);
            fcGrid2.Focus();
        }

        /// <summary>
        /// When the button is disabled it only returns focus to the control for the current job
        /// step (1–6, or the grid beyond 6). When enabled, job 5 opens the supplier lookup, job 8
        /// the product lookup, and any other step the ledger dialog that feeds rireki_yomi.
        /// </summary>
        private void button7_Click(object sender, System.EventArgs e)
        {
            if (button7.Enabled == false)
            {
                switch (job)
                {
                    case 1:
                        comboBox1.Focus();
                        break;
                    case 2:
                        fcNumber1.Focus();
                        break;
                    case 3:
                        comboBox2.Focus();
                        break;
                    case 4:
                        fcDate1.Focus();
                        break;
                    case 5:
                        fcNumber2.Focus();
                        break;
                    case 6:
                        fcNumber3.Focus();
                        break;
                    default:
                        if (job > 6) fcGrid2.Focus();
                        break;
                }
            }
            else
            {
                if (job == 5)
                {
                    /*得意先検索*/
                    kensaku_7 f1 = new kensaku_7();
                    // A returned code above zero counts as a pick and is then validated by
                    // sire_yomi; on failure, or when nothing is picked, focus stays on the code
                    // field.
                    f1.code1 = 2;
                    f1.ShowDialog();
                    if (f1.code > 0)
                    {
                        fcNumber2.ValueNumber = f1.code;
                        if (sire_yomi() == 0) fcNumber3.Focus();
                        else fcNumber2.Focus();
                    }
                    else fcNumber2.Focus();
                }
                else if (job == 8)
                {
                    /*商品検索*/
                    kensaku_6_1 f2 = new kensaku_6_1();
                    f2.ShowDialog();
                    // code 99 means the dialog closed with a choice rather than Escape. The chosen
                    // kana goes into column 1 of grid row cy1, and syouhin_yomi fills the item
                    // from it.
                    if (f2.code == 99)
                    {/*ＥＳＣ以外*/
                        fcGrid2.SetCell_ValueString(1, cy1, f2.kana);
                        if (syouhin_yomi(cy1) == 0)
                        {
                            fcGrid2.GridDisp(false);
                            // After a successful fill the cursor moves to column 2, on row cy1
                            // with hingyo_sw 1 or on row cy1-1 with hingyo_sw 2. A failed lookup
                            // or Escape returns the cursor to column 1 of cy1.
                            switch (cf.cntl_rec.hingyo_sw)
                            {
                                case 1:
                                    fcGrid2.GridScroll(2, cy1);
                                    break;
                                case 2:
                                    fcGrid2.GridScroll(2, cy1 - 1);
                                    break;
                            }
                        }
                        else
                        {
                            fcGrid2.GridScroll(1, cy1);
                        }
                    }
                    else
                    {
                        fcGrid2.GridScroll(1, cy1);
                    }
                    fcGrid2.Focus();
                }
                else
                {
                    // The pair lists are cleared first so that pairs left from an earlier pick are
                    // never read again by rireki_yomi.
                    for (int c = 0; c < 13; c++)
                    {
                        wdenno[c] = 0;
                        wgyo[c] = 0;
                    }

                    int c3;
                    /*リレーション引用*/
                    sire_motocyo f3 = new sire_motocyo();
                    // The dialog opens for the supplier shown in fcNumber2; tenso_ok 1 means a
                    // transfer was confirmed.
                    f3.sentaku = 1;
                    f3.tcode = com.ConvToInt(fcNumber2.ValueNumber);
                    f3.ShowDialog();
                    if (f3.tenso_ok == 1)
                    {
                        c3 = 0;
                        // Scans up to 5000 work slots and keeps, in order, only those with
                        // positive wk_maku, slip number and line number, taking at most 12. For
                        // example, qualifying slots 4, 9 and 20 become pairs 0, 1 and 2.
                        for (int c2 = 0; c3 < 12 && c2 < 5000; c2++)
                        {
                            if (f3.wk_maku[c2] > 0 &&
                                f3.wk_denno[c2] > 0 &&
                                f3.wk_gyo[c2] > 0)
                            {
                                wdenno[c3] = f3.wk_denno[c2];
                                wgyo[c3] = f3.wk_gyo[c2];
                                c3++;
                            }
                        }
                        rireki_yomi();
                    }
                    fcGrid2.GridDisp(false);
                    fcGrid2.Focus();
                }
            }
        }        
        /// <summary>
        /// Save button: a known-code warning comes first, then mtran_kaki runs. On success the
        /// screen is cleared and the mode and slip-number fields are re-enabled for the next slip;
        /// otherwise focus stays on the grid.
        /// </summary>
        private void button8_Click(object sender, System.EventArgs e)
        {
            if (button8.Enabled == false)
            {
                fcGrid2.Focus();
            }
            else
            {
                // Any answer but Yes aborts the save before anything is written.
                if (hincode_check() == 1)
                {
                    string s1 = "商品マスタに該当しない商品コードを登録しようとしています。よろしいですか？";
                    string s2 = "《 確認 》";
                    MessageBoxButtons b1 = MessageBoxButtons.YesNo;
                    MessageBoxIcon i1 = MessageBoxIcon.Question;
                    DialogResult dr1 = MessageBox.Show(s1, s2, b1, i1);
                    if (dr1 != DialogResult.Yes)
                    {
                        fcGrid2.Focus();
                        return;
                    }
                }

                if (mtran_kaki() == 0)
                {
                    disp_cls();
                    comboBox1.Enabled = true;
                    fcNumber1.Enabled = true;
                    fcNumber1.Focus();
                }
                else fcGrid2.Focus();
            }
        }
        
        /// <summary>
        /// Returns 1 when an item of kind 31–33 has a product code that is either missing from the
        /// product master or flagged by Zenkaku_Check; otherwise it returns 0. Items are read in
        /// order, and the scan ends at the first item with an empty name cell. Kinds 34–39 are not
        /// checked. A missing code ends the scan at once, but a flagged code only sets the result
        /// and scanning continues.
        /// </summary>
        private int hincode_check()
        {
            int c1;
            string s1;
            int d1;
            int rtn = 0;

            for (c1 = 1; c1 <= 12; c1++)
            {
                // The name cell's row depends on hingyo_sw, matching the layout rireki_yomi
                // writes.
                if (cf.cntl_rec.hingyo_sw == 1)
                {
                    s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, c1 * 2));
                }
                else
                {
                    s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, (c1 * 2) - 1));
                }

                s1 = s1.TrimStart();    /*左トリム*/
                s1 = s1.TrimEnd();      /*右トリム*/

                if (s1.Length == 0) break;

                d1 = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (c1 * 2) - 1));
                if (d1 >= 31 && d1 <= 33)
                {
                    s1 = com.ConvToString(fcGrid2.GetCell_ValueString(1, c1 * 2));
                    s1 = s1.TrimStart();    /*左トリム*/
                    s1 = s1.TrimEnd();      /*右トリム*/
                    // The code is trimmed and then space-padded before the check and the lookup.
                    // Single quotes are doubled so that a code containing one stays inside the SQL
                    // string literal.
                    s1 = s1 + "            ";
                    if (com.Zenkaku_Check(s1) == false)
                    {
                        bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + s1.Replace("'", "''") + "'";
                        if (bf.Hinmas_read() != 0)
                        {
                            rtn = 1;
                            break;
                        }
                    }
                    else
                    {
                        rtn = 1;
                    }
                }
            }
            return (rtn);
        }

        /// <summary>
        /// Saves the slip on screen. It returns -1 if the supplier code is not positive, the first
        /// item has no kind 31–39, the date's last two digits are 00, the control record is held
        /// elsewhere, the product master reports 84 or 85, or Zenkaku_Check flags a code; all but
        /// the last show a message. Otherwise it returns 0 after writing. With zai_sw 0 the slip is
        /// saved as new under the next number from the control record; with zai_sw 1 the lines of
        /// slip wk_key are deleted and rewritten.
        /// </summary>
        private int mtran_kaki()
        {
            int c1;

            int stop = 0;

            int count, before, max, zai_sw, wk, found, wk_before_key, wk_genka, wk_hin_ymd;

            string s1, s2;
            // s3 collects each distinct product code touched, from both the old lines and the
            // grid, so hin_data_set runs once per code after writing. before counts the filled
            // slots, and the first empty slot marks the end.
            string[] s3 = new string[200];

            count = 0;
            before = 0;
            wk_hin_ymd = 0;

            max = 1;

            for (c1 = 0; c1 < 200; c1++)
            {
                s3[c1] = "";
            }

            zai_sw = comboBox1.SelectedIndex;

            int k2 = comboBox2.SelectedIndex;

            int wk_key = com.ConvToInt(fcNumber1.ValueNumber);
            int wk_ymd = com.ConvToInt(fcDate1.ValueNumberDate);
            int wk_tcode = com.ConvToInt(fcNumber2.ValueNumber);
            int wk_tanto = com.ConvToInt(fcNumber3.ValueNumber);

            // Only the first item's kind is required; each later loop stops at the first item
            // whose kind is outside 31–39.
            int wdata = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 1));  /*最初だけ入力必須*/

            if (wk_tcode <= 0)
            {
                string s1x = "コードが不正です。";
                string s2x = "《 確認 》";
                MessageBoxButtons b1x = MessageBoxButtons.OK;
                MessageBoxIcon i1x = MessageBoxIcon.Asterisk;
                MessageBox.Show(s1x, s2x, b1x, i1x);
                return (-1);
            }
            if (wdata < 31 || wdata > 39)
            {
                string s1x = "仕入データを入力して下さい。";
                string s2x = "《 確認 》";
                MessageBoxButtons b1x = MessageBoxButtons.OK;
                MessageBoxIcon i1x = MessageBoxIcon.Asterisk;
                MessageBox.Show(s1x, s2x, b1x, i1x);
                return (-1);
            }
            // Rejects a date value whose last two digits are 00.
            if (wk_ymd % 100 == 0)
            {
                string s1x = "日付入力が不正です！！";
                string s2x = "《 確認 》";
                MessageBoxButtons b1x = MessageBoxButtons.OK;
                MessageBoxIcon i1x = MessageBoxIcon.Asterisk;
                MessageBox.Show(s1x, s2x, b1x, i1x);
                fcDate1.Focus();
                return (-1);
            }

            // cy1 is a grid row and each item spans two rows, so cy1 - cy1/2 gives the item
            // number: rows 5 and 6 both give 3. The current item's amount is recomputed before
            // totals and tax so that a value just typed is included.
            kingaku_keisan(cy1 - cy1 / 2);
            goukei_keisan();
            // wk, the result of zei_keisan, decides further down whether kind 35/36 items are
            // written.
            wk = zei_keisan();
            fcGrid2.GridDisp(false);

            if (wk == 1 && wk_zkbn == 2) wk = 1;

            /*自動採番処置*/
            wk_st = 0;
            cf.cntl_read(); /*ロック*/
            if (wk_st != 0)
            {
                string s1x = "他のコンピュータが更新処理中です。更新できません。";
                string s2x = "《 ロック 》";
                MessageBoxButtons b1x = MessageBoxButtons.OK;
                MessageBoxIcon i1x = MessageBoxIcon.Asterisk;
                MessageBox.Show(s1x, s2x, b1x, i1x);
                return (-1);
            }

            // For a correction, walks the slip's existing lines by gyo 1, 2, 3… until a read fails
            // or the slip number changes. This puts products dropped from the slip into s3 as
            // well.
            if (zai_sw == 1)
            {
                bf.mtrn_sql = "select * from 明細ファイル where denno = "+wk_key+" and gyo = "+ 1;
                stop = bf.Mtrn_read();
                while (stop == 0 && bf.mtran_rec.denno == wk_key)
                {
                    s2 = bf.mtran_rec.hincd;
                    s2 = s2.TrimStart();    /*左トリム*/
                    s2 = s2.TrimEnd();      /*右トリム*/
                    s2 = s2 + "            ";
                    if (com.Zenkaku_Check(s2) == false)
                    {
                        bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + s2.Replace("'", "''") + "'";
                        stop = bf.Hinmas_read();
                        if (stop == 84 || stop == 85)
                        {
                            string s1x = "商品マスタは他のコンピュータが更新処理中です。";
                            string s2x = "《 ロック 》";
                            MessageBoxButtons b1x = MessageBoxButtons.OK;
                            MessageBoxIcon i1x = MessageBoxIcon.Asterisk;
                            MessageBox.Show(s1x, s2x, b1x, i1x);
                            return (-1);
                        }
                        else if (stop == 0)
                        {
                            c1 = 0;
                            found = 0;
                            // Linear search over the first before entries; a code already present
                            // is not added again.
                            while (before > c1 && found == 0)
                            {
                                if (s3[c1] != bf.mtran_rec.hincd)
                                {
                                    c1++;
                                }
                                else found = 1;
                            }
                            if (found == 0)
                            {
                                s3[before] = bf.mtran_rec.hincd;
                                before++;
                            }
                        }
                    }
                    else return (-1);

                    max++;

                    bf.mtrn_sql = "select * from 明細ファイル where denno = "+ wk_key + " and gyo = " + max;
                    stop = bf.Mtrn_read();
                }
            }
            count = 1;
            wdata = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (count * 2) - 1));
            // Second pass adds the codes about to be written. Kinds 35 and 36 and unnamed items
            // are skipped. A flagged code aborts here, before any line is deleted or written.
            while (count <= 12 && (wdata >= 31 && wdata <= 39))
            {
                if (cf.cntl_rec.hingyo_sw == 1)
                {
                    s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, count * 2));
                }
                else
                {
                    s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, (count * 2) - 1));
                }
                /*現金値引/指定名称値引*/
                if (wdata != 35 && wdata != 36 && s1.Length > 0)
                {
                    s2 = com.ConvToString(fcGrid2.GetCell_ValueString(1, count * 2));
                    s2 = s2.TrimStart();    /*左トリム*/
                    s2 = s2.TrimEnd();      /*右トリム*/
                    s2 = s2 + "              ";
                        if (com.Zenkaku_Check(s2) == true)
                        {
                            return (-1);
                        }
                        else
                        {
                            bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + s2.Replace("'", "''") + "'";
                            stop = bf.Hinmas_read();
                            if (stop == 84 || stop == 85)
                            {
                                string s1x = "商品マスタは他のコンピュータが更新処理中です。";
                                string s2x = "《 ロック 》";
                                MessageBoxButtons b1x = MessageBoxButtons.OK;
                                MessageBoxIcon i1x = MessageBoxIcon.Asterisk;
                                MessageBox.Show(s1x, s2x, b1x, i1x);
                                return (-1);
                            }
                            else if (stop == 0)
                            {
                                c1 = 0;
                                found = 0;
                                while (before > c1 && found == 0)
                                {
                                    if (s3[c1] != com.ConvToString(fcGrid2.GetCell_ValueString(1, count * 2)))
                                    {
                                        c1++;
                                    }
                                    else found = 1;
                                }
                                if (found == 0)
                                {
                                    s3[before] = com.ConvToString(fcGrid2.GetCell_ValueString(1, count * 2));
                                    before++;
                                }
                            }
                        }
                }
                count++;
                wdata = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (count * 2) - 1));
            }

            /*登録開始*/
            wk_before_key = 0;
            // For a new slip the number is d_eno[1] plus one from the control record, not the
            // number on screen; the screen number is kept so a change can be reported. For a
            // correction, all old lines of the slip are deleted before rewriting.
            if (zai_sw == 0)
            {
                wk_before_key = wk_key;
                /*商品伝票変更局所*****************************************/
                wk_key = cf.cntl_rec.d_eno[1] + 1;
            }
            else
            {
                count = 1;
                s2 = "DELETE * FROM 明細ファイル where denno = " + wk_key;
                m_DEL.Open(s2, db.GetConnection);
            }

            count = 1;
            max = 1;
            wdata = com.ConvToInt(fcGrid2.GetCell_ValueInt(1,1));
            // Third pass writes the lines. gyo is taken from max, which counts only written items,
            // so skipped items leave no gaps in the line numbers.
            while (count <= 12 && (wdata >= 31 && wdata <= 39))
            {
                stop = 0;
                if (cf.cntl_rec.hingyo_sw == 1)
                {
                    s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, count * 2));
                }
                else
                {
                    s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, (count * 2) - 1));
                }
                /*現金値引/指定名称値引*/
                if (wdata != 35 && wdata != 36 && s1.Length > 0) stop = 1;
                /*ｻｰﾋﾞｽ行,指定名称値引*/
                if (wdata == 35 || wdata == 36)
                {
                    if (s1.Length > 0 && wk == 1) stop = 1;
                }

                if (stop == 1)
                {
                    bf.mtran_rec.gen_kake_kbn = k2;
                    bf.mtran_rec.gyo = max;
                    bf.mtran_rec.denno = wk_key;
                    bf.mtran_rec.ymd = wk_ymd;
                    wk_hin_ymd = wk_ymd;
                    bf.mtran_rec.tcode = wk_tcode;
                    bf.mtran_rec.tanto = wk_tanto;
                    // The slip's cash/credit index overrides each item's kind. With k2 0, kinds 31
                    // and 36 become 32 and 35; with k2 1, kinds 32 and 35 become 31 and 36. Every
                    // other kind passes through unchanged.
                    switch (k2 + 1)
                    {
                        case 1:     /*原*/
                            if (wdata == 31) wdata = 32;
                            if (wdata == 36) wdata = 35;
                            break;
                        case 2:     /*掛*/
                            if (wdata == 32) wdata = 31;
                            if (wdata == 35) wdata = 36;
                            break;
                    }
                    bf.mtran_rec.kbn = wdata;

                    s1 = com.ConvToString(fcGrid2.GetCell_ValueString(1, count * 2));
                    // Padding and then cutting gives exactly 12 characters: a short code is
                    // space-filled and a longer one is truncated.
                    s1 = s1 + "                      ";
                    bf.mtran_rec.hincd = s1.Substring(0, 12);

                    if (cf.cntl_rec.hingyo_sw == 1)
                    {
                        s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, count * 2));
                        s1 = s1.TrimEnd();      /*右トリム*/
                        bf.mtran_rec.hinmei = s1;
                        bf.mtran_rec.kikaku = "";
                    }
                    else
                    {
                        s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, (count * 2) - 1));
                        s1 = s1.TrimEnd();      /*右トリム*/
                        bf.mtran_rec.hinmei = s1;
                        s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, count * 2));
                        s1 = s1.TrimEnd();      /*右トリム*/
                        bf.mtran_rec.kikaku = s1;
                    }

                    
                    decimal d5 = 0;
                    d5 = fcGrid2.GetCell_ValueDecimal(3, (count * 2) - 1);
                    // Quantity is saved in hundredths and truncated, so 1.255 becomes 125.5 and
                    // then 125.
                    d5 = com.ToRoundDown(d5 * 100, 0);
                    bf.mtran_rec.suryo = com.ConvToInt(d5);
                    bf.mtran_rec.gtanka = 0;

                    bf.mtran_rec.bun = bun[count - 1];
                    bf.mtran_rec.tani = tani[count - 1];

                    d5 = fcGrid2.GetCell_ValueDecimal(4, (count * 2) - 1);
                    // Price is scaled the reverse way from rireki_yomi and truncated: with
                    // tanka_sw 1, 123.45 becomes 1234. The same integer is kept as wk_genka for
                    // the product master.
                    switch (cf.cntl_rec.tanka_sw)
                    {
                        case 1:
                            d5 = com.ToRoundDown(d5 * 10, 0);
                            break;
                        case 2:
                            d5 = com.ToRoundDown(d5 * 100, 0);
                            break;
                        case 0:
                            break;
                    }

                    bf.mtran_rec.tanka = com.ConvToInt(d5);
                    wk_genka = com.ConvToInt(d5);

                    if (wdata != 35 && wdata != 36)
                    {
                      int  wk_kingaku_d = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, count * 2));
                        // Kinds 33 and 34 are saved as negative amounts: an entered 500 is saved
                        // as -500, and a value already negative is kept as is.
                        if (wdata == 33 || wdata == 34)
                        {
                            if (wk_kingaku_d > 0) wk_kingaku_d = wk_kingaku_d * -1;
                        }
                        bf.mtran_rec.kingaku = wk_kingaku_d;
                    }
                    else
                    {
                        // Kind 35/36 items take their amount from fcNumber8, the field where
                        // zei_keisan1 shows the tax total.
                        bf.mtran_rec.kingaku = com.ConvToInt(fcNumber8.ValueNumber );
                    }

                        // Per-item values held in arrays indexed by item number minus one, along
                        // with the flag in column 6, are copied into the record unchanged.
                        bf.mtran_rec.sflag = fcGrid2.GetCell_ValueInt(6, count * 2);
                    bf.mtran_rec.jflag = 0;

                    bf.mtran_rec.n_kbn = n_kbn[count - 1];
                    bf.mtran_rec.n_ymd = n_ymd[count - 1];
                    bf.mtran_rec.n_kin = n_kin[count - 1];
                    bf.mtran_rec.n_cyo = n_cyo[count - 1];
                    bf.mtran_rec.r_tekiyo = r_tekiyo[count - 1];
                    bf.mtran_rec.gkbn = gkbn[count - 1];
                    bf.mtran_rec.bumon = bumon[count - 1];

                    stop = bf.Mtrn_write();

                    // After each write, an existing product's genka is set to this line's scaled
                    // price, but only when saving a new slip.
                    bf.hinmas_sql = "select * from 商品マスタファイル where code = '" +
                                    com.ConvToString(fcGrid2.GetCell_ValueString(1, count * 2)).Trim().Replace("'", "''")   + "'";
                    if (bf.Hinmas_read() == 0 && zai_sw == 0)
                    {
                        s2 = " update 商品マスタファイル set";
                        s2 = s2 + " genka = " + wk_genka;
                        s2 = s2 + " where code = '" +
                                        com.ConvToString(fcGrid2.GetCell_ValueString(1, count * 2)).Trim().Replace("'", "''") + "'";
                        m_hinmas2.Open(s2, db.GetConnection);
                    }
                    max++;
                }

                count++;
                wdata = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (count * 2) - 1));
            }

            count = 0;
            // Runs hin_data_set for every collected code. wk_hin_ymd is the slip date if any line
            // was written, and 0 otherwise.
            while (s3[count].Length > 0)
            {
                ks.hin_data_set(3, s3[count], 0, 0, wk_hin_ymd);
                count++;
            }

            /*基本ファイルに払出し伝票番号記入*/
            if (zai_sw == 0)
            {
                // For a new slip, the used number is stored back in the control record and also
                // written to row 1 of 基本ファイル as the text "d_eno[0],wk_key,"; for example, values
                // 100 and 2051 give "100,2051,".
                cf.cntl_rec.d_eno[1] = wk_key;
                cf.cntl_write();

                string wk1 = com.ConvToString(cf.cntl_rec.d_eno[0]) + ",";
                wk1 = wk1 + com.ConvToString(wk_key) + ",";

                s2 = "UPDATE 基本ファイル SET ";
                s2 = s2 + " d_eno = '"      + com.ConvToString(wk1)       + "'";
                s2 = s2 + " WHERE ID = 1";
                m_KIHON.Open(s2, db.GetConnection);

                // A differing number means the number on screen was no longer the next free one at
                // save time. The message shows both numbers, each right-aligned in 8 characters.
                if (wk_key != wk_before_key)
                {
                    string s1x = "伝票番号";
                    s1x = s1x + wk_before_key.ToString("########").PadLeft(8,' ');
                    s1x = s1x + "は他のコンピュータが新規登録に使用したため、伝票番号";
                    s1x = s1x + wk_key.ToString("########").PadLeft(8, ' ');
                    s1x = s1x + "に新規登録しました。";
                    string s2x = "《 確認 》";
                    MessageBoxButtons b1x = MessageBoxButtons.OK;
                    MessageBoxIcon i1x = MessageBoxIcon.Asterisk;
                    MessageBox.Show(s1x, s2x, b1x, i1x);
                }
            }
            cf.cntl_read();
            return (0);
        }
        
        /// <summary>
        /// Computes consumption tax item by item, shows the total in fcNumber8 and the amount plus
        /// tax in fcNumber9, and returns 0 along this path. When wk_kingaku is 0 nothing is
        /// computed.
        /// </summary>
        private int zei_keisan1()
        {
            int rtn;
            int wk_syouhizei_n;
            int i, kei2;

            double wk_zeiritu;

            rtn = 0;
            wk_syouhizei_n = 0;
            switch (2)
            {
                case 2:     /*１行の商品毎に消費税計算処理を行う*/
                    if (wk_kingaku != 0)
                    {
                        for (int c = 1; c < 13; c++)
                        {
                            // The rate comes from the item's category (bun) for the control
                            // record's nendo: szei[1] on or after szei_hi, else szei[0]. A missing
                            // category, or a rate of 0 or less, falls back to the control record's
                            // zeiritu[1] or zeiritu[0], split at the zhenko date.
                            bf.bunrui_sql = "select * from 分類マスタファイル where code = " + bun[c - 1];
                            bf.bunrui_sql = bf.bunrui_sql + " and nendo = " + cf.cntl_rec.nendo;
                            if (bf.Bunrui_read() == 0)
                            {
                                if (com.ConvToInt(fcDate1.ValueNumberDate) >= bf.bunrui_rec.szei_hi)
                                {
                                    wk_zeiritu = bf.bunrui_rec.szei[1];
                                }
                                else
                                {
                                    wk_zeiritu = bf.bunrui_rec.szei[0];
                                }
                                if (wk_zeiritu <= 0)
                                {
                                    if (com.ConvToInt(fcDate1.ValueNumberDate) >= cf.cntl_rec.zhenko)
                                    {
                                        wk_zeiritu = (double)cf.cntl_rec.zeiritu[1];
                                    }
                                    else
                                    {
                                        wk_zeiritu = (double)cf.cntl_rec.zeiritu[0];
                                    }
                                }
                            }
                            else
                            {
                                if (com.ConvToInt(fcDate1.ValueNumberDate) >= cf.cntl_rec.zhenko)
                                {
                                    wk_zeiritu = (double)cf.cntl_rec.zeiritu[1];
                                }
                                else
                                {
                                    wk_zeiritu = (double)cf.cntl_rec.zeiritu[0];
                                }
                            }

                            // Kind 35 and 36 items, and items with a zero amount, add no tax.
                            if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (c * 2) - 1)) != 35 &&
                                com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (c * 2) - 1)) != 36)
                            {
                                double wk_nuk = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, c * 2));
                                if (com.ConvToInt(fcGrid2.GetCell_ValueInt(4, c * 2)) != 0)
                                {
                                    double wk_zei = 0;
                                    // A negative amount is taxed on its absolute value and the
                                    // result is negated, so rounding behaves the same for both
                                    // signs. With rate 10 and zei_sw 1 (ToRoundDown), 1055 gives
                                    // 105 and -1055 gives -105. A zei_sw value other than 1, 5 or
                                    // 9 adds 0.
                                    if (wk_nuk > 0)
                                    {
                                        wk_nuk = (double)wk_nuk;
                                        switch (cf.cntl_rec.zei_sw)
                                        {
                                            case 1:
                                               wk_zei = (double)com.ToRoundDown(wk_nuk * wk_zeiritu / 100, 0);
                                                break;
                                            case 5:
                                               wk_zei = (double)com.ToHalfJust(wk_nuk * wk_zeiritu / 100, 0);
                                                break;
                                            case 9:
                                                wk_zei = (double)com.ToRoundUp(wk_nuk * wk_zeiritu / 100, 0);
                                                break;
                                        }
                                        wk_syouhizei_n = wk_syouhizei_n + (int)wk_zei;
                                    }
                                    else
                                    {
                                        wk_nuk = (double)wk_nuk * -1;
                                        switch (cf.cntl_rec.zei_sw)
                                        {
                                            case 1:
                                               wk_zei = (double)com.ToRoundDown(wk_nuk * wk_zeiritu / 100, 0);
                                                break;
                                            case 5:
                                               wk_zei = (double)com.ToHalfJust(wk_nuk * wk_zeiritu / 100, 0);
                                                break;
                                            case 9:
                                                wk_zei = (double)com.ToRoundUp(wk_nuk * wk_zeiritu / 100, 0);
                                                break;
                                        }
                                        wk_syouhizei_n = wk_syouhizei_n + ((int)wk_zei * (-1));
                                    }
                                }
                            }

                            // The display is refreshed inside the loop once the running sum is
                            // nonzero. If every item adds 0, fcNumber8 and fcNumber9 keep their
                            // earlier values.
                            if (wk_syouhizei_n != 0)
                                {
                                    fcNumber8.ValueNumber = wk_syouhizei_n;
                                    kei2 = wk_kingaku + wk_syouhizei_n;
                                    fcNumber9.ValueNumber = kei2;
                                }
                        }
                    }
                    break;
                case 3:     /*その他*/
                    wk_syouhizei_n = 0;
                    for (i = 1; i <= 24; i = i + 2)
                    {
                        string s;
                        if (cf.cntl_rec.hingyo_sw == 1)
                        {
                            s = fcGrid2.GetCell_ValueString(2, i + 1);
                        }
                        else
                        {
                            s = fcGrid2.GetCell_ValueString(2, i);
                        }
                        if (s.Length > 0)
                        {
                            if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, i)) == 35 ||
                                com.ConvToInt(fcGrid2.GetCell_ValueInt(1, i)) == 36)
                            {
                                wk_syouhizei_n = wk_syouhizei_n + com.ConvToInt(fcGrid2.GetCell_ValueInt(4, i + 1));
                            }
                        }
                        else
                        {
                            i = 24;
                        }
                    }
                    if (wk_syouhizei_n != 0)
                    {
                        fcNumber8.ValueNumber =  wk_syouhizei_n;
                        kei2 = wk_kingaku + wk_syouhizei_n;
                        fcNumber9.ValueNumber = kei2;
                        rtn = 1;
                    }
                    else
                    {
                        fcNumber9.ValueNumber = wk_kingaku;
                    }

                    break;
            }
            return (rtn);
        }
    }
}
