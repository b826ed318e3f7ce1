/*
 * Edits the estimate print settings held in the public mitumori_* and m_* fields through a dialog.
 * Load copies those fields into text boxes, point-size, alignment and font combos and millimetre
 * number boxes. get_values copies the controls back, both when the form closes and before the
 * register button writes them into cf.kden_rec and calls cf.kden_write. Font combos are filled at
 * load from cf's font records, with pr_cd mapping each list position to its record number.
 * Entering a font combo previews that font on its paired text box, and the cmb_sw flags let only
 * one combo preview at a time.
 */
namespace 販売管理システム２
{
    using DorvoZa.Control;
    using CalsaLio;
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;

    public class hosyu_02_sub6 : Form
    {
        /// <summary>
        /// Selects the radio button: 0 is radioButton1, 1 is radioButton2, 2 is radioButton3; other
        /// values leave all three as the designer set them.
        /// </summary>
        public short mitumori_sw;
        /// <summary>
        /// The word fields map to text boxes not in numeric order: word1 and word2 go to fcText1
        /// and fcText2, word3 to word6 to fcText5 to fcText8, and word7 and word8 to fcText9 and
        /// fcText10.
        /// </summary>
        public string mitumori_word1;
        public string mitumori_word2;
        public string mitumori_word3;
        public string mitumori_word4;
        public string mitumori_word5;
        public string mitumori_word6;
        public string mitumori_word7;
        public string mitumori_word8;
        /// <summary>
        /// Holds actual point sizes, parallel to point_combos and point_base; each entry is stored
        /// as combo index plus the base for that slot.
        /// </summary>
        public short[] mitumori_point = new short[8];
        /// <summary>
        /// Entry 0 pairs with comboBox3, whose list covers 7 to 10, and entry 1 pairs with
        /// comboBox8, whose list covers 10 to 15.
        /// </summary>
        public short[] mitumori1_point = new short[2];
        public string mitumori1_word1;
        public string mitumori1_word2;
        public short mitumori1_syoshiki;
        public string mitumori_word9;
        /// <summary>
        /// Stored as comboBox32's raw list index (0 to 3), not as a point size, unlike
        /// mitumori_point.
        /// </summary>
        public short mitumori_point_1;
        public short mitumori_syoshiki_1;
        public short mitumori_font_1;
        /// <summary>
        /// This and the m_*_set_sw fields hold offsets in tenths of a millimetre; to_mm and from_mm
        /// convert them for the one-decimal number boxes.
        /// </summary>
        public short mitumori_title_xset;
        public short mitumori_title_yset;
        public short m_zen_yset_sw;
        public short m_zen_xset_sw;
        public short m_add_yset_sw;
        public short m_add_xset_sw;
        public short m_moji_yset_sw;
        public short m_moji_xset_sw;
        /// <summary>
        /// Each entry is the list index (0 to 3) of an alignment combo, in the order comboBox9, 10,
        /// 12, 13, 14, 15, 17, 16.
        /// </summary>
        public short[] mitumori_syoshiki = new short[8];
        /// <summary>
        /// Font record numbers, not list positions; entries 0 to 9 belong to comboBox20 through
        /// comboBox29 in font_combos order.
        /// </summary>
        public short[] m_font = new short[10];
        /// <summary>
        /// Maps a font combo's list position to the font record number it came from; slots past the
        /// loaded fonts stay 0, which font_disp and the matching loops treat as no font.
        /// </summary>
        private int[] pr_cd = new int[0x7d0];
        /// <summary>
        /// Preview flags, one per font combo: 0 means that combo is live and its DrawItem
        /// re-applies the preview, 99 means idle. Starting at 99 keeps the SelectedIndex changes
        /// made during Load from previewing anything.
        /// </summary>
        private int cmb_sw = 0x63;
        private int cmb_sw1 = 0x63;
        private int cmb_sw10 = 0x63;
        private int cmb_sw2 = 0x63;
        private int cmb_sw3 = 0x63;
        private int cmb_sw4 = 0x63;
        private int cmb_sw5 = 0x63;
        private int cmb_sw6 = 0x63;
        private int cmb_sw7 = 0x63;
        private int cmb_sw8 = 0x63;
        private int cmb_sw9 = 0x63;
        /// <summary>
        /// Point size of list index 0 for each point combo: slot 2 is comboBox4, whose list starts
        /// at 10, and all others start at 7. Example: mitumori_point[2] = 12 selects index 12 - 10
        /// = 2.
        /// </summary>
        private static readonly short[] point_base = { 7, 7, 10, 7, 7, 7, 7, 7 };
        private ComCommon com = new ComCommon();
        private IContainer components;
        /// <summary>
        /// One cfile instance serves control, font and estimate records; font_disp and the Load
        /// loop both overwrite cf.font1_rec, so that buffer only holds the last record read.
        /// </summary>
        private cfile cf = new cfile();
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private FcNumber fcNumber7;
        private FcNumber fcNumber8;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private FcNumber fcNumber5;
        private FcNumber fcNumber6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private FcNumber fcNumber3;
        private FcNumber fcNumber4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private FcNumber fcNumber2;
        private FcNumber fcNumber1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox30;
        private System.Windows.Forms.ComboBox comboBox31;
        private System.Windows.Forms.ComboBox comboBox32;
        private FcText fcText11;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBox29;
        private System.Windows.Forms.ComboBox comboBox28;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.ComboBox comboBox26;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.ComboBox comboBox19;
        private FcText fcText9;
        private System.Windows.Forms.Label label30;
        private FcText fcText10;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label7;
        private FcText fcText8;
        private System.Windows.Forms.Label label6;
        private FcText fcText7;
        private System.Windows.Forms.Label label5;
        private FcText fcText6;
        private System.Windows.Forms.Label label4;
        private FcText fcText5;
        private FcText fcText3;
        private FcText fcText2;
        private System.Windows.Forms.Label label3;
        private FcText fcText1;
        private System.Windows.Forms.Label label2;
        private FcText fcText4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// Callers assign the public fields before showing the form, because Load copies them into
        /// the controls; after the form closes, FormClosed has copied the edited values back into
        /// the same fields.
        /// </summary>
        public hosyu_02_sub6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: index n here pairs with mitumori_point[n] and point_base[n], so
        /// reordering one of the three breaks the mapping in both Load and get_values.
        /// </summary>
        private System.Windows.Forms.ComboBox[] point_combos()
        {
            return new System.Windows.Forms.ComboBox[] { comboBox1, comboBox2, comboBox4, comboBox5, comboBox6, comboBox7, comboBox19, comboBox18 };
        }

        /// <summary>
        /// Eleven combos. The first ten pair by index with m_font; the last, comboBox30, pairs with
        /// mitumori_font_1 and is handled outside the m_font loops.
        /// </summary>
        private System.Windows.Forms.ComboBox[] font_combos()
        {
            return new System.Windows.Forms.ComboBox[] { comboBox20, comboBox21, comboBox22, comboBox23, comboBox24, comboBox25, comboBox26, comboBox27, comboBox28, comboBox29, comboBox30 };
        }

        /// <summary>
        /// Converts a stored tenths-of-a-millimetre value to millimetres for display, e.g. 25
        /// becomes 2.5.
        /// </summary>
        private decimal to_mm(short value)
        {
            decimal mm = com.ConvToDecimal(value);
            return mm / 10m;
        }

        /// <summary>
        /// Reverses to_mm: multiplies by 10 and passes the result to com.ToRoundDown with 0 digits,
        /// e.g. 2.5 becomes 25, then casts to short.
        /// </summary>
        private short from_mm(decimal value)
        {
            decimal mm = com.ConvToDecimal(value);
            return (short)com.ToRoundDown(mm * 10m, 0);
        }

        /// <summary>
        /// Copies the public fields into the controls, sets the radio-dependent enable states, then
        /// loads the font list and selects each font combo from the stored record numbers. The font
        /// part runs last because it clears and refills the font combos.
        /// </summary>
        private void hosyu_02_sub6_Load(object sender, EventArgs e)
        {
            // Fills cf.cntl_rec, which the default third-line text below reads.
            cf.cntl_read();
            System.Windows.Forms.ComboBox[] allCombos =
            {
                comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7, comboBox8,
                comboBox9, comboBox10, comboBox11, comboBox12, comboBox13, comboBox14, comboBox15, comboBox16,
                comboBox17, comboBox18, comboBox19, comboBox20, comboBox21, comboBox22, comboBox23, comboBox24,
                comboBox25, comboBox26, comboBox27, comboBox28, comboBox29, comboBox30, comboBox31, comboBox32
            };
            // Owner drawing makes each combo raise DrawItem, which the handlers pass to
            // com.com_saihyouji and which the font combos also use for live preview.
            foreach (System.Windows.Forms.ComboBox combo in allCombos)
            {
                combo.DrawMode = DrawMode.OwnerDrawVariable;
            }

            // Any value outside 0 to 2 matches no case, so no button is checked here.
            switch (mitumori_sw)
            {
                case 0:
                    radioButton1.Checked = true;
                    radioButton2.Checked = false;
                    radioButton3.Checked = false;
                    break;
                case 1:
                    radioButton2.Checked = true;
                    radioButton3.Checked = false;
                    radioButton1.Checked = false;
                    break;
                case 2:
                    radioButton3.Checked = true;
                    radioButton2.Checked = false;
                    radioButton1.Checked = false;
                    break;
            }

            fcText1.Text = mitumori_word1;
            fcText2.Text = mitumori_word2;
            fcText5.Text = mitumori_word3;
            fcText6.Text = mitumori_word4;
            fcText7.Text = mitumori_word5;
            fcText8.Text = mitumori_word6;
            fcText9.Text = mitumori_word7;
            fcText10.Text = mitumori_word8;
            // When no third line is stored, the box is prefilled with the registration label plus
            // cntl_rec.tcode, so an empty saved value does not stay empty on screen.
            if (!string.IsNullOrEmpty(mitumori_word9))
            {
                fcText11.Text = mitumori_word9;
            }
            else
            {
                fcText11.Text = "登録番号：" + com.ConvToString(cf.cntl_rec.tcode);
            }
            fcText3.Text = mitumori1_word1;
            fcText4.Text = mitumori1_word2;

            // A stored size below the slot's base is skipped and the combo keeps no selection.
            // This is also how a value saved from an unselected combo comes back: -1 + 7 = 6 fails
            // the 6 >= 7 test.
            System.Windows.Forms.ComboBox[] pointCombos = point_combos();
            for (int n = 0; n < pointCombos.Length; n++)
            {
                if (mitumori_point[n] >= point_base[n])
                {
                    pointCombos[n].SelectedIndex = mitumori_point[n] - point_base[n];
                }
            }
            if (mitumori_point_1 >= 0 && mitumori_point_1 <= 3)
            {
                comboBox32.SelectedIndex = mitumori_point_1;
            }
            // comboBox3 lists sizes 7 to 10 and comboBox8 lists 10 to 15, so each index is the
            // size minus the first size; e.g. 12 in slot 1 gives index 2.
            if (mitumori1_point[0] >= 7 && mitumori1_point[0] <= 10)
            {
                comboBox3.SelectedIndex = mitumori1_point[0] - 7;
            }
            if (mitumori1_point[1] >= 10 && mitumori1_point[1] <= 15)
            {
                comboBox8.SelectedIndex = mitumori1_point[1] - 10;
            }

            // Alignment values are list indices directly; a stored -1 from an unselected combo
            // fails the >= 0 test and leaves the combo empty.
            if (mitumori_syoshiki[0] >= 0 && mitumori_syoshiki[0] <= 3)
            {
                comboBox9.SelectedIndex = mitumori_syoshiki[0];
            }
            if (mitumori_syoshiki[1] >= 0 && mitumori_syoshiki[0] <= 3)
            {
                comboBox10.SelectedIndex = mitumori_syoshiki[1];
            }
            if (mitumori_syoshiki[2] >= 0 && mitumori_syoshiki[0] <= 3)
            {
                comboBox12.SelectedIndex = mitumori_syoshiki[2];
            }
            if (mitumori_syoshiki[3] >= 0 && mitumori_syoshiki[0] <= 3)
            {
                comboBox13.SelectedIndex = mitumori_syoshiki[3];
            }
            if (mitumori_syoshiki[4] >= 0 && mitumori_syoshiki[0] <= 3)
            {
                comboBox14.SelectedIndex = mitumori_syoshiki[4];
            }
            if (mitumori_syoshiki[5] >= 0 && mitumori_syoshiki[0] <= 3)
            {
                comboBox15.SelectedIndex = mitumori_syoshiki[5];
            }
            if (mitumori_syoshiki[6] >= 0 && mitumori_syoshiki[6] <= 3)
            {
                comboBox17.SelectedIndex = mitumori_syoshiki[6];
            }
            if (mitumori_syoshiki[7] >= 0 && mitumori_syoshiki[7] <= 3)
            {
                comboBox16.SelectedIndex = mitumori_syoshiki[7];
            }
            if (mitumori_syoshiki_1 >= 0 && mitumori_syoshiki_1 <= 3)
            {
                comboBox31.SelectedIndex = mitumori_syoshiki_1;
            }
            if (mitumori1_syoshiki >= 0 && mitumori1_syoshiki <= 3)
            {
                comboBox11.SelectedIndex = mitumori1_syoshiki;
            }

            // Number boxes show millimetres; each stored value is divided by 10 through to_mm.
            fcNumber1.ValueNumber = to_mm(m_zen_yset_sw);
            fcNumber2.ValueNumber = to_mm(m_zen_xset_sw);
            fcNumber3.ValueNumber = to_mm(mitumori_title_yset);
            fcNumber4.ValueNumber = to_mm(mitumori_title_xset);
            fcNumber5.ValueNumber = to_mm(m_add_yset_sw);
            fcNumber6.ValueNumber = to_mm(m_add_xset_sw);
            fcNumber7.ValueNumber = to_mm(m_moji_yset_sw);
            fcNumber8.ValueNumber = to_mm(m_moji_xset_sw);

            // Calling the click handlers applies the enable and visibility changes that setting
            // Checked alone does not trigger, since those are wired only to Click.
            if (mitumori_sw == 0)
            {
                radioButton1_Click(null, null);
            }
            if (mitumori_sw == 1)
            {
                radioButton2_Click(null, null);
            }
            if (mitumori_sw == 2)
            {
                radioButton3_Click(null, null);
            }

            // Before the loop, every font combo is cleared, which discards the alignment items the
            // designer put in them.
            cf.font_read();
            System.Windows.Forms.ComboBox[] fontCombos = font_combos();
            foreach (System.Windows.Forms.ComboBox combo in fontCombos)
            {
                combo.Items.Clear();
            }
            // i is the font record number being read, starting at 1; k counts fonts accepted so
            // far and is also the next free list position and pr_cd slot.
            int i = 1;
            int k = 0;
            int ret = cf.font1_read(i);
            // The loop runs while font1_read returns 0; an empty font name on the record just read
            // also ends it, by forcing ret to 99.
            while (ret == 0)
            {
                // Only records with si_sw equal to 2 are listed. Each becomes the same item in all
                // eleven combos, shown as the 1-based position plus the font name, so list
                // positions line up across combos.
                if (cf.font1_rec.si_sw == 2)
                {
                    foreach (System.Windows.Forms.ComboBox combo in fontCombos)
                    {
                        combo.Items.Add(new MyComboBoxItem(com.ConvToString(k + 1), cf.font1_rec.font_name1));
                    }
                    // Remembers which record this list position came from, e.g. if records 1 and 3
                    // qualify, pr_cd[0] = 1 and pr_cd[1] = 3.
                    pr_cd[k] = i;
                    k++;
                }
                i++;
                ret = cf.font1_read(i);
                if (string.IsNullOrEmpty(cf.font1_rec.font_name1))
                {
                    ret = 99;
                }
            }
            foreach (System.Windows.Forms.ComboBox combo in fontCombos)
            {
                combo.DrawMode = DrawMode.OwnerDrawVariable;
            }
            // Each font combo defaults to the first listed font before the stored choices below
            // override it.
            foreach (System.Windows.Forms.ComboBox combo in fontCombos)
            {
                combo.SelectedIndex = 0;
            }
            // For each list position, any m_font entry holding the same record number selects that
            // position in the matching combo; a stored record that is no longer listed leaves the
            // combo on position 0.
            for (i = 0; i <= k; i++)
            {
                if (pr_cd[i] > 0)
                {
                    for (int n = 0; n < m_font.Length; n++)
                    {
                        if (pr_cd[i] == m_font[n])
                        {
                            fontCombos[n].SelectedIndex = i;
                        }
                    }
                }
            }
            // comboBox30 is matched the same way against mitumori_font_1; a value of 0 never
            // matches and keeps position 0.
            for (i = 0; i <= k; i++)
            {
                if (mitumori_font_1 > 0 && pr_cd[i] > 0 && mitumori_font_1 == pr_cd[i])
                {
                    comboBox30.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Copies every control back into the public fields, reversing each mapping in Load. If no
        /// radio button is checked, mitumori_sw keeps its previous value.
        /// </summary>
        private void get_values()
        {
            if (radioButton1.Checked)
            {
                mitumori_sw = 0;
            }
            else if (radioButton2.Checked)
            {
                mitumori_sw = 1;
            }
            else if (radioButton3.Checked)
            {
                mitumori_sw = 2;
            }
            mitumori_word1 = fcText1.Text;
            mitumori_word2 = fcText2.Text;
            mitumori_word3 = fcText5.Text;
            mitumori_word4 = fcText6.Text;
            mitumori_word5 = fcText7.Text;
            mitumori_word6 = fcText8.Text;
            mitumori_word7 = fcText9.Text;
            mitumori_word8 = fcText10.Text;
            mitumori1_word1 = fcText3.Text;
            mitumori1_word2 = fcText4.Text;

            // An unselected point combo gives SelectedIndex -1, so the stored size becomes base -
            // 1 (6, or 9 for comboBox4); Load then leaves that combo unselected.
            System.Windows.Forms.ComboBox[] pointCombos = point_combos();
            for (int n = 0; n < pointCombos.Length; n++)
            {
                mitumori_point[n] = (short)(pointCombos[n].SelectedIndex + point_base[n]);
            }
            // Same offsets Load subtracts: comboBox3 index 3 stores 10, comboBox8 index 0 stores
            // 10.
            mitumori1_point[0] = (short)(comboBox3.SelectedIndex + 7);
            mitumori1_point[1] = (short)(comboBox8.SelectedIndex + 10);
            mitumori_point_1 = (short)comboBox32.SelectedIndex;

            mitumori_syoshiki[0] = (short)comboBox9.SelectedIndex;
            mitumori_syoshiki[1] = (short)comboBox10.SelectedIndex;
            mitumori_syoshiki[2] = (short)comboBox12.SelectedIndex;
            mitumori_syoshiki[3] = (short)comboBox13.SelectedIndex;
            mitumori_syoshiki[4] = (short)comboBox14.SelectedIndex;
            mitumori_syoshiki[5] = (short)comboBox15.SelectedIndex;
            mitumori_syoshiki[6] = (short)comboBox17.SelectedIndex;
            mitumori_syoshiki[7] = (short)comboBox16.SelectedIndex;
            mitumori1_syoshiki = (short)comboBox11.SelectedIndex;
            mitumori_syoshiki_1 = (short)comboBox31.SelectedIndex;

            // Converts millimetres back to tenths with from_mm, e.g. 1.5 becomes 15.
            m_zen_yset_sw = from_mm(fcNumber1.ValueNumber);
            m_zen_xset_sw = from_mm(fcNumber2.ValueNumber);
            mitumori_title_yset = from_mm(fcNumber3.ValueNumber);
            mitumori_title_xset = from_mm(fcNumber4.ValueNumber);
            m_add_yset_sw = from_mm(fcNumber5.ValueNumber);
            m_add_xset_sw = from_mm(fcNumber6.ValueNumber);
            m_moji_yset_sw = from_mm(fcNumber7.ValueNumber);
            m_moji_xset_sw = from_mm(fcNumber8.ValueNumber);

            // Stores record numbers, not list positions: the selected position is looked up in
            // pr_cd, so position 1 with pr_cd[1] = 3 saves 3.
            System.Windows.Forms.ComboBox[] fontCombos = font_combos();
            for (int n = 0; n < m_font.Length; n++)
            {
                int index = com.ConvToInt(fontCombos[n].SelectedIndex);
                m_font[n] = (short)pr_cd[index];
            }
            mitumori_word9 = fcText11.Text;
            int fontIndex = com.ConvToInt(comboBox30.SelectedIndex);
            mitumori_font_1 = (short)pr_cd[fontIndex];
        }

        /// <summary>
        /// Closing by any route (button, Escape, window box) refreshes the public fields from the
        /// controls, so the caller sees edits even when nothing was registered.
        /// </summary>
        private void hosyu_02_sub6_FormClosed(object sender, FormClosedEventArgs e)
        {
            get_values();
        }

        /// <summary>
        /// Looks up the record number for the combo's current position and, when it is above 0,
        /// reads that font record and sets the target's font to its name at 12 points. A position
        /// whose pr_cd slot is 0 leaves the target's font unchanged.
        /// </summary>
        private void font_disp(System.Windows.Forms.ComboBox combo, System.Windows.Forms.Control target)
        {
            int index = com.ConvToInt(combo.SelectedIndex);
            if (pr_cd[index] > 0)
            {
                cf.font1_read(pr_cd[index]);
                target.Font = new Font(cf.font1_rec.font_name1, 12f);
            }
        }

        /// <summary>
        /// Sets every preview flag to idle; callers set their own flag back to 0 right after,
        /// leaving only one combo live.
        /// </summary>
        private void cmb_sw_clear()
        {
            cmb_sw = 99;
            cmb_sw1 = 99;
            cmb_sw2 = 99;
            cmb_sw3 = 99;
            cmb_sw4 = 99;
            cmb_sw5 = 99;
            cmb_sw6 = 99;
            cmb_sw7 = 99;
            cmb_sw8 = 99;
            cmb_sw9 = 99;
            cmb_sw10 = 99;
        }

        /// <summary>
        /// Each of these DrawItem handlers only delegates drawing to com.com_saihyouji; they are
        /// needed because Load switches every combo to owner drawing.
        /// </summary>
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox32_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox3_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox4_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox5_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox6_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox7_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox19_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox18_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox8_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox9_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox10_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox31_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox11_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox12_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox13_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox14_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox15_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox17_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox16_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        /// <summary>
        /// While this combo is live, every item redraw re-applies the preview, so the text box
        /// follows the selection as it changes.
        /// </summary>
        private void comboBox20_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw == 0)
            {
                font_disp(comboBox20, fcText1);
                cmb_sw_clear();
                cmb_sw = 0;
            }
        }

        /// <summary>
        /// Marks this combo live, previews its current font on fcText1, then clears all flags and
        /// marks it live again so any other combo's preview stops.
        /// </summary>
        private void comboBox20_Enter(object sender, EventArgs e)
        {
            cmb_sw = 0;
            font_disp(comboBox20, fcText1);
            cmb_sw_clear();
            cmb_sw = 0;
        }

        /// <summary>
        /// Leaving the combo stops further redraws from changing fcText1's font; the font already
        /// applied stays.
        /// </summary>
        private void comboBox20_Leave(object sender, EventArgs e)
        {
            cmb_sw = 99;
        }

        /// <summary>
        /// Dropping the list down repeats the Enter steps, so the preview restarts even if focus
        /// never left the combo.
        /// </summary>
        private void comboBox20_DropDown(object sender, EventArgs e)
        {
            comboBox20_Enter(sender, e);
        }

        /// <summary>
        /// Closing the dropdown ends the preview until the combo is entered or dropped down again.
        /// </summary>
        private void comboBox20_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw = 99;
        }

        /// <summary>
        /// Same preview pattern as comboBox20, pairing comboBox21 with fcText2 under cmb_sw1.
        /// </summary>
        private void comboBox21_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw1 == 0)
            {
                font_disp(comboBox21, fcText2);
                cmb_sw_clear();
                cmb_sw1 = 0;
            }
        }

        private void comboBox21_Enter(object sender, EventArgs e)
        {
            cmb_sw1 = 0;
            font_disp(comboBox21, fcText2);
            cmb_sw_clear();
            cmb_sw1 = 0;
        }

        private void comboBox21_Leave(object sender, EventArgs e)
        {
            cmb_sw1 = 99;
        }

        private void comboBox21_DropDown(object sender, EventArgs e)
        {
            comboBox21_Enter(sender, e);
        }

        private void comboBox21_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw1 = 99;
        }

        /// <summary>
        /// comboBox22 previews on fcText3 under cmb_sw2; both are enabled only by radioButton2's
        /// handler and disabled by radioButton3's.
        /// </summary>
        private void comboBox22_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw2 == 0)
            {
                font_disp(comboBox22, fcText3);
                cmb_sw_clear();
                cmb_sw2 = 0;
            }
        }

        private void comboBox22_Enter(object sender, EventArgs e)
        {
            cmb_sw2 = 0;
            font_disp(comboBox22, fcText3);
            cmb_sw_clear();
            cmb_sw2 = 0;
        }

        private void comboBox22_Leave(object sender, EventArgs e)
        {
            cmb_sw2 = 99;
        }

        private void comboBox22_DropDown(object sender, EventArgs e)
        {
            comboBox22_Enter(sender, e);
        }

        private void comboBox22_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw2 = 99;
        }

        /// <summary>
        /// Flag numbers do not follow combo order: comboBox23 uses cmb_sw4 and previews on fcText5.
        /// </summary>
        private void comboBox23_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw4 == 0)
            {
                font_disp(comboBox23, fcText5);
                cmb_sw_clear();
                cmb_sw4 = 0;
            }
        }

        private void comboBox23_Enter(object sender, EventArgs e)
        {
            cmb_sw4 = 0;
            font_disp(comboBox23, fcText5);
            cmb_sw_clear();
            cmb_sw4 = 0;
        }

        private void comboBox23_Leave(object sender, EventArgs e)
        {
            cmb_sw4 = 99;
        }

        private void comboBox23_DropDown(object sender, EventArgs e)
        {
            comboBox23_Enter(sender, e);
        }

        private void comboBox23_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw4 = 99;
        }

        /// <summary>
        /// comboBox24 previews on fcText6 under cmb_sw5.
        /// </summary>
        private void comboBox24_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw5 == 0)
            {
                font_disp(comboBox24, fcText6);
                cmb_sw_clear();
                cmb_sw5 = 0;
            }
        }

        private void comboBox24_Enter(object sender, EventArgs e)
        {
            cmb_sw5 = 0;
            font_disp(comboBox24, fcText6);
            cmb_sw_clear();
            cmb_sw5 = 0;
        }

        private void comboBox24_Leave(object sender, EventArgs e)
        {
            cmb_sw5 = 99;
        }

        private void comboBox24_DropDown(object sender, EventArgs e)
        {
            comboBox24_Enter(sender, e);
        }

        private void comboBox24_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw5 = 99;
        }

        /// <summary>
        /// comboBox25 previews on fcText7 under cmb_sw6.
        /// </summary>
        private void comboBox25_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw6 == 0)
            {
                font_disp(comboBox25, fcText7);
                cmb_sw_clear();
                cmb_sw6 = 0;
            }
        }

        private void comboBox25_Enter(object sender, EventArgs e)
        {
            cmb_sw6 = 0;
            font_disp(comboBox25, fcText7);
            cmb_sw_clear();
            cmb_sw6 = 0;
        }

        private void comboBox25_Leave(object sender, EventArgs e)
        {
            cmb_sw6 = 99;
        }

        private void comboBox25_DropDown(object sender, EventArgs e)
        {
            comboBox25_Enter(sender, e);
        }

        private void comboBox25_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw6 = 99;
        }

        /// <summary>
        /// comboBox26 previews on fcText8 under cmb_sw7.
        /// </summary>
        private void comboBox26_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw7 == 0)
            {
                font_disp(comboBox26, fcText8);
                cmb_sw_clear();
                cmb_sw7 = 0;
            }
        }

        private void comboBox26_Enter(object sender, EventArgs e)
        {
            cmb_sw7 = 0;
            font_disp(comboBox26, fcText8);
            cmb_sw_clear();
            cmb_sw7 = 0;
        }

        private void comboBox26_Leave(object sender, EventArgs e)
        {
            cmb_sw7 = 99;
        }

        private void comboBox26_DropDown(object sender, EventArgs e)
        {
            comboBox26_Enter(sender, e);
        }

        private void comboBox26_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw7 = 99;
        }

        /// <summary>
        /// comboBox27 previews on fcText9 under cmb_sw8.
        /// </summary>
        private void comboBox27_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw8 == 0)
            {
                font_disp(comboBox27, fcText9);
                cmb_sw_clear();
                cmb_sw8 = 0;
            }
        }

        private void comboBox27_Enter(object sender, EventArgs e)
        {
            cmb_sw8 = 0;
            font_disp(comboBox27, fcText9);
            cmb_sw_clear();
            cmb_sw8 = 0;
        }

        private void comboBox27_Leave(object sender, EventArgs e)
        {
            cmb_sw8 = 99;
        }

        private void comboBox27_DropDown(object sender, EventArgs e)
        {
            comboBox27_Enter(sender, e);
        }

        private void comboBox27_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw8 = 99;
        }

        /// <summary>
        /// comboBox28 previews on fcText10 under cmb_sw9.
        /// </summary>
        private void comboBox28_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw9 == 0)
            {
                font_disp(comboBox28, fcText10);
                cmb_sw_clear();
                cmb_sw9 = 0;
            }
        }

        private void comboBox28_Enter(object sender, EventArgs e)
        {
            cmb_sw9 = 0;
            font_disp(comboBox28, fcText10);
            cmb_sw_clear();
            cmb_sw9 = 0;
        }

        private void comboBox28_Leave(object sender, EventArgs e)
        {
            cmb_sw9 = 99;
        }

        private void comboBox28_DropDown(object sender, EventArgs e)
        {
            comboBox28_Enter(sender, e);
        }

        private void comboBox28_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw9 = 99;
        }

        /// <summary>
        /// comboBox29 uses cmb_sw3 and previews on fcText4, the second text box of the fcText3 row.
        /// </summary>
        private void comboBox29_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw3 == 0)
            {
                font_disp(comboBox29, fcText4);
                cmb_sw_clear();
                cmb_sw3 = 0;
            }
        }

        private void comboBox29_Enter(object sender, EventArgs e)
        {
            cmb_sw3 = 0;
            font_disp(comboBox29, fcText4);
            cmb_sw_clear();
            cmb_sw3 = 0;
        }

        private void comboBox29_Leave(object sender, EventArgs e)
        {
            cmb_sw3 = 99;
        }

        private void comboBox29_DropDown(object sender, EventArgs e)
        {
            comboBox29_Enter(sender, e);
        }

        private void comboBox29_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw3 = 99;
        }

        /// <summary>
        /// comboBox30 uses cmb_sw10 and previews on fcText11, the third-line box whose font is
        /// saved as mitumori_font_1.
        /// </summary>
        private void comboBox30_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
            if (cmb_sw10 == 0)
            {
                font_disp(comboBox30, fcText11);
                cmb_sw_clear();
                cmb_sw10 = 0;
            }
        }

        private void comboBox30_Enter(object sender, EventArgs e)
        {
            cmb_sw10 = 0;
            font_disp(comboBox30, fcText11);
            cmb_sw_clear();
            cmb_sw10 = 0;
        }

        private void comboBox30_Leave(object sender, EventArgs e)
        {
            cmb_sw10 = 99;
        }

        private void comboBox30_DropDown(object sender, EventArgs e)
        {
            comboBox30_Enter(sender, e);
        }

        private void comboBox30_DropDownClosed(object sender, EventArgs e)
        {
            cmb_sw10 = 99;
        }

        /// <summary>
        /// Only unchecks the other two buttons; unlike the other handlers it changes no enable
        /// states, so the controls keep whatever the last handler or the designer left.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            radioButton2.Checked = false;
            radioButton3.Checked = false;
        }

        /// <summary>
        /// Enables the row holding fcText3 and fcText4 with its size, alignment and font combos,
        /// and disables the fcText5 row's inputs. The Enter and Up routes in ProcessCmdKey test
        /// fcText3.Enabled and fcText5.Enabled to skip the disabled row.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            radioButton1.Checked = false;
            radioButton3.Checked = false;
            label25.Visible = true;
            fcText5.Enabled = false;
            comboBox4.Enabled = false;
            comboBox12.Enabled = false;
            comboBox23.Enabled = false;
            label3.Visible = true;
            fcText3.Enabled = true;
            fcText4.Enabled = true;
            comboBox3.Enabled = true;
            comboBox8.Enabled = true;
            comboBox11.Enabled = true;
            comboBox22.Enabled = true;
            comboBox29.Enabled = true;
        }

        /// <summary>
        /// Mirror of radioButton2_Click: enables the fcText5 row and disables the fcText3/fcText4
        /// row, also hiding label3.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            radioButton1.Checked = false;
            radioButton2.Checked = false;
            label25.Visible = true;
            fcText5.Enabled = true;
            comboBox4.Enabled = true;
            comboBox12.Enabled = true;
            comboBox23.Enabled = true;
            label3.Visible = false;
            fcText3.Enabled = false;
            fcText4.Enabled = false;
            comboBox3.Enabled = false;
            comboBox8.Enabled = false;
            comboBox11.Enabled = false;
            comboBox22.Enabled = false;
            comboBox29.Enabled = false;
        }

        /// <summary>
        /// Close raises FormClosed, so the fields are refreshed but nothing is written to
        /// cf.kden_rec here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Scans the pairs in order and moves focus from the first focused source to its target;
        /// when nothing listed is focused, focus stays put.
        /// </summary>
        private static void move_focus(System.Windows.Forms.Control[,] route)
        {
            for (int i = 0; i < route.GetLength(0); i++)
            {
                if (route[i, 0].Focused)
                {
                    route[i, 1].Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Gives Enter and Down a fixed forward path through the inputs and Up a backward one, and
        /// maps Escape to closing. Returning true for the arrow keys stops them reaching the
        /// focused combo, so they move focus instead of changing the selection.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Only the two message codes tested are handled here; every other message goes to the
            // base implementation at the end.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        // The forward path runs row by row: text box, point combo, alignment
                        // combo, font combo, then the number boxes. After comboBox30 it goes to
                        // fcText3 or, when that row is disabled, to fcText5. Both the comboBox29
                        // and comboBox23 rows lead to fcText6, and fcNumber8 points to itself so
                        // the path ends there.
                        move_focus(new System.Windows.Forms.Control[,]
                        {
                            { fcText1, comboBox1 },
                            { comboBox1, comboBox9 },
                            { comboBox9, comboBox20 },
                            { comboBox20, fcText2 },
                            { fcText2, comboBox2 },
                            { comboBox2, comboBox10 },
                            { comboBox10, comboBox21 },
                            { comboBox21, fcText11 },
                            { fcText11, comboBox32 },
                            { comboBox32, comboBox31 },
                            { comboBox31, comboBox30 },
                            { comboBox30, fcText3.Enabled ? fcText3 : fcText5 },
                            { fcText3, fcText4 },
                            { fcText4, comboBox3 },
                            { comboBox3, comboBox8 },
                            { comboBox8, comboBox11 },
                            { comboBox11, comboBox22 },
                            { comboBox22, comboBox29 },
                            { comboBox29, fcText6 },
                            { fcText5, comboBox4 },
                            { comboBox4, comboBox12 },
                            { comboBox12, comboBox23 },
                            { comboBox23, fcText6 },
                            { fcText6, comboBox5 },
                            { comboBox5, comboBox13 },
                            { comboBox13, comboBox24 },
                            { comboBox24, fcText7 },
                            { fcText7, comboBox6 },
                            { comboBox6, comboBox14 },
                            { comboBox14, comboBox25 },
                            { comboBox25, fcText8 },
                            { fcText8, comboBox7 },
                            { comboBox7, comboBox15 },
                            { comboBox15, comboBox26 },
                            { comboBox26, fcText9 },
                            { fcText9, comboBox19 },
                            { comboBox19, comboBox17 },
                            { comboBox17, comboBox27 },
                            { comboBox27, fcText10 },
                            { fcText10, comboBox18 },
                            { comboBox18, comboBox16 },
                            { comboBox16, comboBox28 },
                            { comboBox28, fcNumber1 },
                            { fcNumber1, fcNumber2 },
                            { fcNumber2, fcNumber3 },
                            { fcNumber3, fcNumber4 },
                            { fcNumber4, fcNumber5 },
                            { fcNumber5, fcNumber6 },
                            { fcNumber6, fcNumber7 },
                            { fcNumber7, fcNumber8 },
                            { fcNumber8, fcNumber8 }
                        });
                        return true;
                    case Keys.Up:
                        // Backward path mirroring the forward one. fcText6 goes to comboBox23 when
                        // the fcText5 row is enabled and otherwise to comboBox29, and fcText1
                        // points to itself as the start.
                        move_focus(new System.Windows.Forms.Control[,]
                        {
                            { fcText1, fcText1 },
                            { comboBox1, fcText1 },
                            { comboBox9, comboBox1 },
                            { comboBox20, comboBox9 },
                            { fcText2, comboBox20 },
                            { comboBox2, fcText2 },
                            { comboBox10, comboBox2 },
                            { comboBox21, comboBox10 },
                            { fcText11, comboBox21 },
                            { comboBox32, fcText11 },
                            { comboBox31, comboBox32 },
                            { comboBox30, comboBox31 },
                            { fcText3, comboBox30 },
                            { fcText4, fcText3 },
                            { comboBox3, fcText4 },
                            { comboBox8, comboBox3 },
                            { comboBox11, comboBox8 },
                            { comboBox22, comboBox11 },
                            { fcText5, comboBox30 },
                            { comboBox4, fcText5 },
                            { comboBox12, comboBox4 },
                            { comboBox23, comboBox12 },
                            { comboBox29, comboBox22 },
                            { fcText6, fcText5.Enabled ? comboBox23 : comboBox29 },
                            { comboBox5, fcText6 },
                            { comboBox13, comboBox5 },
                            { comboBox24, comboBox13 },
                            { fcText7, comboBox24 },
                            { comboBox6, fcText7 },
                            { comboBox14, comboBox6 },
                            { comboBox25, comboBox14 },
                            { fcText8, comboBox25 },
                            { comboBox7, fcText8 },
                            { comboBox15, comboBox7 },
                            { comboBox26, comboBox15 },
                            { fcText9, comboBox26 },
                            { comboBox19, fcText9 },
                            { comboBox17, comboBox19 },
                            { comboBox27, comboBox17 },
                            { fcText10, comboBox27 },
                            { comboBox18, fcText10 },
                            { comboBox16, comboBox18 },
                            { comboBox28, comboBox16 },
                            { fcNumber1, comboBox28 },
                            { fcNumber2, fcNumber1 },
                            { fcNumber3, fcNumber2 },
                            { fcNumber4, fcNumber3 },
                            { fcNumber5, fcNumber4 },
                            { fcNumber6, fcNumber5 },
                            { fcNumber7, fcNumber6 },
                            { fcNumber8, fcNumber7 }
                        });
                        return true;
                    // Escape closes the form through button1_Click and returns false without
                    // calling the base handler.
                    case Keys.Escape:
                        button1_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Registers the settings: refreshes the fields from the controls, copies each into
        /// cf.kden_rec, calls cf.kden_write, then shows a confirmation. The form stays open
        /// afterwards.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            get_values();

            cf.kden_rec.mitumori_sw = mitumori_sw;
            // Copies arrays element by element into kden_rec's own arrays, eight alignment and
            // eight point entries here and ten font entries below.
            for (int k = 0; k < 8; k++)
            {
                cf.kden_rec.mitumori_syoshiki[k] = mitumori_syoshiki[k];
            }
            cf.kden_rec.mitumori_word1 = mitumori_word1;
            cf.kden_rec.mitumori_word2 = mitumori_word2;
            cf.kden_rec.mitumori_word3 = mitumori_word3;
            cf.kden_rec.mitumori_word4 = mitumori_word4;
            cf.kden_rec.mitumori_word5 = mitumori_word5;
            cf.kden_rec.mitumori_word6 = mitumori_word6;
            cf.kden_rec.mitumori_word7 = mitumori_word7;
            cf.kden_rec.mitumori_word8 = mitumori_word8;
            for (int k = 0; k < 8; k++)
            {
                cf.kden_rec.mitumori_point[k] = mitumori_point[k];
            }
            cf.kden_rec.mitumori1_word1 = mitumori1_word1;
            cf.kden_rec.mitumori1_word2 = mitumori1_word2;
            cf.kden_rec.mitumori1_point[0] = mitumori1_point[0];
            cf.kden_rec.mitumori1_point[1] = mitumori1_point[1];
            cf.kden_rec.mitumori1_syoshiki = mitumori1_syoshiki;
            cf.kden_rec.mitumori_word9 = mitumori_word9;
            cf.kden_rec.mitumori_point_1 = mitumori_point_1;
            cf.kden_rec.mitumori_syoshiki_1 = mitumori_syoshiki_1;
            cf.kden_rec.mitumori_font_1 = mitumori_font_1;
            cf.kden_rec.mitumori_title_xset = mitumori_title_xset;
            cf.kden_rec.mitumori_title_yset = mitumori_title_yset;
            cf.kden_rec.m_zen_yset_sw = m_zen_yset_sw;
            cf.kden_rec.m_zen_xset_sw = m_zen_xset_sw;
            cf.kden_rec.m_add_yset_sw = m_add_yset_sw;
            cf.kden_rec.m_add_xset_sw = m_add_xset_sw;
            cf.kden_rec.m_moji_yset_sw = m_moji_yset_sw;
            cf.kden_rec.m_moji_xset_sw = m_moji_xset_sw;
            for (int k = 0; k < 10; k++)
            {
                cf.kden_rec.m_font[k] = m_font[k];
            }
            // Writes whatever kden_rec holds, including any fields this form did not set.
            cf.kden_write();

            System.Windows.Forms.MessageBox.Show("登録しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Disposes the designer container's components when disposing is true, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The alignment items given to
        /// comboBox20 to comboBox30 are replaced by font names in Load. The point combos list 7 to
        /// 10, except comboBox4 and comboBox8, which list 10 to 15. The number boxes show one
        /// decimal.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            fcNumber7 = new FcNumber();
            fcNumber8 = new FcNumber();
            label29 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            fcNumber5 = new FcNumber();
            fcNumber6 = new FcNumber();
            label24 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            fcNumber3 = new FcNumber();
            fcNumber4 = new FcNumber();
            label13 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            fcNumber2 = new FcNumber();
            fcNumber1 = new FcNumber();
            label14 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            label16 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            comboBox30 = new System.Windows.Forms.ComboBox();
            comboBox31 = new System.Windows.Forms.ComboBox();
            comboBox32 = new System.Windows.Forms.ComboBox();
            fcText11 = new FcText();
            label33 = new System.Windows.Forms.Label();
            comboBox29 = new System.Windows.Forms.ComboBox();
            comboBox28 = new System.Windows.Forms.ComboBox();
            comboBox27 = new System.Windows.Forms.ComboBox();
            comboBox20 = new System.Windows.Forms.ComboBox();
            comboBox21 = new System.Windows.Forms.ComboBox();
            comboBox22 = new System.Windows.Forms.ComboBox();
            comboBox23 = new System.Windows.Forms.ComboBox();
            comboBox24 = new System.Windows.Forms.ComboBox();
            comboBox25 = new System.Windows.Forms.ComboBox();
            comboBox26 = new System.Windows.Forms.ComboBox();
            label32 = new System.Windows.Forms.Label();
            comboBox16 = new System.Windows.Forms.ComboBox();
            comboBox17 = new System.Windows.Forms.ComboBox();
            comboBox18 = new System.Windows.Forms.ComboBox();
            comboBox19 = new System.Windows.Forms.ComboBox();
            fcText9 = new FcText();
            label30 = new System.Windows.Forms.Label();
            fcText10 = new FcText();
            label31 = new System.Windows.Forms.Label();
            comboBox15 = new System.Windows.Forms.ComboBox();
            comboBox14 = new System.Windows.Forms.ComboBox();
            comboBox13 = new System.Windows.Forms.ComboBox();
            comboBox12 = new System.Windows.Forms.ComboBox();
            comboBox11 = new System.Windows.Forms.ComboBox();
            comboBox10 = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            comboBox9 = new System.Windows.Forms.ComboBox();
            comboBox8 = new System.Windows.Forms.ComboBox();
            comboBox7 = new System.Windows.Forms.ComboBox();
            comboBox6 = new System.Windows.Forms.ComboBox();
            comboBox5 = new System.Windows.Forms.ComboBox();
            comboBox4 = new System.Windows.Forms.ComboBox();
            comboBox3 = new System.Windows.Forms.ComboBox();
            comboBox2 = new System.Windows.Forms.ComboBox();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            fcText8 = new FcText();
            label6 = new System.Windows.Forms.Label();
            fcText7 = new FcText();
            label5 = new System.Windows.Forms.Label();
            fcText6 = new FcText();
            label4 = new System.Windows.Forms.Label();
            fcText5 = new FcText();
            fcText3 = new FcText();
            fcText2 = new FcText();
            label3 = new System.Windows.Forms.Label();
            fcText1 = new FcText();
            label2 = new System.Windows.Forms.Label();
            fcText4 = new FcText();
            label1 = new System.Windows.Forms.Label();
            radioButton3 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton1 = new System.Windows.Forms.RadioButton();
            button2 = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            base.SuspendLayout();
            label25.BackColor = System.Drawing.SystemColors.Control;
            label25.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label25.ForeColor = System.Drawing.Color.Black;
            label25.Location = new Point(0x1fd, 0x22f);
            label25.Margin = new System.Windows.Forms.Padding(0);
            label25.Name = "label25";
            label25.Size = new Size(0x27, 0x1c);
            label25.TabIndex = 0x62;
            label25.Text = "mm";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            label26.BackColor = System.Drawing.SystemColors.Control;
            label26.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label26.ForeColor = System.Drawing.Color.Black;
            label26.Location = new Point(380, 0x22f);
            label26.Margin = new System.Windows.Forms.Padding(0);
            label26.Name = "label26";
            label26.Size = new Size(0x20, 0x1c);
            label26.TabIndex = 0x61;
            label26.Text = "横";
            label26.TextAlign = ContentAlignment.MiddleRight;
            label27.BackColor = System.Drawing.SystemColors.Control;
            label27.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label27.ForeColor = System.Drawing.Color.Black;
            label27.Location = new Point(0x155, 0x22f);
            label27.Margin = new System.Windows.Forms.Padding(0);
            label27.Name = "label27";
            label27.Size = new Size(0x27, 0x1c);
            label27.TabIndex = 0x60;
            label27.Text = "mm";
            label27.TextAlign = ContentAlignment.MiddleLeft;
            label28.BackColor = System.Drawing.SystemColors.Control;
            label28.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label28.ForeColor = System.Drawing.Color.Black;
            label28.Location = new Point(0xcd, 0x22f);
            label28.Margin = new System.Windows.Forms.Padding(0);
            label28.Name = "label28";
            label28.Size = new Size(0x22, 0x1c);
            label28.TabIndex = 0x5f;
            label28.Text = "縦";
            label28.TextAlign = ContentAlignment.MiddleRight;
            fcNumber7.FC_CalcBtn = false;
            fcNumber7.FC_EnterMove = true;
            fcNumber7.FC_EventBtn = false;
            fcNumber7.FC_MinusColor = 0;
            fcNumber7.FC_MinusSymbol = 0;
            fcNumber7.FC_MoneyDisp = 0;
            fcNumber7.FC_NullInfoDisp = false;
            fcNumber7.FC_NullInfoText = "入力してください。";
            fcNumber7.FC_NumericFormat = "#####0.0";
            fcNumber7.FC_PlusDisp = false;
            fcNumber7.FC_Revers = true;
            fcNumber7.FC_ZeroDisp = true;
            fcNumber7.ForeColor = System.Drawing.Color.Black;
            fcNumber7.Location = new Point(0xf3, 0x22f);
            fcNumber7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber7.Name = "fcNumber7";
            fcNumber7.Size = new Size(0x5a, 0x1a);
            fcNumber7.TabIndex = 0x4c;
            fcNumber7.Text = "0";
            fcNumber7.TextAlign = HorizontalAlignment.Right;
            fcNumber7.ValueNumber = new decimal(new int[4]);
            fcNumber7.ValueNumberInt = 0;
            fcNumber8.FC_CalcBtn = false;
            fcNumber8.FC_EnterMove = true;
            fcNumber8.FC_EventBtn = false;
            fcNumber8.FC_MinusColor = 0;
            fcNumber8.FC_MinusSymbol = 0;
            fcNumber8.FC_MoneyDisp = 0;
            fcNumber8.FC_NullInfoDisp = false;
            fcNumber8.FC_NullInfoText = "入力してください。";
            fcNumber8.FC_NumericFormat = "#####0.0";
            fcNumber8.FC_PlusDisp = false;
            fcNumber8.FC_Revers = true;
            fcNumber8.FC_ZeroDisp = true;
            fcNumber8.ForeColor = System.Drawing.Color.Black;
            fcNumber8.Location = new Point(0x19f, 0x22f);
            fcNumber8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber8.Name = "fcNumber8";
            fcNumber8.Size = new Size(0x5a, 0x1a);
            fcNumber8.TabIndex = 0x4b;
            fcNumber8.Text = "0";
            fcNumber8.TextAlign = HorizontalAlignment.Right;
            fcNumber8.ValueNumber = new decimal(new int[4]);
            fcNumber8.ValueNumberInt = 0;
            label29.BackColor = System.Drawing.SystemColors.Control;
            label29.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label29.ForeColor = System.Drawing.Color.Black;
            label29.Location = new Point(10, 0x22f);
            label29.Margin = new System.Windows.Forms.Padding(0);
            label29.Name = "label29";
            label29.Size = new Size(0xb4, 0x1c);
            label29.TabIndex = 0x5e;
            label29.Text = "「御見積書」文字調整";
            label29.TextAlign = ContentAlignment.MiddleCenter;
            label20.BackColor = System.Drawing.SystemColors.Control;
            label20.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label20.ForeColor = System.Drawing.Color.Black;
            label20.Location = new Point(0x1fd, 0x20c);
            label20.Margin = new System.Windows.Forms.Padding(0);
            label20.Name = "label20";
            label20.Size = new Size(0x27, 0x1c);
            label20.TabIndex = 0x5d;
            label20.Text = "mm";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            label21.BackColor = System.Drawing.SystemColors.Control;
            label21.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label21.ForeColor = System.Drawing.Color.Black;
            label21.Location = new Point(380, 0x20c);
            label21.Margin = new System.Windows.Forms.Padding(0);
            label21.Name = "label21";
            label21.Size = new Size(0x20, 0x1c);
            label21.TabIndex = 0x5c;
            label21.Text = "横";
            label21.TextAlign = ContentAlignment.MiddleRight;
            label22.BackColor = System.Drawing.SystemColors.Control;
            label22.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label22.ForeColor = System.Drawing.Color.Black;
            label22.Location = new Point(0x155, 0x20c);
            label22.Margin = new System.Windows.Forms.Padding(0);
            label22.Name = "label22";
            label22.Size = new Size(0x27, 0x1c);
            label22.TabIndex = 0x5b;
            label22.Text = "mm";
            label22.TextAlign = ContentAlignment.MiddleLeft;
            label23.BackColor = System.Drawing.SystemColors.Control;
            label23.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label23.ForeColor = System.Drawing.Color.Black;
            label23.Location = new Point(0xcd, 0x20c);
            label23.Margin = new System.Windows.Forms.Padding(0);
            label23.Name = "label23";
            label23.Size = new Size(0x22, 0x1c);
            label23.TabIndex = 90;
            label23.Text = "縦";
            label23.TextAlign = ContentAlignment.MiddleRight;
            fcNumber5.FC_CalcBtn = false;
            fcNumber5.FC_EnterMove = true;
            fcNumber5.FC_EventBtn = false;
            fcNumber5.FC_MinusColor = 0;
            fcNumber5.FC_MinusSymbol = 0;
            fcNumber5.FC_MoneyDisp = 0;
            fcNumber5.FC_NullInfoDisp = false;
            fcNumber5.FC_NullInfoText = "入力してください。";
            fcNumber5.FC_NumericFormat = "#####0.0";
            fcNumber5.FC_PlusDisp = false;
            fcNumber5.FC_Revers = true;
            fcNumber5.FC_ZeroDisp = true;
            fcNumber5.ForeColor = System.Drawing.Color.Black;
            fcNumber5.Location = new Point(0xf3, 0x20c);
            fcNumber5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber5.Name = "fcNumber5";
            fcNumber5.Size = new Size(0x5a, 0x1a);
            fcNumber5.TabIndex = 0x4a;
            fcNumber5.Text = "0";
            fcNumber5.TextAlign = HorizontalAlignment.Right;
            fcNumber5.ValueNumber = new decimal(new int[4]);
            fcNumber5.ValueNumberInt = 0;
            fcNumber6.FC_CalcBtn = false;
            fcNumber6.FC_EnterMove = true;
            fcNumber6.FC_EventBtn = false;
            fcNumber6.FC_MinusColor = 0;
            fcNumber6.FC_MinusSymbol = 0;
            fcNumber6.FC_MoneyDisp = 0;
            fcNumber6.FC_NullInfoDisp = false;
            fcNumber6.FC_NullInfoText = "入力してください。";
            fcNumber6.FC_NumericFormat = "#####0.0";
            fcNumber6.FC_PlusDisp = false;
            fcNumber6.FC_Revers = true;
            fcNumber6.FC_ZeroDisp = true;
            fcNumber6.ForeColor = System.Drawing.Color.Black;
            fcNumber6.Location = new Point(0x19f, 0x20c);
            fcNumber6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber6.Name = "fcNumber6";
            fcNumber6.Size = new Size(0x5a, 0x1a);
            fcNumber6.TabIndex = 0x49;
            fcNumber6.Text = "0";
            fcNumber6.TextAlign = HorizontalAlignment.Right;
            fcNumber6.ValueNumber = new decimal(new int[4]);
            fcNumber6.ValueNumberInt = 0;
            label24.BackColor = System.Drawing.SystemColors.Control;
            label24.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label24.ForeColor = System.Drawing.Color.Black;
            label24.Location = new Point(10, 0x20c);
            label24.Margin = new System.Windows.Forms.Padding(0);
            label24.Name = "label24";
            label24.Size = new Size(140, 0x1c);
            label24.TabIndex = 0x59;
            label24.Text = "得意先宛名調整";
            label24.TextAlign = ContentAlignment.MiddleCenter;
            label9.BackColor = System.Drawing.SystemColors.Control;
            label9.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new Point(0x1fd, 490);
            label9.Margin = new System.Windows.Forms.Padding(0);
            label9.Name = "label9";
            label9.Size = new Size(0x27, 0x1c);
            label9.TabIndex = 0x58;
            label9.Text = "mm";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            label10.BackColor = System.Drawing.SystemColors.Control;
            label10.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label10.ForeColor = System.Drawing.Color.Black;
            label10.Location = new Point(380, 490);
            label10.Margin = new System.Windows.Forms.Padding(0);
            label10.Name = "label10";
            label10.Size = new Size(0x20, 0x1c);
            label10.TabIndex = 0x57;
            label10.Text = "横";
            label10.TextAlign = ContentAlignment.MiddleRight;
            label11.BackColor = System.Drawing.SystemColors.Control;
            label11.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label11.ForeColor = System.Drawing.Color.Black;
            label11.Location = new Point(0x155, 490);
            label11.Margin = new System.Windows.Forms.Padding(0);
            label11.Name = "label11";
            label11.Size = new Size(0x27, 0x1c);
            label11.TabIndex = 0x56;
            label11.Text = "mm";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            label12.BackColor = System.Drawing.SystemColors.Control;
            label12.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label12.ForeColor = System.Drawing.Color.Black;
            label12.Location = new Point(0xcd, 490);
            label12.Margin = new System.Windows.Forms.Padding(0);
            label12.Name = "label12";
            label12.Size = new Size(0x22, 0x1c);
            label12.TabIndex = 0x55;
            label12.Text = "縦";
            label12.TextAlign = ContentAlignment.MiddleRight;
            fcNumber3.FC_CalcBtn = false;
            fcNumber3.FC_EnterMove = true;
            fcNumber3.FC_EventBtn = false;
            fcNumber3.FC_MinusColor = 0;
            fcNumber3.FC_MinusSymbol = 0;
            fcNumber3.FC_MoneyDisp = 0;
            fcNumber3.FC_NullInfoDisp = false;
            fcNumber3.FC_NullInfoText = "入力してください。";
            fcNumber3.FC_NumericFormat = "#####0.0";
            fcNumber3.FC_PlusDisp = false;
            fcNumber3.FC_Revers = true;
            fcNumber3.FC_ZeroDisp = true;
            fcNumber3.ForeColor = System.Drawing.Color.Black;
            fcNumber3.Location = new Point(0xf3, 490);
            fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber3.Name = "fcNumber3";
            fcNumber3.Size = new Size(0x5a, 0x1a);
            fcNumber3.TabIndex = 0x48;
            fcNumber3.Text = "0";
            fcNumber3.TextAlign = HorizontalAlignment.Right;
            fcNumber3.ValueNumber = new decimal(new int[4]);
            fcNumber3.ValueNumberInt = 0;
            fcNumber4.FC_CalcBtn = false;
            fcNumber4.FC_EnterMove = true;
            fcNumber4.FC_EventBtn = false;
            fcNumber4.FC_MinusColor = 0;
            fcNumber4.FC_MinusSymbol = 0;
            fcNumber4.FC_MoneyDisp = 0;
            fcNumber4.FC_NullInfoDisp = false;
            fcNumber4.FC_NullInfoText = "入力してください。";
            fcNumber4.FC_NumericFormat = "#####0.0";
            fcNumber4.FC_PlusDisp = false;
            fcNumber4.FC_Revers = true;
            fcNumber4.FC_ZeroDisp = true;
            fcNumber4.ForeColor = System.Drawing.Color.Black;
            fcNumber4.Location = new Point(0x19f, 490);
            fcNumber4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber4.Name = "fcNumber4";
            fcNumber4.Size = new Size(0x5a, 0x1a);
            fcNumber4.TabIndex = 0x47;
            fcNumber4.Text = "0";
            fcNumber4.TextAlign = HorizontalAlignment.Right;
            fcNumber4.ValueNumber = new decimal(new int[4]);
            fcNumber4.ValueNumberInt = 0;
            label13.BackColor = System.Drawing.SystemColors.Control;
            label13.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label13.ForeColor = System.Drawing.Color.Black;
            label13.Location = new Point(10, 490);
            label13.Margin = new System.Windows.Forms.Padding(0);
            label13.Name = "label13";
            label13.Size = new Size(140, 0x1c);
            label13.TabIndex = 0x54;
            label13.Text = "自社タイトル調整";
            label13.TextAlign = ContentAlignment.MiddleCenter;

            label19.BackColor = System.Drawing.SystemColors.Control;
            label19.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label19.ForeColor = System.Drawing.Color.Black;
            label19.Location = new Point(0x1fd, 0x1c7);
            label19.Margin = new System.Windows.Forms.Padding(0);
            label19.Name = "label19";
            label19.Size = new Size(0x27, 0x1c);
            label19.TabIndex = 0x53;
            label19.Text = "mm";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            label18.BackColor = System.Drawing.SystemColors.Control;
            label18.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label18.ForeColor = System.Drawing.Color.Black;
            label18.Location = new Point(380, 0x1c7);
            label18.Margin = new System.Windows.Forms.Padding(0);
            label18.Name = "label18";
            label18.Size = new Size(0x20, 0x1c);
            label18.TabIndex = 0x52;
            label18.Text = "横";
            label18.TextAlign = ContentAlignment.MiddleRight;
            label17.BackColor = System.Drawing.SystemColors.Control;
            label17.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label17.ForeColor = System.Drawing.Color.Black;
            label17.Location = new Point(0x155, 0x1c7);
            label17.Margin = new System.Windows.Forms.Padding(0);
            label17.Name = "label17";
            label17.Size = new Size(0x27, 0x1c);
            label17.TabIndex = 0x51;
            label17.Text = "mm";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            label15.BackColor = System.Drawing.SystemColors.Control;
            label15.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label15.ForeColor = System.Drawing.Color.Black;
            label15.Location = new Point(0xc0, 0x1c7);
            label15.Margin = new System.Windows.Forms.Padding(0);
            label15.Name = "label15";
            label15.Size = new Size(0x30, 0x1c);
            label15.TabIndex = 80;
            label15.Text = "縦";
            label15.TextAlign = ContentAlignment.MiddleRight;
            fcNumber2.FC_CalcBtn = false;
            fcNumber2.FC_EnterMove = true;
            fcNumber2.FC_EventBtn = false;
            fcNumber2.FC_MinusColor = 0;
            fcNumber2.FC_MinusSymbol = 0;
            fcNumber2.FC_MoneyDisp = 0;
            fcNumber2.FC_NullInfoDisp = false;
            fcNumber2.FC_NullInfoText = "入力してください。";
            fcNumber2.FC_NumericFormat = "#####0.0";
            fcNumber2.FC_PlusDisp = false;
            fcNumber2.FC_Revers = true;
            fcNumber2.FC_ZeroDisp = true;
            fcNumber2.ForeColor = System.Drawing.Color.Black;
            fcNumber2.Location = new Point(0x19f, 0x1c7);
            fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber2.Name = "fcNumber2";
            fcNumber2.Size = new Size(0x5a, 0x1a);
            fcNumber2.TabIndex = 0x46;
            fcNumber2.Text = "0";
            fcNumber2.TextAlign = HorizontalAlignment.Right;
            fcNumber2.ValueNumber = new decimal(new int[4]);
            fcNumber2.ValueNumberInt = 0;
            fcNumber1.FC_CalcBtn = false;
            fcNumber1.FC_EnterMove = true;
            fcNumber1.FC_EventBtn = false;
            fcNumber1.FC_MinusColor = 0;
            fcNumber1.FC_MinusSymbol = 0;
            fcNumber1.FC_MoneyDisp = 0;
            fcNumber1.FC_NullInfoDisp = false;
            fcNumber1.FC_NullInfoText = "入力してください。";
            fcNumber1.FC_NumericFormat = "#####0.0";
            fcNumber1.FC_PlusDisp = false;
            fcNumber1.FC_Revers = true;
            fcNumber1.FC_ZeroDisp = true;
            fcNumber1.ForeColor = System.Drawing.Color.Black;
            fcNumber1.Location = new Point(0xf3, 0x1c7);
            fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcNumber1.Name = "fcNumber1";
            fcNumber1.Size = new Size(0x5a, 0x1a);
            fcNumber1.TabIndex = 0x45;
            fcNumber1.Text = "0";
            fcNumber1.TextAlign = HorizontalAlignment.Right;
            fcNumber1.ValueNumber = new decimal(new int[4]);
            fcNumber1.ValueNumberInt = 0;
            label14.BackColor = System.Drawing.SystemColors.Control;
            label14.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label14.ForeColor = System.Drawing.Color.Black;
            label14.Location = new Point(10, 0x1c7);
            label14.Margin = new System.Windows.Forms.Padding(0);
            label14.Name = "label14";
            label14.Size = new Size(0x68, 0x1c);
            label14.TabIndex = 0x4f;
            label14.Text = "全体微調整";
            label14.TextAlign = ContentAlignment.MiddleCenter;
            button1.Location = new Point(0x4a7, 0x231);
            button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button1.Name = "button1";
            button1.Size = new Size(0x6a, 0x21);
            button1.TabIndex = 0x4e;
            button1.Text = "戻る/ESC";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(this.button1_Click);
            label16.BackColor = System.Drawing.SystemColors.Control;
            label16.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label16.ForeColor = System.Drawing.Color.Black;
            label16.Location = new Point(0x21f, 5);
            label16.Margin = new System.Windows.Forms.Padding(0);
            label16.Name = "label16";
            label16.Size = new Size(0xef, 0x1c);
            label16.TabIndex = 0x4d;
            label16.Text = "【 自社タイトル設定 ：見積書設定 】";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(comboBox30);
            panel1.Controls.Add(comboBox31);
            panel1.Controls.Add(comboBox32);
            panel1.Controls.Add(fcText11);
            panel1.Controls.Add(label33);
            panel1.Controls.Add(comboBox29);
            panel1.Controls.Add(comboBox28);
            panel1.Controls.Add(comboBox27);
            panel1.Controls.Add(comboBox20);
            panel1.Controls.Add(comboBox21);
            panel1.Controls.Add(comboBox22);
            panel1.Controls.Add(comboBox23);
            panel1.Controls.Add(comboBox24);
            panel1.Controls.Add(comboBox25);
            panel1.Controls.Add(comboBox26);
            panel1.Controls.Add(label32);
            panel1.Controls.Add(comboBox16);
            panel1.Controls.Add(comboBox17);
            panel1.Controls.Add(comboBox18);
            panel1.Controls.Add(comboBox19);
            panel1.Controls.Add(fcText9);
            panel1.Controls.Add(label30);
            panel1.Controls.Add(fcText10);
            panel1.Controls.Add(label31);
            panel1.Controls.Add(comboBox15);
            panel1.Controls.Add(comboBox14);
            panel1.Controls.Add(comboBox13);
            panel1.Controls.Add(comboBox12);
            panel1.Controls.Add(comboBox11);
            panel1.Controls.Add(comboBox10);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(comboBox9);
            panel1.Controls.Add(comboBox8);
            panel1.Controls.Add(comboBox7);
            panel1.Controls.Add(comboBox6);
            panel1.Controls.Add(comboBox5);
            panel1.Controls.Add(comboBox4);
            panel1.Controls.Add(comboBox3);
            panel1.Controls.Add(comboBox2);
            panel1.Controls.Add(comboBox1);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(fcText8);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(fcText7);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(fcText6);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(fcText5);
            panel1.Controls.Add(fcText3);
            panel1.Controls.Add(fcText2);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(fcText1);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(fcText4);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(radioButton3);
            panel1.Controls.Add(radioButton2);
            panel1.Controls.Add(radioButton1);
            panel1.Location = new Point(15, 0x15);
            panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(0x502, 0x1a2);
            panel1.TabIndex = 0x44;
            comboBox30.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox30.FormattingEnabled = true;
            comboBox30.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox30.Location = new Point(0x311, 130);
            comboBox30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox30.Name = "comboBox30";
            comboBox30.Size = new Size(0xf1, 0x1b);
            comboBox30.TabIndex = 0x4a;
            comboBox30.DrawItem += new DrawItemEventHandler(this.comboBox30_DrawItem);
            comboBox30.DropDown += new EventHandler(this.comboBox30_DropDown);
            comboBox30.DropDownClosed += new EventHandler(this.comboBox30_DropDownClosed);
            comboBox30.Enter += new EventHandler(this.comboBox30_Enter);
            comboBox30.Leave += new EventHandler(this.comboBox30_Leave);
            comboBox31.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox31.FormattingEnabled = true;
            comboBox31.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox31.Location = new Point(662, 130);
            comboBox31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox31.Name = "comboBox31";
            comboBox31.Size = new Size(110, 0x1b);
            comboBox31.TabIndex = 0x48;
            comboBox31.DrawItem += new DrawItemEventHandler(this.comboBox31_DrawItem);
            comboBox32.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox32.FormattingEnabled = true;
            comboBox32.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox32.Location = new Point(0x223, 0x83);
            comboBox32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox32.Name = "comboBox32";
            comboBox32.Size = new Size(0x33, 0x1b);
            comboBox32.TabIndex = 0x47;
            comboBox32.DrawItem += new DrawItemEventHandler(this.comboBox32_DrawItem);
            fcText11.LinePosition = FcText.eLinePosition.Bottom;
            fcText11.Location = new Point(0x45, 0x83);
            fcText11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText11.MaxLength = 50;
            fcText11.Name = "fcText11";
            fcText11.Size = new Size(0x1d8, 0x1a);
            fcText11.TabIndex = 70;
            label33.BackColor = System.Drawing.SystemColors.Control;
            label33.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label33.ForeColor = System.Drawing.Color.Black;
            label33.Location = new Point(0, 0x83);
            label33.Margin = new System.Windows.Forms.Padding(0);
            label33.Name = "label33";
            label33.Size = new Size(0x47, 0x1c);
            label33.TabIndex = 0x49;
            label33.Text = "３行目";
            label33.TextAlign = ContentAlignment.MiddleCenter;
            comboBox29.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox29.FormattingEnabled = true;
            comboBox29.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox29.Location = new Point(0x409, 0xa7);
            comboBox29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox29.Name = "comboBox29";
            comboBox29.Size = new Size(0xf1, 0x1b);
            comboBox29.TabIndex = 0x45;
            comboBox29.DrawItem += new DrawItemEventHandler(this.comboBox29_DrawItem);
            comboBox29.DropDown += new EventHandler(this.comboBox29_DropDown);
            comboBox29.DropDownClosed += new EventHandler(this.comboBox29_DropDownClosed);
            comboBox29.Enter += new EventHandler(this.comboBox29_Enter);
            comboBox29.Leave += new EventHandler(this.comboBox29_Leave);
            comboBox28.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox28.FormattingEnabled = true;
            comboBox28.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox28.Location = new Point(0x311, 0x173);
            comboBox28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox28.Name = "comboBox28";
            comboBox28.Size = new Size(0xf1, 0x1b);
            comboBox28.TabIndex = 0x44;
            comboBox28.DrawItem += new DrawItemEventHandler(this.comboBox28_DrawItem);
            comboBox28.DropDown += new EventHandler(this.comboBox28_DropDown);
            comboBox28.DropDownClosed += new EventHandler(this.comboBox28_DropDownClosed);
            comboBox28.Enter += new EventHandler(this.comboBox28_Enter);
            comboBox28.Leave += new EventHandler(this.comboBox28_Leave);
            comboBox27.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox27.FormattingEnabled = true;
            comboBox27.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox27.Location = new Point(0x313, 0x150);
            comboBox27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox27.Name = "comboBox27";
            comboBox27.Size = new Size(0xf1, 0x1b);
            comboBox27.TabIndex = 0x38;
            comboBox27.DrawItem += new DrawItemEventHandler(this.comboBox27_DrawItem);
            comboBox27.DropDown += new EventHandler(this.comboBox27_DropDown);
            comboBox27.DropDownClosed += new EventHandler(this.comboBox27_DropDownClosed);
            comboBox27.Enter += new EventHandler(this.comboBox27_Enter);
            comboBox27.Leave += new EventHandler(this.comboBox27_Leave);
            comboBox20.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox20.FormattingEnabled = true;
            comboBox20.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox20.Location = new Point(0x311, 0x3e);
            comboBox20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox20.Name = "comboBox20";
            comboBox20.Size = new Size(0xf1, 0x1b);
            comboBox20.TabIndex = 0x37;
            comboBox20.DrawItem += new DrawItemEventHandler(this.comboBox20_DrawItem);
            comboBox20.DropDown += new EventHandler(this.comboBox20_DropDown);
            comboBox20.DropDownClosed += new EventHandler(this.comboBox20_DropDownClosed);
            comboBox20.Enter += new EventHandler(this.comboBox20_Enter);
            comboBox20.Leave += new EventHandler(this.comboBox20_Leave);
            comboBox21.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox21.FormattingEnabled = true;
            comboBox21.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox21.Location = new Point(0x311, 0x60);
            comboBox21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox21.Name = "comboBox21";
            comboBox21.Size = new Size(0xf1, 0x1b);
            comboBox21.TabIndex = 0x36;
            comboBox21.DrawItem += new DrawItemEventHandler(this.comboBox21_DrawItem);
            comboBox21.DropDown += new EventHandler(this.comboBox21_DropDown);
            comboBox21.DropDownClosed += new EventHandler(this.comboBox21_DropDownClosed);
            comboBox21.Enter += new EventHandler(this.comboBox21_Enter);
            comboBox21.Leave += new EventHandler(this.comboBox21_Leave);
            comboBox22.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox22.FormattingEnabled = true;
            comboBox22.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox22.Location = new Point(0x311, 0xa5);
            comboBox22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox22.Name = "comboBox22";
            comboBox22.Size = new Size(0xf1, 0x1b);
            comboBox22.TabIndex = 0x35;
            comboBox22.DrawItem += new DrawItemEventHandler(this.comboBox22_DrawItem);
            comboBox22.DropDown += new EventHandler(this.comboBox22_DropDown);
            comboBox22.DropDownClosed += new EventHandler(this.comboBox22_DropDownClosed);
            comboBox22.Enter += new EventHandler(this.comboBox22_Enter);
            comboBox22.Leave += new EventHandler(this.comboBox22_Leave);
            comboBox23.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox23.FormattingEnabled = true;
            comboBox23.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox23.Location = new Point(0x311, 0xc6);
            comboBox23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox23.Name = "comboBox23";
            comboBox23.Size = new Size(0xf1, 0x1b);
            comboBox23.TabIndex = 0x34;
            comboBox23.DrawItem += new DrawItemEventHandler(this.comboBox23_DrawItem);
            comboBox23.DropDown += new EventHandler(this.comboBox23_DropDown);
            comboBox23.DropDownClosed += new EventHandler(this.comboBox23_DropDownClosed);
            comboBox23.Enter += new EventHandler(this.comboBox23_Enter);
            comboBox23.Leave += new EventHandler(this.comboBox23_Leave);
            comboBox24.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox24.FormattingEnabled = true;
            comboBox24.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox24.Location = new Point(0x311, 0xe8);
            comboBox24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox24.Name = "comboBox24";
            comboBox24.Size = new Size(0xf1, 0x1b);
            comboBox24.TabIndex = 0x33;
            comboBox24.DrawItem += new DrawItemEventHandler(this.comboBox24_DrawItem);
            comboBox24.DropDown += new EventHandler(this.comboBox24_DropDown);
            comboBox24.DropDownClosed += new EventHandler(this.comboBox24_DropDownClosed);
            comboBox24.Enter += new EventHandler(this.comboBox24_Enter);
            comboBox24.Leave += new EventHandler(this.comboBox24_Leave);
            comboBox25.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox25.FormattingEnabled = true;
            comboBox25.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox25.Location = new Point(0x311, 0x10c);
            comboBox25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox25.Name = "comboBox25";
            comboBox25.Size = new Size(0xf1, 0x1b);
            comboBox25.TabIndex = 50;
            comboBox25.DrawItem += new DrawItemEventHandler(this.comboBox25_DrawItem);
            comboBox25.DropDown += new EventHandler(this.comboBox25_DropDown);
            comboBox25.DropDownClosed += new EventHandler(this.comboBox25_DropDownClosed);
            comboBox25.Enter += new EventHandler(this.comboBox25_Enter);
            comboBox25.Leave += new EventHandler(this.comboBox25_Leave);
            comboBox26.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox26.FormattingEnabled = true;
            comboBox26.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox26.Location = new Point(0x311, 0x12d);
            comboBox26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox26.Name = "comboBox26";
            comboBox26.Size = new Size(0xf1, 0x1b);
            comboBox26.TabIndex = 0x31;
            comboBox26.DrawItem += new DrawItemEventHandler(this.comboBox26_DrawItem);
            comboBox26.DropDown += new EventHandler(this.comboBox26_DropDown);
            comboBox26.DropDownClosed += new EventHandler(this.comboBox26_DropDownClosed);
            comboBox26.Enter += new EventHandler(this.comboBox26_Enter);
            comboBox26.Leave += new EventHandler(this.comboBox26_Leave);
            label32.BackColor = System.Drawing.SystemColors.Control;
            label32.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label32.ForeColor = System.Drawing.Color.Black;
            label32.Location = new Point(0x30e, 0x1b);
            label32.Margin = new System.Windows.Forms.Padding(0);
            label32.Name = "label32";
            label32.Size = new Size(0xf4, 0x1c);
            label32.TabIndex = 0x30;
            label32.Text = "フォント選択";
            label32.TextAlign = ContentAlignment.MiddleCenter;
            comboBox16.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox16.FormattingEnabled = true;
            comboBox16.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox16.Location = new Point(662, 0x174);
            comboBox16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox16.Name = "comboBox16";
            comboBox16.Size = new Size(110, 0x1b);
            comboBox16.TabIndex = 0x2a;
            comboBox16.DrawItem += new DrawItemEventHandler(this.comboBox16_DrawItem);
            comboBox17.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox17.FormattingEnabled = true;
            comboBox17.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox17.Location = new Point(662, 0x152);
            comboBox17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox17.Name = "comboBox17";
            comboBox17.Size = new Size(110, 0x1b);
            comboBox17.TabIndex = 0x26;
            comboBox17.DrawItem += new DrawItemEventHandler(this.comboBox17_DrawItem);
            comboBox18.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox18.FormattingEnabled = true;
            comboBox18.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox18.Location = new Point(0x223, 0x174);
            comboBox18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox18.Name = "comboBox18";
            comboBox18.Size = new Size(0x33, 0x1b);
            comboBox18.TabIndex = 40;
            comboBox18.DrawItem += new DrawItemEventHandler(this.comboBox18_DrawItem);
            comboBox19.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox19.FormattingEnabled = true;
            comboBox19.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox19.Location = new Point(0x223, 0x152);
            comboBox19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox19.Name = "comboBox19";
            comboBox19.Size = new Size(0x33, 0x1b);
            comboBox19.TabIndex = 0x25;
            comboBox19.DrawItem += new DrawItemEventHandler(this.comboBox19_DrawItem);
            fcText9.LinePosition = FcText.eLinePosition.Bottom;
            fcText9.Location = new Point(0x45, 0x152);
            fcText9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText9.MaxLength = 50;
            fcText9.Name = "fcText9";
            fcText9.Size = new Size(0x1d8, 0x1a);
            fcText9.TabIndex = 0x27;
            label30.BackColor = System.Drawing.SystemColors.Control;
            label30.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label30.ForeColor = System.Drawing.Color.Black;
            label30.Location = new Point(0, 0x174);
            label30.Margin = new System.Windows.Forms.Padding(0);
            label30.Name = "label30";
            label30.Size = new Size(0x47, 0x1c);
            label30.TabIndex = 0x2b;
            label30.Text = "９行目";
            label30.TextAlign = ContentAlignment.MiddleCenter;
            fcText10.LinePosition = FcText.eLinePosition.Bottom;
            fcText10.Location = new Point(70, 0x174);
            fcText10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText10.MaxLength = 50;
            fcText10.Name = "fcText10";
            fcText10.Size = new Size(0x1d8, 0x1a);
            fcText10.TabIndex = 0x24;
            label31.BackColor = System.Drawing.SystemColors.Control;
            label31.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label31.ForeColor = System.Drawing.Color.Black;
            label31.Location = new Point(0, 0x152);
            label31.Margin = new System.Windows.Forms.Padding(0);
            label31.Name = "label31";
            label31.Size = new Size(0x47, 0x1c);
            label31.TabIndex = 0x29;
            label31.Text = "８行目";
            label31.TextAlign = ContentAlignment.MiddleCenter;
            comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox15.FormattingEnabled = true;
            comboBox15.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox15.Location = new Point(662, 0x130);
            comboBox15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox15.Name = "comboBox15";
            comboBox15.Size = new Size(110, 0x1b);
            comboBox15.TabIndex = 0x16;
            comboBox15.DrawItem += new DrawItemEventHandler(this.comboBox15_DrawItem);
            comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox14.FormattingEnabled = true;
            comboBox14.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox14.Location = new Point(662, 0x10d);
            comboBox14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox14.Name = "comboBox14";
            comboBox14.Size = new Size(110, 0x1b);
            comboBox14.TabIndex = 0x13;
            comboBox14.DrawItem += new DrawItemEventHandler(this.comboBox14_DrawItem);
            comboBox13.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox13.FormattingEnabled = true;
            comboBox13.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox13.Location = new Point(662, 0xeb);
            comboBox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox13.Name = "comboBox13";
            comboBox13.Size = new Size(110, 0x1b);
            comboBox13.TabIndex = 0x10;
            comboBox13.DrawItem += new DrawItemEventHandler(this.comboBox13_DrawItem);
            comboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox12.FormattingEnabled = true;
            comboBox12.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox12.Location = new Point(662, 200);
            comboBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox12.Name = "comboBox12";
            comboBox12.Size = new Size(110, 0x1b);
            comboBox12.TabIndex = 13;
            comboBox12.DrawItem += new DrawItemEventHandler(this.comboBox12_DrawItem);
            comboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox11.FormattingEnabled = true;
            comboBox11.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox11.Location = new Point(662, 0xa6);
            comboBox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox11.Name = "comboBox11";
            comboBox11.Size = new Size(110, 0x1b);
            comboBox11.TabIndex = 10;
            comboBox11.DrawItem += new DrawItemEventHandler(this.comboBox11_DrawItem);
            comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox10.FormattingEnabled = true;
            comboBox10.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox10.Location = new Point(662, 0x60);
            comboBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox10.Name = "comboBox10";
            comboBox10.Size = new Size(110, 0x1b);
            comboBox10.TabIndex = 5;
            comboBox10.DrawItem += new DrawItemEventHandler(this.comboBox10_DrawItem);
            label8.BackColor = System.Drawing.SystemColors.Control;
            label8.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new Point(0x293, 0x1b);
            label8.Margin = new System.Windows.Forms.Padding(0);
            label8.Name = "label8";
            label8.Size = new Size(0x77, 0x1c);
            label8.TabIndex = 0x23;
            label8.Text = "印刷位置";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            comboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox9.FormattingEnabled = true;
            comboBox9.Items.AddRange(new object[] { "左寄せ", "右寄せ", "ｾﾝﾀﾘﾝｸﾞ", "均等割付" });
            comboBox9.Location = new Point(662, 0x3e);
            comboBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox9.Name = "comboBox9";
            comboBox9.Size = new Size(110, 0x1b);
            comboBox9.TabIndex = 2;
            comboBox9.DrawItem += new DrawItemEventHandler(this.comboBox9_DrawItem);
            comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox8.FormattingEnabled = true;
            comboBox8.Items.AddRange(new object[] { "１０", "１１", "１２", "１３", "１４", "１５" });
            comboBox8.Location = new Point(0x25c, 0xa6);
            comboBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox8.Name = "comboBox8";
            comboBox8.Size = new Size(0x33, 0x1b);
            comboBox8.TabIndex = 9;
            comboBox8.DrawItem += new DrawItemEventHandler(this.comboBox8_DrawItem);
            comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox7.FormattingEnabled = true;
            comboBox7.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox7.Location = new Point(0x223, 0x130);
            comboBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox7.Name = "comboBox7";
            comboBox7.Size = new Size(0x33, 0x1b);
            comboBox7.TabIndex = 0x15;
            comboBox7.DrawItem += new DrawItemEventHandler(this.comboBox7_DrawItem);
            comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox6.FormattingEnabled = true;
            comboBox6.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox6.Location = new Point(0x223, 0x10d);
            comboBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new Size(0x33, 0x1b);
            comboBox6.TabIndex = 0x12;
            comboBox6.DrawItem += new DrawItemEventHandler(this.comboBox6_DrawItem);
            comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5.FormattingEnabled = true;
            comboBox5.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox5.Location = new Point(0x223, 0xeb);
            comboBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new Size(0x33, 0x1b);
            comboBox5.TabIndex = 15;
            comboBox5.DrawItem += new DrawItemEventHandler(this.comboBox5_DrawItem);
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            comboBox4.Items.AddRange(new object[] { "１０", "１１", "１２", "１３", "１４", "１５" });
            comboBox4.Location = new Point(0x223, 200);
            comboBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(0x33, 0x1b);
            comboBox4.TabIndex = 12;
            comboBox4.DrawItem += new DrawItemEventHandler(this.comboBox4_DrawItem);
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox3.Location = new Point(0x223, 0xa6);
            comboBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(0x33, 0x1b);
            comboBox3.TabIndex = 8;
            comboBox3.DrawItem += new DrawItemEventHandler(this.comboBox3_DrawItem);
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox2.Location = new Point(0x223, 0x61);
            comboBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(0x33, 0x1b);
            comboBox2.TabIndex = 4;
            comboBox2.DrawItem += new DrawItemEventHandler(this.comboBox2_DrawItem);
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "　７", "　８", "　９", "１０" });
            comboBox1.Location = new Point(0x223, 0x3e);
            comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(0x33, 0x1b);
            comboBox1.TabIndex = 1;
            comboBox1.DrawItem += new DrawItemEventHandler(this.comboBox1_DrawItem);
            label7.BackColor = System.Drawing.SystemColors.Control;
            label7.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new Point(0x216, 0x1b);
            label7.Margin = new System.Windows.Forms.Padding(0);
            label7.Name = "label7";
            label7.Size = new Size(0x77, 0x1c);
            label7.TabIndex = 0x19;
            label7.Text = "ポイント設定";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            fcText8.LinePosition = FcText.eLinePosition.Bottom;
            fcText8.Location = new Point(0x45, 0x130);
            fcText8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText8.MaxLength = 50;
            fcText8.Name = "fcText8";
            fcText8.Size = new Size(0x1d8, 0x1a);
            fcText8.TabIndex = 20;
            label6.BackColor = System.Drawing.SystemColors.Control;
            label6.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new Point(0, 0x130);
            label6.Margin = new System.Windows.Forms.Padding(0);
            label6.Name = "label6";
            label6.Size = new Size(0x47, 0x1c);
            label6.TabIndex = 0x17;
            label6.Text = "７行目";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            fcText7.LinePosition = FcText.eLinePosition.Bottom;
            fcText7.Location = new Point(0x45, 0x10d);
            fcText7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText7.MaxLength = 50;
            fcText7.Name = "fcText7";
            fcText7.Size = new Size(0x1d8, 0x1a);
            fcText7.TabIndex = 0x11;
            label5.BackColor = System.Drawing.SystemColors.Control;
            label5.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new Point(0, 0x10d);
            label5.Margin = new System.Windows.Forms.Padding(0);
            label5.Name = "label5";
            label5.Size = new Size(0x47, 0x1c);
            label5.TabIndex = 0x15;
            label5.Text = "６行目";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            fcText6.LinePosition = FcText.eLinePosition.Bottom;
            fcText6.Location = new Point(0x45, 0xeb);
            fcText6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText6.MaxLength = 50;
            fcText6.Name = "fcText6";
            fcText6.Size = new Size(0x1d8, 0x1a);
            fcText6.TabIndex = 14;
            label4.BackColor = System.Drawing.SystemColors.Control;
            label4.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new Point(0, 0xeb);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.Size = new Size(0x47, 0x1c);
            label4.TabIndex = 0x13;
            label4.Text = "５行目";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            fcText5.LinePosition = FcText.eLinePosition.Bottom;
            fcText5.Location = new Point(0x45, 200);
            fcText5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText5.MaxLength = 50;
            fcText5.Name = "fcText5";
            fcText5.Size = new Size(0x1d8, 0x1a);
            fcText5.TabIndex = 11;
            fcText3.LinePosition = FcText.eLinePosition.Bottom;
            fcText3.Location = new Point(0x45, 0xa6);
            fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText3.MaxLength = 50;
            fcText3.Name = "fcText3";
            fcText3.Size = new Size(0x51, 0x1a);
            fcText3.TabIndex = 6;
            fcText2.LinePosition = FcText.eLinePosition.Bottom;
            fcText2.Location = new Point(0x45, 0x61);
            fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText2.MaxLength = 50;
            fcText2.Name = "fcText2";
            fcText2.Size = new Size(0x1d8, 0x1a);
            fcText2.TabIndex = 3;
            label3.BackColor = System.Drawing.SystemColors.Control;
            label3.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new Point(0, 0xa6);
            label3.Margin = new System.Windows.Forms.Padding(0);
            label3.Name = "label3";
            label3.Size = new Size(0x47, 0x1c);
            label3.TabIndex = 15;
            label3.Text = "４行目";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            fcText1.LinePosition = FcText.eLinePosition.Bottom;
            fcText1.Location = new Point(0x45, 0x3f);
            fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText1.MaxLength = 50;
            fcText1.Name = "fcText1";
            fcText1.Size = new Size(0x1d8, 0x1a);
            fcText1.TabIndex = 0;
            label2.BackColor = System.Drawing.SystemColors.Control;
            label2.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new Point(0, 0x61);
            label2.Margin = new System.Windows.Forms.Padding(0);
            label2.Name = "label2";
            label2.Size = new Size(0x47, 0x1c);
            label2.TabIndex = 13;
            label2.Text = "２行目";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            fcText4.LinePosition = FcText.eLinePosition.Bottom;
            fcText4.Location = new Point(0x9d, 0xa6);
            fcText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            fcText4.MaxLength = 50;
            fcText4.Name = "fcText4";
            fcText4.Size = new Size(0x180, 0x1a);
            fcText4.TabIndex = 7;
            label1.BackColor = System.Drawing.SystemColors.Control;
            label1.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new Point(0, 0x3f);
            label1.Margin = new System.Windows.Forms.Padding(0);
            label1.Name = "label1";
            label1.Size = new Size(0x47, 0x1c);
            label1.TabIndex = 11;
            label1.Text = "１行目";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            radioButton3.Appearance = Appearance.Button;
            radioButton3.CheckAlign = ContentAlignment.MiddleCenter;
            radioButton3.Location = new Point(0x162, 0x12);
            radioButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(0x85, 0x26);
            radioButton3.TabIndex = 2;
            radioButton3.TabStop = true;
            radioButton3.Text = "印刷パターン２";
            radioButton3.TextAlign = ContentAlignment.MiddleCenter;
            radioButton3.UseVisualStyleBackColor = true;
            radioButton3.Click += new EventHandler(this.radioButton3_Click);
            radioButton2.Appearance = Appearance.Button;
            radioButton2.Location = new Point(0xd3, 0x12);
            radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(0x85, 0x26);
            radioButton2.TabIndex = 1;
            radioButton2.TabStop = true;
            radioButton2.Text = "印刷パターン１";
            radioButton2.TextAlign = ContentAlignment.MiddleCenter;
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.Click += new EventHandler(this.radioButton2_Click);
            radioButton1.Appearance = Appearance.Button;
            radioButton1.Location = new Point(0x44, 0x12);
            radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(0x85, 0x26);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "　使用しない　";
            radioButton1.TextAlign = ContentAlignment.MiddleCenter;
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.Click += new EventHandler(this.radioButton1_Click);
            button2.Location = new Point(0x437, 0x231);
            button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button2.Name = "button2";
            button2.Size = new Size(0x6a, 0x21);
            button2.TabIndex = 0x63;
            button2.Text = "登録/F9";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(this.button2_Click);
            AutoScaleDimensions = new SizeF(10f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(0x51b, 0x260);
            base.Controls.Add(button2);
            base.Controls.Add(label25);
            base.Controls.Add(label26);
            base.Controls.Add(label27);
            base.Controls.Add(label28);
            base.Controls.Add(fcNumber7);
            base.Controls.Add(fcNumber8);
            base.Controls.Add(label29);
            base.Controls.Add(label20);
            base.Controls.Add(label21);
            base.Controls.Add(label22);
            base.Controls.Add(label23);
            base.Controls.Add(fcNumber5);
            base.Controls.Add(fcNumber6);
            base.Controls.Add(label24);
            base.Controls.Add(label9);
            base.Controls.Add(label10);
            base.Controls.Add(label11);
            base.Controls.Add(label12);
            base.Controls.Add(fcNumber3);
            base.Controls.Add(fcNumber4);
            base.Controls.Add(label13);
            base.Controls.Add(label19);
            base.Controls.Add(label18);
            base.Controls.Add(label17);
            base.Controls.Add(label15);
            base.Controls.Add(fcNumber2);
            base.Controls.Add(fcNumber1);
            base.Controls.Add(label14);
            base.Controls.Add(button1);
            base.Controls.Add(label16);
            base.Controls.Add(panel1);
            base.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.Margin = new System.Windows.Forms.Padding(5);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "hosyu_02_sub6";
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = "【 A４カット紙　見積書設定 】";
            base.FormClosed += new FormClosedEventHandler(this.hosyu_02_sub6_FormClosed);
            base.Load += new EventHandler(this.hosyu_02_sub6_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
