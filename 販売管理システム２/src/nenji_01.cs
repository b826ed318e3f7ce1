/*
 * Lets the user choose code or sales order, a customer code range and whether to hide zero-amount
 * customers, then opens nenji_01_sub1 modally with those settings. Load sets the defaults after
 * the cf reads. F8 and F12 go through ProcessCmdKey to the same click handlers the buttons use.
 * Each display run builds a new nenji_01_sub1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 得意先年間売上一覧表. Picks the order (code or sales), the customer range and the zero
    /// filter, and shows nenji_01_sub1 with them.
    /// </summary>
    public partial class nenji_01 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();

        public nenji_01()
        {
            InitializeComponent();
        }

        private void nenji_01_Load(object sender, EventArgs e)
        {
            cf.local_read();
            cf.cntl_read();
            radioButton1.Checked = true;
            fcNumber1.ValueNumber = 1000;
            // The upper bound is read from cf.cntl_rec, so the cf reads above must run before this
            // line.
            fcNumber2.ValueNumber = cf.cntl_rec.tokcd_sw;
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            fcNumber1.Focus();
        }

        private void nenji_01_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x0100 and 0x0104 are WM_KEYDOWN and WM_SYSKEYDOWN, so only key presses are handled
            // here, not releases.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                    case Keys.Down:
                        if (fcNumber1.Focused == true)
                        {
                            fcNumber2.Focus();
                        }
                        // Enter and Down are consumed even when fcNumber1 is not focused, so they
                        // never reach the buttons or the default key handling.
                        return true;
                    case Keys.Up:
                        if (fcNumber2.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        return true;
                    case Keys.F8:
                        // The handlers get a null sender and null args, which they never read.
                        button1_Click(null, null);
                        return true;
                    case Keys.F12:
                        button2_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //--- 画面表示
        private void button1_Click(object sender, EventArgs e)
        {
            nenji_01_sub1 frmT = new nenji_01_sub1();
            if (radioButton1.Checked == true)
            {
                frmT.sy_kbn = 0;
            }
            else
            {
                // sy_kbn is always set: 0 for code order, 1 for sales order. zero_kbn below is
                // assigned only when the box is checked.
                frmT.sy_kbn = 1;
            }
            frmT.st_cd = com.ConvToInt(fcNumber1.ValueNumber);
            frmT.ed_cd = com.ConvToInt(fcNumber2.ValueNumber);
            if (checkBox1.Checked == true)
            {
                frmT.zero_kbn = 1;
            }
            frmT.ShowDialog();
            // ShowDialog blocks until the result form closes, then focus returns to the range
            // start for another run.
            fcNumber1.Focus();
        }

        //--- 終了
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
