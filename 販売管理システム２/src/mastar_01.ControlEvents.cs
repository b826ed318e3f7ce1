/*
 * Event handlers for the mastar_01 form: closing the window, hand-painting the tab headers,
 * tinting input fields while they have focus, tidying five text fields when focus leaves them, and
 * opening whatever fcText10 names. Each Enter handler sets the field's BackColor to AliceBlue, and
 * the matching Leave handler sets it back to White, so the tint follows the focused field.
 * fcText11 through fcText15 also pass their text through com.mojisu_Check with the value 14 on
 * Leave, trim trailing whitespace, and write the result back before the tint is cleared. The
 * handlers share no state except the controls themselves and the com helper.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DorvoZa.Control;
using ADODB;

namespace 販売管理システム２
{
    public partial class mastar_01 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Close raises the form's closing events before the window goes away, so any closing logic
        /// on this form still runs when this button is used.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            // 終了
            this.Close();
        }

        /// <summary>
        /// Paints each tab header itself. WinForms raises DrawItem only when the tab control's
        /// DrawMode is OwnerDrawFixed, and then the header shows only what this code draws.
        /// </summary>
        private void tabControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // sender is cast rather than tabControl1 being used directly, so this handler can
            // serve any TabControl; attaching it to another control type would throw
            // InvalidCastException here.
            TabControl getTab = (TabControl)sender;
            // e.Index selects the page whose header is being painted. The trailing space is added
            // only to the drawn string; TabPage.Text itself is not changed.
            string itemText = getTab.TabPages[e.Index].Text + " ";
            Brush brs, backBrs;
            // State is a flags value, so the Selected bit is masked out and tested on its own;
            // other bits, such as focus, may be set at the same time and do not change the
            // colours.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // 選択時
                brs = Brushes.White;
                // A selected header gets white text on MediumBlue, the reverse of the unselected
                // look.
                backBrs = Brushes.MediumBlue;
            }
            else
            {
                // 非選択時
                brs = Brushes.Black;
                // An unselected header gets black text on a white background.
                backBrs = Brushes.White;
            }

            //文字列を中央に描画する
            StringFormat sf = new StringFormat();
            // Horizontal centring within the header rectangle.
            sf.Alignment = StringAlignment.Center;
            // Vertical centring, so the label sits in the middle of the header's height as well.
            sf.LineAlignment = StringAlignment.Center;
            // The background must be filled first, because drawing the text before the fill would
            // leave it hidden under the rectangle.
            e.Graphics.FillRectangle(backBrs, e.Bounds);
            // The label uses the tab control's own font from e.Font and is laid out inside the
            // same header rectangle that was just filled.
            e.Graphics.DrawString(itemText, e.Font, brs, e.Bounds, sf);
        }

        /// <summary>
        /// The focus tint, AliceBlue, lasts until the Leave handler below resets it. Every
        /// Enter/Leave pair in this class follows the same scheme.
        /// </summary>
        private void fcText16_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText16.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        /// <summary>
        /// White is the resting colour that all Leave handlers restore. A field left with any other
        /// colour would still look focused.
        /// </summary>
        private void fcText16_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText16.BackColor = System.Drawing.Color.White;      // 文字列
        }

        /// <summary>
        /// Same tint scheme for fcText8.
        /// </summary>
        private void fcText8_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText8.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText8_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText8.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText1_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText1.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText1_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText1.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText2_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText2.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText2_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText2.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText3_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText3.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText3_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText3.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText4_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText4.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText4_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText4.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText5_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText5.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText5_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText5.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText6_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText6.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText6_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText6.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText7_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText7.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText7_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText7.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText9_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText9.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText9_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText9.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText10_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText10.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcText10_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText10.BackColor = System.Drawing.Color.White;      // 文字列
        }

        /// <summary>
        /// Numeric fields are tinted exactly like the text fields.
        /// </summary>
        private void fcNumber1_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber1.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber1_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber1.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber2_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber2.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber2_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber2.BackColor = System.Drawing.Color.White;      // 文字列
        }

        /// <summary>
        /// Date fields use the same AliceBlue-on-focus, White-on-leave pair.
        /// </summary>
        private void fcDate1_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate1.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcDate1_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate1.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber3_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber3.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber3_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber3.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber4_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber4.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber4_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber4.BackColor = System.Drawing.Color.White;      // 文字列
        }

        /// <summary>
        /// fcText11 is tinted on Enter like the others. Its Leave handler is where this field
        /// differs.
        /// </summary>
        private void fcText11_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText11.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        /// <summary>
        /// Leave for fcText11 normalises the text before restoring the colour, so the user sees the
        /// cleaned value as soon as focus moves on.
        /// </summary>
        private void fcText11_Leave(object sender, System.EventArgs e)
        {
            string mojisu;

            // com.mojisu_Check receives the raw text and the value 14. Its return value replaces
            // the field's contents, so whatever it yields becomes the field's text.
            mojisu = com.mojisu_Check(fcText11.Text, 14);
            // TrimEnd strips only trailing whitespace from the checked value. For example, "ABC
            // " becomes "ABC", while leading spaces are kept.
            mojisu = mojisu.TrimEnd();
            // Writing Text back replaces what the user typed. If the value differs from the
            // current text, the TextChanged event fires.
            this.fcText11.Text = mojisu;

            // テキストボックスの色付け
            fcText11.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcDate2_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate2.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcDate2_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate2.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber5_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber5.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber5_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber5.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber6_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber6.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber6_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber6.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText12_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText12.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        /// <summary>
        /// fcText12 gets the same Leave treatment as fcText11: check, trim, write back, then
        /// untint.
        /// </summary>
        private void fcText12_Leave(object sender, System.EventArgs e)
        {
            string mojisu;

            // The literal 14 is repeated in each of the five handlers for fcText11 to fcText15, so
            // a change to it has to be made in every one.
            mojisu = com.mojisu_Check(fcText12.Text, 14);
            mojisu = mojisu.TrimEnd();
            this.fcText12.Text = mojisu;

            // テキストボックスの色付け
            fcText12.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcDate3_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate3.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcDate3_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate3.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber7_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber7.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber7_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber7.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber8_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber8.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber8_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber8.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText13_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText13.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        /// <summary>
        /// Same check-trim-write sequence as fcText11, applied to fcText13.
        /// </summary>
        private void fcText13_Leave(object sender, System.EventArgs e)
        {
            string mojisu;

            mojisu = com.mojisu_Check(fcText13.Text, 14);
            mojisu = mojisu.TrimEnd();
            // The text is assigned before BackColor is reset, so the field is still tinted while
            // its contents are replaced.
            this.fcText13.Text = mojisu;

            // テキストボックスの色付け
            fcText13.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcDate4_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate4.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcDate4_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate4.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber9_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber9.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber9_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber9.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber10_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber10.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber10_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber10.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText14_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText14.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        /// <summary>
        /// Leave for fcText14 repeats the fcText11 sequence.
        /// </summary>
        private void fcText14_Leave(object sender, System.EventArgs e)
        {
            string mojisu;

            mojisu = com.mojisu_Check(fcText14.Text, 14);
            mojisu = mojisu.TrimEnd();
            this.fcText14.Text = mojisu;

            // テキストボックスの色付け
            fcText14.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcDate5_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate5.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcDate5_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate5.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber11_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber11.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber11_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber11.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber12_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber12.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber12_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber12.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcText15_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcText15.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        /// <summary>
        /// Leave for fcText15 is the last of the five handlers that rewrite their text.
        /// </summary>
        private void fcText15_Leave(object sender, System.EventArgs e)
        {
            string mojisu;

            mojisu = com.mojisu_Check(fcText15.Text, 14);
            mojisu = mojisu.TrimEnd();
            // As in the other four, only the checked and trimmed value is kept. The original text
            // is not stored anywhere.
            this.fcText15.Text = mojisu;

            // テキストボックスの色付け
            fcText15.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcDate6_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate6.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcDate6_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcDate6.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber13_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber13.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber13_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber13.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber14_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber14.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber14_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber14.BackColor = System.Drawing.Color.White;      // 文字列
        }

        private void fcNumber15_Enter(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber15.BackColor = System.Drawing.Color.AliceBlue;        // 文字列
        }

        private void fcNumber15_Leave(object sender, System.EventArgs e)
        {
            // テキストボックスの色付け
            fcNumber15.BackColor = System.Drawing.Color.White;      // 文字列
        }

        /// <summary>
        /// Opens the target named in fcText10 through the operating system.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // com.ConvToString turns the field's text into the name passed to
                // Process.Start(string). The shell then opens it with its associated program, so a
                // document path, folder or URL each open in their usual application. The returned
                // Process is not kept.
                System.Diagnostics.Process.Start(com.ConvToString(this.fcText10.Text));
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // A message appears only for a Win32Exception whose ErrorCode equals this exact
                // value. A Win32Exception with any other code ends the handler with nothing shown.
                if (ex.ErrorCode == -2147467259)
                {
                    // The system's own error text is shown unchanged.
                    MessageBox.Show(ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception that is not a Win32Exception also shows its message, so failures
                // other than the matched Win32 code still reach the user.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Standard form disposal: releases the designer's component container, then lets Form
        /// release the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when the call comes through Dispose() and false when it comes from
            // a finalizer. The managed components are released only in the first case, and
            // components is null when the form created none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose always runs, and runs last, so the form's own resources are freed after
            // the components it holds.
            base.Dispose(disposing);
        }
    }
}
