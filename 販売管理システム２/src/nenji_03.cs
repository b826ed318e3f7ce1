/*
 * Looks up one product's yearly stock movement: the user types a product code or finds one by kana
 * or name search, and the code is passed to mastar_05_sub1, which is shown modally. A search that
 * returns code 99 fills the code box and opens the display at once. F5, F6, F8 and F12 act as the
 * four buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 商品年間入出庫問合せ: takes a product code (typed or searched) and shows the product's year
    /// on mastar_05_sub1.
    /// </summary>
    public partial class nenji_03 : Form
    {
        cfile cf = new cfile();

        public nenji_03()
        {
            InitializeComponent();
        }

        private void nenji_03_Load(object sender, EventArgs e)
        {
            cf.local_read();
            cf.cntl_read();
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            button4.BackColor = Color.Aquamarine;
            fcText1.Focus();
        }

        private void nenji_03_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down and system-key-down messages are handled; other keys and messages go
            // to the base class.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                        // Enter opens the display only from the code box, and it is swallowed
                        // everywhere else.
                        if (fcText1.Focused == true)
                        {
                            button3_Click(null, null);
                        }
                        return true;
                    case Keys.F5:
                        button1_Click(null, null);
                        return true;
                    case Keys.F6:
                        button2_Click(null, null);
                        return true;
                    case Keys.F8:
                        button3_Click(null, null);
                        return true;
                    case Keys.F12:
                        button4_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //--- カナ検索
        private void button1_Click(object sender, EventArgs e)
        {
            kensaku_1 f = new kensaku_1();
            // code1 is set to 2 before the search opens; the pick comes back in code and kana once
            // the modal dialog closes.
            f.code1 = 2;
            f.ShowDialog();
            // 99 marks a pick; the product code comes back in kana.
            if (f.code == 99)
            {
                fcText1.Text = f.kana;
                button3_Click(null, null);
            }
            fcText1.Focus();
        }

        //--- 名称検索
        private void button2_Click(object sender, EventArgs e)
        {
            kensaku_6_1 f = new kensaku_6_1();
            f.ShowDialog();
            if (f.code == 99)
            {
                fcText1.Text = f.kana;
                button3_Click(null, null);
            }
            fcText1.Focus();
        }

        //--- 画面表示
        private void button3_Click(object sender, EventArgs e)
        {
            mastar_05_sub1 frmT = new mastar_05_sub1();
            // The code box text is passed trimmed and unchecked, so an empty box still opens the
            // display.
            frmT.code = fcText1.Text.Trim();
            frmT.ShowDialog();
            // Focus returns to the code box after the display closes, ready for the next code.
            fcText1.Focus();
        }

        //--- 終了
        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
