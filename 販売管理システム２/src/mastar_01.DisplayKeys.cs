/*
 * Loads the settings row with ID 1 of 基本ファイル and the row with ID 1 of 場所ファイル into this form's text
 * boxes, number and date fields, radio buttons and four grids, and handles keyboard movement
 * across them. Many columns hold comma-separated lists, which data_disp splits and spreads over
 * numbered controls or over the rows of a grid. ProcessCmdKey catches Enter, Down and Up for the
 * whole form and moves focus along fixed chains of fields, while F9 and F12 call button5_Click and
 * button6_Click. The three grid KeyDown handlers move the current cell in fcGrid1, fcGrid2 and
 * fcGrid3 within fixed row limits that match the lists data_disp loads into them. The methods
 * share sql, m_data, db, com and cf with the rest of the partial class.
 */
using System;
using System.Windows.Forms;
using ADODB;
using DorvoZa;
using DorvoZa.Control;

namespace 販売管理システム２
{
    public partial class mastar_01 : Form
    {
        //画面表示
        private void data_disp()
        {
            // Fills every display control from the two ID-1 rows. The same m_data reader is
            // reopened for the second query, so every read of 基本ファイル must come before the 場所ファイル
            // query. If a query returns no row, its controls keep the values they already had, and
            // only the GridDisp calls at the end still run.
            int i, A;
            // text is reused for every column and list element. i indexes list elements, and A is
            // the target grid row for the 場所ファイル blocks.
            string text;

            // The ID is fixed at 1, so all of these settings live in one row.
            sql = "select * from 基本ファイル where ID = " + 1;
            m_data.Open(sql, db.GetConnection);
            if(m_data.EOF() == false)
            {
                // Each plain text column follows the same pattern: convert with ConvToString, then
                // TrimEnd only when the value is non-empty. Trailing padding is removed and
                // leading spaces are kept.
                text = com.ConvToString(m_data.OReader("会社マイNo"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText16.Text = text;
                text = com.ConvToString(m_data.OReader("tcode"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText8.Text = text;
                text = com.ConvToString(m_data.OReader("syamei"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText1.Text = text;
                text = com.ConvToString(m_data.OReader("daihyo"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText2.Text = text;
                text = com.ConvToString(m_data.OReader("yubin"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText3.Text = text;
                text = com.ConvToString(m_data.OReader("add1"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText4.Text = text;
                text = com.ConvToString(m_data.OReader("add2"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText5.Text = text;
                text = com.ConvToString(m_data.OReader("tel"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText6.Text = text;
                text = com.ConvToString(m_data.OReader("fax"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText7.Text = text;
                text = com.ConvToString(m_data.OReader("メール"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText9.Text = text;
                text = com.ConvToString(m_data.OReader("ホームページ"));
                if (text != "" && text != null)
                {
                    text = text.TrimEnd();
                }
                fcText10.Text = text;
                // An nkbn value of 1 checks radioButton2 and gives fcDate1 the JpnDateYMD_Model2
                // format. Any other value, including 0 or one ConvToInt cannot read, checks
                // radioButton1 and gives the DateYMD_Model2 format. Both Checked flags are set
                // explicitly, so the pair never shows both or neither selected. The format is set
                // before the zhenko value is assigned to fcDate1 further down.
                if (com.ConvToInt(m_data.OReader("nkbn")) == 1)
                {
                    radioButton2.Checked = true;
                    radioButton1.Checked = false;
                    fcDate1.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
                }
                else
                {
                    radioButton1.Checked = true;
                    radioButton2.Checked = false;
                    fcDate1.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
                }
                
                // d_eno holds up to two comma-separated integers. For example, "12,34" puts 12 in
                // fcNumber1 and 34 in fcNumber2, and any third entry is ignored. Split on a string
                // with no comma returns one element, so count is never below 1, and a value such
                // as "12" fills only fcNumber1.
                text = com.ConvToString(m_data.OReader("d_eno"));
                string[] txt = text.Split(',');
                var count = txt.GetLength(0);
                if (count >= 1)
                {
                    fcNumber1.ValueNumber = com.ConvToInt(txt[0]);
                }
                if (count >= 2)
                {
                    fcNumber2.ValueNumber = com.ConvToInt(txt[1]);
                }
                // fcNumber15 is not read from this row. It takes cf.cntl_rec.mitu_no.
                fcNumber15.ValueNumber = cf.cntl_rec.mitu_no;

                // zhenko is stored as an integer and handed to fcDate1 through ValueNumberDate.
                fcDate1.ValueNumberDate = com.ConvToInt(m_data.OReader("zhenko"));
                // zeiritu uses the same two-slot pattern as d_eno but converts to decimal. For
                // example, "8,10" fills fcNumber3 with 8 and fcNumber4 with 10.
                text = com.ConvToString(m_data.OReader("zeiritu"));
                string[] txt2 = text.Split(',');
                count = txt2.GetLength(0);
                if (count >= 1)
                {
                    fcNumber3.ValueNumber = com.ConvToDecimal(txt2[0]);
                }
                if (count >= 2)
                {
                    fcNumber4.ValueNumber = com.ConvToDecimal(txt2[1]);
                }
                // The four mail settings use Trim, which cuts both ends, instead of TrimEnd. They
                // are assigned without the emptiness check used for the other text columns.
                fcText17.Text = com.ConvToString(m_data.OReader("mailsever")).Trim();
                fcNumber16.ValueNumber = com.ConvToDecimal(m_data.OReader("mailport"));
                fcText18.Text = com.ConvToString(m_data.OReader("mailid")).Trim();
                fcText19.Text = com.ConvToString(m_data.OReader("mailpass")).Trim();
                // keisyo holds up to five entries, written to cells (1,1) through (1,5) of
                // fcGrid1. These are the five rows that the fcGrid1 key handler lets the user move
                // between. Entries after the fifth are ignored.
                text = com.ConvToString(m_data.OReader("keisyo"));
                string[] txt3 = text.Split(',');
                count = txt3.GetLength(0);
                if(count >= 1)
                {
                    text = txt3[0];
                    if (text != "" && text != null)
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid1.SetCell_ValueString(1, 1, text);
                }
                if (count >= 2)
                {
                    text = txt3[1];
                    if (text != "" && text != null)
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid1.SetCell_ValueString(1, 2, text);
                }
                if (count >= 3)
                {
                    text = txt3[2];
                    if (text != "" && text != null)
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid1.SetCell_ValueString(1, 3, text);
                }
                if (count >= 4)
                {
                    text = txt3[3];
                    if (text != "" && text != null)
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid1.SetCell_ValueString(1, 4, text);
                }
                if (count >= 5)
                {
                    text = txt3[4];
                    if (text != "" && text != null)
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid1.SetCell_ValueString(1, 5, text);
                }
                // Here and in every list loop below, i runs only to count-1 and reads element i-1,
                // so the element after the last comma is never shown. These lists are read as
                // comma-terminated. For "a,b," Split gives three elements, count is 3, and rows 1
                // and 2 get a and b. For "a,b" only a is written.
                text = com.ConvToString(m_data.OReader("tani"));
                string[] txt4 = text.Split(',');
                count = txt4.GetLength(0);
                for(i = 1; i <= count-1; i++)
                {
                    text = "";
                    text = txt4[i - 1];
                    if(text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid2.SetCell_ValueString(1, i, text);
                }

                // keisu fills column 2 of fcGrid2 as decimals, row for row beside the tani entries
                // in column 1. ConvToDecimal receives the raw element taken from the split array.
                text = com.ConvToString(m_data.OReader("keisu"));
                string[] txt5 = text.Split(',');
                count = txt5.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt5[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid2.SetCell_ValueNumber(2, i, com.ConvToDecimal(txt5[i - 1]));
                }

                // tiku fills column 1 of fcGrid3, one entry per row. That grid's key handler moves
                // through rows 1 to 50.
                text = com.ConvToString(m_data.OReader("tiku"));
                string[] txt6 = text.Split(',');
                count = txt6.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt6[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid3.SetCell_ValueString(1, i, txt6[i - 1]);
                }

                // bumon1 names up to five departments, written to fcText11 through fcText15 by
                // position. Positions past the fifth reach the default case and are dropped.
                text = com.ConvToString(m_data.OReader("bumon1"));
                string[] txt7 = text.Split(',');
                count = txt7.GetLength(0);
                for(i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt7[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    switch (i)
                    {
                        case 1:
                            fcText11.Text = text;
                            break;
                        case 2:
                            fcText12.Text = text;
                            break;
                        case 3:
                            fcText13.Text = text;
                            break;
                        case 4:
                            fcText14.Text = text;
                            break;
                        case 5:
                            fcText15.Text = text;
                            break;
                        default:
                            break;
                    }
                }

                // 部門消費税日付 holds one integer date per department, in the same order as bumon1. They
                // go to fcDate2 through fcDate6.
                text = com.ConvToString(m_data.OReader("部門消費税日付"));
                string[] txt8 = text.Split(',');
                count = txt8.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt8[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    switch (i)
                    {
                        case 1:
                            fcDate2.ValueNumberDate = com.ConvToInt(text);
                            break;
                        case 2:
                            fcDate3.ValueNumberDate = com.ConvToInt(text);
                            break;
                        case 3:
                            fcDate4.ValueNumberDate = com.ConvToInt(text);
                            break;
                        case 4:
                            fcDate5.ValueNumberDate = com.ConvToInt(text);
                            break;
                        case 5:
                            fcDate6.ValueNumberDate = com.ConvToInt(text);
                            break;
                        default:
                            break;
                    }
                }

                // 部門消費税 holds two numbers per department, in order. Entries 1 and 2 go to
                // fcNumber5 and fcNumber6 for the first department, and entries 9 and 10 go to
                // fcNumber13 and fcNumber14 for the fifth. The focus chain follows the same
                // grouping: name, date, then both numbers.
                text = com.ConvToString(m_data.OReader("部門消費税"));
                string[] txt9 = text.Split(',');
                count = txt9.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt9[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    switch (i)
                    {
                        case 1:
                            fcNumber5.ValueNumber = com.ConvToInt(text);
                            break;
                        case 2:
                            fcNumber6.ValueNumber = com.ConvToInt(text);
                            break;
                        case 3:
                            fcNumber7.ValueNumber = com.ConvToInt(text);
                            break;
                        case 4:
                            fcNumber8.ValueNumber = com.ConvToInt(text);
                            break;
                        case 5:
                            fcNumber9.ValueNumber = com.ConvToInt(text);
                            break;
                        case 6:
                            fcNumber10.ValueNumber = com.ConvToInt(text);
                            break;
                        case 7:
                            fcNumber11.ValueNumber = com.ConvToInt(text);
                            break;
                        case 8:
                            fcNumber12.ValueNumber = com.ConvToInt(text);
                            break;
                        case 9:
                            fcNumber13.ValueNumber = com.ConvToInt(text);
                            break;
                        case 10:
                            fcNumber14.ValueNumber = com.ConvToInt(text);
                            break;
                        default:
                            break;
                    }
                }
            }

            // This query reuses sql and m_data and replaces the 基本ファイル result, which is no longer
            // needed at this point.
            sql = "select * from 場所ファイル where ID = " + 1;
            m_data.Open(sql, db.GetConnection);
            if(m_data.EOF() == false)
            {
                // ba_name1 fills rows 1 to 10 of column 1 in fcGrid4. The nine blocks below use A
                // to place ba_name2 through ba_name10 in the following groups of ten rows.
                text = com.ConvToString(m_data.OReader("ba_name1"));
                string[] txt10 = text.Split(',');
                int count = txt10.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt10[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, i, text);
                }

                // A is the first row of each block: block n starts at 10*(n-1)+1, so ba_name4
                // starts at row 31. Nothing limits a block to ten entries. An eleventh entry in
                // ba_name1 would be written to row 11 and then replaced if ba_name2 has a first
                // entry.
                A = 11;
                text = com.ConvToString(m_data.OReader("ba_name2"));
                string[] txt11 = text.Split(',');
                count = txt11.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt11[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }

                A = 21;
                text = com.ConvToString(m_data.OReader("ba_name3"));
                string[] txt12 = text.Split(',');
                count = txt12.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt12[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }

                A = 31;
                text = com.ConvToString(m_data.OReader("ba_name4"));
                string[] txt13 = text.Split(',');
                count = txt13.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt13[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }

                A = 41;
                text = com.ConvToString(m_data.OReader("ba_name5"));
                string[] txt14 = text.Split(',');
                count = txt14.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt14[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }

                A = 51;
                text = com.ConvToString(m_data.OReader("ba_name6"));
                string[] txt15 = text.Split(',');
                count = txt15.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt15[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }

                A = 61;
                text = com.ConvToString(m_data.OReader("ba_name7"));
                string[] txt16 = text.Split(',');
                count = txt16.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt16[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }

                A = 71;
                text = com.ConvToString(m_data.OReader("ba_name8"));
                string[] txt17 = text.Split(',');
                count = txt17.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt17[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }

                A = 81;
                text = com.ConvToString(m_data.OReader("ba_name9"));
                string[] txt18 = text.Split(',');
                count = txt18.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt18[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }

                A = 91;
                text = com.ConvToString(m_data.OReader("ba_name10"));
                string[] txt19 = text.Split(',');
                count = txt19.GetLength(0);
                for (i = 1; i <= count - 1; i++)
                {
                    text = "";
                    text = txt19[i - 1];
                    if (text != null && text != "")
                    {
                        text = text.TrimEnd();
                    }
                    fcGrid4.SetCell_ValueString(1, A, text);
                    A += 1;
                }
            }
            // These four calls run after both queries, even when neither query found a row.
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
            fcGrid3.GridDisp(false);
            fcGrid4.GridDisp(false);
        }

        #region キーイベント"
        /// <summary>
        /// Form-level key hook that examines only key-down messages: 0x100 is WM_KEYDOWN and 0x104
        /// is WM_SYSKEYDOWN. Return, Down and Up move focus along hand-written chains and return
        /// true, so the key is consumed and the focused control never receives it. All other keys
        /// and messages go to the base implementation. keyData includes modifier bits, so
        /// Shift+Enter, for example, matches none of these cases.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //もし、何かのキーが押されたら・・・
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    // Return and Down share the forward chain, and the first control found with
                    // focus decides the step. If none of the listed controls has focus, nothing
                    // moves, but the key is still consumed by the return true below.
                    case Keys.Return:
                    case Keys.Down:
                        if (fcText16.Focused == true)
                        {
                            fcText8.Focus();
                        }
                        else if(fcText8.Focused == true)
                        {
                            fcText1.Focus();
                        }
                        else if (fcText1.Focused == true)
                        {
                            fcText2.Focus();
                        }
                        else if (fcText2.Focused == true)
                        {
                            fcText3.Focus();
                        }
                        else if (fcText3.Focused == true)
                        {
                            fcText4.Focus();
                        }
                        else if (fcText4.Focused == true)
                        {
                            fcText5.Focus();
                        }
                        else if (fcText5.Focused == true)
                        {
                            fcText6.Focus();
                        }
                        else if (fcText6.Focused == true)
                        {
                            fcText7.Focus();
                        }
                        else if (fcText7.Focused == true)
                        {
                            fcText9.Focus();
                        }
                        else if (fcText9.Focused == true)
                        {
                            fcText10.Focus();
                        }
                        else if (fcText10.Focused == true)
                        {
                            // From fcText10, focus goes to whichever radio button is checked, so
                            // the pair acts as one stop in the chain.
                            if (radioButton1.Checked == true)
                            {
                                radioButton1.Focus();
                            }
                            else
                            {
                                radioButton2.Focus();
                            }
                        }
                        else if(radioButton1.Focused == true || radioButton2.Focused == true)
                        {
                            // Either radio button leads to fcNumber1.
                            fcNumber1.Focus();
                        }
                        else if (fcNumber1.Focused == true)
                        {
                            fcNumber2.Focus();
                        }
                        else if (fcNumber2.Focused == true)
                        {
                            // After fcNumber2 the chain goes to fcNumber15 and then to the mail
                            // fields. No branch in this method moves focus into fcDate1 or
                            // fcText11, so those chains begin wherever focus was placed by other
                            // means.
                            fcNumber15.Focus();
                        }
                        else if (fcNumber15.Focused == true)
                        {
                            fcText17.Focus();
                        }
                        else if (fcText17.Focused == true)
                        {
                            fcNumber16.Focus();
                        }
                        else if (fcNumber16.Focused == true)
                        {
                            fcText18.Focus();
                        }
                        else if (fcText18.Focused == true)
                        {
                            fcText19.Focus();
                        }
                        else if (fcText19.Focused == true)
                        {
                            // fcText19 ends this chain. Focusing it again leaves focus where it
                            // is.
                            fcText19.Focus();
                        }
                        else if (fcDate1.Focused == true)
                        {
                            // fcDate1, fcNumber3 and fcNumber4 form a separate short chain.
                            // fcNumber4 has no branch, so pressing Down there does nothing.
                            fcNumber3.Focus();
                        }
                        else if (fcNumber3.Focused == true)
                        {
                            fcNumber4.Focus();
                        }
                        else if (fcText11.Focused == true)
                        {
                            // The department block repeats name, date and two numbers, then moves
                            // to the next department's name. For example, fcText12 goes to
                            // fcDate3, then fcNumber7, then fcNumber8, then fcText13.
                            fcDate2.Focus();
                        }
                        else if (fcDate2.Focused == true)
                        {
                            fcNumber5.Focus();
                        }
                        else if (fcNumber5.Focused == true)
                        {
                            fcNumber6.Focus();
                        }
                        else if (fcNumber6.Focused == true)
                        {
                            fcText12.Focus();
                        }
                        else if (fcText12.Focused == true)
                        {
                            fcDate3.Focus();
                        }
                        else if (fcDate3.Focused == true)
                        {
                            fcNumber7.Focus();
                        }
                        else if (fcNumber7.Focused == true)
                        {
                            fcNumber8.Focus();
                        }
                        else if(fcNumber8.Focused == true)
                        {
                            fcText13.Focus();
                        }
                        else if (fcText13.Focused == true)
                        {
                            fcDate4.Focus();
                        }
                        else if (fcDate4.Focused == true)
                        {
                            fcNumber9.Focus();
                        }
                        else if (fcNumber9.Focused == true)
                        {
                            fcNumber10.Focus();
                        }
                        else if (fcNumber10.Focused == true)
                        {
                            fcText14.Focus();
                        }
                        else if (fcText14.Focused == true)
                        {
                            fcDate5.Focus();
                        }
                        else if (fcDate5.Focused == true)
                        {
                            fcNumber11.Focus();
                        }
                        else if (fcNumber11.Focused == true)
                        {
                            fcNumber12.Focus();
                        }
                        else if (fcNumber12.Focused == true)
                        {
                            fcText15.Focus();
                        }
                        else if (fcText15.Focused == true)
                        {
                            fcDate6.Focus();
                        }
                        else if (fcDate6.Focused == true)
                        {
                            fcNumber13.Focus();
                        }
                        else if (fcNumber13.Focused == true)
                        {
                            fcNumber14.Focus();
                        }
                        else if(fcNumber14.Focused == true)
                        {
                            // fcNumber14 is the last stop, so Down keeps focus on it.
                            fcNumber14.Focus();
                        }
                        return true;

                    // Up reverses the chains. fcText16 and fcText11 are chain starts, so Up
                    // refocuses them in place.
                    case Keys.Up:
                        if (fcText16.Focused == true)
                        {
                            fcText16.Focus();
                        }
                        else if (fcText8.Focused == true)
                        {
                            fcText16.Focus();
                        }
                        else if (fcText1.Focused == true)
                        {
                            fcText8.Focus();
                        }
                        else if (fcText2.Focused == true)
                        {
                            fcText1.Focus();
                        }
                        else if (fcText3.Focused == true)
                        {
                            fcText2.Focus();
                        }
                        else if (fcText4.Focused == true)
                        {
                            fcText3.Focus();
                        }
                        else if (fcText5.Focused == true)
                        {
                            fcText4.Focus();
                        }
                        else if (fcText6.Focused == true)
                        {
                            fcText5.Focus();
                        }
                        else if (fcText7.Focused == true)
                        {
                            fcText6.Focus();
                        }
                        else if (fcText9.Focused == true)
                        {
                            fcText7.Focus();
                        }
                        else if (fcText10.Focused == true)
                        {
                            fcText9.Focus();
                        }
                        else if (radioButton1.Focused == true || radioButton2.Focused == true)
                        {
                            // Up from either radio button returns to fcText10. Up from fcNumber1
                            // returns to the checked radio button, matching the forward step.
                            fcText10.Focus();
                        }
                        else if (fcNumber1.Focused == true)
                        {
                            if (radioButton1.Checked == true)
                            {
                                radioButton1.Focus();
                            }
                            else
                            {
                                radioButton2.Focus();
                            }
                        }
                        else if (fcNumber2.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        else if (fcNumber15.Focused == true)
                        {
                            // Up from fcNumber15 lands on fcNumber2, the reverse of the forward
                            // step.
                            fcNumber2.Focus();
                        }
                        else if (fcDate1.Focused == true)
                        {
                            // Up from fcDate1 moves into the first chain at fcNumber2, even though
                            // nothing in the forward chain leads from fcNumber2 to fcDate1.
                            fcNumber2.Focus();
                        }
                        else if (fcNumber3.Focused == true)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcNumber4.Focused == true)
                        {
                            fcNumber3.Focus();
                        }
                        else if (fcText11.Focused == true)
                        {
                            // Up from fcText11 stays where it is, since it starts the department
                            // chain.
                            fcText11.Focus();
                        }
                        else if (fcDate2.Focused == true)
                        {
                            fcText11.Focus();
                        }
                        else if (fcNumber5.Focused == true)
                        {
                            fcDate2.Focus();
                        }
                        else if (fcNumber6.Focused == true)
                        {
                            fcNumber5.Focus();
                        }
                        else if (fcText12.Focused == true)
                        {
                            fcNumber6.Focus();
                        }
                        else if (fcDate3.Focused == true)
                        {
                            fcText12.Focus();
                        }
                        else if (fcNumber7.Focused == true)
                        {
                            fcDate3.Focus();
                        }
                        else if (fcNumber8.Focused == true)
                        {
                            fcNumber7.Focus();
                        }
                        else if (fcText13.Focused == true)
                        {
                            fcNumber8.Focus();
                        }
                        else if (fcDate4.Focused == true)
                        {
                            fcText13.Focus();
                        }
                        else if (fcNumber9.Focused == true)
                        {
                            fcDate4.Focus();
                        }
                        else if (fcNumber10.Focused == true)
                        {
                            fcNumber9.Focus();
                        }
                        else if (fcText14.Focused == true)
                        {
                            fcNumber10.Focus();
                        }
                        else if (fcDate5.Focused == true)
                        {
                            fcText14.Focus();
                        }
                        else if (fcNumber11.Focused == true)
                        {
                            fcDate5.Focus();
                        }
                        else if (fcNumber12.Focused == true)
                        {
                            fcNumber11.Focus();
                        }
                        else if (fcText15.Focused == true)
                        {
                            fcNumber12.Focus();
                        }
                        else if (fcDate6.Focused == true)
                        {
                            fcText15.Focus();
                        }
                        else if (fcNumber13.Focused == true)
                        {
                            fcDate6.Focus();
                        }
                        else if (fcNumber14.Focused == true)
                        {
                            fcNumber13.Focus();
                        }
                        else if (fcNumber15.Focused == true)
                        {
                            fcNumber14.Focus();
                        }
                        else if (fcText17.Focused == true)
                        {
                            // Up from fcText17 returns to fcNumber15, mirroring the forward step
                            // into the mail fields.
                            fcNumber15.Focus();
                        }
                        else if (fcNumber16.Focused == true)
                        {
                            fcText17.Focus();
                        }
                        else if (fcText18.Focused == true)
                        {
                            fcNumber16.Focus();
                        }
                        else if (fcText19.Focused == true)
                        {
                            fcText18.Focus();
                        }
                        // Up is consumed even when no branch matched.
                        return true;

                    // button5_Click and button6_Click receive a null sender and null args.
                    // Returning false instead of calling base reports the key as unhandled, so
                    // normal key processing continues after the click handler returns.
                    case Keys.F9:
                        button5_Click(null, null);
                        return false;

                    case Keys.F12:
                        button6_Click(null, null);
                        return false;
                }
            }
            // Non-key-down messages and all other keys take the default path.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion


        ////*******************************
        //    Grid キーダウンイベント(モードが順方向)
        ////*******************************
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            // Moves the current cell of fcGrid1, which holds the five keisyo entries, starting
            // from the cell before the key press (nOldPosX, nOldPosY). A null sender ends the call
            // with no effect.
            if (sender == null)
            {
                return;
            }
            switch (keyData)
            {
                // Return and Down move one row down within the same column, capped at row 5. From
                // row 4 the cell moves to row 5, and from row 5 GridScroll is called with 5 again,
                // so the cell stays put.
                case Keys.Return:
                    if (g.nOldPosY <= 4)
                    {
                        fcGrid1.GridScroll(g.nOldPosX, (g.nOldPosY + 1));
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, 5);
                    }
                    break;

                case Keys.Down:
                    if (g.nOldPosY <= 4)
                    {
                        fcGrid1.GridScroll(g.nOldPosX, (g.nOldPosY + 1));
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, 5);
                    }
                    break;

                // Up moves one row up and stops at row 1. Row 1 and any lower value scroll to row
                // 1.
                case Keys.Up:
                    if (g.nOldPosY <= 1)
                    {
                        fcGrid1.GridScroll(g.nOldPosX, 1);
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, (g.nOldPosY - 1));
                    }
                    break;

                // F9 and F12 call the same button handlers as the form-level hook, with null
                // arguments.
                case Keys.F9:
                    button5_Click(null, null);
                    break;

                case Keys.F12:
                    button6_Click(null, null);
                    break;
            }
        }

        ////*******************************
        //    Grid キーダウンイベント(モードが順方向)
        ////*******************************
        private void fcGrid2_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            // Moves the current cell of fcGrid2, whose column 1 holds tani text and column 2 holds
            // keisu decimals, across 30 rows. A null sender returns without moving.
            if (sender == null)
            {
                return;
            }
            switch (keyData)
            {
                // Return walks across each row, then down to the next row. (1,7) goes to (2,7),
                // and (2,7) goes to (1,8). At (2,30) it stays at (2,30). Any column of 2 or more
                // counts as the end of a row.
                case Keys.Return:
                    if (g.nOldPosX >= 2)
                    {
                        if(g.nOldPosY <= 29)
                        {
                            fcGrid2.GridScroll(1, (g.nOldPosY + 1));
                        }
                        else
                        {
                            fcGrid2.GridScroll(2, 30);
                        }
                    }
                    else
                    {
                        fcGrid2.GridScroll((g.nOldPosX + 1), g.nOldPosY);
                    }
                    break;

                // Down keeps the column and moves one row down, capped at row 30.
                case Keys.Down:
                    if (g.nOldPosY <= 29)
                    {
                        fcGrid2.GridScroll(g.nOldPosX, (g.nOldPosY + 1));
                    }
                    else
                    {
                        fcGrid2.GridScroll(g.nOldPosX, 30);
                    }
                    break;

                // Up keeps the column and moves one row up, stopping at row 1.
                case Keys.Up:
                    if (g.nOldPosY <= 1)
                    {
                        fcGrid2.GridScroll(g.nOldPosX, 1);
                    }
                    else
                    {
                        fcGrid2.GridScroll(g.nOldPosX, (g.nOldPosY - 1));
                    }
                    break;

                // F9 and F12 call the same button handlers as the form-level hook.
                case Keys.F9:
                    button5_Click(null, null);
                    break;

                case Keys.F12:
                    button6_Click(null, null);
                    break;
            }
        }

        ////*******************************
        //    Grid キーダウンイベント(モードが順方向)
        ////*******************************
        private void fcGrid3_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            // Moves the current cell of fcGrid3, which holds the tiku list, across 50 rows with
            // the same rules as fcGrid1. A null sender returns without moving.
            if (sender == null)
            {
                return;
            }
            switch (keyData)
            {
                // Return and Down both move one row down, capped at row 50. From row 49 the cell
                // goes to row 50 and then stays there.
                case Keys.Return:
                    if (g.nOldPosY <= 49)
                    {
                        fcGrid3.GridScroll(g.nOldPosX, (g.nOldPosY + 1));
                    }
                    else
                    {
                        fcGrid3.GridScroll(g.nOldPosX, 50);
                    }
                    break;

                case Keys.Down:
                    if (g.nOldPosY <= 49)
                    {
                        fcGrid3.GridScroll(g.nOldPosX, (g.nOldPosY + 1));
                    }
                    else
                    {
                        fcGrid3.GridScroll(g.nOldPosX, 50);
                    }
                    break;

                // Up moves one row up and stops at row 1.
                case Keys.Up:
                    if (g.nOldPosY <= 1)
                    {
                        fcGrid3.GridScroll(g.nOldPosX, 1);
                    }
                    else
                    {
                        fcGrid3.GridScroll(g.nOldPosX, (g.nOldPosY - 1));
                    }
                    break;

                // F9 and F12 call the same button handlers as the other grids.
                case Keys.F9:
                    button5_Click(null, null);
                    break;

                case Keys.F12:
                    button6_Click(null, null);
                    break;
            }
        }
    }
}
