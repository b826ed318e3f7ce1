/*
 * Works out consumption tax for a slip's detail lines and writes it into the grid and the tax and
 * total fields. It also discards a slip by deleting its detail records line by line, and it guards
 * the date field and restores focus. zei_keisan reads rates from the classification master through
 * bf and falls back to the control record cf.cntl_rec, which also supplies the fiscal year,
 * rounding mode and label layout switch. Grid lines come in pairs: the odd row carries the line
 * code and label, and the even row carries the amount. The job step and the hi_chk flag are shared
 * with the rest of the form and decide focus and date warnings.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ADODB;
using DorvoZa;
using CalsaLio;


namespace 販売管理システム２
{
    public partial class nichiji_02 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Computes tax according to wk_zkbn and returns 1 when it wrote a tax figure, 0 otherwise.
        /// Mode 2 calculates tax per line from rates, and mode 3 only totals tax lines already in
        /// the grid. Any other wk_zkbn returns 0 and leaves the screen as it is.
        /// </summary>
        private int zei_keisan()
        {
            int ret = 0;
            int sum = 0;
            double da = 0;
            int rku = 0;
            double ax = 0;
            double ritu = 0;
            int zkbn = wk_zkbn;


            switch (zkbn)
            {
                case 2:
                    // With a zero wk_kingaku nothing is calculated, the fields keep their values
                    // and 0 is returned.
                    if (wk_kingaku != 0)
                    {
                        // no runs from 1 to 12, one pass per line pair: bun[no - 1] is the line's
                        // classification code, row 2*no-1 holds its line code and row 2*no its
                        // amount.
                        for (int no = 1; no < 13; no++)
                        {
                            bf.bunrui_sql = "select * from 分類マスタファイル";
                            bf.bunrui_sql += " where code = " + bun[no - 1]; ;
                            bf.bunrui_sql += " and nendo = " + cf.cntl_rec.nendo;
                            // Bunrui_read returns 0 when the master row for this code and
                            // cntl_rec.nendo was found; any other result takes the control-record
                            // rate below.
                            int br = bf.Bunrui_read();
                            if (br == 0)
                            {
                                if (com.ConvToInt(fcDate1.ValueNumberDate) >= bf.bunrui_rec.szei_hi)
                                {
                                    ritu = bf.bunrui_rec.szei[1];
                                }
                                else
                                {
                                    ritu = bf.bunrui_rec.szei[0];
                                }
                                // A zero or negative classification rate counts as unset, so the
                                // control record's rates are used with the same before/after
                                // switch on zhenko.
                                if (ritu <= 0)
                                {
                                    if (com.ConvToInt(fcDate1.ValueNumberDate) >= cf.cntl_rec.zhenko)
                                    {
                                        ritu = (double)cf.cntl_rec.zeiritu[1];
                                    }
                                    else
                                    {
                                        ritu = (double)cf.cntl_rec.zeiritu[0];
                                    }
                                }
                            }
                            else
                            {
                                if (com.ConvToInt(fcDate1.ValueNumberDate) >= cf.cntl_rec.zhenko)
                                {
                                    ritu = (double)cf.cntl_rec.zeiritu[1];
                                }
                                else
                                {
                                    ritu = (double)cf.cntl_rec.zeiritu[0];
                                }
                            }
                            // Lines coded 35 or 36 are tax lines themselves and are skipped, so a
                            // tax line written on an earlier pass is not taxed again.
                            if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 2 * no - 1)) != 35 && com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 2 * no - 1)) != 36)
                            {
                                ax = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, 2 * no));

                                if (com.ConvToInt(fcGrid2.GetCell_ValueInt(4, 2 * no)) != 0)
                                {
                                    da = 0;
                                    // Negative amounts are made positive for rounding and the
                                    // result is negated, so rounding works on the magnitude. With
                                    // zei_sw 9 and a rate of 10, -1234 gives 123.4, which rounds
                                    // up to 124 and is added as -124; with zei_sw 1 it would be
                                    // -123. A zei_sw other than 1, 5 or 9 leaves da at 0.
                                    if (ax > 0)
                                    {
                                        switch (cf.cntl_rec.zei_sw)
                                        {
                                            case 1:
                                                da = (double)com.ToRoundDown(ax * ritu / 100, 0);
                                                break;
                                            case 5:
                                                da = (double)com.ToHalfJust(ax * ritu / 100, 0);
                                                break;
                                            case 9:
                                                da = (double)com.ToRoundUp(ax * ritu / 100, 0);
                                                break;
                                        }
                                        sum = sum + (int)da;
                                    }
                                    else
                                    {
                                        ax = ax * -1;
                                        switch (cf.cntl_rec.zei_sw)
                                        {
                                            case 1:
                                                da = (double)com.ToRoundDown(ax * ritu / 100, 0);
                                                break;
                                            case 5:
                                                da = (double)com.ToHalfJust(ax * ritu / 100, 0);
                                                break;
                                            case 9:
                                                da = (double)com.ToRoundUp(ax * ritu / 100, 0);
                                                break;
                                        }
                                        sum = sum + (int)da * -1;
                                    }
                                }
                            }
                            // This block sits inside the line loop, so once the running total is
                            // nonzero each pass refreshes fcNumber8 (tax) and fcNumber9
                            // (wk_kingaku plus tax) and rewrites the tax line; the last pass
                            // leaves the full total.
                            if (sum != 0)
                            {
                                fcNumber8.ValueNumber = sum;
                                rku = wk_kingaku + sum;
                                fcNumber9.ValueNumber = rku;
                                int row = 0;
                                // Finds the first line pair that can take the tax: a line coded 35
                                // or 36, a code outside 31 to 40, or an empty label. A tax line
                                // written on an earlier pass matches again, so later passes
                                // overwrite that same line with the updated total.
                                for (int a = 1; a <= 24; a += 2)
                                {
                                    int nd = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, a));
                                    string str;
                                    // hingyo_sw 1 keeps the label on the even row of the pair,
                                    // otherwise on the odd row; the same switch decides where the
                                    // label is written below.
                                    if (cf.cntl_rec.hingyo_sw == 1)
                                    {
                                        str = com.ConvToString(fcGrid2.GetCell_ValueString(2, a + 1));
                                    }
                                    else
                                    {
                                        str = com.ConvToString(fcGrid2.GetCell_ValueString(2, a));
                                    }
                                    str = str.TrimEnd(System.Array.Empty<char>());

                                    if (nd <= 30 || nd >= 41)
                                    {
                                        nd = 0;
                                    }
                                    if (nd == 35 || nd == 36 || nd == 0 || str.Length == 0)
                                    {
                                        row = a;
                                        break;
                                    }
                                }
                                // row stays 0 only when all twelve pairs hold other labelled
                                // lines; the method then warns and returns 0, with fcNumber8 and
                                // fcNumber9 already set above.
                                if (row == 0)
                                {
                                    MessageBox.Show("消費税を表示する行を確保できませんでした。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return 0;
                                }
                                if (row <= 24)
                                {
                                    // The line code follows comboBox2: index 0 writes 35 and any
                                    // other index writes 36. Both codes count as tax lines in
                                    // modes 2 and 3.
                                    if (comboBox2.SelectedIndex == 0)
                                    {
                                        fcGrid2.SetCell_ValueNumber(1, row, 35);
                                    }
                                    else
                                    {
                                        fcGrid2.SetCell_ValueNumber(1, row, 36);
                                    }
                                    if (cf.cntl_rec.hingyo_sw == 1)
                                    {
                                        fcGrid2.SetCell_ValueString(2, row + 1, "消  費  税");
                                    }
                                    else
                                    {
                                        fcGrid2.SetCell_ValueString(2, row, "消  費  税");
                                    }
                                    // The tax goes in column 4 of the even row, the same cell mode
                                    // 2 reads line amounts from and mode 3 reads tax lines from.
                                    fcGrid2.SetCell_ValueNumber(4, row + 1, sum);
                                    ret = 1;
                                }
                            }
                        }
                    }
                    break;
                case 3:
                    sum = 0;
                    // Scans the pairs in order and sets a to 24 at the first empty label, so the
                    // following a += 2 ends the loop and no later line is counted.
                    for (int a = 1; a <= 24; a += 2)
                    {
                        string str;
                        if (cf.cntl_rec.hingyo_sw == 1)
                        {
                            str = fcGrid2.GetCell_ValueString(2, a + 1);
                        }
                        else
                        {
                            str = fcGrid2.GetCell_ValueString(2, a);
                        }
                        if (str.Length > 0)
                        {
                            if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, a)) == 35 || com.ConvToInt(fcGrid2.GetCell_ValueInt(1, a)) == 36)
                            {
                                sum = sum + com.ConvToInt(fcGrid2.GetCell_ValueInt(4, a + 1));
                            }
                        }
                        else
                        {
                            a = 24;
                        }
                    }
                    // With no tax lines the total shows wk_kingaku alone, and fcNumber8 keeps its
                    // previous value.
                    if (sum != 0)
                    {
                        fcNumber8.ValueNumber = sum;
                        rku = wk_kingaku + sum;
                        fcNumber9.ValueNumber = rku;
                        ret = 1;
                    }
                    else
                    {
                        fcNumber9.ValueNumber = wk_kingaku;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Asks before discarding the slip. On Yes it deletes the slip's records from 明細ファイル one
        /// gyo at a time starting at 1 and resets the screen. On No it returns focus to the field
        /// for the current job step.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            #region 破棄
            int a, ret;

            ret = 0;
            if (MessageBox.Show("伝票を破棄してもよろしいですか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                a = 1;
                // ret is reused here to hold the slip number taken from fcNumber1.
                ret = com.ConvToInt(fcNumber1.ValueNumber);
                bf.mtrn_sql = "select * from 明細ファイル where denno = " + ret + " and gyo = " + a;
                int gh = bf.Mtrn_read();
                // A read result of 84 is treated as a lock held by another computer: nothing is
                // deleted and the screen is left unchanged.
                if (gh == 84)
                {
                    MessageBox.Show("指定した伝票は他のコンピュータが更新処理中です。更新できません。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Deletion goes on while the next gyo reads back for this denno and stops at
                    // the first one that does not. Each DELETE is sent through m_DEL.Open on the
                    // connection from db.
                    while (gh == 0 && bf.mtran_rec.denno == ret)
                    {
                        string sql = "DELETE * FROM 明細ファイル where denno = " + ret + " and gyo = " + a;
                        m_DEL.Open(sql, db.GetConnection);
                        a += 1;
                        bf.mtrn_sql = "select * from 明細ファイル where denno = " + ret + " and gyo = " + a;
                        gh = bf.Mtrn_read();
                    }
                    // The screen goes back to step 1, with the combo and slip number fields
                    // reopened for the next slip.
                    disp_cls();
                    job = 1;
                    botan_syori();
                    comboBox1.Enabled = true;
                    fcNumber1.Enabled = true;
                    fcNumber1.Focus();
                }
                return;
            }
            // job values 1 to 6 map to the header fields in entry order; 7 and above send focus to
            // the detail grid.
            if (job < 7)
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
                }
            }
            else
            {
                fcGrid2.Focus();
            }
            #endregion

            return;
        }

        /// <summary>
        /// Both combo boxes hand item drawing to the shared com_saihyouji routine.
        /// </summary>
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void fcDate1_Leave(object sender, EventArgs e)
        {

            // A date whose last two digits are 00 is rejected, and focus is sent back to the
            // field. Setting hi_chk to 99 keeps the message from repeating on later leaves until a
            // valid date resets it to 0.
            if (com.ConvToInt(fcDate1.ValueNumberDate) % 100 == 0)
            {
                if (hi_chk == 0)
                {
                    hi_chk = 99;
                    MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                fcDate1.Focus();
            }
            else
            {
                hi_chk = 0;
            }


        }

        private void fcGrid2_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
