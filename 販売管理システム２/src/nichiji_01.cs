/*
 * Drives keyboard entry on a sales-slip form whose detail grid fcGrid2 keeps each line item on two
 * rows. The odd row holds a numeric code in column 1, and the even row holds the item's kana in
 * column 1 and the code from wtani in column 3. comboBox1 sets sy_knm, which picks the numbering
 * source, the accepted codes and the last usable row (22 or 38); comboBox2 picks credit or cash
 * mode when sy_knm is below 2. The header controls' Enter handlers set job to the current step and
 * call botan_syori. Text and later number boxes push focus back to fcNumber1 until job passes 2.
 * In the grid, Enter and the arrow keys check the cell being left through suryo_chek, tani_yomi or
 * syohin_yomi and then move the cursor with GridScroll, using the shared fields cy1 and ty1.
 */
namespace 販売管理システム２
{
    using DorvoZa.Control;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class nichiji_01 : Form
    {
        /// <summary>
        /// Handles every key on fcGrid2: Enter validates and advances, F1-F9 and F12 fire button
        /// handlers, and the arrows check the cell being left before moving. g.nOldPosX and
        /// g.nOldPosY are the column and row the key was pressed on; odd rows are an item's code
        /// row and the following even row is its second row.
        /// </summary>
        private void fcGrid2_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            // cy1 records the row before the null-sender check, so it is updated even when nothing
            // else happens.
            this.cy1 = g.nOldPosY;
            if (sender == null)
            {
                return;
            }
            int num;
            int i;
            int n;
            int num4;
            int num5;
            int num7;
            int num8;
            // Keys with no case here fall through with no action and no refocus.
            switch (keyData)
            {
                case Keys.Return:
                    string str2;
                    string str3;
                    // Column 1: on an odd row, Enter acts on the item's code; on an even row, it
                    // resolves the kana.
                    if (g.nOldPosX == 1)
                    {
                        if ((g.nOldPosY % 2) != 0)
                        {
                            num = this.comboBox2.SelectedIndex;
                            i = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(g.nOldPosX, g.nOldPosY));
                            // When sy_knm is below 2, the accepted codes depend on comboBox2:
                            // index 0 reports credit-sales mode and index 1 reports cash-sales
                            // mode in the rejection messages below.
                            if (this.sy_knm < 2)
                            {
                                switch (num)
                                {
                                    case 0:
                                        // In mode 0, codes 12 and 13 move straight down to the
                                        // item's second row; 14 and 15 also write a label and jump
                                        // to column 4.
                                        switch (i)
                                        {
                                            case 12:
                                            case 13:
                                                this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                                                break;

                                            case 14:
                                                // The label row depends on hingyo_sw: when it is 1
                                                // the text goes on the even row below, and otherwise
                                                // on the code row itself. In both cases the cursor
                                                // lands on column 4 (x + 3) of the even row.
                                                if (this.cf.cntl_rec.hingyo_sw == 1)
                                                {
                                                    this.fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "値\u3000引\u3000き");
                                                }
                                                else
                                                {
                                                    this.fcGrid2.SetCell_ValueString(2, g.nOldPosY, "値\u3000引\u3000き");
                                                }
                                                this.fcGrid2.GridScroll(g.nOldPosX + 3, g.nOldPosY + 1);
                                                break;

                                            // Code 15 acts only when tokmas_rec.zkbn is 1; any
                                            // other zkbn leaves the cursor where it is. zei_keisan
                                            // runs after the label is written and the cursor has
                                            // moved.
                                            case 15:
                                                if (this.bf.tokmas_rec.zkbn == 1)
                                                {
                                                    if (this.cf.cntl_rec.hingyo_sw == 1)
                                                    {
                                                        this.fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "消  費  税");
                                                    }
                                                    else
                                                    {
                                                        this.fcGrid2.SetCell_ValueString(2, g.nOldPosY, "消  費  税");
                                                    }
                                                    this.fcGrid2.GridScroll(g.nOldPosX + 3, g.nOldPosY + 1);
                                                    this.zei_keisan();
                                                }
                                                break;

                                            // The message says the sales category is invalid for
                                            // credit-sales mode and asks for a change of input
                                            // category. The cursor is not moved, so the code stays
                                            // in place to be corrected.
                                            default:
                                                string text2 = "売上区分が不正です。現在は掛売上モードです。入力区分を変更して下さい。";
                                                MessageBox.Show(text2, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                break;
                                        }
                                        break;

                                    case 1:
                                        // Mode 1 follows mode 0, with 11 and 16 taking the places
                                        // of 12 and 15; its message names cash-sales mode.
                                        switch (i)
                                        {
                                            case 11:
                                            case 13:
                                                this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                                                break;

                                            case 14:
                                                if (this.cf.cntl_rec.hingyo_sw == 1)
                                                {
                                                    this.fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "値\u3000引\u3000き");
                                                }
                                                else
                                                {
                                                    this.fcGrid2.SetCell_ValueString(2, g.nOldPosY, "値\u3000引\u3000き");
                                                }
                                                this.fcGrid2.GridScroll(g.nOldPosX + 3, g.nOldPosY + 1);
                                                break;

                                            case 16:
                                                if (this.bf.tokmas_rec.zkbn == 1)
                                                {
                                                    if (this.cf.cntl_rec.hingyo_sw == 1)
                                                    {
                                                        this.fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "消  費  税");
                                                    }
                                                    else
                                                    {
                                                        this.fcGrid2.SetCell_ValueString(2, g.nOldPosY, "消  費  税");
                                                    }
                                                    this.fcGrid2.GridScroll(g.nOldPosX + 3, g.nOldPosY + 1);
                                                    this.zei_keisan();
                                                }
                                                break;

                                            default:
                                                string text3 = "売上区分が不正です。現在は現金売上モードです。入力区分を変更して下さい。";
                                                MessageBox.Show(text3, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                break;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // When sy_knm is 2 or more, only codes 52, 53, 56 and 57 move the
                                // cursor. Any other code is ignored without a message and the
                                // cursor stays put.
                                switch (i)
                                {
                                    case 0x34:
                                        this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                                        break;

                                    case 0x35:
                                        // Code 53 goes to column 2 of the even row rather than
                                        // staying in column 1.
                                        this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY + 1);
                                        break;

                                    case 0x38:
                                        if (this.cf.cntl_rec.hingyo_sw == 1)
                                        {
                                            this.fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "消  費  税");
                                        }
                                        else
                                        {
                                            this.fcGrid2.SetCell_ValueString(2, g.nOldPosY, "消  費  税");
                                        }
                                        this.fcGrid2.GridScroll(g.nOldPosX + 3, g.nOldPosY + 1);
                                        this.zei_keisan();
                                        break;

                                    // Code 57 writes the subtotal label, moves to column 2, then
                                    // runs syokei_keisan for this code row before goukei_keisan,
                                    // so the total is computed from fcNumber8 after the subtotal
                                    // step.
                                    case 0x39:
                                        if (this.cf.cntl_rec.hingyo_sw == 1)
                                        {
                                            this.fcGrid2.SetCell_ValueString(2, g.nOldPosY + 1, "小\u3000\u3000\u3000計");
                                        }
                                        else
                                        {
                                            this.fcGrid2.SetCell_ValueString(2, g.nOldPosY, "小\u3000\u3000\u3000計");
                                        }
                                        this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY + 1);
                                        this.syokei_keisan(g.nOldPosY);
                                        this.goukei_keisan(this.fcNumber8.ValueNumber);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Even row of column 1: str3 is the kana typed in this cell, and str2
                            // starts as the name in column 2, read from the code row above when
                            // hingyo_sw is 2.
                            str3 = this.fcGrid2.GetCell_ValueString(1, g.nOldPosY);
                            if (this.cf.cntl_rec.hingyo_sw == 2)
                            {
                                str2 = this.fcGrid2.GetCell_ValueString(2, g.nOldPosY - 1);
                            }
                            else
                            {
                                str2 = this.fcGrid2.GetCell_ValueString(2, g.nOldPosY);
                            }
                            str2 = str2.TrimEnd();
                            // When the name is empty, the kana of the previous item is taken as
                            // the default. With hingyo_sw 2 it comes from three rows up, otherwise
                            // from two rows up; for example, at row 4 with hingyo_sw 1 it reads
                            // column 1 of row 2.
                            if (str2.Length == 0)
                            {
                                if (g.nOldPosY >= 3)
                                {
                                    if (this.cf.cntl_rec.hingyo_sw == 2)
                                    {
                                        str2 = this.fcGrid2.GetCell_ValueString(1, g.nOldPosY - 3);
                                    }
                                    else
                                    {
                                        str2 = this.fcGrid2.GetCell_ValueString(1, g.nOldPosY - 2);
                                    }
                                }
                                str2 = str2.TrimEnd();
                                // Lookup goes ahead when there is a kana to use or when this is
                                // the first item (rows 1-2), where there is no previous item to
                                // copy from.
                                if ((str2.Length != 0) || (g.nOldPosY <= 2))
                                {
                                    // When a kana has been typed and differs from the copied kana,
                                    // the typed one wins. Otherwise the copied kana is written into
                                    // the cell.
                                    if ((str3.TrimEnd().Length != 0) && (str3.TrimEnd() != str2.TrimEnd()))
                                    {
                                        str2 = str3;
                                    }
                                    else if (this.cf.cntl_rec.hingyo_sw == 2)
                                    {
                                        this.fcGrid2.SetCell_ValueString(1, g.nOldPosY, str2);
                                    }
                                    else
                                    {
                                        this.fcGrid2.SetCell_ValueString(1, g.nOldPosY, str2);
                                    }
                                    // A kana that fails Zenkaku_Check shows a message asking for
                                    // half-width characters and keeps the cursor on this cell. The
                                    // return also skips the GridDisp and Focus calls at the end of
                                    // the Enter case.
                                    if (this.com.Zenkaku_Check(str2))
                                    {
                                        string text1 = "商品カナが不正です。半角文字で入力してください。";
                                        MessageBox.Show(text1, "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        switch (this.cf.cntl_rec.hingyo_sw)
                                        {
                                            case 1:
                                                {
                                                    this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                                                    break;
                                                }
                                            case 2:
                                                {
                                                    this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                                                    break;
                                                }
                                        }
                                        return;
                                    }
                                    // syohin_yomi's return value decides below whether the cursor
                                    // moves on.
                                    num7 = this.syohin_yomi(g.nOldPosX, g.nOldPosY);
                                }
                                else
                                {
                                    // A later item with an empty name and no previous kana gets
                                    // -1: no lookup runs and the cursor stays.
                                    num7 = -1;
                                }
                            }
                            else
                            {
                                // A name that is already filled skips the lookup and counts as
                                // success.
                                num7 = 0;
                            }
                            // Only a result of 0 moves the cursor, to column 2 of this row
                            // (hingyo_sw 1) or of the code row above (hingyo_sw 2). Any other
                            // result leaves it on the kana cell.
                            switch (num7)
                            {
                                case 0:
                                    switch (this.cf.cntl_rec.hingyo_sw)
                                    {
                                        case 1:
                                            {
                                                this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                                                break;
                                            }
                                        case 2:
                                            {
                                                this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY - 1);
                                                break;
                                            }
                                    }
                                    break;
                            }
                        }
                    }
                    else if (g.nOldPosX == 2)
                    {
                        // Column 2: on a code row, Enter just drops to the even row below.
                        if ((g.nOldPosY % 2) != 0)
                        {
                            this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                        }
                        else if (this.sy_knm >= 2)
                        {
                            // When sy_knm is 2 or more and the item's code is 53, Enter on column
                            // 2's even row starts the next item with code 52. For example, row 4
                            // gives num 6, code 52 is written on row 5, and the cursor ends on
                            // column 1 of row 5. Past row 38 nothing moves.
                            i = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1));
                            if (i != 0x35)
                            {
                                this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY - 1);
                            }
                            else if (g.nOldPosY <= 0x26)
                            {
                                num = g.nOldPosY + 2;
                                if (this.sy_knm >= 2)
                                {
                                    this.fcGrid2.SetCell_ValueNumber(1, num - 1, new decimal(0x34));
                                }
                                else
                                {
                                    this.fcGrid2.SetCell_ValueNumber(1, num - 1, new decimal(0x34));
                                }
                                // The cursor passes through the next item's even row and ends on
                                // its code row, num - 1.
                                this.fcGrid2.GridScroll(1, num);
                                this.fcGrid2.GridScroll(1, num - 1);
                            }
                        }
                        else
                        {
                            this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY - 1);
                        }
                    }
                    else if (g.nOldPosX == 3)
                    {
                        // Column 3 even row: num is the 1-based item index, ceil(y / 2), so rows 3
                        // and 4 both give 2. wtani is 0-based, hence num - 1, and the value is
                        // saved before tani_yomi reads it.
                        if ((g.nOldPosY % 2) == 0)
                        {
                            num = g.nOldPosY - (g.nOldPosY / 2);
                            this.wtani[num - 1] = this.com.ConvToInt(this.fcGrid2.GetCell_ValueString(3, g.nOldPosY));
                            this.tani_yomi(num, g.nOldPosY);
                            this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY - 1);
                        }
                        else if ((this.suryo_chek(0, g.nOldPosX, g.nOldPosY) != 0) || ((this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) <= 0) || (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) == 15)))
                        {
                            // The cursor stays when suryo_chek returns non-zero, when the code is
                            // zero or below, or when the code is 15.
                            this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                        }
                        else
                        {
                            // Otherwise the saved wtani value for this item is copied into the
                            // even row's column 3, and ty1 points at that row before the cursor
                            // moves there.
                            num = g.nOldPosY - (g.nOldPosY / 2);
                            this.ty1 = g.nOldPosY + 1;
                            this.fcGrid2.SetCell_ValueString(3, g.nOldPosY + 1, this.com.ConvToString(this.wtani[num - 1]).Trim());
                            this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                        }
                    }
                    else if (g.nOldPosX == 4)
                    {
                        if ((g.nOldPosY % 2) == 0)
                        {
                            // Column 4 even row checks with sw 2 against the code row above. The
                            // cursor advances to column 5 of that code row only for codes 1-14 or
                            // 52-55; codes 15-51 and above 55 pass the check but do not move.
                            if ((this.suryo_chek(2, g.nOldPosX, g.nOldPosY) == 0) && (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) > 0))
                            {
                                if (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) < 15)
                                {
                                    this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY - 1);
                                }
                                else if ((this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) >= 0x34) && (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) <= 0x37))
                                {
                                    this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY - 1);
                                }
                            }
                            else
                            {
                                this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                            }
                        }
                        else if ((this.suryo_chek(1, g.nOldPosX, g.nOldPosY) == 0) && (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0))
                        {
                            // Column 4 code row checks with sw 1 and drops to the even row under
                            // the same code ranges, 1-14 or 52-55.
                            if (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 15)
                            {
                                this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                            }
                            else if ((this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) >= 0x34) && (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) <= 0x37))
                            {
                                this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                            }
                        }
                        else
                        {
                            this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                        }
                    }
                    else if (g.nOldPosX == 5)
                    {
                        if ((g.nOldPosY % 2) != 0)
                        {
                            // Column 5 code row goes down to its even row.
                            this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                        }
                        else if (this.sy_knm <= 1)
                        {
                            // When sy_knm is 1 or less, column 5's even row skips to column 7.
                            this.fcGrid2.GridScroll(7, g.nOldPosY);
                        }
                        else
                        {
                            int index = this.comboBox2.SelectedIndex;
                            // When sy_knm is 2 or more, Enter on column 5's even row opens the
                            // next item. A next code cell at zero or below is filled with the
                            // default, and the cursor ends on column 1 of row y + 1.
                            if (g.nOldPosY <= 0x26)
                            {
                                num = g.nOldPosY + 2;
                                if (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, num - 1)) <= 0)
                                {
                                    if (this.sy_knm < 2)
                                    {
                                        switch (index)
                                        {
                                            case 0:
                                                this.fcGrid2.SetCell_ValueNumber(1, num - 1, new decimal(12));
                                                break;

                                            case 1:
                                                this.fcGrid2.SetCell_ValueNumber(1, num - 1, new decimal(11));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        this.fcGrid2.SetCell_ValueNumber(1, num - 1, new decimal(0x34));
                                    }
                                }
                                this.fcGrid2.GridScroll(1, num);
                                this.fcGrid2.GridScroll(1, num - 1);
                            }
                            else
                            {
                                // Beyond row 38 there is no next item, and the cursor goes to row
                                // 24 of the same column.
                                this.fcGrid2.GridScroll(g.nOldPosX, 0x18);
                            }
                        }
                    }
                    else if (g.nOldPosX == 7)
                    {
                        int index = this.comboBox2.SelectedIndex;
                        // Column 7 stops at row 22: for later rows the cursor goes to row 24
                        // instead of opening another item.
                        if (g.nOldPosY > 0x16)
                        {
                            this.fcGrid2.GridScroll(g.nOldPosX, 0x18);
                        }
                        else
                        {
                            num = g.nOldPosY + 2;
                            // An empty next code gets 12 for comboBox2 index 0, 11 for index 1, or
                            // 52 when sy_knm is 2 or more; any other index leaves it empty. For
                            // example, Enter at row 22 writes the default on row 23 and ends on
                            // column 1 of row 23.
                            if (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, num - 1)) <= 0)
                            {
                                if (this.sy_knm < 2)
                                {
                                    switch (index)
                                    {
                                        case 0:
                                            this.fcGrid2.SetCell_ValueNumber(1, num - 1, new decimal(12));
                                            break;

                                        case 1:
                                            this.fcGrid2.SetCell_ValueNumber(1, num - 1, new decimal(11));
                                            break;
                                    }
                                }
                                else
                                {
                                    this.fcGrid2.SetCell_ValueNumber(1, num - 1, new decimal(0x34));
                                }
                            }
                            this.fcGrid2.GridScroll(1, num);
                            this.fcGrid2.GridScroll(1, num - 1);
                        }
                    }
                    // Every Enter path that does not return early redraws the grid and takes focus
                    // back.
                    this.fcGrid2.GridDisp(false);
                    this.fcGrid2.Focus();
                    break;

                // F10 and F11 are consumed with no action.
                case Keys.F10:
                    break;

                case Keys.F1:
                    // The function keys call the button handlers directly with a null sender and
                    // null event args.
                    this.button1_Click(null, null);
                    break;

                case Keys.F2:
                    this.button2_Click(null, null);
                    break;

                case Keys.F3:
                    this.button3_Click(null, null);
                    break;

                case Keys.F4:
                    this.button4_Click(null, null);
                    break;

                case Keys.F5:
                    this.button5_Click(null, null);
                    break;

                case Keys.F6:
                    this.button6_Click(null, null);
                    break;

                case Keys.F7:
                    this.button7_Click(null, null);
                    break;

                case Keys.F8:
                    this.button8_Click(null, null);
                    break;

                case Keys.F9:
                    this.button9_Click(null, null);
                    break;

                case Keys.F12:
                    // F12 maps to button10, not to a button numbered 12.
                    this.button10_Click(null, null);
                    break;

                case Keys.F11:
                    break;

                case Keys.Right:
                    // Before moving right, the cell being left is checked. Column 3 code rows use
                    // sw 0; column 4 code rows use sw 1 for codes 1-14, or sw 2 when the code one
                    // row up is 1-14. The result is ignored, so the cursor moves even when
                    // suryo_chek shows its dialog.
                    if ((g.nOldPosX == 3) && ((g.nOldPosY % 2) != 0))
                    {
                        num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY));
                        if ((num4 > 0) && (num4 < 15))
                        {
                            this.suryo_chek(0, g.nOldPosX, g.nOldPosY);
                        }
                    }
                    else if ((g.nOldPosX == 4) && ((g.nOldPosY % 2) != 0))
                    {
                        num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY));
                        if ((num4 > 0) && (num4 < 15))
                        {
                            this.suryo_chek(1, g.nOldPosX, g.nOldPosY);
                        }
                        else
                        {
                            num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1));
                            if ((num4 > 0) && (num4 < 15))
                            {
                                this.suryo_chek(2, g.nOldPosX, g.nOldPosY);
                            }
                        }
                    }
                    // num5 is the item's code row, whichever of its two rows the cursor is on.
                    if ((g.nOldPosY % 2) != 0)
                    {
                        num5 = g.nOldPosY;
                    }
                    else
                    {
                        num5 = g.nOldPosY - 1;
                    }
                    i = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, num5));
                    // When sy_knm is 2 or more and the code is 53, Right sends the cursor back to
                    // column 2. From row 1 it goes to row 2; from column 3 or later it stays on
                    // the same row.
                    if ((i == 0x35) && (this.sy_knm >= 2))
                    {
                        if (g.nOldPosY == 1)
                        {
                            if ((g.nOldPosY % 2) != 0)
                            {
                                this.fcGrid2.GridScroll(2, g.nOldPosY + 1);
                            }
                            else
                            {
                                this.fcGrid2.GridScroll(2, g.nOldPosY);
                            }
                        }
                        else if (g.nOldPosX >= 3)
                        {
                            this.fcGrid2.GridScroll(2, g.nOldPosY);
                        }
                    }
                    else if (g.nOldPosX == 3)
                    {
                        // Moving off the unit column saves the unit code typed on the even row
                        // and reads its name, as Enter does.
                        num = g.nOldPosY - (g.nOldPosY / 2);
                        // ty1 keeps the row being left for tani_yomi and later steps.
                        this.ty1 = g.nOldPosY;
                        if ((g.nOldPosY % 2) == 0)
                        {
                            this.wtani[num - 1] = this.com.ConvToInt(this.fcGrid2.GetCell_ValueString(3, g.nOldPosY));
                            this.tani_yomi(num, this.ty1);
                        }
                        this.fcGrid2.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                    }
                    else if (g.nOldPosX == 5)
                    {
                        // From column 5, Right skips column 6 and lands on column 7's even row.
                        if ((g.nOldPosY % 2) != 0)
                        {
                            this.fcGrid2.GridScroll(7, g.nOldPosY + 1);
                        }
                        else
                        {
                            this.fcGrid2.GridScroll(7, g.nOldPosY);
                        }
                    }
                    // Columns not handled above get no scroll here, only the refocus.
                    this.fcGrid2.Focus();
                    break;

                case Keys.Left:
                    // Left runs the same checks as Right before moving, and ignores their results
                    // in the same way.
                    if ((g.nOldPosX == 3) && ((g.nOldPosY % 2) != 0))
                    {
                        num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY));
                        if ((num4 > 0) && (num4 < 15))
                        {
                            this.suryo_chek(0, g.nOldPosX, g.nOldPosY);
                        }
                    }
                    else if ((g.nOldPosX == 4) && ((g.nOldPosY % 2) != 0))
                    {
                        num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY));
                        if ((num4 > 0) && (num4 < 15))
                        {
                            this.suryo_chek(1, g.nOldPosX, g.nOldPosY);
                        }
                        else
                        {
                            num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1));
                            if ((num4 > 0) && (num4 < 15))
                            {
                                this.suryo_chek(2, g.nOldPosX, g.nOldPosY);
                            }
                        }
                    }
                    if (g.nOldPosX == 4)
                    {
                        // Column 4 moves back to column 3 on the same row and records that row in
                        // ty1.
                        this.ty1 = g.nOldPosY;
                        this.fcGrid2.GridScroll(g.nOldPosX - 1, g.nOldPosY);
                    }
                    else if (g.nOldPosX == 3)
                    {
                        // Leaving column 3 to the left saves the even row's code into wtani and
                        // reads it, as Enter and Right do, then moves to column 2.
                        num = g.nOldPosY - (g.nOldPosY / 2);
                        this.ty1 = g.nOldPosY;
                        if ((g.nOldPosY % 2) == 0)
                        {
                            this.wtani[num - 1] = this.com.ConvToInt(this.fcGrid2.GetCell_ValueString(3, g.nOldPosY));
                            this.tani_yomi(num, this.ty1);
                        }
                        this.fcGrid2.GridScroll(g.nOldPosX - 1, g.nOldPosY);
                    }
                    this.fcGrid2.Focus();
                    break;

                case Keys.Up:
                    // Up checks the cell being left in the same way as Left and Right.
                    if ((g.nOldPosX == 3) && ((g.nOldPosY % 2) != 0))
                    {
                        num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY));
                        if ((num4 > 0) && (num4 < 15))
                        {
                            this.suryo_chek(0, g.nOldPosX, g.nOldPosY);
                        }
                    }
                    else if ((g.nOldPosX == 4) && ((g.nOldPosY % 2) != 0))
                    {
                        num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY));
                        if ((num4 > 0) && (num4 < 15))
                        {
                            this.suryo_chek(1, g.nOldPosX, g.nOldPosY);
                        }
                        else
                        {
                            num4 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1));
                            if ((num4 > 0) && (num4 < 15))
                            {
                                this.suryo_chek(2, g.nOldPosX, g.nOldPosY);
                            }
                        }
                    }
                    num5 = g.nOldPosY;
                    // n is the 1-based item index, used only when leaving column 3.
                    n = g.nOldPosY - (g.nOldPosY / 2);
                    if ((g.nOldPosY % 2) != 0)
                    {
                        // From a code row, Up moves to the previous item's even row; at row 1 it
                        // stays. For example, row 5 scrolls to 3 and then ends on 4.
                        if (g.nOldPosY <= 1)
                        {
                            this.fcGrid2.GridScroll(g.nOldPosX, 1);
                        }
                        else
                        {
                            num5 -= 2;
                            this.fcGrid2.GridScroll(g.nOldPosX, num5);
                            num5++;
                            this.fcGrid2.GridScroll(g.nOldPosX, num5);
                        }
                    }
                    else if (g.nOldPosX == 2)
                    {
                        // In column 2, with hingyo_sw 2, Up goes to the same item's code row.
                        // Otherwise it goes to the previous item's even row: row 6 scrolls to 3
                        // and ends on 4, and row 2 stays on row 2.
                        if (this.cf.cntl_rec.hingyo_sw == 2)
                        {
                            this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                        }
                        else if (g.nOldPosY >= 4)
                        {
                            num5 -= 3;
                            this.fcGrid2.GridScroll(g.nOldPosX, num5);
                            num5++;
                            this.fcGrid2.GridScroll(g.nOldPosX, num5);
                        }
                        else if (g.nOldPosY <= 2)
                        {
                            this.fcGrid2.GridScroll(g.nOldPosX, 2);
                        }
                    }
                    else if (g.nOldPosX == 3)
                    {
                        // Column 3 reads tani_yomi for the current even row and then moves to the
                        // item's code row.
                        this.tani_yomi(n, g.nOldPosY);
                        this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                    }
                    else if (g.nOldPosX == 7)
                    {
                        // Column 7 lands on the previous item's even row: row 6 scrolls to 3 and
                        // ends on 4.
                        num5 -= 3;
                        this.fcGrid2.GridScroll(g.nOldPosX, num5);
                        num5++;
                        this.fcGrid2.GridScroll(g.nOldPosX, num5);
                    }
                    else
                    {
                        // Any other column just moves up one row.
                        this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                    }
                    this.fcGrid2.Focus();
                    break;

                case Keys.Down:
                    // Down checks only column 3 code rows with codes 1-14, using sw 0, and column
                    // 4 code rows as Left does. The result does not stop the move.
                    if ((g.nOldPosX == 3) && (((g.nOldPosY % 2) != 0) && ((this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0) && (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 15))))
                    {
                        this.suryo_chek(0, g.nOldPosX, g.nOldPosY);
                    }
                    else if (g.nOldPosX == 4)
                    {
                        if ((g.nOldPosY % 2) != 0)
                        {
                            if ((this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) > 0) && (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY)) < 15))
                            {
                                this.suryo_chek(1, g.nOldPosX, g.nOldPosY);
                            }
                            else if ((this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) > 0) && (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, g.nOldPosY - 1)) < 15))
                            {
                                this.suryo_chek(2, g.nOldPosX, g.nOldPosY);
                            }
                        }
                    }
                    // From a code row, Down moves to the item's even row.
                    if ((g.nOldPosY % 2) != 0)
                    {
                        this.fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                    }
                    else
                    {
                        num5 = g.nOldPosY;
                        // The last even row that may open a further item is 22 when sy_knm is 1 or
                        // less and 38 otherwise. Past it the cursor goes to row 24.
                        if (this.sy_knm <= 1)
                        {
                            num8 = 0x16;
                        }
                        else
                        {
                            num8 = 0x26;
                        }
                        if (g.nOldPosY <= num8)
                        {
                            // Column 2 ends on the next item's even row, or on its code row when
                            // hingyo_sw is 2.
                            if (g.nOldPosX == 2)
                            {
                                num5 += 2;
                                this.fcGrid2.GridScroll(g.nOldPosX, num5);
                                if (this.cf.cntl_rec.hingyo_sw == 2)
                                {
                                    num5--;
                                    this.fcGrid2.GridScroll(g.nOldPosX, num5);
                                }
                            }
                            else if (g.nOldPosX == 3)
                            {
                                // Column 3 ends on the next item's code row, y + 1.
                                num5 += 2;
                                num5--;
                                this.fcGrid2.GridScroll(g.nOldPosX, num5);
                            }
                            else if (g.nOldPosX == 7)
                            {
                                // Column 7 ends on the next item's even row, y + 2.
                                num5 += 2;
                                this.fcGrid2.GridScroll(g.nOldPosX, num5);
                            }
                            else if (g.nOldPosX == 1)
                            {
                                // Column 1 fills an empty next code with the same defaults as
                                // Enter (12, 11 or 52) and ends on that code cell. For example,
                                // Down at row 4 passes row 6 and ends on row 5.
                                num = this.comboBox2.SelectedIndex;
                                num5 += 2;
                                this.fcGrid2.GridScroll(g.nOldPosX, num5);
                                num5--;
                                if (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, num5)) <= 0)
                                {
                                    if (this.sy_knm < 2)
                                    {
                                        switch (num)
                                        {
                                            case 0:
                                                this.fcGrid2.SetCell_ValueNumber(1, num5, new decimal(12));
                                                break;

                                            case 1:
                                                this.fcGrid2.SetCell_ValueNumber(1, num5, new decimal(11));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        this.fcGrid2.SetCell_ValueNumber(1, num5, new decimal(0x34));
                                    }
                                }
                                this.fcGrid2.GridScroll(g.nOldPosX, num5);
                            }
                            else
                            {
                                // Other columns pass the next item's even row and end on its code
                                // row.
                                num5 += 2;
                                this.fcGrid2.GridScroll(g.nOldPosX, num5);
                                num5--;
                                this.fcGrid2.GridScroll(g.nOldPosX, num5);
                            }
                        }
                        else
                        {
                            this.fcGrid2.GridScroll(g.nOldPosX, 0x18);
                        }
                    }
                    this.fcGrid2.Focus();
                    break;
            }
        }

        /// <summary>
        /// Checks one numeric cell of an item and returns 0 to accept it or 99 to reject it. sw is
        /// handed to the chk dialog so it knows which check was triggered (0, 1 or 2 from the
        /// callers above). Only a zero value on an item whose code needs one triggers rejection.
        /// </summary>
        private int suryo_chek(int sw, int x, int y)
        {
            // 99 is the reject value; every accepting path below sets 0.
            int num = 0x63;
            int cell_ValueInt = 0;
            int num3 = y % 2;
            // The item's code is read from its code row: row 1 for the first item, row y on odd
            // rows, row y - 1 on even rows.
            if (y <= 1)
            {
                cell_ValueInt = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, 1));
            }
            else if (num3 != 0)
            {
                cell_ValueInt = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, y));
            }
            else
            {
                cell_ValueInt = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, y - 1));
            }
            // Only code 52 and codes 12-14 are checked; all other codes are accepted at once.
            if ((cell_ValueInt == 0x34) || ((cell_ValueInt > 11) && (cell_ValueInt <= 14)))
            {
                // A zero is rejected only outside column 3, so a zero in column 3 always returns
                // 0.
                if ((this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(x, y)) == 0M) && (x != 3))
                {
                    string str;
                    // The item's kana comes from its even row: row y if y is even, otherwise row y
                    // + 1.
                    if (y % 2 == 0)
                    {
                        str = this.com.ConvToString(this.fcGrid2.GetCell_ValueString(1, y)).Trim();
                    }
                    else
                    {
                        str = this.com.ConvToString(this.fcGrid2.GetCell_ValueString(1, y + 1)).Trim();
                    }
                    // Items whose kana is "sonota" or "SONOTA" may keep a zero. Any other kana
                    // opens chk modally with syori = sw, and the result stays 99 whatever the
                    // dialog returns. For example, code 13 with 0 in column 4 and kana "ABC" shows
                    // the dialog and returns 99.
                    if ((str != "sonota") && (str != "SONOTA"))
                    {
                        this.chk.syori = sw;
                        this.chk.ShowDialog();
                    }
                    else
                    {
                        num = 0;
                    }
                }
                else
                {
                    num = 0;
                }
            }
            else
            {
                num = 0;
            }
            return num;
        }

        /// <summary>
        /// Focus is not allowed to stay on the text boxes. While job is 2 or below it returns to
        /// fcNumber1; later it moves to the next number field, here fcNumber2.
        /// </summary>
        private void fcText1_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcNumber2.Focus();
            }
        }

        private void fcText2_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcNumber3.Focus();
            }
        }

        private void fcText3_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcNumber4.Focus();
            }
        }

        private void fcText4_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcNumber5.Focus();
            }
        }

        private void fcText5_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcNumber6.Focus();
            }
        }

        /// <summary>
        /// fcText6, fcText7 and fcNumber7-fcNumber11 send focus to the grid once job is past 2.
        /// </summary>
        private void fcText6_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcGrid2.Focus();
            }
        }

        private void fcText7_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcGrid2.Focus();
            }
        }

        private void fcNumber7_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcGrid2.Focus();
            }
        }

        private void fcNumber8_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcGrid2.Focus();
            }
        }

        private void fcNumber9_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcGrid2.Focus();
            }
        }

        private void fcNumber10_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcGrid2.Focus();
            }
        }

        private void fcNumber11_Enter(object sender, EventArgs e)
        {
            if (this.job <= 2)
            {
                this.fcNumber1.Focus();
            }
            else
            {
                this.fcGrid2.Focus();
            }
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            // Each header control sets job to its step number (1 for comboBox1, up to 5 for
            // fcNumber2) before botan_syori runs.
            this.job = 1;
            this.botan_syori();
        }

        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            // The control record is read before sy_knm is taken from comboBox1, so the next-number
            // fields below are current.
            this.cf.cntl_read();
            this.sy_knm = this.com.ConvToInt(this.comboBox1.SelectedIndex);
            // When code is 0 or less, a new number is proposed. If sy_knm is 1 or less it is
            // d_eno[0] + 1, otherwise mitu_no + 1; for example, d_eno[0] of 120 gives 121.
            if (this.code <= 0)
            {
                this.cf.cntl_read();
                if (this.sy_knm <= 1)
                {
                    this.fcNumber1.ValueNumber = (decimal)(this.cf.cntl_rec.d_eno[0] + 1);
                }
                else
                {
                    this.fcNumber1.ValueNumber = (decimal)(this.cf.cntl_rec.mitu_no + 1);
                }
            }
            // job becomes 2 only after the number is set, which still keeps the text boxes sending
            // focus to fcNumber1.
            this.job = 2;
            this.botan_syori();
        }

        private void comboBox2_Enter(object sender, EventArgs e)
        {
            this.job = 3;
            this.botan_syori();
        }

        private void fcDate1_Enter(object sender, EventArgs e)
        {
            this.job = 4;
            this.botan_syori();
        }

        private void fcNumber2_Enter(object sender, EventArgs e)
        {
            // fcNumber2 is tinted AliceBlue while it has focus, and fcNumber2_Leave sets it back
            // to white.
            this.fcNumber2.BackColor = Color.AliceBlue;
            this.job = 5;
            this.botan_syori();
        }

        private void fcNumber2_Leave(object sender, EventArgs e)
        {
            this.fcNumber2.BackColor = Color.White;
        }
    }
}
