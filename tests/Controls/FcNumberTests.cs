/*
 * Checks FcNumber's display formatting and typed input, and FcNumberCtl's forwarding to its inner
 * box. TypedFcNumber pushes characters through WndProc so the control's own input filter runs.
 * Formatting is checked both while the box is unfocused and after focus moves away again. The
 * focused box shows the plain value for editing. The second test covers zero display, the two yen
 * styles, sign placement and decimal padding on a box that is never shown.
 */
using System.Drawing;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;

namespace HanbaiKanri.Tests.Controls
{
    public class FcNumberTests
    {
        class TypedFcNumber : FcNumber
        {
            /// <summary>
            /// Each character goes straight to WndProc as a character message, as typing would, so
            /// refused characters never reach the text.
            /// </summary>
            public void Type(string text)
            {
                foreach (char c in text)
                {
                    var m = Message.Create(Handle, 0x102, (System.IntPtr)c, System.IntPtr.Zero);
                    WndProc(ref m);
                }
            }
        }

        [Fact]
        public void Shows_a_value_in_its_format_and_reads_a_typed_value_back()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var other = new TextBox();
                    // The negative-value settings here decide both the sign character and the text
                    // colour shown below. Black is the colour the box must return to for a
                    // positive value.
                    var box = new TypedFcNumber
                    {
                        FC_NumericFormat = "#,###,##0.0",
                        FC_MinusSymbol = FcNumber.eMinusSymbol.Symbol_Square,
                        FC_MinusColor = FcNumber.eMinusColor.Color_Red,
                        FC_Revers = true,
                        ForeColor = Color.Black,
                        Top = 30,
                    };
                    form.Controls.Add(other);
                    form.Controls.Add(box);
                    form.Show();
                    // Focus starts on the other box, so the first value set below is shown in
                    // display form, not edit form.
                    other.Focus();

                    box.ValueNumber = -1234.56m;
                    // -1234.56 under "#,###,##0.0" keeps one decimal by cutting, and the minus
                    // becomes the square symbol.
                    Assert.Equal("▲1,234.5", box.Text);          // decimals are cut, not rounded
                    Assert.Equal(Color.Red, box.ForeColor);

                    box.Focus();                                  // edits the plain value, all selected
                    Assert.Equal("-1234.56", box.SelectedText);
                    // The letter is dropped, leaving "987.25", which replaces the selected text.
                    box.Type("98a7.25");                          // a letter is refused
                    Assert.Equal(987.25m, box.ValueNumber);
                    other.Focus();
                    // Leaving the box reformats it: 987.25 cut to one decimal gives 987.2, and a
                    // positive value restores the black colour.
                    Assert.Equal("987.2", box.Text);
                    Assert.Equal(Color.Black, box.ForeColor);
                    // The integer view of 987.25 drops the fraction.
                    Assert.Equal(987, box.ValueNumberInt);
                }
            });
        }

        [Fact]
        public void Zero_yen_mark_and_minus_sign_follow_the_grid_number_rules()
        {
            Ui.Run(() =>
            {
                var box = new FcNumber { FC_NumericFormat = "###,###,###", FC_ZeroDisp = false };
                // A zero value with zero display off shows an empty text. Switching zero display
                // on re-renders at once.
                Assert.Equal("", box.Text);
                box.FC_ZeroDisp = true;
                Assert.Equal("0", box.Text);

                box.ValueNumber = 1000;
                box.FC_MoneyDisp = FcNumber.eMoneyDisp.YenSymbol;
                // The C# string holds a single backslash before the number, the yen-mark style.
                // The kanji style instead appends a space and 円.
                Assert.Equal("\\1,000", box.Text);
                box.FC_MoneyDisp = FcNumber.eMoneyDisp.YenKanji;
                Assert.Equal("1,000 円", box.Text);

                box.ValueNumber = -5;                             // the sign goes outside the yen mark
                Assert.Equal("-5 円", box.Text);
                box.FC_MoneyDisp = FcNumber.eMoneyDisp.YenSymbol;
                // With the symbol style the minus sign still comes first, before the backslash.
                Assert.Equal("-\\5", box.Text);

                box.FC_NumericFormat = "##0.00";                  // the format's zeros pad the decimals
                box.ValueNumber = 1.5m;
                // 1.5 becomes 1.50 under "##0.00", and the yen mark chosen earlier stays in force.
                Assert.Equal("\\1.50", box.Text);
            });
        }

        [Fact]
        public void FcNumberCtl_passes_its_settings_and_value_to_the_box_inside()
        {
            Ui.Run(() =>
            {
                using (var ctl = new FcNumberCtl
                {
                    FC_NumericFormat = "###,###",
                    FC_MoneyDisp = FcNumber.eMoneyDisp.YenKanji,
                    VerticalAlign = FcNumberCtl.eVerticalAlign.Middle,
                })
                {
                    // Setting the integer value on the wrapper fills the inner box. It comes back
                    // formatted in Text and as a decimal in ValueNumber.
                    ctl.ValueNumberInt = 5000;
                    Assert.Equal("5,000 円", ctl.Text);
                    Assert.Equal(5000m, ctl.ValueNumber);
                }
            });
        }
    }
}
