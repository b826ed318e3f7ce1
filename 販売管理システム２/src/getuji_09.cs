/*
 * Collects the report choice and a range of 締日差日数, then opens getuji_09_sub1 modally with them.
 * The range defaults to 0 through 99, and the payment choice is disabled when the control record
 * turns suppliers off. F8 runs the display button and F12 closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 集金・支払予定一覧表. Picks collection (customers) or payment (suppliers) and the range of
    /// master 締日差日数 (sdd), and shows getuji_09_sub1 with them.
    /// </summary>
    public partial class getuji_09 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();

        public getuji_09()
        {
            InitializeComponent();
        }

        private void getuji_09_Load(object sender, EventArgs e)
        {
            cf.local_read();
            cf.cntl_read();
            // 仕入先を使わないときは集金予定だけ
            if (cf.cntl_rec.sire_sw == 0)
            {
                radioButton2.Enabled = false;
            }
            // Collection is always the starting choice, so a valid choice is selected even when
            // payment is disabled.
            radioButton1.Checked = true;
            fcNumber1.ValueNumber = 0;
            fcNumber2.ValueNumber = 99;
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            fcNumber1.Focus();
        }

        private void getuji_09_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter and Down move only from fcNumber1 to fcNumber2, and Up only back again; these
            // keys are consumed wherever the focus is, so Enter never presses a focused button.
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
                        return true;
                    case Keys.Up:
                        if (fcNumber2.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        return true;
                    case Keys.F8:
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
            getuji_09_sub1 frmT = new getuji_09_sub1();
            if (radioButton1.Checked == true)
            {
                frmT.sy_kbn = 1;
            }
            else
            {
                frmT.sy_kbn = 2;
            }
            // The range is passed as entered.
            frmT.st_day = com.ConvToInt(fcNumber1.ValueNumber);
            frmT.en_day = com.ConvToInt(fcNumber2.ValueNumber);
            // Modal, so the fields are read once per press; focus then returns to the first field
            // for another run.
            frmT.ShowDialog();
            fcNumber1.Focus();
        }

        //--- 終了
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
