/*
 * Handles keyboard movement and entry checks for a form with two parts. The header is six fields,
 * comboBox1, fcNumber1, comboBox2, fcDate1, fcNumber2 and fcNumber3, and below it is the detail
 * grid fcGrid2, where each item takes a pair of rows. ProcessCmdKey moves Return, Down and Up
 * through the header in a fixed order and runs data_read, sire_yomi and tanto_yomi at the numbered
 * fields. Once a record is opened or entry starts, it locks comboBox1 and fcNumber1 and hands
 * focus to the grid. fcGrid2_FcGrid_KeyDown then steers the cursor cell by cell, checks codes
 * against the comboBox2 index, looks items up by kana, checks values through suryo_chek, keeps the
 * tani array in step with column 3, and recalculates the row on Return. The Enter handlers store
 * the active stage in job, which botan_syori and the redirects of the display fields read;
 * cf.cntl_rec.hingyo_sw decides which row of a pair holds column 2 text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvoZa.Control;
using 販売管理システム２;

namespace 販売管理システム２
{
    public partial class nichiji_02 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sees keys before the focused control does, but only for key-down messages (0x100 is
        /// WM_KEYDOWN, 0x104 is WM_SYSKEYDOWN). Return, Down and Up return true, so the focused
        /// control never receives them. Function keys run their button handler and then still fall
        /// through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Holds a lookup result first; on the grid-opening path it is reused for a grid cell
            // value and then reset.
            int ret = 0;

            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    // Return and Down go forward in the order comboBox1, fcNumber1, comboBox2,
                    // fcDate1, fcNumber2, fcNumber3, grid. A lookup runs at fcNumber1, fcNumber2
                    // and fcNumber3, and a failed one leaves focus where it is.
                    case Keys.Return:
                    case Keys.Down:
                        if (comboBox1.Focused)
                        {
                            fcNumber1.Focus();
                        }
                        else if (fcNumber1.Focused)
                        {
                            // A data_read result of 1 moves on to comboBox2, -1 proposes a new
                            // number, and 0 jumps straight into the grid. Any other value leaves
                            // focus on fcNumber1 with the key fields still enabled.
                            ret = data_read();
                            if (ret == 1)
                            {
                                comboBox2.Focus();
                            }
                            else if (ret == -1)
                            {
                                // Reads the control record again so the proposal uses its current
                                // counter; for example, d_eno[1] of 120 puts 121 into fcNumber1.
                                cf.cntl_read();
                                fcNumber1.ValueNumber = cf.cntl_rec.d_eno[1] + 1;
                                fcNumber1.Focus();
                            }
                            else if (ret == 0)
                            {
                                // Starts at the first pair of rows. job is set to 7 before
                                // botan_syori so that it sees the grid stage.
                                cy1 = 1;
                                job = 7;
                                botan_syori();
                                // The cursor visits cell (1,2) and then returns to (1,1), with the
                                // code cell checked in between. An empty or non-positive code is
                                // replaced by 32 for comboBox2 index 0 and by 31 otherwise; 32 and
                                // 31 are the plain codes the grid's Return handler accepts for
                                // indexes 0 and 1.
                                fcGrid2.GridScroll(1, 2);
                                ret = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 1));
                                if (ret <= 0)
                                {
                                    if (com.ConvToInt(comboBox2.SelectedIndex) == 0)
                                    {
                                        fcGrid2.SetCell_ValueNumber(1, 1, 32);
                                    }
                                    else
                                    {
                                        fcGrid2.SetCell_ValueNumber(1, 1, 31);
                                    }
                                }
                                fcGrid2.GridScroll(1, 1);
                                fcGrid2.Focus();
                                // ret now holds the cell value, so it is reset here; otherwise the
                                // lock test below would miss this path.
                                ret = 0;
                            }
                            // Disables both key fields after an open (1) or a direct grid start
                            // (0), so the key cannot change during entry. The Up handling and the
                            // Enter redirects below branch on this state.
                            if (ret == 0 || ret == 1)
                            {
                                comboBox1.Enabled = false;
                                fcNumber1.Enabled = false;
                            }
                        }
                        else if (comboBox2.Focused)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcDate1.Focused)
                        {
                            fcNumber2.Focus();
                        }
                        else if (fcNumber2.Focused)
                        {
                            // sire_yomi returning 0 lets entry go on to fcNumber3. Any other
                            // result clears fcText2 and keeps focus on fcNumber2.
                            ret = sire_yomi();
                            if (ret == 0)
                            {
                                fcNumber3.Focus();
                            }
                            else
                            {
                                fcText2.Text = "";
                            }
                        }
                        else if (fcNumber3.Focused)
                        {
                            // tanto_yomi's result is not checked, so the grid opens whatever it
                            // returns. The default-code seeding repeats the data_read path, but
                            // cy1 is not reset here.
                            tanto_yomi();
                            job = 7;
                            botan_syori();
                            fcGrid2.GridScroll(1, 2);
                            ret = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 1));
                            if (ret <= 0)
                            {
                                if (com.ConvToInt(comboBox2.SelectedIndex) == 0)
                                {
                                    fcGrid2.SetCell_ValueNumber(1, 1, 32);
                                }
                                else
                                {
                                    fcGrid2.SetCell_ValueNumber(1, 1, 31);
                                }
                            }
                            fcGrid2.GridScroll(1, 1);
                            fcGrid2.Focus();
                        }
                        // Returning true consumes the key, so neither the focused control nor
                        // base.ProcessCmdKey handles it.
                        return true;
                    case Keys.Up:
                        // Up steps back one field. The second test checks fcNumber1.Enabled rather
                        // than focus, so while the key is unlocked, any focused field except
                        // comboBox1 is sent to comboBox1, or to fcNumber1 if comboBox1 alone is
                        // disabled. The later branches are reached only after both key fields have
                        // been disabled.
                        if (comboBox1.Focused)
                        {
                            comboBox1.Focus();
                        }
                        else if (fcNumber1.Enabled)
                        {
                            if (comboBox1.Enabled)
                            {
                                comboBox1.Focus();
                            }
                            else
                            {
                                fcNumber1.Focus();
                            }
                        }
                        else if (comboBox2.Focused)
                        {
                            // comboBox2 goes back to fcNumber1 only if it is still enabled;
                            // otherwise focus stays on comboBox2.
                            if (fcNumber1.Enabled)
                            {
                                fcNumber1.Focus();
                            }
                            else
                            {
                                comboBox2.Focus();
                            }
                        }
                        else if (fcDate1.Focused)
                        {
                            comboBox2.Focus();
                        }
                        else if (fcNumber2.Focused)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcNumber3.Focused)
                        {
                            fcNumber2.Focus();
                        }
                        return true;
                    // F1 to F7 call the buttons of the same number, F9 calls button8 and F12 calls
                    // button9; F8, F10 and F11 are not handled here. These cases break instead of
                    // returning, so base.ProcessCmdKey also runs for them.
                    case Keys.F1:
                        button1_Click(null, null);
                        break;
                    case Keys.F2:
                        button2_Click(null, null);
                        break;
                    case Keys.F3:
                        button3_Click(null, null);
                        break;
                    case Keys.F4:
                        button4_Click(null, null);
                        break;
                    case Keys.F5:
                        button5_Click(null, null);
                        break;
                    case Keys.F6:
                        button6_Click(null, null);
                        break;
                    case Keys.F7:
                        button7_Click(null, null);
                        break;
                    case Keys.F9:
                        button8_Click(null, null);
                        break;
                    case Keys.F12:
                        button9_Click(null, null);
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Steers the cursor inside fcGrid2, where every item uses two rows. On the odd row y,
        /// column 1 holds a numeric code; on the even row y+1, column 1 holds the kana. The pair
        /// index y - y/2 (rows 1 and 2 give 1, rows 23 and 24 give 12) is the 1-based index into
        /// tani. g.nOldPosX and g.nOldPosY give the cell where the key was pressed, and each branch
        /// picks the next cell with GridScroll(column, row).
        /// </summary>
        private void fcGrid2_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            int i, j, k, m;
            string buf;
            string buf2;

            // cy1 is recorded before the null-sender check, so even an early return updates it.
            cy1 = g.nOldPosY;

            if (sender == null)
            {
                return;
            }

            switch (keyData)
            {
                case Keys.Return:
                    if (g.nOldPosY % 2 != 0)
                    {
                        // Column 1 on an odd row checks the code against comboBox2. Index 0 moves
                        // on plainly for 32 and 33, and index 1 does so for 31 and 33. Both
                        // indexes also accept 34 and 35/36. Any other code shows the mode message
                        // and leaves the cursor in place, and for an index other than 0 or 1
                        // nothing happens at all.
                        if (g.nOldPosX == 1)
                        {
                            i = comboBox2.SelectedIndex;
                            j = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY));
                            switch (i)
                            {
                                case 0:
                                    switch (j)
                                    {
                                        case 32:
                                        case 33:
                                            // 行スクロール
                                            fcGrid2.GridScroll(1, g.nOldPosY + 1);
                                            break;
                                        // When hingyo_sw is 1, the label goes into column 2 of the
                                        // even row; otherwise it goes into the odd row. The cursor
                                        // then jumps to column 4 of the even row.
                                        case 34:
                                            if (cf.cntl_rec.hingyo_sw == 1)
                                            {
                                                fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "値　引　き");
                                            }
                                            else
                                            {
                                                fcGrid2.SetCell_ValueString(2, g.nOldPosY, "値　引　き");
                                            }
                                            fcGrid2.GridScroll(4, g.nOldPosY + 1);
                                            break;
                                        // These codes are taken only while wk_zkbn is not 2. In
                                        // that case the label is written, the cursor moves, and
                                        // zei_keisan runs after the move; otherwise the cursor
                                        // stays on the code cell.
                                        case 35:
                                        case 36:
                                            if (wk_zkbn != 2)
                                            {
                                                if (cf.cntl_rec.hingyo_sw == 1)
                                                {
                                                    fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "消　費　税");
                                                }
                                                else
                                                {
                                                    fcGrid2.SetCell_ValueString(2, g.nOldPosY, "消　費　税");
                                                }
                                                fcGrid2.GridScroll(4, g.nOldPosY + 1);
                                                zei_keisan();
                                            }
                                            else
                                            {
                                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                                            }
                                            break;
                                        // Unaccepted code: after the message box is closed, the
                                        // cursor goes back to the same code cell for another try.
                                        default:
                                            // メッセージボックス表示
                                            buf = "仕入区分が不正です。現在は掛仕入モードです。入力区分を変更して下さい。";
                                            buf2 = "《 確認 》";
                                            MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                                            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Asterisk;
                                            MessageBox.Show(buf, buf2, messageBoxButtons, messageBoxIcon);
                                            fcGrid2.GridScroll(1, g.nOldPosY);
                                            break;
                                    }
                                    break;
                                case 1:
                                    switch (j)
                                    {
                                        case 31:
                                        case 33:
                                            // 行スクロール
                                            fcGrid2.GridScroll(1, g.nOldPosY + 1);
                                            break;
                                        case 34:
                                            if (cf.cntl_rec.hingyo_sw == 1)
                                            {
                                                fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "値　引　き");
                                            }
                                            else
                                            {
                                                fcGrid2.SetCell_ValueString(2, g.nOldPosY, "値　引　き");
                                            }
                                            fcGrid2.GridScroll(4, g.nOldPosY + 1);
                                            break;
                                        case 35:
                                        case 36:
                                            if (wk_zkbn != 2)
                                            {
                                                if (cf.cntl_rec.hingyo_sw == 1)
                                                {
                                                    fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "消　費　税");
                                                }
                                                else
                                                {
                                                    fcGrid2.SetCell_ValueString(2, g.nOldPosY, "消　費　税");
                                                }
                                                fcGrid2.GridScroll(4, g.nOldPosY + 1);
                                                zei_keisan();
                                            }
                                            else
                                            {
                                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                                            }
                                            break;
                                        default:
                                            // メッセージボックス表示
                                            buf = "仕入区分が不正です。現在は現金仕入モードです。入力区分を変更して下さい。";
                                            buf2 = "《 確認 》";
                                            MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                                            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Asterisk;
                                            MessageBox.Show(buf, buf2, messageBoxButtons, messageBoxIcon);
                                            fcGrid2.GridScroll(1, g.nOldPosY);
                                            break;
                                    }
                                    break;
                            }
                        }
                        // Column 2 on an odd row simply drops to the even row of the same pair.
                        if (g.nOldPosX == 2)
                        {
                            // 行スクロール
                            fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                        }
                        else if (g.nOldPosX == 3)
                        {
                            // suryo_chek returns 0 for column 3 without checking anything, so only
                            // the code range 1 to 34 decides the move. Codes 35 and 36, or an
                            // empty code, keep the cursor in place.
                            if ((suryo_chek(0, g.nOldPosX, g.nOldPosY) == 0)
                             && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                             && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                            {
                                // Copies the pair's unit into column 3 of the even row as two
                                // characters. For example, y=5 gives i=3, and a tani[2] of 5
                                // becomes " 5"; a unit of 0 formats with "##" to an empty string,
                                // which pads to two spaces.
                                i = g.nOldPosY - g.nOldPosY / 2;
                                if (g.nOldPosY % 2 != 0)
                                {
                                    fcGrid2.SetCell_ValueString(3, g.nOldPosY + 1, tani[i - 1].ToString("##").PadLeft(2, ' '));
                                }
                                // 行スクロール
                                fcGrid2.GridScroll(3, g.nOldPosY + 1);
                            }
                            else
                            {
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                            }
                        }
                        else if (g.nOldPosX == 4)
                        {
                            // suryo_chek(1) shows the chk dialog when column 4 is zero and the
                            // item is not "sonota". With a code in range, the cursor moves down
                            // only if the check returned 0. With a code outside 1 to 34, no
                            // GridScroll is issued either way.
                            if (suryo_chek(1, g.nOldPosX, g.nOldPosY) == 0)
                            {
                                if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                                 && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                                {
                                    // 行スクロール
                                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                                }
                            }
                            else
                            {
                                if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                                 && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                                {
                                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Column 1 on an even row is the kana cell. It is looked up, or filled
                        // from the pair above, only while column 2 of the item is still blank.
                        if (g.nOldPosX == 1)
                        {
                            buf = fcGrid2.GetCell_ValueString(1, g.nOldPosY);
                            buf2 = "";
                            // k starts at 99. After the checks, 0 moves the cursor on to column 2
                            // and any other value keeps it on the kana cell.
                            k = 99;
                            // With hingyo_sw 2, the item's column 2 text lives on the odd row y-1;
                            // otherwise it lives on row y.
                            if (cf.cntl_rec.hingyo_sw == 2)
                            {
                                buf2 = com.ConvToString(fcGrid2.GetCell_ValueString(2, g.nOldPosY - 1));
                            }
                            else
                            {
                                buf2 = com.ConvToString(fcGrid2.GetCell_ValueString(2, g.nOldPosY));
                            }
                            buf2 = buf2.TrimEnd();
                            // A filled column 2 skips the lookup and sets k to 0.
                            if (buf2 == "")
                            {
                                // Takes column 1 from the previous pair: row y-3 when hingyo_sw is
                                // 2, otherwise row y-2. For y=6, that is row 3 or row 4.
                                if (g.nOldPosY >= 3)
                                {
                                    if (cf.cntl_rec.hingyo_sw == 2)
                                    {
                                        buf2 = com.ConvToString(fcGrid2.GetCell_ValueString(1, g.nOldPosY - 3));
                                    }
                                    else
                                    {
                                        buf2 = com.ConvToString(fcGrid2.GetCell_ValueString(1, g.nOldPosY - 2));
                                    }
                                }
                                buf2 = buf2.TrimEnd();
                                // On the first pair (y at most 2), a lookup is attempted even with
                                // nothing above it. On later pairs, a blank cell above gives k=-1
                                // and the cursor stays, whatever kana was typed.
                                if ((buf2.Length != 0) || (g.nOldPosY <= 2))
                                {
                                    // A kana that is typed and differs from the previous item's is
                                    // looked up as typed. A blank or matching kana is replaced by the
                                    // previous item's before the lookup.
                                    if ((buf.TrimEnd().Length != 0) && (buf.TrimEnd() != buf2.TrimEnd()))
                                    {
                                        buf2 = buf;
                                    }
                                    else
                                    {
                                        if (cf.cntl_rec.hingyo_sw == 2)
                                        {
                                            fcGrid2.SetCell_ValueString(1, g.nOldPosY, buf2);
                                        }
                                        else
                                        {
                                            fcGrid2.SetCell_ValueString(1, g.nOldPosY, buf2);
                                        }
                                    }
                                    // Zenkaku_Check returning false lets syouhin_yomi look the
                                    // kana up, and its result becomes k. Otherwise the kana is
                                    // rejected with a message asking for half-width input.
                                    if (com.Zenkaku_Check(buf2) == false)
                                    {
                                        // 商品名表示
                                        k = syouhin_yomi(g.nOldPosY);
                                    }
                                    else
                                    {
                                        // メッセージボックス表示
                                        buf = "商品カナが不正です。半角文字で入力してください。";
                                        buf2 = "《 ロック 》";
                                        MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                                        MessageBoxIcon messageBoxIcon = MessageBoxIcon.Asterisk;
                                        MessageBox.Show(buf, buf2, messageBoxButtons, messageBoxIcon);
                                        k = -1;
                                        // The cursor is put back only when hingyo_sw is 1 or 2.
                                        // The return then skips kingaku_keisan and the redraw at
                                        // the end of the Return case.
                                        switch (cf.cntl_rec.hingyo_sw)
                                        {
                                            case 1:
                                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                                                break;
                                            case 2:
                                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                                                break;
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    k = -1;
                                }
                            }
                            else
                            {
                                k = 0;
                            }
                            // k=0 moves to column 2 on the row where that hingyo_sw keeps column 2
                            // text.
                            if (k == 0)
                            {
                                if (cf.cntl_rec.hingyo_sw == 2)
                                {
                                    // 列スクロール
                                    fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY - 1);
                                }
                                else
                                {
                                    // 列スクロール
                                    fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                                }
                            }
                            else
                            {
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                            }
                        }
                        else if ((g.nOldPosX >= 2) && (g.nOldPosX <= 3))
                        {
                            // Leaving column 3 on an even row stores the typed unit into tani for
                            // the pair and calls tani_yomi with the pair index and row.
                            if (g.nOldPosX == 3)
                            {
                                m = g.nOldPosY - g.nOldPosY / 2;
                                if (g.nOldPosY % 2 == 0)
                                {
                                    tani[m - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, g.nOldPosY));
                                    tani_yomi(m, g.nOldPosY);
                                }
                            }
                            // Moves one column right and up to the odd row: column 2 goes to (3,
                            // y-1) and column 3 goes to (4, y-1).
                            fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY - 1);
                        }
                        else if (g.nOldPosX == 4)
                        {
                            // Column 4 on an even row moves to column 6 of the same row only when
                            // suryo_chek(2) passes and the pair's code on row y-1 is between 1 and
                            // 34.
                            if ((suryo_chek(2, g.nOldPosX, g.nOldPosY) == 0)
                             && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) > 0)
                             && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) < 35))
                            {
                                fcGrid2.GridScroll(6, g.nOldPosY);
                            }
                            else
                            {
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                            }
                        }
                        else if (g.nOldPosX == 6)
                        {
                            // Column 6 ends on column 1 of the next pair's odd row; for y=10, the
                            // cursor visits (1,12) and stops at (1,11). From the last pair (row
                            // 24), it goes to (5,24) instead.
                            if (g.nOldPosY <= 22)
                            {
                                // 行スクロール
                                fcGrid2.GridScroll(1, g.nOldPosY + 2);
                                fcGrid2.GridScroll(1, g.nOldPosY + 2 - 1);
                            }
                            else
                            {
                                fcGrid2.GridScroll(5, 24);
                            }
                        }
                    }
                    // Every Return that reaches here recalculates the row where it was pressed,
                    // then redraws the grid and returns focus to it.
                    kingaku_keisan(g.nOldPosY);
                    fcGrid2.GridDisp();
                    fcGrid2.Focus();
                    break;

                // Down runs the same column 3 and column 4 checks as the other arrow keys. Their
                // results are ignored, so the cursor moves even when chk was shown.
                case Keys.Down:
                    // In column 4 of an odd row, suryo_chek(1) runs when this row's code is in
                    // range; otherwise suryo_chek(2) runs when row y-1's code is in range.
                    if (g.nOldPosX == 3)
                    {
                        if ((g.nOldPosY % 2 != 0)
                         && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                         && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                        {
                            suryo_chek(0, g.nOldPosX, g.nOldPosY);
                        }
                    }
                    else if (g.nOldPosX == 4)
                    {
                        if (g.nOldPosY % 2 != 0)
                        {
                            if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                             && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                            {
                                suryo_chek(1, g.nOldPosX, g.nOldPosY);
                            }
                            else
                            {
                                if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) > 0)
                                 && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) < 35))
                                {
                                    suryo_chek(2, g.nOldPosX, g.nOldPosY);
                                }
                            }
                        }
                    }
                    // From an odd row, the cursor goes down to the even row of the pair. In column
                    // 3, the unit is copied down first, as on Return.
                    if (g.nOldPosY % 2 != 0)
                    {
                        if (g.nOldPosX == 3)
                        {
                            i = g.nOldPosY - g.nOldPosY / 2;
                            fcGrid2.SetCell_ValueString(3, g.nOldPosY + 1, tani[i - 1].ToString("##").PadLeft(2, ' '));
                        }
                        fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                    }
                    else
                    {
                        // From an even row, the cursor goes to the next pair. Columns other than 2
                        // and 6 visit row y+2 and stop on row y+1 (for y=8, (x,10) then (x,9)).
                        // Column 6, and column 2 unless hingyo_sw is 2, stop on row y+2.
                        if (g.nOldPosY <= 22)
                        {
                            if (g.nOldPosX == 3)
                            {
                                m = g.nOldPosY - g.nOldPosY / 2;
                                tani[m - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, g.nOldPosY));
                                tani_yomi(m, g.nOldPosY);
                            }
                            if (g.nOldPosX == 2)
                            {
                                // 入力区分が２行の時
                                if (cf.cntl_rec.hingyo_sw == 2)
                                {
                                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 2);
                                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 2 - 1);
                                }
                                else
                                {
                                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 2);
                                }
                            }
                            else if (g.nOldPosX == 6)
                            {
                                // 行スクロール
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 2);
                            }
                            else
                            {
                                // 行スクロール
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 2);
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 2 - 1);
                            }
                        }
                        else
                        {
                            // Below row 22, the cursor is clamped to row 24, the last even row.
                            fcGrid2.GridScroll(g.nOldPosX, 24);
                        }
                    }
                    fcGrid2.GridDisp();
                    fcGrid2.Focus();
                    break;
                // Up runs the same checks as Down before moving.
                case Keys.Up:  // 行移動
                    if (g.nOldPosX == 3)
                    {
                        if ((g.nOldPosY % 2 != 0)
                         && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                         && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                        {
                            suryo_chek(0, g.nOldPosX, g.nOldPosY);
                        }
                    }
                    else if (g.nOldPosX == 4)
                    {
                        if (g.nOldPosY % 2 != 0)
                        {
                            if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                             && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                            {
                                suryo_chek(1, g.nOldPosX, g.nOldPosY);
                            }
                            else
                            {
                                if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) > 0)
                                 && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) < 35))
                                {
                                    suryo_chek(2, g.nOldPosX, g.nOldPosY);
                                }
                            }
                        }
                    }
                    // From row 1, Up leaves the grid for fcNumber3 and returns before the redraw.
                    if (g.nOldPosY <= 1)
                    {
                        fcNumber3.Focus();
                        return;
                    }
                    else
                    {
                        // On an odd row, only column 3 moves up: the previous pair's unit is
                        // written into its even row, and the cursor ends there. For y=5, i is
                        // 5-2-1=2, so tani[1] goes into (3,4). Other columns on an odd row do not
                        // move.
                        if (g.nOldPosY % 2 != 0)
                        {
                            if (g.nOldPosX == 3)
                            {
                                i = g.nOldPosY - g.nOldPosY / 2 - 1;
                                fcGrid2.SetCell_ValueString(3, g.nOldPosY - 1, tani[i - 1].ToString("##").PadLeft(2, ' '));
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 2);
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 2 + 1);
                            }
                        }
                        else
                        {
                            // On an even row, column 3 first stores the unit for the pair, as it
                            // does on Down.
                            if (g.nOldPosX == 3)
                            {
                                m = g.nOldPosY - g.nOldPosY / 2;
                                tani[m - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, g.nOldPosY));
                                tani_yomi(m, g.nOldPosY);
                            }
                            // With hingyo_sw 2, column 2 visits row y-3 and ends on the previous
                            // pair's even row y-2 (for y=6, rows 3 then 4). Otherwise it moves up
                            // to row y-1 of its own pair.
                            if (g.nOldPosX == 2)
                            {
                                // 入力区分が２行の時
                                if (cf.cntl_rec.hingyo_sw == 2)
                                {
                                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 3);
                                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 3 + 1);
                                }
                                else
                                {
                                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                                }                               
                            }
                            else if (g.nOldPosX == 6)
                            {
                                // Column 6 ends on the previous pair's even row; for y=6, it
                                // visits (6,3) and stops at (6,4).
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 3);
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 3 + 1);
                            }
                            else
                            {
                                fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                            }
                        }
                    }
                    fcGrid2.GridDisp();
                    fcGrid2.Focus();
                    break;
                // Left moves the cursor only from columns 3 and 4, and unlike Return, Down and Up,
                // it does not redraw or refocus the grid afterwards.
                case Keys.Left:   // 列移動
                    if (g.nOldPosX == 3)
                    {
                        if ((g.nOldPosY % 2 != 0)
                          && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                          && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                        {
                            suryo_chek(0, g.nOldPosX, g.nOldPosY);
                        }
                    }
                    else if (g.nOldPosX == 4)
                    {
                        if (g.nOldPosY % 2 != 0)
                        {
                            if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                             && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                            {
                                suryo_chek(1, g.nOldPosX, g.nOldPosY);
                            }
                            else
                            {
                                if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) > 0)
                                 && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) < 35))
                                {
                                    suryo_chek(2, g.nOldPosX, g.nOldPosY);
                                }
                            }
                        }
                    }
                    // Column 4 on an even row goes left to column 3 of the same row, after writing
                    // that pair's unit into the cell. Column 4 on an odd row does not move.
                    if (g.nOldPosX == 4)
                    {
                        if (g.nOldPosY % 2 == 0)
                        {
                            i = g.nOldPosY - g.nOldPosY / 2;
                            if (g.nOldPosY % 2 == 0)
                            {
                                fcGrid2.SetCell_ValueString(3, g.nOldPosY, tani[i - 1].ToString("##").PadLeft(2, ' '));
                            }
                            fcGrid2.GridScroll(3, g.nOldPosY);
                        }
                    }
                    else if (g.nOldPosX == 3)
                    {
                        // Column 3 on an even row stores the unit and goes to column 2. On an odd
                        // row, it goes to column 2 when hingyo_sw is 2, otherwise to column 1.
                        if (g.nOldPosY % 2 == 0)
                        {
                            m = g.nOldPosY - g.nOldPosY / 2;
                            tani[m - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, g.nOldPosY));
                            tani_yomi(m, g.nOldPosY);
                            fcGrid2.GridScroll(2, g.nOldPosY);
                        }
                        else
                        {
                            if (cf.cntl_rec.hingyo_sw == 2)
                            {
                                fcGrid2.GridScroll(2, g.nOldPosY);
                            }
                            else
                            {
                                fcGrid2.GridScroll(1, g.nOldPosY);
                            }
                        }
                    }
                    break;
                // Right runs the same checks, then moves by row type. On an odd row, column 1 goes
                // to column 2 (hingyo_sw 2) or column 3, and columns 2 and 3 go one column right.
                // On an even row, column 3 stores the unit and goes to column 4, and column 1 goes
                // to column 2.
                case Keys.Right:   // 列移動
                    if (g.nOldPosX == 3)
                    {
                        if ((g.nOldPosY % 2 != 0)
                         && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                         && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                        {
                            suryo_chek(0, g.nOldPosX, g.nOldPosY);
                        }
                    }
                    else if (g.nOldPosX == 4)
                    {
                        if (g.nOldPosY % 2 != 0)
                        {
                            if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0)
                             && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 35))
                            {
                                suryo_chek(1, g.nOldPosX, g.nOldPosY);
                            }
                            else
                            {
                                if ((com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) > 0)
                                 && (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) < 35))
                                {
                                    suryo_chek(2, g.nOldPosX, g.nOldPosY);
                                }
                            }
                        }
                    }
                    if (g.nOldPosY % 2 != 0)
                    {
                        if (g.nOldPosX == 1)
                        {
                            if (cf.cntl_rec.hingyo_sw == 2)
                            {
                                fcGrid2.GridScroll(2, g.nOldPosY);
                            }
                            else
                            {
                                fcGrid2.GridScroll(3, g.nOldPosY);
                            }
                        }
                        else if (g.nOldPosX <= 3)
                        {
                            fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                        }
                    }
                    else
                    {
                        if (g.nOldPosX == 3)
                        {
                            m = g.nOldPosY - g.nOldPosY / 2;
                            tani[m - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, g.nOldPosY));
                            tani_yomi(m, g.nOldPosY);
                            fcGrid2.GridScroll(4, g.nOldPosY);
                        }
                        else if (g.nOldPosX == 1)
                        {
                            fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                        }
                    }
                    break;
                // Function keys inside the grid use the same button mapping as ProcessCmdKey.
                case Keys.F1:  // ファンクション処理呼出し
                    button1_Click(null, null);
                    break;
                case Keys.F2:
                    button2_Click(null, null);
                    break;
                case Keys.F3:
                    button3_Click(null, null);
                    break;
                case Keys.F4:
                    button4_Click(null, null);
                    break;
                case Keys.F5:
                    button5_Click(null, null);
                    break;
                case Keys.F6:
                    button6_Click(null, null);
                    break;
                case Keys.F7:
                    button7_Click(null, null);
                    break;
                case Keys.F9:
                    button8_Click(null, null);
                    break;
                case Keys.F12:
                    button9_Click(null, null);
                    break;
                // F8, F10, F11 and all other keys do nothing in the grid handler.
                case Keys.F8:
                    break;
                case Keys.F10:
                    break;
                case Keys.F11:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns 0 when x is 3, when the cell at (x,y) is nonzero, or when the pair's kana is
        /// "sonota" or "SONOTA". Otherwise it puts sw into chk.syori, shows chk as a modal dialog
        /// and returns 99, whatever the dialog did.
        /// </summary>
        private int suryo_chek(int sw, int x, int y)
        {
            int ret = 99;
            string buf = "";

            if ((com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(x, y)) == 0) && (x != 3))
            {
                // The kana sits on the even row of the pair: y itself, or y+1 when y is odd. For
                // example, x=4 and y=7 read the kana from (1,8).
                if (y % 2 == 0)
                {
                    buf = com.ConvToString(fcGrid2.GetCell_ValueString(1, y)).Trim();
                }
                else
                {
                    buf = com.ConvToString(fcGrid2.GetCell_ValueString(1, y + 1)).Trim();
                }
                if ((buf != "sonota") && (buf != "SONOTA"))
                {
                    chk.syori = sw;
                    chk.ShowDialog();
                }
                else
                {
                    ret = 0;
                }
            }
            else
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Display-only fields pass focus on. While job is 1 or 2 (the key stage), focus goes back
        /// to fcNumber1; later, it goes to the input that follows the field.
        /// </summary>
        private void fcText1_Enter(object sender, System.EventArgs e)
        {
            if (job <= 2)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcNumber2.Focus();
            }
        }

        /// <summary>
        /// Same redirect as fcText1, except that after the key stage focus goes to fcNumber3.
        /// </summary>
        private void fcText2_Enter(object sender, System.EventArgs e)
        {
            if (job <= 2)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcNumber3.Focus();
            }
        }

        /// <summary>
        /// This and the following display handlers send focus to the grid once the header key stage
        /// is over.
        /// </summary>
        private void fcNumber7_Enter(object sender, System.EventArgs e)
        {
            if (job <= 2)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid2.Focus();
            }
        }

        private void fcNumber8_Enter(object sender, System.EventArgs e)
        {
            if (job <= 2)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid2.Focus();
            }
        }

        private void fcNumber9_Enter(object sender, System.EventArgs e)
        {
            if (job <= 2)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid2.Focus();
            }
        }

        private void fcText6_Enter(object sender, System.EventArgs e)
        {
            if (job <= 2)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid2.Focus();
            }
        }

        private void fcText7_Enter(object sender, System.EventArgs e)
        {
            if (job <= 2)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid2.Focus();
            }
        }

        /// <summary>
        /// Each header field sets job to its place in the order, 1 to 6, before botan_syori runs;
        /// the grid stage 7 is set in ProcessCmdKey.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e)
        {
            job = 1;
            botan_syori();
        }

        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            // A new number is proposed only while code is zero or negative, so a loaded record's
            // number is left alone. The value is the control record's d_eno[1] plus one.
            if (code <= 0)
            {
                cf.cntl_read();
                fcNumber1.ValueNumber = cf.cntl_rec.d_eno[1] + 1;
            }

            job = 2;
            botan_syori();
        }

        private void comboBox2_Enter(object sender, EventArgs e)
        {
            job = 3;
            botan_syori();
        }

        private void fcDate1_Enter(object sender, EventArgs e)
        {
            job = 4;
            botan_syori();
        }

        private void fcNumber2_Enter(object sender, EventArgs e)
        {
            // fcNumber2 is highlighted while it has focus, and the color is put back to white on
            // Leave.
            fcNumber2.BackColor = System.Drawing.Color.AliceBlue;
            job = 5;
            botan_syori();
        }

        private void fcNumber2_Leave(object sender, EventArgs e)
        {
            fcNumber2.BackColor = System.Drawing.Color.White;
        }

        private void fcNumber3_Enter(object sender, EventArgs e)
        {
            // fcNumber3 is highlighted the same way as fcNumber2, and its stage is 6.
            fcNumber3.BackColor = System.Drawing.Color.AliceBlue;
            job = 6;
            botan_syori();
        }

        private void fcNumber3_Leave(object sender, EventArgs e)
        {
            fcNumber3.BackColor = System.Drawing.Color.White;
        }
    }
}
