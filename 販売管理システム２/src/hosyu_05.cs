/*
 * Shows the switches of the control record held by cfile in combo boxes and number fields, and
 * writes them back when 登録 is pressed. On load, the local and control files are read, and disp
 * copies cf.cntl_rec into the controls. On save, the record is read again, each control is copied
 * back into cf.cntl_rec, and cntl_write stores the whole record. F9 and F12 run the same handlers
 * as the two buttons. cf holds the only copy of the record on this screen, so each cntl_read
 * replaces whatever it held before.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２
{
    /// <summary>
    /// Sets the switches of cntl.dat that the jobs read and no other screen writes. The
    /// choices follow the comments of cntl_type. tokcd_sw and the length switches (torihiki_sw,
    /// hincd_sw, hinname_sw, kikaku_sw) are entered as numbers, because the jobs use them as a
    /// customer code limit and as text lengths.
    /// </summary>
    public partial class hosyu_05 : Form
    {
        /// <summary>
        /// com is used only for ConvToInt when turning the number fields into integers.
        /// </summary>
        ComCommon com = new ComCommon();
        cfile cf = new cfile();

        public hosyu_05()
        {
            InitializeComponent();
        }

        private void hosyu_05_Load(object sender, EventArgs e)
        {
            cf.local_read();
            // disp depends on cntl_rec having been filled by this read, so it must come after it.
            cf.cntl_read();

            disp();

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            comboBox1.Focus();
        }

        private void hosyu_05_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // After running a button handler, returning false leaves the key unmarked as
                // handled, so its message goes on through normal processing.
                switch (keyData)
                {
                    case Keys.F9:
                        // The handlers never use sender or e, so passing null is enough.
                        button1_Click(null, null);
                        return false;
                    case Keys.F12:
                        button2_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A stored value that the list does not offer leaves its box empty, and saving then
        /// keeps that value.
        /// </summary>
        private void combo_disp(ComboBox c, int v)
        {
            // The stored value is used directly as the list index: with three items, v = 2 selects
            // the third entry, while v = 3 or v = -1 gives -1 and an empty box.
            c.SelectedIndex = (v >= 0 && v < c.Items.Count) ? v : -1;
        }

        private short combo_get(ComboBox c, short v)
        {
            // With no selection, v is returned unchanged, and v is the value that button1_Click
            // has just read again from the file. The int index is narrowed to short to match the
            // record fields.
            return c.SelectedIndex >= 0 ? (short)c.SelectedIndex : v;
        }

        private void disp()
        {
            combo_disp(comboBox1, cf.cntl_rec.zei_sw);
            combo_disp(comboBox2, cf.cntl_rec.kin_sw);
            combo_disp(comboBox3, cf.cntl_rec.tegata_sw);
            combo_disp(comboBox4, cf.cntl_rec.mente_sw);
            combo_disp(comboBox5, cf.cntl_rec.sire_sw);
            combo_disp(comboBox6, cf.cntl_rec.sime_sw);
            combo_disp(comboBox7, cf.cntl_rec.paper_sw);
            combo_disp(comboBox8, cf.cntl_rec.mot_color_sw);

            fcNumber1.ValueNumber = cf.cntl_rec.hingyo_sw;
            fcNumber2.ValueNumber = cf.cntl_rec.torihiki_sw;
            fcNumber3.ValueNumber = cf.cntl_rec.color_sw;
            fcNumber4.ValueNumber = cf.cntl_rec.print_sw;
            fcNumber5.ValueNumber = cf.cntl_rec.tokcd_sw;
            fcNumber6.ValueNumber = cf.cntl_rec.hincd_sw;
            fcNumber7.ValueNumber = cf.cntl_rec.hinname_sw;
            fcNumber8.ValueNumber = cf.cntl_rec.kikaku_sw;
            fcNumber9.ValueNumber = cf.cntl_rec.suryo_sw;
            fcNumber10.ValueNumber = cf.cntl_rec.tanka_sw;
            // Each array holds two elements, and each element is shown in its own field.
            fcNumber11.ValueNumber = cf.cntl_rec.den_uri_hani[0];
            fcNumber12.ValueNumber = cf.cntl_rec.den_uri_hani[1];
            fcNumber13.ValueNumber = cf.cntl_rec.den_sir_hani[0];
            fcNumber14.ValueNumber = cf.cntl_rec.den_sir_hani[1];
        }

        // 登録
        private void button1_Click(object sender, EventArgs e)
        {
            // cntl.dat is read again just before the write, so that what 基本マスタ, 日付マスタ and
            // the other screens saved meanwhile stays.
            cf.cntl_read();

            cf.cntl_rec.zei_sw = combo_get(comboBox1, cf.cntl_rec.zei_sw);
            cf.cntl_rec.kin_sw = combo_get(comboBox2, cf.cntl_rec.kin_sw);
            cf.cntl_rec.tegata_sw = combo_get(comboBox3, cf.cntl_rec.tegata_sw);
            cf.cntl_rec.mente_sw = combo_get(comboBox4, cf.cntl_rec.mente_sw);
            cf.cntl_rec.sire_sw = combo_get(comboBox5, cf.cntl_rec.sire_sw);
            cf.cntl_rec.sime_sw = combo_get(comboBox6, cf.cntl_rec.sime_sw);
            cf.cntl_rec.paper_sw = combo_get(comboBox7, cf.cntl_rec.paper_sw);
            cf.cntl_rec.mot_color_sw = combo_get(comboBox8, cf.cntl_rec.mot_color_sw);

            // The int from ConvToInt is narrowed by an unchecked cast, so values outside the short
            // range wrap; for example, 40000 becomes -25536. tokcd_sw and the two arrays take no
            // cast and keep the full int.
            cf.cntl_rec.hingyo_sw = (short)com.ConvToInt(fcNumber1.ValueNumber);
            cf.cntl_rec.torihiki_sw = (short)com.ConvToInt(fcNumber2.ValueNumber);
            cf.cntl_rec.color_sw = (short)com.ConvToInt(fcNumber3.ValueNumber);
            cf.cntl_rec.print_sw = (short)com.ConvToInt(fcNumber4.ValueNumber);
            cf.cntl_rec.tokcd_sw = com.ConvToInt(fcNumber5.ValueNumber);
            cf.cntl_rec.hincd_sw = (short)com.ConvToInt(fcNumber6.ValueNumber);
            cf.cntl_rec.hinname_sw = (short)com.ConvToInt(fcNumber7.ValueNumber);
            cf.cntl_rec.kikaku_sw = (short)com.ConvToInt(fcNumber8.ValueNumber);
            cf.cntl_rec.suryo_sw = (short)com.ConvToInt(fcNumber9.ValueNumber);
            cf.cntl_rec.tanka_sw = (short)com.ConvToInt(fcNumber10.ValueNumber);
            cf.cntl_rec.den_uri_hani[0] = com.ConvToInt(fcNumber11.ValueNumber);
            cf.cntl_rec.den_uri_hani[1] = com.ConvToInt(fcNumber12.ValueNumber);
            cf.cntl_rec.den_sir_hani[0] = com.ConvToInt(fcNumber13.ValueNumber);
            cf.cntl_rec.den_sir_hani[1] = com.ConvToInt(fcNumber14.ValueNumber);

            // Only after every field has been copied is the record written as a whole, so the
            // switches not edited here keep the values from the fresh read.
            cf.cntl_write();

            MessageBox.Show("登録しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Focus moves to 終了 after the confirmation, so a further Enter leaves the screen.
            button2.Focus();
        }

        // 終了
        private void button2_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, whose handler does nothing, and nothing is written on the
            // way out.
            this.Close();
        }
    }
}
