/*
 * Edits the company-title block of an A4 cut-sheet invoice: a print pattern, header rows with
 * text, point size, alignment and font, and four pairs of vertical and horizontal offsets. The
 * caller fills the public fields. Load copies them into the controls and builds the font lists
 * from cf's font records, and every close copies the controls back into those fields. The register
 * button does the same copy, moves the fields into cf's records and calls kden_write. pr_cd maps
 * font list positions to record keys, the cmb_sw flags let one font combo at a time preview its
 * font, and ProcessCmdKey steps focus row by row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CalsaLio;

namespace 販売管理システム２
{
	/// <summary>
	/// hosyu_02_sub2 の概要の説明です。
	/// </summary>
	public class hosyu_02_sub2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The controls form rows, each with a text box, a point-size list, an alignment list and a
		/// font list. By position on the panel, fcText1 uses comboBox1, comboBox9 and comboBox20,
		/// and fcText2 uses comboBox2, comboBox10 and comboBox21. fcText11 uses comboBox32,
		/// comboBox31 and comboBox30. The split row of fcText3 and fcText4 uses comboBox3 and
		/// comboBox8, then comboBox11, then comboBox22 and comboBox29. fcText5 uses comboBox4,
		/// comboBox12 and comboBox23.
		/// </summary>
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The rows continue by position: fcText6 uses comboBox5, comboBox13 and comboBox24,
		/// fcText7 uses comboBox6, comboBox14 and comboBox25, and fcText8 uses comboBox7,
		/// comboBox15 and comboBox26. fcText9 uses comboBox19, comboBox17 and comboBox27, and
		/// fcText10 uses comboBox18, comboBox16 and comboBox28. The point and alignment lists keep
		/// the items the designer gave them, while Load replaces the items of every font list.
		/// </summary>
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
		/// <summary>
		/// fcText1, fcText2 and fcText11 sit beside the labels for rows one to three. fcText3 and
		/// fcText4 share the row-four label, and fcText6 to fcText10 sit beside the labels for rows
		/// five to nine. fcText5 has no row label of its own, and the pattern buttons switch
		/// between it and the fcText3 and fcText4 pair.
		/// </summary>
		private DorvoZa.Control.FcText fcText8;
		private System.Windows.Forms.Label label6;
		private DorvoZa.Control.FcText fcText7;
		private System.Windows.Forms.Label label5;
		private DorvoZa.Control.FcText fcText6;
		private System.Windows.Forms.Label label4;
		private DorvoZa.Control.FcText fcText5;
		private DorvoZa.Control.FcText fcText3;
		private DorvoZa.Control.FcText fcText2;
		private System.Windows.Forms.Label label3;
		private DorvoZa.Control.FcText fcText1;
		private System.Windows.Forms.Label label2;
		private DorvoZa.Control.FcText fcText4;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The three pattern buttons are drawn as push buttons. radioButton1 stands for seikyu_sw
		/// 0, radioButton2 for 1 and radioButton3 for 2, and Load, FormClosed and the register
		/// button all use that same mapping.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		/// <summary>
		/// The back button. It is also reached through Escape, and it only closes the form, so its
		/// one effect on data is the field copy that FormClosed makes.
		/// </summary>
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// Load reads these public fields. FormClosed and the save button write the screen values
		/// back into them.
		/// </summary>
		public short seikyu_sw;
		/// <summary>
		/// seikyu_word1 to seikyu_word8 map to fcText1, fcText2, fcText5, fcText6, fcText7,
		/// fcText8, fcText9 and fcText10, in that order. So seikyu_word3 belongs to the fcText5
		/// row, not to fcText3.
		/// </summary>
		public string seikyu_word1;
		public string seikyu_word2;
		public string seikyu_word3;
		public string seikyu_word4;
		public string seikyu_word5;
		public string seikyu_word6;
		public string seikyu_word7;
		public string seikyu_word8;
		/// <summary>
		/// The split row's two texts: seikyu1_word1 goes with fcText3 and seikyu1_word2 with
		/// fcText4. Both are copied in and out whichever pattern is chosen, even while those boxes
		/// are disabled.
		/// </summary>
		public string seikyu1_word1;
		public string seikyu1_word2;
		/// <summary>
		/// This is the raw index of comboBox11, the split row's alignment list, stored with no
		/// offset. An empty selection is saved as -1.
		/// </summary>
		public short seikyu1_syoshiki;
		/// <summary>
		/// The offsets from here on are in tenths of a millimetre. The _yset fields take the
		/// vertical (縦) boxes and the _xset fields take the horizontal (横) ones.
		/// </summary>
		public short s_zen_yset_sw;
		public short s_zen_xset_sw;
		public short seikyu_title_yset;
		public short seikyu_title_xset;
		public short s_add_yset_sw;
		public short s_add_xset_sw;
		public short s_moji_yset_sw;
		public short s_moji_xset_sw;
		
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// The offset boxes sit below panel1 in four rows. In each pair the first box is beside the
		/// 縦 label and the second beside 横, so fcNumber1, 3, 5 and 7 carry the _yset values and
		/// fcNumber2, 4, 6 and 8 the _xset ones. The row order is whole page, company title,
		/// customer address, then heading text.
		/// </summary>
		private DorvoZa.Control.FcNumber fcNumber2;
		private DorvoZa.Control.FcNumber fcNumber1;
		private System.Windows.Forms.Label label14;
		
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private DorvoZa.Control.FcNumber fcNumber3;
		private DorvoZa.Control.FcNumber fcNumber4;
		private System.Windows.Forms.Label label13;
		
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private DorvoZa.Control.FcNumber fcNumber5;
		private DorvoZa.Control.FcNumber fcNumber6;
		private System.Windows.Forms.Label label24;
		
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private DorvoZa.Control.FcNumber fcNumber7;
		private DorvoZa.Control.FcNumber fcNumber8;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox comboBox16;
		private System.Windows.Forms.ComboBox comboBox17;
		private System.Windows.Forms.ComboBox comboBox18;
		private System.Windows.Forms.ComboBox comboBox19;
		private DorvoZa.Control.FcText fcText9;
		private System.Windows.Forms.Label label30;
		private DorvoZa.Control.FcText fcText10;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox comboBox28;
		private System.Windows.Forms.ComboBox comboBox27;

		/// <summary>
		/// Third-row settings. seikyu_word9 is fcText11's text. seikyu_point_1 stores the raw index
		/// of comboBox31, a list with alignment items, and seikyu_syoshiki_1 stores the raw index
		/// of comboBox32, which lists 7 to 10. Neither gets the 7 that the other point lists add.
		/// seikyu_font_1 is the font record key chosen in comboBox30.
		/// </summary>
		public string seikyu_word9;
		public short seikyu_point_1;
		public short seikyu_syoshiki_1;
		public short seikyu_font_1;
		private System.Windows.Forms.ComboBox comboBox20;
		private System.Windows.Forms.ComboBox comboBox21;
		private System.Windows.Forms.ComboBox comboBox22;
		private System.Windows.Forms.ComboBox comboBox23;
		private System.Windows.Forms.ComboBox comboBox24;
		private System.Windows.Forms.ComboBox comboBox25;
		private System.Windows.Forms.ComboBox comboBox26;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.ComboBox comboBox29;
		private System.Windows.Forms.ComboBox comboBox30;
		private System.Windows.Forms.ComboBox comboBox31;
		private System.Windows.Forms.ComboBox comboBox32;
		private DorvoZa.Control.FcText fcText11;
		private System.Windows.Forms.Label label33;

		/// <summary>
		/// The shared helper. It does the type conversions and the rounding down, provides
		/// com_saihyouji for every DrawItem handler, and provides mojisu_Check for the text rows.
		/// </summary>
		CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		/// <summary>
		/// Record access. cntl_rec, kden_rec and font1_rec live here. font1_rec is one buffer that
		/// every font1_read call overwrites, whether the call comes from Load or from a font
		/// preview.
		/// </summary>
		cfile cf = new cfile();
		/// <summary>
		/// One entry per header line, in the order of seikyu_word1 to seikyu_word8. Entry 2 is the
		/// fcText5 line, which uses 10 to 15 points; the others use 7 to 10.
		/// </summary>
		public short[] seikyu_point = new short[8];
		/// <summary>
		/// The two point sizes of the split fourth line: [0] from comboBox3 (7 to 10), [1] from
		/// comboBox8 (10 to 15).
		/// </summary>
		public short[] seikyu1_point = new short[2];
		/// <summary>
		/// Alignment list indexes for the same eight rows as seikyu_point, taken from comboBox9,
		/// comboBox10, comboBox12, comboBox13, comboBox14, comboBox15, comboBox17 and comboBox16 in
		/// that order. The index is stored as is, and -1 marks an unselected list.
		/// </summary>
		public short[] seikyu_syoshiki = new short[8];
		/// <summary>
		/// Font record keys in this order: fcText1, fcText2, fcText3, fcText5, fcText6 to fcText10,
		/// then fcText4 last.
		/// </summary>
		public short[] s_font = new short[10];
		/// <summary>
		/// The register button. Its handler saves and leaves the form open.
		/// </summary>
		private System.Windows.Forms.Button button2;

		/// <summary>
		/// Preview flags for the font combos: 99 means idle, 0 means the combo holds focus or has
		/// its list open. cmb_sw belongs to comboBox20, cmb_sw1 to comboBox21, cmb_sw2 to
		/// comboBox22, cmb_sw3 to comboBox29, cmb_sw4 to cmb_sw9 to comboBox23 through comboBox28,
		/// and cmb_sw10 to comboBox30. They start at 99, so no preview happens until the user
		/// enters or drops down a font combo.
		/// </summary>
		private int cmb_sw = 99;
		private int cmb_sw1 = 99;
        private int cmb_sw2 = 99;
        private int cmb_sw3 = 99;
        private int cmb_sw4 = 99;
        private int cmb_sw5 = 99;
        private int cmb_sw6 = 99;
        private int cmb_sw7 = 99;
        private int cmb_sw8 = 99;
        private int cmb_sw9 = 99;
        private int cmb_sw10 = 99;
        /// <summary>
        /// Maps a font combo item index to the font record key it came from: pr_cd[n] is the key of
        /// the n-th item in every font list. Keys start at 1, so 0 marks a slot that was never
        /// filled. Load is the only writer. The 2000 slots are the most fonts with si_sw 2 that can
        /// be listed.
        /// </summary>
        private int[] pr_cd = new int[2000];

		/// <summary>
		/// The constructor only builds the controls. Every value shown comes from the public fields
		/// in Load, so the caller sets them before the form is shown.
		/// </summary>
		public hosyu_02_sub2()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Fills the controls from the public fields. The order is: the control record, the pattern
		/// buttons, texts, sizes, alignments, offsets, the enabled states for the chosen pattern,
		/// and last the font lists, which are built from the font records.
		/// </summary>
		private void hosyu_02_sub2_Load(object sender, System.EventArgs e)
		{
			//コントロールマスタ読込み
			cf.cntl_read();

			//ポイント設定
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			// The mode is set here at run time, since the designer code leaves all these lists at
			// default drawing. All 32 combos are switched here, and the font lists are switched
			// once more after they are filled.
			this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox16.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox17.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox18.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox19.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox20.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox22.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox23.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox24.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox25.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox26.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox27.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox28.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox29.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox32.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox31.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox30.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			////////////////////
			//		印刷設定
			////////////////////
			switch (this.seikyu_sw)
			{
				// A seikyu_sw outside 0 to 2 matches no case, so no pattern button is checked and
				// none of the click handlers below runs. FormClosed then keeps that value, because
				// it writes seikyu_sw only when a button is checked.
				case 0:
					this.radioButton1.Checked = true;
					this.radioButton2.Checked = false;
					this.radioButton3.Checked = false;
					break;
				case 1:
					this.radioButton2.Checked = true;
					this.radioButton3.Checked = false;
					this.radioButton1.Checked = false;
					break;
				case 2:
					this.radioButton3.Checked = true;
					this.radioButton2.Checked = false;
					this.radioButton1.Checked = false;
					break;
			}

			this.fcText1.Text = this.seikyu_word1;
			this.fcText2.Text = this.seikyu_word2;
			this.fcText5.Text = this.seikyu_word3;
			this.fcText6.Text = this.seikyu_word4;
			this.fcText7.Text = this.seikyu_word5;
			this.fcText8.Text = this.seikyu_word6;
			this.fcText9.Text = this.seikyu_word7;
			this.fcText10.Text = this.seikyu_word8;

			// An empty or null third line defaults to the registration number label followed by
			// tcode from the control record. This is why cntl_read has to run first in Load.
			if (this.seikyu_word9 != "" && this.seikyu_word9 != null)
			{
				this.fcText11.Text = this.seikyu_word9;
			}
			else
			{
				this.fcText11.Text = "登録番号：" + this.com.ConvToString(this.cf.cntl_rec.tcode);
			}
			this.fcText3.Text = this.seikyu1_word1;
			this.fcText4.Text = this.seikyu1_word2;

			// Point combos list 7 to 10 in item order, so index = points - 7: 9 pt selects index
			// 2. A stored value below 7 leaves the combo unselected. Values must not exceed 10,
			// because the list has four items.
			if (this.seikyu_point[0] >= 7)
			{
				this.comboBox1.SelectedIndex = this.seikyu_point[0]-7;
			}
			if (this.seikyu_point[1] >= 7)
			{
				this.comboBox2.SelectedIndex = this.seikyu_point[1]-7;
			}
			// This list and comboBox8 run from 10 to 15, so the index is points - 10: 12 pt
			// selects index 2.
			if (this.seikyu_point[2] >= 10)
			{
				this.comboBox4.SelectedIndex = this.seikyu_point[2]-10;
			}
			// The rows of fcText6 to fcText10 use the same 7 to 10 mapping, with comboBox5,
			// comboBox6, comboBox7, comboBox19 and comboBox18 as their point lists.
			if (this.seikyu_point[3] >= 7)
			{
				this.comboBox5.SelectedIndex = this.seikyu_point[3]-7;
			}
			if (this.seikyu_point[4] >= 7)
			{
				this.comboBox6.SelectedIndex = this.seikyu_point[4]-7;
			}
			if (this.seikyu_point[5] >= 7)
			{
				this.comboBox7.SelectedIndex = this.seikyu_point[5]-7;
			}
			if (this.seikyu_point[6] >= 7)
			{
				this.comboBox19.SelectedIndex = this.seikyu_point[6]-7;
			}
			if (this.seikyu_point[7] >= 7)
			{
				this.comboBox18.SelectedIndex = this.seikyu_point[7]-7;
			}
			if (this.seikyu_point_1 >= 0)
			{
				// comboBox31 takes seikyu_point_1 as a raw index with no 7 subtracted, and only
				// negative values are skipped. The list holds four items, so 0 to 3 are the values
				// it can show.
				this.comboBox31.SelectedIndex = this.seikyu_point_1;
			}

			if (this.seikyu1_point[0] >= 7)
			{
				// The split row has two point lists: comboBox3 runs from 7 to 10 and comboBox8
				// from 10 to 15, each with the index arithmetic shown above. An 11 pt value in
				// seikyu1_point[1] selects index 1 of comboBox8.
				this.comboBox3.SelectedIndex = this.seikyu1_point[0]-7;
			}
			if (this.seikyu1_point[1] >= 10)
			{
				this.comboBox8.SelectedIndex = this.seikyu1_point[1]-10;
			}
			if (this.seikyu_syoshiki[0] >= 0 && this.seikyu_syoshiki[0] <= 4)
			{
				// Alignment values are list indexes stored as is, so 0 selects the first entry. A
				// negative value, such as the -1 saved for an empty list, leaves the combo
				// unselected.
				this.comboBox9.SelectedIndex = this.seikyu_syoshiki[0];
			}
			if (this.seikyu_syoshiki[1] >= 0 && this.seikyu_syoshiki[1] <= 4)
			{
				this.comboBox10.SelectedIndex = this.seikyu_syoshiki[1];
			}
			if (this.seikyu_syoshiki[2] >= 0 && this.seikyu_syoshiki[2] <= 4)
			{
				this.comboBox12.SelectedIndex = this.seikyu_syoshiki[2];
			}
			if (this.seikyu_syoshiki[3] >= 0 && this.seikyu_syoshiki[3] <= 4)
			{
				this.comboBox13.SelectedIndex = this.seikyu_syoshiki[3];
			}
			if (this.seikyu_syoshiki[4] >= 0 && this.seikyu_syoshiki[4] <= 4)
			{
				this.comboBox14.SelectedIndex = this.seikyu_syoshiki[4];
			}
			if (this.seikyu_syoshiki[5] >= 0 && this.seikyu_syoshiki[5] <= 4)
			{
				this.comboBox15.SelectedIndex = this.seikyu_syoshiki[5];
			}
			if (this.seikyu_syoshiki[6] >= 0 && this.seikyu_syoshiki[6] <= 4)
			{
				this.comboBox17.SelectedIndex = this.seikyu_syoshiki[6];
			}
			if (this.seikyu_syoshiki[7] >= 0 && this.seikyu_syoshiki[7] <= 4)
			{
				this.comboBox16.SelectedIndex = this.seikyu_syoshiki[7];
			}

			if (this.seikyu_syoshiki_1 >= 0 && this.seikyu_syoshiki_1 <= 4)
			{
				// comboBox32 is the third row's 7 to 10 list, but it is filled by raw index rather
				// than points - 7, so a stored 2 selects its third item.
				this.comboBox32.SelectedIndex = this.seikyu_syoshiki_1 ;
			}

			// Set without a range check: -1 clears the selection, and anything above 3 throws
			// because the list has four items.
			this.comboBox11.SelectedIndex = this.seikyu1_syoshiki;

			// Offsets are stored as tenths of a millimetre in shorts. Dividing by 10 gives the
			// millimetre value shown with one decimal: 25 shows as 2.5 mm.
			decimal w_cnt;
			w_cnt= com.ConvToDecimal(this.s_zen_yset_sw);
			w_cnt /= 10;
			this.fcNumber1.ValueNumber = w_cnt;
			w_cnt= com.ConvToDecimal(this.s_zen_xset_sw);
			w_cnt /= 10;
			this.fcNumber2.ValueNumber = w_cnt;
			w_cnt= com.ConvToDecimal(this.seikyu_title_yset);
			w_cnt /= 10;
			this.fcNumber3.ValueNumber = w_cnt;
			w_cnt= com.ConvToDecimal(this.seikyu_title_xset);
			w_cnt /= 10;
			this.fcNumber4.ValueNumber = w_cnt;
			w_cnt= com.ConvToDecimal(this.s_add_yset_sw);
			w_cnt /= 10;
			this.fcNumber5.ValueNumber = w_cnt;
			w_cnt= com.ConvToDecimal(this.s_add_xset_sw);
			w_cnt /= 10;
			this.fcNumber6.ValueNumber = w_cnt;
			w_cnt= com.ConvToDecimal(this.s_moji_yset_sw);
			w_cnt /= 10;
			this.fcNumber7.ValueNumber = w_cnt;
			w_cnt= com.ConvToDecimal(this.s_moji_xset_sw);
			w_cnt /= 10;
			this.fcNumber8.ValueNumber = w_cnt;

			// The click handlers are called directly because setting Checked above does not raise
			// Click, and only these handlers set which of the fourth-line and fifth-line controls
			// are enabled. For 0 the handler only unchecks the other buttons, so all those
			// controls keep their designer state.
			if (this.seikyu_sw == 0)
			{
				this.radioButton1_Click(null,null);
			}
			if (this.seikyu_sw == 1)
			{
				this.radioButton2_Click(null,null);
			}
			if (this.seikyu_sw == 2)
			{
				this.radioButton3_Click(null,null);
			}
			
			//---- フォントコンボ作成
			this.cf.font_read();
			// Clearing removes the alignment items the designer put in these lists, so item n
			// lines up with pr_cd[n].
			this.comboBox20.Items.Clear();
			this.comboBox21.Items.Clear();
			this.comboBox22.Items.Clear();
			this.comboBox23.Items.Clear();
			this.comboBox24.Items.Clear();
			this.comboBox25.Items.Clear();
			this.comboBox26.Items.Clear();
			this.comboBox27.Items.Clear();
			this.comboBox28.Items.Clear();
			this.comboBox29.Items.Clear();
			this.comboBox30.Items.Clear();
			// Font records are read by key from 1 upward. The loop stops at the first read that
			// returns nonzero or leaves an empty or null font name, so any keys after that point
			// are never listed. Only records with si_sw 2 become entries.
			int w_key = 1;
			// w_key walks the record keys while w_cnt1 counts the listed fonts, so w_cnt1 ends
			// equal to each font list's item count. For example, keys 1, 2 and 3 with si_sw 2, 1
			// and 2 give two items. Those items map to keys 1 and 3, so pr_cd starts 1, 3, 0 and
			// w_cnt1 ends at 2.
			int w_cnt1 = 0;
			int w_sw = this.cf.font1_read(w_key);
			while (w_sw == 0)
			{
				if (this.cf.font1_rec.si_sw == 2)
				{
					// All eleven font lists get identical entries, built from the 1-based ordinal
					// w_cnt1+1 and the font name.
					this.comboBox20.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox21.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox22.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox23.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox24.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox25.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox26.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox27.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox28.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox29.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					this.comboBox30.Items.Add(new MyComboBoxItem(com.ConvToString(w_cnt1+1),this.cf.font1_rec.font_name1));
					// Every list gains an item exactly when pr_cd gains a slot, so item index
					// w_cnt1 in any font combo maps to this key.
					this.pr_cd[w_cnt1] = w_key;
					// w_cnt1 moves on only for listed fonts, so the filled part of pr_cd has no
					// gaps and ends just before slot w_cnt1.
					w_cnt1++;
				}
				w_key++;
				w_sw = this.cf.font1_read(w_key);
				if (cf.font1_rec.font_name1 == "" || cf.font1_rec.font_name1 == null)
				{
					w_sw = 99;
				}
			}
			// The font lists are switched to owner drawing again now that they hold font items.
			// Their DrawItem handlers paint through com_saihyouji and then run the preview check.
			this.comboBox20.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox22.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox23.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox24.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox25.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox26.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox27.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox28.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox29.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox30.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;

			// Index 0 is the fallback when a saved key matches no listed font. This needs at least
			// one font with si_sw 2 in the list; setting index 0 on an empty list throws
			// ArgumentOutOfRangeException.
			this.comboBox20.SelectedIndex = 0;
			this.comboBox21.SelectedIndex = 0;
			this.comboBox22.SelectedIndex = 0;
			this.comboBox23.SelectedIndex = 0;
			this.comboBox24.SelectedIndex = 0;
			this.comboBox25.SelectedIndex = 0;
			this.comboBox26.SelectedIndex = 0;
			this.comboBox27.SelectedIndex = 0;
			this.comboBox28.SelectedIndex = 0;
			this.comboBox29.SelectedIndex = 0;
			this.comboBox30.SelectedIndex = 0;

			// The loop runs to w_cnt1 inclusive, one past the last filled slot. That slot is still
			// 0, and the > 0 test skips it. A saved key of 0, or one that is not listed, keeps
			// index 0.
			for (int w_cnt2 = 0; w_cnt2 <= w_cnt1;w_cnt2++)
			{
				// Keys are unique in pr_cd because w_key only increases, so each s_font value
				// matches at most one index. With pr_cd starting 1, 3, 0 and s_font[0] of 3,
				// comboBox20 ends on index 1.
				if (this.pr_cd[w_cnt2] > 0)
				{
					if (this.pr_cd[w_cnt2] == this.s_font[0])
					{
						this.comboBox20.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[1])
					{
						this.comboBox21.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[2])
					{
						this.comboBox22.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[3])
					{
						this.comboBox23.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[4])
					{
						this.comboBox24.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[5])
					{
						this.comboBox25.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[6])
					{
						this.comboBox26.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[7])
					{
						this.comboBox27.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[8])
					{
						this.comboBox28.SelectedIndex = w_cnt2;
					}
					if (this.pr_cd[w_cnt2] == this.s_font[9])
					{
						this.comboBox29.SelectedIndex = w_cnt2;
					}
				}
			}

			// Same key lookup for the third line's font, kept in seikyu_font_1.
			for (int w_cnt2 = 0; w_cnt2 <= w_cnt1;w_cnt2++)
			{
				// A seikyu_font_1 of 0 or less never matches, so comboBox30 stays on the index 0
				// set above.
				if (this.seikyu_font_1 > 0)
				{
					if (this.pr_cd[w_cnt2] > 0)
					{
						if (this.seikyu_font_1 == this.pr_cd[w_cnt2])
						{
							this.comboBox30.SelectedIndex = w_cnt2;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs on every close, whether or not the save button was pressed, and copies the screen
		/// back into the public fields. Nothing is written to the records here.
		/// </summary>
		private void hosyu_02_sub2_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			////////////////////
			//		印刷設定
			////////////////////
			if (this.radioButton1.Checked)
			{
				// If no pattern button is checked, seikyu_sw keeps the value it had on load.
				seikyu_sw = 0;
			}
			else if (this.radioButton2.Checked)
			{
				seikyu_sw = 1;
			}
			else if (this.radioButton3.Checked)
			{
				seikyu_sw = 2;
			}
			// The text copy is Load's mapping in reverse, and it also reads the rows the current
			// pattern has disabled.
			this.seikyu_word1 = this.fcText1.Text;
			this.seikyu_word2 = this.fcText2.Text;
			this.seikyu_word3 = this.fcText5.Text;
			this.seikyu_word4 = this.fcText6.Text;
			this.seikyu_word5 = this.fcText7.Text;
			this.seikyu_word6 = this.fcText8.Text;
			this.seikyu_word7 = this.fcText9.Text;
			this.seikyu_word8 = this.fcText10.Text;

			this.seikyu1_word1 = this.fcText3.Text;
			this.seikyu1_word2 = this.fcText4.Text;

			// Inverse of the Load mapping: index 0 gives 7 pt. An unselected combo has index -1
			// and stores 6, or 9 for the 10 to 15 lists.
			this.seikyu_point[0] = (short)(this.comboBox1.SelectedIndex+7);
			this.seikyu_point[1] = (short)(this.comboBox2.SelectedIndex+7);
			this.seikyu_point[2] = (short)(this.comboBox4.SelectedIndex+10);
			this.seikyu_point[3] = (short)(this.comboBox5.SelectedIndex+7);
			this.seikyu_point[4] = (short)(this.comboBox6.SelectedIndex+7);
			this.seikyu_point[5] = (short)(this.comboBox7.SelectedIndex+7);
			this.seikyu_point[6] = (short)(this.comboBox19.SelectedIndex+7);
			this.seikyu_point[7] = (short)(this.comboBox18.SelectedIndex+7);

			this.seikyu1_point[0] = (short)(this.comboBox3.SelectedIndex+7);
			this.seikyu1_point[1] = (short)(this.comboBox8.SelectedIndex+10);

			// This is the raw index with no 7 added. An empty comboBox31 stores -1, which Load's
			// >= 0 test then skips.
			this.seikyu_point_1 = (short)(this.comboBox31.SelectedIndex);

			// Alignments go back as raw indexes. The -1 of an empty list survives the round trip
			// because Load skips negative values.
			this.seikyu_syoshiki[0] = (short)this.comboBox9.SelectedIndex;
			this.seikyu_syoshiki[1] = (short)this.comboBox10.SelectedIndex;
			this.seikyu_syoshiki[2] = (short)this.comboBox12.SelectedIndex;
			this.seikyu_syoshiki[3] = (short)this.comboBox13.SelectedIndex;
			this.seikyu_syoshiki[4] = (short)this.comboBox14.SelectedIndex;
			this.seikyu_syoshiki[5] = (short)this.comboBox15.SelectedIndex;
			this.seikyu_syoshiki[6] = (short)this.comboBox17.SelectedIndex;
			this.seikyu_syoshiki[7] = (short)this.comboBox16.SelectedIndex;
			
			this.seikyu1_syoshiki = (short)this.comboBox11.SelectedIndex;

			// This is comboBox32's raw index, also with no 7 added, and -1 when the list is empty.
			this.seikyu_syoshiki_1 = (short)this.comboBox32.SelectedIndex;

			// Converts millimetres back to tenths, truncated by ToRoundDown to a whole tenth: 2.57
			// mm becomes 25.7 and then 25, which shows as 2.5 on the next load. The explicit
			// decimal-to-short cast throws OverflowException outside -32768 to 32767, which is
			// about 3276.7 mm either way.
			decimal w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber1.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_zen_yset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber2.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_zen_xset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber3.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.seikyu_title_yset = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber4.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.seikyu_title_xset = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber5.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_add_yset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber6.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_add_xset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber7.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_moji_yset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber8.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_moji_xset_sw = (short)w_cnt;

			//---- フォント
			int i;
			// Stores the font record key, not the list position, so the saved value still matches
			// after the list order changes; Load maps it back through pr_cd.
			i = this.com.ConvToInt(this.comboBox20.SelectedIndex);
			// pr_cd[i] is the key Load stored for item i. Load leaves every font list with a
			// selection, so i points at a filled slot as long as at least one font was listed.
			this.s_font[0] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox21.SelectedIndex);
			this.s_font[1] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox22.SelectedIndex);
			this.s_font[2] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox23.SelectedIndex);
			this.s_font[3] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox24.SelectedIndex);
			this.s_font[4] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox25.SelectedIndex);
			this.s_font[5] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox26.SelectedIndex);
			this.s_font[6] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox27.SelectedIndex);
			this.s_font[7] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox28.SelectedIndex);
			this.s_font[8] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox29.SelectedIndex);
			this.s_font[9] = (short)this.pr_cd[i];
			// The third row's text is copied back here, and its font key comes through the same
			// pr_cd lookup as the other lists.
			this.seikyu_word9 = this.fcText11.Text;
			i = this.com.ConvToInt(this.comboBox30.SelectedIndex);
			this.seikyu_font_1 = (short)this.pr_cd[i];
		}

		/// <summary>
		/// For the not-used pattern this only unchecks the other two buttons. Whatever enabled
		/// states the previous pattern set stay as they were.
		/// </summary>
		private void radioButton1_Click(object sender, System.EventArgs e)
		{
			this.radioButton2.Checked = false;
			this.radioButton3.Checked = false;
		}

		/// <summary>
		/// Pattern 1 enables the split fourth line (fcText3 and fcText4 with their point, alignment
		/// and font combos) and disables the fcText5 line.
		/// </summary>
		private void radioButton2_Click(object sender, System.EventArgs e)
		{
			this.radioButton1.Checked = false;
			this.radioButton3.Checked = false;

			// label25 is hidden under this pattern and shown under the other one.
			label25.Visible = false;
			this.fcText5.Enabled = false;
			this.comboBox4.Enabled = false;
			this.comboBox12.Enabled = false;
			this.comboBox23.Enabled = false;

			// These are the same controls that radioButton3_Click disables, so switching between
			// the two patterns flips each of them between enabled and disabled.
			label3.Visible = true;
			this.fcText3.Enabled = true;
			this.fcText4.Enabled = true;
			this.comboBox3.Enabled = true;
			this.comboBox8.Enabled = true;
			this.comboBox11.Enabled = true;
			this.comboBox22.Enabled = true;
			this.comboBox29.Enabled = true;
		}

		/// <summary>
		/// Pattern 2 is the reverse: the fcText5 line is enabled and the split fourth line is
		/// disabled. ProcessCmdKey reads fcText3.Enabled and fcText5.Enabled to skip whichever row
		/// is off.
		/// </summary>
		private void radioButton3_Click(object sender, System.EventArgs e)
		{
			this.radioButton1.Checked = false;
			this.radioButton2.Checked = false;

			label25.Visible = true;
			this.fcText5.Enabled = true;
			this.comboBox4.Enabled = true;
			this.comboBox12.Enabled = true;
			this.comboBox23.Enabled = true;

			label3.Visible = false;
			this.fcText3.Enabled = false;
			this.fcText4.Enabled = false;
			this.comboBox3.Enabled = false;
			this.comboBox8.Enabled = false;
			this.comboBox11.Enabled = false;
			this.comboBox22.Enabled = false;
			this.comboBox29.Enabled = false;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosed, so the caller still receives the edited values in the
			// public fields even though this is the back button.
			Close();
		}

		/// <summary>
		/// キー処理
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessCmdKey(ref Message msg ,Keys keyData)
		{
			// 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so key-up messages and other keys
			// go to the base handler.
			if (msg.Msg == 0x100 || msg.Msg == 0x104)
			{
				// keyData carries modifier bits, so each case matches only the bare key, and
				// Shift+Enter or Alt+Down fall through to the base handler.
				switch (keyData)
				{
					// Enter and Down walk each line left to right (text, point size, alignment,
					// font), then move to the next line, and end on the eight offset boxes.
					// Returning true swallows the key, so the focused control never sees it.
					case Keys.Return:
					case Keys.Down:
						if (this.fcText1.Focused == true)
						{
							this.comboBox1.Focus();
						}
						else if (this.comboBox1.Focused == true)
						{
							this.comboBox9.Focus();
						}
						else if (this.comboBox9.Focused == true)
						{
							this.comboBox20.Focus();
						}
						else if (this.comboBox20.Focused == true)
						{
							this.fcText2.Focus();
						}
						else if (this.fcText2.Focused == true)
						{
							this.comboBox2.Focus();
						}
						else if (this.comboBox2.Focused == true)
						{
							this.comboBox10.Focus();
						}
						else if (this.comboBox10.Focused == true)
						{
							this.comboBox21.Focus();
						}
						else if (this.comboBox21.Focused == true)
						{
							// From row two the order continues on the third row: fcText11, its
							// point list comboBox32, its alignment list comboBox31, then its font
							// list comboBox30.
							this.fcText11.Focus();
						}
						else if (this.fcText11.Focused == true)
						{
							this.comboBox32.Focus();
						}
						else if (this.comboBox32.Focused == true)
						{
							this.comboBox31.Focus();
						}
						else if (this.comboBox31.Focused == true)
						{
							this.comboBox30.Focus();
						}
						else if (this.comboBox30.Focused == true)
						{
							// After the third line, go to whichever of the fourth or fifth line
							// the pattern left enabled.
							if (this.fcText3.Enabled == true)
							{
								// Focus() on a disabled control leaves focus where it is, so this
								// Enabled test is what keeps the key from stalling. When both rows
								// are enabled, as after Load with pattern 0, the split row is
								// chosen and Enter never reaches the fcText5 row.
								this.fcText3.Focus();
							}
							else
							{
								this.fcText5.Focus();
							}
						}
						else if (this.fcText3.Focused == true)
						{
							// Inside the split row the order is fcText3 and fcText4, then the
							// point lists comboBox3 and comboBox8, then the alignment list
							// comboBox11, then the font lists comboBox22 and comboBox29.
							this.fcText4.Focus();
						}
						else if (this.fcText4.Focused == true)
						{
							this.comboBox3.Focus();
						}
						else if (this.comboBox3.Focused == true)
						{
							this.comboBox8.Focus();
						}
						else if (this.comboBox8.Focused == true)
						{
							this.comboBox11.Focus();
						}
						else if (this.comboBox11.Focused == true)
						{
							this.comboBox22.Focus();
						}
						else if (this.comboBox22.Focused == true)
						{
							this.comboBox29.Focus();
						}
						else if (this.comboBox29.Focused == true)
						{
							// From the fourth line's last font combo, jump past the fcText5 line
							// to fcText6.
							this.fcText6.Focus();
						}
						else if (this.fcText5.Focused == true)
						{
							this.comboBox4.Focus();
						}
						else if (this.comboBox4.Focused == true)
						{
							this.comboBox12.Focus();
						}
						else if (this.comboBox12.Focused == true)
						{
							this.comboBox23.Focus();
						}
						else if (this.comboBox23.Focused == true)
						{
							this.fcText6.Focus();
						}
						else if (this.fcText6.Focused == true)
						{
							this.comboBox5.Focus();
						}
						else if (this.comboBox5.Focused == true)
						{
							this.comboBox13.Focus();
						}
						else if (this.comboBox13.Focused == true)
						{
							this.comboBox24.Focus();
						}
						else if (this.comboBox24.Focused == true)
						{
							this.fcText7.Focus();
						}
						else if (this.fcText7.Focused == true)
						{
							this.comboBox6.Focus();
						}
						else if (this.comboBox6.Focused == true)
						{
							this.comboBox14.Focus();
						}
						else if (this.comboBox14.Focused == true)
						{
							this.comboBox25.Focus();
						}
						else if (this.comboBox25.Focused == true)
						{
							this.fcText8.Focus();
						}
						else if (this.fcText8.Focused == true)
						{
							this.comboBox7.Focus();
						}
						else if (this.comboBox7.Focused == true)
						{
							this.comboBox15.Focus();
						}
						else if (this.comboBox15.Focused == true)
						{
							this.comboBox26.Focus();
						}
						else if (this.comboBox26.Focused == true)
						{
							this.fcText9.Focus();
						}
						else if (this.fcText9.Focused == true)
						{
							this.comboBox19.Focus();
						}
						else if (this.comboBox19.Focused == true)
						{
							this.comboBox17.Focus();
						}
						else if (this.comboBox17.Focused == true)
						{
							this.comboBox27.Focus();
						}
						else if (this.comboBox27.Focused == true)
						{
							this.fcText10.Focus();
						}
						else if (this.fcText10.Focused == true)
						{
							this.comboBox18.Focus();
						}
						else if (this.comboBox18.Focused == true)
						{
							this.comboBox16.Focus();
						}
						else if (this.comboBox16.Focused == true)
						{
							this.comboBox28.Focus();
						}
						else if (this.comboBox28.Focused == true)
						{
							this.fcNumber1.Focus();
						}
						else if (this.fcNumber1.Focused == true)
						{
							this.fcNumber2.Focus();
						}
						else if (this.fcNumber2.Focused == true)
						{
							this.fcNumber3.Focus();
						}
						else if (this.fcNumber3.Focused == true)
						{
							this.fcNumber4.Focus();
						}
						else if (this.fcNumber4.Focused == true)
						{
							this.fcNumber5.Focus();
						}
						else if (this.fcNumber5.Focused == true)
						{
							this.fcNumber6.Focus();
						}
						else if (this.fcNumber6.Focused == true)
						{
							this.fcNumber7.Focus();
						}
						else if (this.fcNumber7.Focused == true || this.fcNumber8.Focused == true)
						{
							// fcNumber8 ends the chain, and Enter or Down there keeps focus on it.
							this.fcNumber8.Focus();
						}
						// True is returned even when none of the listed controls has focus, such
						// as a pattern button or either push button, so Enter and Down do nothing
						// there. Because the key is swallowed, Down also moves focus instead of
						// changing a focused combo's selection.
						return true;
					case Keys.Up:
						// Up mirrors the Down order; the first field keeps focus.
						if (this.fcText1.Focused == true)
						{
							this.fcText1.Focus();
						}
						else if (this.comboBox1.Focused == true)
						{
							this.fcText1.Focus();
						}
						else if (this.comboBox9.Focused == true)
						{
							this.comboBox1.Focus();
						}
						else if (this.comboBox20.Focused == true)
						{
							this.comboBox9.Focus();
						}
						else if (this.fcText2.Focused == true)
						{
							this.comboBox20.Focus();
						}
						else if (this.comboBox2.Focused == true)
						{
							this.fcText2.Focus();
						}
						else if (this.comboBox10.Focused == true)
						{
							this.comboBox2.Focus();
						}
						else if (this.comboBox21.Focused == true)
						{
							this.comboBox10.Focus();
						}
						else if (this.fcText11.Focused == true)
						{
							this.comboBox21.Focus();
						}
						else if (this.comboBox32.Focused == true)
						{
							this.fcText11.Focus();
						}
						else if (this.comboBox31.Focused == true)
						{
							this.comboBox32.Focus();
						}	
						else if (this.comboBox30.Focused == true)
						{
							this.comboBox31.Focus();
						}
						else if (this.fcText3.Focused == true)
						{
							this.comboBox30.Focus();
						}
						else if (this.fcText4.Focused == true)
						{
							this.fcText3.Focus();
						}
						else if (this.comboBox3.Focused == true)
						{
							this.fcText4.Focus();
						}
						else if (this.comboBox8.Focused == true)
						{
							this.comboBox3.Focus();
						}
						else if (this.comboBox11.Focused == true)
						{
							this.comboBox8.Focus();
						}
						else if (this.comboBox22.Focused == true)
						{
							this.comboBox11.Focus();
						}
						else if (this.fcText5.Focused == true)
						{
							this.comboBox30.Focus();
						}
						else if (this.comboBox4.Focused == true)
						{
							this.fcText5.Focus();
						}
						else if (this.comboBox12.Focused == true)
						{
							this.comboBox4.Focus();
						}
						else if (this.comboBox23.Focused == true)
						{
							this.comboBox12.Focus();
						}
						else if (this.comboBox29.Focused == true)
						{
							this.comboBox22.Focus();
						}
						else if (this.fcText6.Focused == true)
						{
							// Back from fcText6 to the fifth line if it is enabled, otherwise to
							// the fourth line's last font combo.
							if (this.fcText5.Enabled == true)
							{
								this.comboBox23.Focus();
							}
							else
							{
								this.comboBox29.Focus();
							}
						}
						else if (this.comboBox5.Focused == true)
						{
							this.fcText6.Focus();
						}
						else if (this.comboBox13.Focused == true)
						{
							this.comboBox5.Focus();
						}
						else if (this.comboBox24.Focused == true)
						{
							this.comboBox13.Focus();
						}
						else if (this.fcText7.Focused == true)
						{
							this.comboBox24.Focus();
						}
						else if (this.comboBox6.Focused == true)
						{
							this.fcText7.Focus();
						}
						else if (this.comboBox14.Focused == true)
						{
							this.comboBox6.Focus();
						}
						else if (this.comboBox25.Focused == true)
						{
							this.comboBox14.Focus();
						}
						else if (this.fcText8.Focused == true)
						{
							this.comboBox25.Focus();
						}
						else if (this.comboBox7.Focused == true)
						{
							this.fcText8.Focus();
						}
						else if (this.comboBox15.Focused == true)
						{
							this.comboBox7.Focus();
						}
						else if (this.comboBox26.Focused == true)
						{
							this.comboBox15.Focus();
						}
						else if (this.fcText9.Focused == true)
						{
							this.comboBox26.Focus();
						}
						else if (this.comboBox19.Focused == true)
						{
							this.fcText9.Focus();
						}
						else if (this.comboBox17.Focused == true)
						{
							this.comboBox19.Focus();
						}
						else if (this.comboBox27.Focused == true)
						{
							this.comboBox17.Focus();
						}
						else if (this.fcText10.Focused == true)
						{
							this.comboBox27.Focus();
						}
						else if (this.comboBox18.Focused == true)
						{
							this.fcText10.Focus();
						}
						else if (this.comboBox16.Focused == true)
						{
							this.comboBox18.Focus();
						}
						else if (this.comboBox28.Focused == true)
						{
							this.comboBox16.Focus();
						}
						else if (this.fcNumber1.Focused == true)
						{
							this.comboBox28.Focus();
						}
						else if (this.fcNumber2.Focused == true)
						{
							this.fcNumber1.Focus();
						}
						else if (this.fcNumber3.Focused == true)
						{
							this.fcNumber2.Focus();
						}
						else if (this.fcNumber4.Focused == true)
						{
							this.fcNumber3.Focus();
						}
						else if (this.fcNumber5.Focused == true)
						{
							this.fcNumber4.Focus();
						}
						else if (this.fcNumber6.Focused == true)
						{
							this.fcNumber5.Focus();
						}
						else if (this.fcNumber7.Focused == true)
						{
							this.fcNumber6.Focus();
						}
						else if (this.fcNumber8.Focused == true)
						{
							this.fcNumber7.Focus();
						}
						// As with Down, Up is swallowed even when no branch matches the focused
						// control.
						return true;
					// Escape closes the form without saving, though FormClosed still copies the
					// screen into the public fields. False is returned without calling the base
					// handler.
					case Keys.Escape:
						button1_Click(null,null);
						return false;
				}
			}
			// Keys not handled above, and every message that is not a key-down, get the normal
			// processing, and Tab is among them.
			return base.ProcessCmdKey (ref msg, keyData);
		}

		/// <summary>
		/// The point and alignment lists are owner-drawn (DrawMode is set in Load), so their items
		/// are painted only through handlers like this one.
		/// </summary>
		private void comboBox1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		/// <summary>
		/// Each point and alignment list has its own handler that makes the same single call. The
		/// handlers differ only in which combo the designer wired them to.
		/// </summary>
		private void comboBox2_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox3_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox4_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox5_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox6_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox7_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox19_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox18_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox8_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox9_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox10_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox11_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox12_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox13_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox14_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox15_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox17_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox16_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}
		/// <summary>
		/// comboBox32 and comboBox31 belong to the third row. Their handlers only paint, unlike
		/// comboBox30's, which also previews.
		/// </summary>
		private void comboBox32_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}

		private void comboBox31_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);
		}
		/// <summary>
		/// The combo paints its items through com_saihyouji like the other lists. Only while its
		/// own flag is 0 does it also set fcText1 in the selected font at 12 points, so the user
		/// sees a preview of the choice. Clearing every other flag to 99 means that only this combo
		/// previews, and repaints of other font combos leave their text boxes alone.
		/// </summary>
		private void comboBox20_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw == 0)
			{
				// SelectedIndex, not e.Index, picks the font, so every painted item applies the
				// currently selected font rather than the font of the item being painted.
				int w_cnt = com.ConvToInt(this.comboBox20.SelectedIndex);
				// An empty slot, which holds 0, leaves the text box's font unchanged.
				if (this.pr_cd[w_cnt] > 0)
				{
					// font1_read reloads cf.font1_rec by key, which overwrites the record left
					// over from the Load loop.
					this.cf.font1_read(this.pr_cd[w_cnt]);
					// The preview always uses 12 points, whatever the row's point list says, so it
					// shows the typeface but not the printed size.
					this.fcText1.Font = new Font(cf.font1_rec.font_name1,12F);
				}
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
		}

		/// <summary>
		/// Entering the combo previews the current selection at once, instead of waiting for the
		/// next repaint.
		/// </summary>
		private void comboBox20_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw = 0;

			if (this.cmb_sw == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox20.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText1.Font = new Font(cf.font1_rec.font_name1,12F);
				}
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
		}

		/// <summary>
		/// Returns to idle, so later repaints of this list no longer change fcText1's font.
		/// </summary>
		private void comboBox20_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw = 99;
		}

		/// <summary>
		/// Opening the list re-arms the preview, just as Enter does.
		/// </summary>
		private void comboBox20_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw = 0;

			if (this.cmb_sw == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox20.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText1.Font = new Font(cf.font1_rec.font_name1,12F);
				}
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
		}

		/// <summary>
		/// Closing the list returns the flag to idle even if the combo keeps focus.
		/// </summary>
		private void comboBox20_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw = 99;
		}

		/// <summary>
		/// Same scheme as comboBox20, previewing into fcText2 under flag cmb_sw1.
		/// </summary>
		private void comboBox21_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw1 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox21.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText2.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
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
		}

		/// <summary>
		/// Entering previews fcText2 at once under cmb_sw1 and resets the other flags, the same
		/// steps comboBox20_Enter takes for fcText1. This list's choice is saved in s_font[1].
		/// </summary>
		private void comboBox21_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw1 = 0;

			if (this.cmb_sw1 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox21.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText2.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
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
		}

		/// <summary>
		/// Leaving sets cmb_sw1 back to idle, so repaints of this list after focus moves on leave
		/// fcText2's font as it is.
		/// </summary>
		private void comboBox21_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw1 = 99;
		}

		/// <summary>
		/// Opening the list re-arms cmb_sw1 and previews the current choice again, so only this
		/// list previews while it is open.
		/// </summary>
		private void comboBox21_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw1 = 0;

			if (this.cmb_sw1 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox21.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText2.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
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
		}

		/// <summary>
		/// Closing the list turns off the fcText2 preview, even if the combo keeps focus.
		/// </summary>
		private void comboBox21_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw1 = 99;
		}

		/// <summary>
		/// Same scheme, previewing into fcText3 under flag cmb_sw2.
		/// </summary>
		private void comboBox22_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw2 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox22.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText3.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// comboBox22 is the split row's first font list, and its choice is saved in s_font[2].
		/// Entering it previews fcText3 under cmb_sw2.
		/// </summary>
		private void comboBox22_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw2 = 0;

			if (this.cmb_sw2 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox22.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText3.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Sets cmb_sw2 back to idle when focus moves away.
		/// </summary>
		private void comboBox22_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw2 = 99;
		}

		/// <summary>
		/// Opening the list previews fcText3 again and resets the other flags, so fcText3 shows the
		/// selection while the list is open.
		/// </summary>
		private void comboBox22_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw2 = 0;

			if (this.cmb_sw2 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox22.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText3.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// cmb_sw2 returns to 99 once the list closes.
		/// </summary>
		private void comboBox22_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw2 = 99;
		}

		/// <summary>
		/// Same scheme, previewing into fcText4 under flag cmb_sw3.
		/// </summary>
		private void comboBox29_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw3 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox29.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText4.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// comboBox29 is the split row's second font list, and its choice is saved in s_font[9],
		/// the last slot. Entering it previews fcText4 under cmb_sw3.
		/// </summary>
		private void comboBox29_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw3 = 0;

			if (this.cmb_sw3 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox29.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText4.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Sets cmb_sw3 back to idle, so fcText4 keeps whatever font the last preview gave it.
		/// </summary>
		private void comboBox29_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw3 = 99;
		}

		/// <summary>
		/// Opening the list re-arms cmb_sw3 and previews fcText4 with the current selection.
		/// </summary>
		private void comboBox29_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw3 = 0;

			if (this.cmb_sw3 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox29.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText4.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Closing the list turns the fcText4 preview off.
		/// </summary>
		private void comboBox29_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw3 = 99;
		}

		/// <summary>
		/// Same scheme, previewing into fcText5 under flag cmb_sw4.
		/// </summary>
		private void comboBox23_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw4 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox23.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText5.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// comboBox23 is the fcText5 row's font list, and its choice is saved in s_font[3].
		/// radioButton2_Click disables it, and a disabled combo cannot take focus, so this preview
		/// runs only while it is enabled.
		/// </summary>
		private void comboBox23_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw4 = 0;

			if (this.cmb_sw4 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox23.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText5.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Sets cmb_sw4 back to idle when focus moves away.
		/// </summary>
		private void comboBox23_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw4 = 99;
		}

		/// <summary>
		/// Opening the list previews fcText5 and resets the other flags.
		/// </summary>
		private void comboBox23_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw4 = 0;

			if (this.cmb_sw4 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox23.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText5.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// cmb_sw4 returns to 99 when the list closes.
		/// </summary>
		private void comboBox23_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw4 = 99;
		}

		/// <summary>
		/// Same scheme, previewing into fcText6 under flag cmb_sw5.
		/// </summary>
		private void comboBox24_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw5 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox24.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText6.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// comboBox24 goes with fcText6, and its choice is saved in s_font[4]. Entering it previews
		/// under cmb_sw5 and resets the other flags.
		/// </summary>
		private void comboBox24_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw5 = 0;

			if (this.cmb_sw5 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox24.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText6.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Sets cmb_sw5 back to idle when focus moves away.
		/// </summary>
		private void comboBox24_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw5 = 99;
		}

		/// <summary>
		/// Opening the list re-arms cmb_sw5 and previews fcText6.
		/// </summary>
		private void comboBox24_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw5 = 0;

			if (this.cmb_sw5 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox24.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText6.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Closing the list turns the fcText6 preview off.
		/// </summary>
		private void comboBox24_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw5 = 99;
		}

		/// <summary>
		/// Same scheme, previewing into fcText7 under flag cmb_sw6.
		/// </summary>
		private void comboBox25_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw6 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox25.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText7.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// comboBox25 goes with fcText7, and its choice is saved in s_font[5]. Entering it previews
		/// under cmb_sw6.
		/// </summary>
		private void comboBox25_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw6 = 0;

			if (this.cmb_sw6 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox25.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText7.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Sets cmb_sw6 back to idle when focus moves away.
		/// </summary>
		private void comboBox25_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw6 = 99;
		}

		/// <summary>
		/// Opening the list re-arms cmb_sw6 and previews fcText7.
		/// </summary>
		private void comboBox25_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw6 = 0;

			if (this.cmb_sw6 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox25.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText7.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// cmb_sw6 returns to 99 when the list closes.
		/// </summary>
		private void comboBox25_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw6 = 99;
		}

		/// <summary>
		/// Same scheme, previewing into fcText8 under flag cmb_sw7.
		/// </summary>
		private void comboBox26_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw7 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox26.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText8.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// comboBox26 goes with fcText8, and its choice is saved in s_font[6]. Entering it previews
		/// under cmb_sw7.
		/// </summary>
		private void comboBox26_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw7 = 0;

			if (this.cmb_sw7 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox26.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText8.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Sets cmb_sw7 back to idle when focus moves away.
		/// </summary>
		private void comboBox26_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw7 = 99;
		}

		/// <summary>
		/// Opening the list re-arms cmb_sw7 and previews fcText8.
		/// </summary>
		private void comboBox26_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw7 = 0;

			if (this.cmb_sw7 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox26.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText8.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Closing the list turns the fcText8 preview off.
		/// </summary>
		private void comboBox26_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw7 = 99;
		}

		/// <summary>
		/// Same scheme, previewing into fcText9 under flag cmb_sw8.
		/// </summary>
		private void comboBox27_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw8 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox27.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText9.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				// This list resets cmb_sw through cmb_sw7 and cmb_sw9. cmb_sw10 is not among the
				// flags reset here.
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw9 = 99;
			}
		}

		/// <summary>
		/// comboBox27 goes with fcText9, and its choice is saved in s_font[7]. Entering it previews
		/// under cmb_sw8 and resets the same flags as its DrawItem handler does.
		/// </summary>
		private void comboBox27_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw8 = 0;

			if (this.cmb_sw8 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox27.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText9.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw9 = 99;
			}
		}

		/// <summary>
		/// Sets cmb_sw8 back to idle when focus moves away.
		/// </summary>
		private void comboBox27_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw8 = 99;
		}

		/// <summary>
		/// Opening the list re-arms cmb_sw8 and previews fcText9, again leaving cmb_sw10 untouched.
		/// </summary>
		private void comboBox27_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw8 = 0;

			if (this.cmb_sw8 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox27.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText9.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw9 = 99;
			}
		}

		/// <summary>
		/// cmb_sw8 returns to 99 when the list closes.
		/// </summary>
		private void comboBox27_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw8 = 99;
		}

		/// <summary>
		/// Same scheme, previewing into fcText10 under flag cmb_sw9.
		/// </summary>
		private void comboBox28_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw9 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox28.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText10.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// comboBox28 goes with fcText10, the last row, and its choice is saved in s_font[8].
		/// Entering it previews under cmb_sw9.
		/// </summary>
		private void comboBox28_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw9 = 0;

			if (this.cmb_sw9 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox28.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText10.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Sets cmb_sw9 back to idle when focus moves away.
		/// </summary>
		private void comboBox28_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw9 = 99;
		}

		/// <summary>
		/// Opening the list re-arms cmb_sw9 and previews fcText10.
		/// </summary>
		private void comboBox28_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw9 = 0;

			if (this.cmb_sw9 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox28.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText10.Font = new Font(cf.font1_rec.font_name1,12F);
				}
				cmb_sw = 99;
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw10 = 99;
			}
		}

		/// <summary>
		/// Closing the list turns the fcText10 preview off.
		/// </summary>
		private void comboBox28_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw9 = 99;
		}

		/// <summary>
		/// Same scheme, previewing the third line, fcText11, under flag cmb_sw10.
		/// </summary>
		private void comboBox30_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			this.com.com_saihyouji(sender, e);

			if (this.cmb_sw10 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox30.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText11.Font = new Font(cf.font1_rec.font_name1,12F);
				}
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
			}
		}

		/// <summary>
		/// comboBox30 is the third row's font list. Its choice goes to seikyu_font_1 rather than to
		/// s_font. Entering it previews fcText11 under cmb_sw10.
		/// </summary>
		private void comboBox30_Enter(object sender, System.EventArgs e)
		{
			this.cmb_sw10 = 0;

			if (this.cmb_sw10 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox30.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText11.Font = new Font(cf.font1_rec.font_name1,12F);
				}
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
			}
		}

		/// <summary>
		/// Sets cmb_sw10 back to idle when focus moves away.
		/// </summary>
		private void comboBox30_Leave(object sender, System.EventArgs e)
		{
			this.cmb_sw10 = 99;
		}

		/// <summary>
		/// Opening the list re-arms cmb_sw10 and previews fcText11.
		/// </summary>
		private void comboBox30_DropDown(object sender, System.EventArgs e)
		{
			this.cmb_sw10 = 0;

			if (this.cmb_sw10 == 0)
			{
				int w_cnt = com.ConvToInt(this.comboBox30.SelectedIndex);
				if (this.pr_cd[w_cnt] > 0)
				{
					this.cf.font1_read(this.pr_cd[w_cnt]);
					this.fcText11.Font = new Font(cf.font1_rec.font_name1,12F);
				}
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
			}
		}

		/// <summary>
		/// cmb_sw10 returns to 99 when the list closes.
		/// </summary>
		private void comboBox30_DropDownClosed(object sender, System.EventArgs e)
		{
			this.cmb_sw10 = 99;
		}

		/// <summary>
		/// Passes 48 as the limit to mojisu_Check and drops trailing spaces from its result before
		/// putting it back.
		/// </summary>
		private void fcText1_Leave(object sender, System.EventArgs e)
		{
			// TrimEnd with no arguments removes every trailing white-space character, full-width
			// ideographic spaces included, so trailing blanks of either width are dropped before
			// the text goes back.
			string wk = this.com.mojisu_Check(this.fcText1.Text, 48);
			wk = wk.TrimEnd();
			this.fcText1.Text = wk;
		}

		private void fcText2_Leave(object sender, System.EventArgs e)
		{
			string wk = this.com.mojisu_Check(this.fcText2.Text, 48);
			wk = wk.TrimEnd();
			this.fcText2.Text = wk;
		}

		/// <summary>
		/// The limit here is 8, and 40 for fcText4. Together they make 48, the same as a full line.
		/// </summary>
		private void fcText3_Leave(object sender, System.EventArgs e)
		{
			string wk = this.com.mojisu_Check(this.fcText3.Text, 8);
			wk = wk.TrimEnd();
			this.fcText3.Text = wk;
		}

		private void fcText4_Leave(object sender, System.EventArgs e)
		{
			string wk = this.com.mojisu_Check(this.fcText4.Text, 40);
			wk = wk.TrimEnd();
			this.fcText4.Text = wk;
		}

		private void fcText5_Leave(object sender, System.EventArgs e)
		{
			string wk = this.com.mojisu_Check(this.fcText5.Text, 48);
			wk = wk.TrimEnd();
			this.fcText5.Text = wk;
		}

		private void fcText6_Leave(object sender, System.EventArgs e)
		{
			// fcText6 and fcText7 use the same limit of 48 as the top rows.
			string wk = this.com.mojisu_Check(this.fcText6.Text, 48);
			wk = wk.TrimEnd();
			this.fcText6.Text = wk;
		}

		private void fcText7_Leave(object sender, System.EventArgs e)
		{
			string wk = this.com.mojisu_Check(this.fcText7.Text, 48);
			wk = wk.TrimEnd();
			this.fcText7.Text = wk;
		}

		private void fcText8_Leave(object sender, System.EventArgs e)
		{
		}

		private void fcText9_Leave(object sender, System.EventArgs e)
		{
		}

		private void fcText10_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Saves without closing. It first copies the screen into the public fields exactly as
		/// FormClosed does, so the two copy blocks must stay in step. It then moves those fields
		/// into cf.kden_rec and cf.cntl_rec and calls kden_write.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			////////////////////
			//		印刷設定
			////////////////////
			if (this.radioButton1.Checked)
			{
				seikyu_sw = 0;
			}
			else if (this.radioButton2.Checked)
			{
				seikyu_sw = 1;
			}
			else if (this.radioButton3.Checked)
			{
				seikyu_sw = 2;
			}
			this.seikyu_word1 = this.fcText1.Text;
			this.seikyu_word2 = this.fcText2.Text;
			this.seikyu_word3 = this.fcText5.Text;
			this.seikyu_word4 = this.fcText6.Text;
			this.seikyu_word5 = this.fcText7.Text;
			this.seikyu_word6 = this.fcText8.Text;
			this.seikyu_word7 = this.fcText9.Text;
			this.seikyu_word8 = this.fcText10.Text;

			this.seikyu1_word1 = this.fcText3.Text;
			this.seikyu1_word2 = this.fcText4.Text;

			this.seikyu_point[0] = (short)(this.comboBox1.SelectedIndex+7);
			this.seikyu_point[1] = (short)(this.comboBox2.SelectedIndex+7);
			this.seikyu_point[2] = (short)(this.comboBox4.SelectedIndex+10);
			this.seikyu_point[3] = (short)(this.comboBox5.SelectedIndex+7);
			this.seikyu_point[4] = (short)(this.comboBox6.SelectedIndex+7);
			this.seikyu_point[5] = (short)(this.comboBox7.SelectedIndex+7);
			this.seikyu_point[6] = (short)(this.comboBox19.SelectedIndex+7);
			this.seikyu_point[7] = (short)(this.comboBox18.SelectedIndex+7);

			this.seikyu1_point[0] = (short)(this.comboBox3.SelectedIndex+7);
			this.seikyu1_point[1] = (short)(this.comboBox8.SelectedIndex+10);
			this.seikyu_point_1 = (short)(this.comboBox31.SelectedIndex);

			this.seikyu_syoshiki[0] = (short)this.comboBox9.SelectedIndex;
			this.seikyu_syoshiki[1] = (short)this.comboBox10.SelectedIndex;
			this.seikyu_syoshiki[2] = (short)this.comboBox12.SelectedIndex;
			this.seikyu_syoshiki[3] = (short)this.comboBox13.SelectedIndex;
			this.seikyu_syoshiki[4] = (short)this.comboBox14.SelectedIndex;
			this.seikyu_syoshiki[5] = (short)this.comboBox15.SelectedIndex;
			this.seikyu_syoshiki[6] = (short)this.comboBox17.SelectedIndex;
			this.seikyu_syoshiki[7] = (short)this.comboBox16.SelectedIndex;
			
			this.seikyu1_syoshiki = (short)this.comboBox11.SelectedIndex;
			this.seikyu_syoshiki_1 = (short)this.comboBox32.SelectedIndex;

			decimal w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber1.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_zen_yset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber2.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_zen_xset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber3.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.seikyu_title_yset = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber4.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.seikyu_title_xset = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber5.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_add_yset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber6.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_add_xset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber7.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_moji_yset_sw = (short)w_cnt;
			w_cnt = this.com.ConvToDecimal(this.fcNumber8.ValueNumber);
			w_cnt = com.ToRoundDown(w_cnt*10,0);
			this.s_moji_xset_sw = (short)w_cnt;

			//---- フォント
			int i;
			i = this.com.ConvToInt(this.comboBox20.SelectedIndex);
			this.s_font[0] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox21.SelectedIndex);
			this.s_font[1] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox22.SelectedIndex);
			this.s_font[2] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox23.SelectedIndex);
			this.s_font[3] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox24.SelectedIndex);
			this.s_font[4] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox25.SelectedIndex);
			this.s_font[5] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox26.SelectedIndex);
			this.s_font[6] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox27.SelectedIndex);
			this.s_font[7] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox28.SelectedIndex);
			this.s_font[8] = (short)this.pr_cd[i];
			i = this.com.ConvToInt(this.comboBox29.SelectedIndex);
			this.s_font[9] = (short)this.pr_cd[i];
			this.seikyu_word9 = this.fcText11.Text;
			i = this.com.ConvToInt(this.comboBox30.SelectedIndex);
			this.seikyu_font_1 = (short)this.pr_cd[i];

			//請求設定書きなおし
			cf.kden_rec.seikyu_sw = this.seikyu_sw;
			cf.kden_rec.seikyu_word1 = this.seikyu_word1;
			cf.kden_rec.seikyu_word2 = this.seikyu_word2;
			cf.kden_rec.seikyu_word3 = this.seikyu_word3;
			cf.kden_rec.seikyu_word4 = this.seikyu_word4;
			cf.kden_rec.seikyu_word5 = this.seikyu_word5;
			cf.kden_rec.seikyu_word6 = this.seikyu_word6;
			cf.kden_rec.seikyu_word7 = this.seikyu_word7;
			cf.kden_rec.seikyu_word8 = this.seikyu_word8;
			cf.kden_rec.seikyu1_word1 = this.seikyu1_word1;
			cf.kden_rec.seikyu1_word2 = this.seikyu1_word2;
			// These loop bounds must match the field arrays: 8 point sizes, 2 fourth-line sizes, 8
			// alignments and 10 fonts.
			for (int cnt=0; cnt<8; cnt++)
			{
				cf.kden_rec.seikyu_point[cnt] = this.seikyu_point[cnt];
			}
			for (int cnt=0; cnt<2; cnt++)
			{
				cf.kden_rec.seikyu1_point[cnt] = this.seikyu1_point[cnt];
			}
			for (int cnt=0; cnt<8; cnt++)
			{
				cf.kden_rec.seikyu_syoshiki[cnt] = this.seikyu_syoshiki[cnt];
			}
			cf.kden_rec.seikyu1_syoshiki = this.seikyu1_syoshiki;
			// The whole-page, customer-address and heading-text offsets go into cntl_rec. The
			// company-title offsets and all other settings go into kden_rec.
			cf.cntl_rec.s_zen_yset_sw = this.s_zen_yset_sw;
			cf.cntl_rec.s_zen_xset_sw = this.s_zen_xset_sw;
			cf.kden_rec.seikyu_title_yset = this.seikyu_title_yset;
			cf.kden_rec.seikyu_title_xset = this.seikyu_title_xset;
			cf.cntl_rec.s_add_yset_sw = this.s_add_yset_sw;
			cf.cntl_rec.s_add_xset_sw = this.s_add_xset_sw;
			cf.cntl_rec.s_moji_yset_sw = this.s_moji_yset_sw;
			cf.cntl_rec.s_moji_xset_sw = this.s_moji_xset_sw;
			for (int cnt=0; cnt<10; cnt++)
			{
				cf.kden_rec.s_font[cnt] = this.s_font[cnt];
			}

			// The third-row values go to kden_rec under their own names, and they include the raw
			// comboBox31 and comboBox32 indexes.
			cf.kden_rec.seikyu_word9 = this.seikyu_word9;
			cf.kden_rec.seikyu_point_1 = this.seikyu_point_1;
			cf.kden_rec.seikyu_syoshiki_1 = this.seikyu_syoshiki_1;
			cf.kden_rec.seikyu_font_1 = this.seikyu_font_1;

			// kden_write is called once, after every field is set. Edits made after this point
			// still reach the public fields on close, but they are not written unless the button
			// is pressed again.
			cf.kden_write();

			//確認メッセージ表示

			string s = "登録しました。";
			string t = "《 確認 》";
			MessageBoxButtons b = MessageBoxButtons.OK;
			MessageBoxIcon i1 = MessageBoxIcon.Information;
			// The confirmation is modal, and the form stays open after it is dismissed.
			MessageBox.Show(s,t,b,i1);
		}
		/// <summary>
		/// 使用するリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when the call comes through Dispose rather than the finalizer, and
			// only then is the designer's component container released.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label16 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboBox30 = new System.Windows.Forms.ComboBox();
			this.comboBox31 = new System.Windows.Forms.ComboBox();
			this.comboBox32 = new System.Windows.Forms.ComboBox();
			this.fcText11 = new DorvoZa.Control.FcText();
			this.label33 = new System.Windows.Forms.Label();
			this.comboBox29 = new System.Windows.Forms.ComboBox();
			this.comboBox28 = new System.Windows.Forms.ComboBox();
			this.comboBox27 = new System.Windows.Forms.ComboBox();
			this.comboBox20 = new System.Windows.Forms.ComboBox();
			this.comboBox21 = new System.Windows.Forms.ComboBox();
			this.comboBox22 = new System.Windows.Forms.ComboBox();
			this.comboBox23 = new System.Windows.Forms.ComboBox();
			this.comboBox24 = new System.Windows.Forms.ComboBox();
			this.comboBox25 = new System.Windows.Forms.ComboBox();
			this.comboBox26 = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.comboBox16 = new System.Windows.Forms.ComboBox();
			this.comboBox17 = new System.Windows.Forms.ComboBox();
			this.comboBox18 = new System.Windows.Forms.ComboBox();
			this.comboBox19 = new System.Windows.Forms.ComboBox();
			this.fcText9 = new DorvoZa.Control.FcText();
			this.label30 = new System.Windows.Forms.Label();
			this.fcText10 = new DorvoZa.Control.FcText();
			this.label31 = new System.Windows.Forms.Label();
			this.comboBox15 = new System.Windows.Forms.ComboBox();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.fcText8 = new DorvoZa.Control.FcText();
			this.label6 = new System.Windows.Forms.Label();
			this.fcText7 = new DorvoZa.Control.FcText();
			this.label5 = new System.Windows.Forms.Label();
			this.fcText6 = new DorvoZa.Control.FcText();
			this.label4 = new System.Windows.Forms.Label();
			this.fcText5 = new DorvoZa.Control.FcText();
			this.fcText3 = new DorvoZa.Control.FcText();
			this.fcText2 = new DorvoZa.Control.FcText();
			this.label3 = new System.Windows.Forms.Label();
			this.fcText1 = new DorvoZa.Control.FcText();
			this.label2 = new System.Windows.Forms.Label();
			this.fcText4 = new DorvoZa.Control.FcText();
			this.label1 = new System.Windows.Forms.Label();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.fcNumber2 = new DorvoZa.Control.FcNumber();
			this.fcNumber1 = new DorvoZa.Control.FcNumber();
			this.label14 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.fcNumber3 = new DorvoZa.Control.FcNumber();
			this.fcNumber4 = new DorvoZa.Control.FcNumber();
			this.label13 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.fcNumber5 = new DorvoZa.Control.FcNumber();
			this.fcNumber6 = new DorvoZa.Control.FcNumber();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.fcNumber7 = new DorvoZa.Control.FcNumber();
			this.fcNumber8 = new DorvoZa.Control.FcNumber();
			this.label29 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.SystemColors.Control;
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(532, -2);
			this.label16.Margin = new System.Windows.Forms.Padding(0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(242, 28);
			this.label16.TabIndex = 12;
			this.label16.Text = "【 自社タイトル設定 ：請求書設定】";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.comboBox30);
			this.panel1.Controls.Add(this.comboBox31);
			this.panel1.Controls.Add(this.comboBox32);
			this.panel1.Controls.Add(this.fcText11);
			this.panel1.Controls.Add(this.label33);
			this.panel1.Controls.Add(this.comboBox29);
			this.panel1.Controls.Add(this.comboBox28);
			this.panel1.Controls.Add(this.comboBox27);
			this.panel1.Controls.Add(this.comboBox20);
			this.panel1.Controls.Add(this.comboBox21);
			this.panel1.Controls.Add(this.comboBox22);
			this.panel1.Controls.Add(this.comboBox23);
			this.panel1.Controls.Add(this.comboBox24);
			this.panel1.Controls.Add(this.comboBox25);
			this.panel1.Controls.Add(this.comboBox26);
			this.panel1.Controls.Add(this.label32);
			this.panel1.Controls.Add(this.comboBox16);
			this.panel1.Controls.Add(this.comboBox17);
			this.panel1.Controls.Add(this.comboBox18);
			this.panel1.Controls.Add(this.comboBox19);
			this.panel1.Controls.Add(this.fcText9);
			this.panel1.Controls.Add(this.label30);
			this.panel1.Controls.Add(this.fcText10);
			this.panel1.Controls.Add(this.label31);
			this.panel1.Controls.Add(this.comboBox15);
			this.panel1.Controls.Add(this.comboBox14);
			this.panel1.Controls.Add(this.comboBox13);
			this.panel1.Controls.Add(this.comboBox12);
			this.panel1.Controls.Add(this.comboBox11);
			this.panel1.Controls.Add(this.comboBox10);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.comboBox9);
			this.panel1.Controls.Add(this.comboBox8);
			this.panel1.Controls.Add(this.comboBox7);
			this.panel1.Controls.Add(this.comboBox6);
			this.panel1.Controls.Add(this.comboBox5);
			this.panel1.Controls.Add(this.comboBox4);
			this.panel1.Controls.Add(this.comboBox3);
			this.panel1.Controls.Add(this.comboBox2);
			this.panel1.Controls.Add(this.comboBox1);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.fcText8);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.fcText7);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.fcText6);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.fcText5);
			this.panel1.Controls.Add(this.fcText3);
			this.panel1.Controls.Add(this.fcText2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.fcText1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.fcText4);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.radioButton3);
			this.panel1.Controls.Add(this.radioButton2);
			this.panel1.Controls.Add(this.radioButton1);
			this.panel1.Location = new System.Drawing.Point(13, 14);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1282, 418);
			this.panel1.TabIndex = 0;
			// 
			// comboBox30
			// 
			this.comboBox30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox30.FormattingEnabled = true;
			this.comboBox30.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox30.Location = new System.Drawing.Point(785, 130);
			this.comboBox30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox30.Name = "comboBox30";
			this.comboBox30.Size = new System.Drawing.Size(241, 27);
			this.comboBox30.TabIndex = 74;
			this.comboBox30.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox30_DrawItem);
			this.comboBox30.DropDown += new System.EventHandler(this.comboBox30_DropDown);
			this.comboBox30.DropDownClosed += new System.EventHandler(this.comboBox30_DropDownClosed);
			this.comboBox30.Enter += new System.EventHandler(this.comboBox30_Enter);
			this.comboBox30.Leave += new System.EventHandler(this.comboBox30_Leave);
			// 
			// comboBox31
			// 
			this.comboBox31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox31.FormattingEnabled = true;
			this.comboBox31.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox31.Location = new System.Drawing.Point(662, 130);
			this.comboBox31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox31.Name = "comboBox31";
			this.comboBox31.Size = new System.Drawing.Size(110, 27);
			this.comboBox31.TabIndex = 72;
			this.comboBox31.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox31_DrawItem);
			// 
			// comboBox32
			// 
			this.comboBox32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox32.FormattingEnabled = true;
			this.comboBox32.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox32.Location = new System.Drawing.Point(547, 131);
			this.comboBox32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox32.Name = "comboBox32";
			this.comboBox32.Size = new System.Drawing.Size(51, 27);
			this.comboBox32.TabIndex = 71;
			this.comboBox32.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox32_DrawItem);
			// 
			// fcText11
			// 
			this.fcText11.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText11.Location = new System.Drawing.Point(69, 131);
			this.fcText11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText11.MaxLength = 50;
			this.fcText11.Name = "fcText11";
			this.fcText11.Size = new System.Drawing.Size(472, 26);
			this.fcText11.TabIndex = 70;
			// 
			// label33
			// 
			this.label33.BackColor = System.Drawing.SystemColors.Control;
			this.label33.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label33.ForeColor = System.Drawing.Color.Black;
			this.label33.Location = new System.Drawing.Point(0, 131);
			this.label33.Margin = new System.Windows.Forms.Padding(0);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(71, 28);
			this.label33.TabIndex = 73;
			this.label33.Text = "３行目";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox29
			// 
			this.comboBox29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox29.FormattingEnabled = true;
			this.comboBox29.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox29.Location = new System.Drawing.Point(1033, 167);
			this.comboBox29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox29.Name = "comboBox29";
			this.comboBox29.Size = new System.Drawing.Size(241, 27);
			this.comboBox29.TabIndex = 69;
			this.comboBox29.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox29_DrawItem);
			this.comboBox29.DropDown += new System.EventHandler(this.comboBox29_DropDown);
			this.comboBox29.DropDownClosed += new System.EventHandler(this.comboBox29_DropDownClosed);
			this.comboBox29.Enter += new System.EventHandler(this.comboBox29_Enter);
			this.comboBox29.Leave += new System.EventHandler(this.comboBox29_Leave);
			// 
			// comboBox28
			// 
			this.comboBox28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox28.FormattingEnabled = true;
			this.comboBox28.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox28.Location = new System.Drawing.Point(785, 371);
			this.comboBox28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox28.Name = "comboBox28";
			this.comboBox28.Size = new System.Drawing.Size(241, 27);
			this.comboBox28.TabIndex = 68;
			this.comboBox28.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox28_DrawItem);
			this.comboBox28.DropDown += new System.EventHandler(this.comboBox28_DropDown);
			this.comboBox28.DropDownClosed += new System.EventHandler(this.comboBox28_DropDownClosed);
			this.comboBox28.Enter += new System.EventHandler(this.comboBox28_Enter);
			this.comboBox28.Leave += new System.EventHandler(this.comboBox28_Leave);
			// 
			// comboBox27
			// 
			this.comboBox27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox27.FormattingEnabled = true;
			this.comboBox27.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox27.Location = new System.Drawing.Point(785, 336);
			this.comboBox27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox27.Name = "comboBox27";
			this.comboBox27.Size = new System.Drawing.Size(241, 27);
			this.comboBox27.TabIndex = 56;
			this.comboBox27.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox27_DrawItem);
			this.comboBox27.DropDown += new System.EventHandler(this.comboBox27_DropDown);
			this.comboBox27.DropDownClosed += new System.EventHandler(this.comboBox27_DropDownClosed);
			this.comboBox27.Enter += new System.EventHandler(this.comboBox27_Enter);
			this.comboBox27.Leave += new System.EventHandler(this.comboBox27_Leave);
			// 
			// comboBox20
			// 
			this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox20.FormattingEnabled = true;
			this.comboBox20.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox20.Location = new System.Drawing.Point(785, 62);
			this.comboBox20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox20.Name = "comboBox20";
			this.comboBox20.Size = new System.Drawing.Size(241, 27);
			this.comboBox20.TabIndex = 55;
			this.comboBox20.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox20_DrawItem);
			this.comboBox20.DropDown += new System.EventHandler(this.comboBox20_DropDown);
			this.comboBox20.DropDownClosed += new System.EventHandler(this.comboBox20_DropDownClosed);
			this.comboBox20.Enter += new System.EventHandler(this.comboBox20_Enter);
			this.comboBox20.Leave += new System.EventHandler(this.comboBox20_Leave);
			// 
			// comboBox21
			// 
			this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox21.FormattingEnabled = true;
			this.comboBox21.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox21.Location = new System.Drawing.Point(785, 96);
			this.comboBox21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox21.Name = "comboBox21";
			this.comboBox21.Size = new System.Drawing.Size(241, 27);
			this.comboBox21.TabIndex = 54;
			this.comboBox21.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox21_DrawItem);
			this.comboBox21.DropDown += new System.EventHandler(this.comboBox21_DropDown);
			this.comboBox21.DropDownClosed += new System.EventHandler(this.comboBox21_DropDownClosed);
			this.comboBox21.Enter += new System.EventHandler(this.comboBox21_Enter);
			this.comboBox21.Leave += new System.EventHandler(this.comboBox21_Leave);
			// 
			// comboBox22
			// 
			this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox22.FormattingEnabled = true;
			this.comboBox22.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox22.Location = new System.Drawing.Point(785, 165);
			this.comboBox22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox22.Name = "comboBox22";
			this.comboBox22.Size = new System.Drawing.Size(241, 27);
			this.comboBox22.TabIndex = 53;
			this.comboBox22.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox22_DrawItem);
			this.comboBox22.DropDown += new System.EventHandler(this.comboBox22_DropDown);
			this.comboBox22.DropDownClosed += new System.EventHandler(this.comboBox22_DropDownClosed);
			this.comboBox22.Enter += new System.EventHandler(this.comboBox22_Enter);
			this.comboBox22.Leave += new System.EventHandler(this.comboBox22_Leave);
			// 
			// comboBox23
			// 
			this.comboBox23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox23.FormattingEnabled = true;
			this.comboBox23.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox23.Location = new System.Drawing.Point(785, 198);
			this.comboBox23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox23.Name = "comboBox23";
			this.comboBox23.Size = new System.Drawing.Size(241, 27);
			this.comboBox23.TabIndex = 52;
			this.comboBox23.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox23_DrawItem);
			this.comboBox23.DropDown += new System.EventHandler(this.comboBox23_DropDown);
			this.comboBox23.DropDownClosed += new System.EventHandler(this.comboBox23_DropDownClosed);
			this.comboBox23.Enter += new System.EventHandler(this.comboBox23_Enter);
			this.comboBox23.Leave += new System.EventHandler(this.comboBox23_Leave);
			// 
			// comboBox24
			// 
			this.comboBox24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox24.FormattingEnabled = true;
			this.comboBox24.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox24.Location = new System.Drawing.Point(785, 232);
			this.comboBox24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox24.Name = "comboBox24";
			this.comboBox24.Size = new System.Drawing.Size(241, 27);
			this.comboBox24.TabIndex = 51;
			this.comboBox24.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox24_DrawItem);
			this.comboBox24.DropDown += new System.EventHandler(this.comboBox24_DropDown);
			this.comboBox24.DropDownClosed += new System.EventHandler(this.comboBox24_DropDownClosed);
			this.comboBox24.Enter += new System.EventHandler(this.comboBox24_Enter);
			this.comboBox24.Leave += new System.EventHandler(this.comboBox24_Leave);
			// 
			// comboBox25
			// 
			this.comboBox25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox25.FormattingEnabled = true;
			this.comboBox25.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox25.Location = new System.Drawing.Point(785, 268);
			this.comboBox25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox25.Name = "comboBox25";
			this.comboBox25.Size = new System.Drawing.Size(241, 27);
			this.comboBox25.TabIndex = 50;
			this.comboBox25.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox25_DrawItem);
			this.comboBox25.DropDown += new System.EventHandler(this.comboBox25_DropDown);
			this.comboBox25.DropDownClosed += new System.EventHandler(this.comboBox25_DropDownClosed);
			this.comboBox25.Enter += new System.EventHandler(this.comboBox25_Enter);
			this.comboBox25.Leave += new System.EventHandler(this.comboBox25_Leave);
			// 
			// comboBox26
			// 
			this.comboBox26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox26.FormattingEnabled = true;
			this.comboBox26.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox26.Location = new System.Drawing.Point(785, 301);
			this.comboBox26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox26.Name = "comboBox26";
			this.comboBox26.Size = new System.Drawing.Size(241, 27);
			this.comboBox26.TabIndex = 49;
			this.comboBox26.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox26_DrawItem);
			this.comboBox26.DropDown += new System.EventHandler(this.comboBox26_DropDown);
			this.comboBox26.DropDownClosed += new System.EventHandler(this.comboBox26_DropDownClosed);
			this.comboBox26.Enter += new System.EventHandler(this.comboBox26_Enter);
			this.comboBox26.Leave += new System.EventHandler(this.comboBox26_Leave);
			// 
			// label32
			// 
			this.label32.BackColor = System.Drawing.SystemColors.Control;
			this.label32.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label32.ForeColor = System.Drawing.Color.Black;
			this.label32.Location = new System.Drawing.Point(782, 27);
			this.label32.Margin = new System.Windows.Forms.Padding(0);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(244, 28);
			this.label32.TabIndex = 48;
			this.label32.Text = "フォント選択";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox16
			// 
			this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox16.FormattingEnabled = true;
			this.comboBox16.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox16.Location = new System.Drawing.Point(662, 372);
			this.comboBox16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox16.Name = "comboBox16";
			this.comboBox16.Size = new System.Drawing.Size(110, 27);
			this.comboBox16.TabIndex = 42;
			this.comboBox16.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox16_DrawItem);
			// 
			// comboBox17
			// 
			this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox17.FormattingEnabled = true;
			this.comboBox17.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox17.Location = new System.Drawing.Point(662, 338);
			this.comboBox17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox17.Name = "comboBox17";
			this.comboBox17.Size = new System.Drawing.Size(110, 27);
			this.comboBox17.TabIndex = 38;
			this.comboBox17.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox17_DrawItem);
			// 
			// comboBox18
			// 
			this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox18.FormattingEnabled = true;
			this.comboBox18.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox18.Location = new System.Drawing.Point(547, 372);
			this.comboBox18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox18.Name = "comboBox18";
			this.comboBox18.Size = new System.Drawing.Size(51, 27);
			this.comboBox18.TabIndex = 40;
			this.comboBox18.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox18_DrawItem);
			// 
			// comboBox19
			// 
			this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox19.FormattingEnabled = true;
			this.comboBox19.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox19.Location = new System.Drawing.Point(547, 338);
			this.comboBox19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox19.Name = "comboBox19";
			this.comboBox19.Size = new System.Drawing.Size(51, 27);
			this.comboBox19.TabIndex = 37;
			this.comboBox19.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox19_DrawItem);
			// 
			// fcText9
			// 
			this.fcText9.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText9.Location = new System.Drawing.Point(69, 338);
			this.fcText9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText9.MaxLength = 50;
			this.fcText9.Name = "fcText9";
			this.fcText9.Size = new System.Drawing.Size(472, 26);
			this.fcText9.TabIndex = 39;
			this.fcText9.Leave += new System.EventHandler(this.fcText9_Leave);
			// 
			// label30
			// 
			this.label30.BackColor = System.Drawing.SystemColors.Control;
			this.label30.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label30.ForeColor = System.Drawing.Color.Black;
			this.label30.Location = new System.Drawing.Point(0, 372);
			this.label30.Margin = new System.Windows.Forms.Padding(0);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(71, 28);
			this.label30.TabIndex = 43;
			this.label30.Text = "９行目";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcText10
			// 
			this.fcText10.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText10.Location = new System.Drawing.Point(69, 372);
			this.fcText10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText10.MaxLength = 50;
			this.fcText10.Name = "fcText10";
			this.fcText10.Size = new System.Drawing.Size(472, 26);
			this.fcText10.TabIndex = 36;
			this.fcText10.Leave += new System.EventHandler(this.fcText10_Leave);
			// 
			// label31
			// 
			this.label31.BackColor = System.Drawing.SystemColors.Control;
			this.label31.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label31.ForeColor = System.Drawing.Color.Black;
			this.label31.Location = new System.Drawing.Point(0, 338);
			this.label31.Margin = new System.Windows.Forms.Padding(0);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(71, 28);
			this.label31.TabIndex = 41;
			this.label31.Text = "８行目";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox15
			// 
			this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox15.FormattingEnabled = true;
			this.comboBox15.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox15.Location = new System.Drawing.Point(662, 304);
			this.comboBox15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox15.Name = "comboBox15";
			this.comboBox15.Size = new System.Drawing.Size(110, 27);
			this.comboBox15.TabIndex = 22;
			this.comboBox15.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox15_DrawItem);
			// 
			// comboBox14
			// 
			this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox14.FormattingEnabled = true;
			this.comboBox14.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox14.Location = new System.Drawing.Point(662, 269);
			this.comboBox14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(110, 27);
			this.comboBox14.TabIndex = 19;
			this.comboBox14.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox14_DrawItem);
			// 
			// comboBox13
			// 
			this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox13.FormattingEnabled = true;
			this.comboBox13.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox13.Location = new System.Drawing.Point(662, 235);
			this.comboBox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(110, 27);
			this.comboBox13.TabIndex = 16;
			this.comboBox13.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox13_DrawItem);
			// 
			// comboBox12
			// 
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox12.Location = new System.Drawing.Point(662, 200);
			this.comboBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(110, 27);
			this.comboBox12.TabIndex = 13;
			this.comboBox12.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox12_DrawItem);
			// 
			// comboBox11
			// 
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox11.Location = new System.Drawing.Point(662, 166);
			this.comboBox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(110, 27);
			this.comboBox11.TabIndex = 10;
			this.comboBox11.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox11_DrawItem);
			// 
			// comboBox10
			// 
			this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox10.FormattingEnabled = true;
			this.comboBox10.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox10.Location = new System.Drawing.Point(662, 96);
			this.comboBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(110, 27);
			this.comboBox10.TabIndex = 5;
			this.comboBox10.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox10_DrawItem);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.SystemColors.Control;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(659, 27);
			this.label8.Margin = new System.Windows.Forms.Padding(0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(119, 28);
			this.label8.TabIndex = 35;
			this.label8.Text = "印刷位置";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox9
			// 
			this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox9.FormattingEnabled = true;
			this.comboBox9.Items.AddRange(new object[] {
            "左寄せ",
            "右寄せ",
            "ｾﾝﾀﾘﾝｸﾞ",
            "均等割付"});
			this.comboBox9.Location = new System.Drawing.Point(662, 62);
			this.comboBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(110, 27);
			this.comboBox9.TabIndex = 2;
			this.comboBox9.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox9_DrawItem);
			// 
			// comboBox8
			// 
			this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox8.FormattingEnabled = true;
			this.comboBox8.Items.AddRange(new object[] {
            "１０",
            "１１",
            "１２",
            "１３",
            "１４",
            "１５"});
			this.comboBox8.Location = new System.Drawing.Point(604, 166);
			this.comboBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(51, 27);
			this.comboBox8.TabIndex = 9;
			this.comboBox8.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox8_DrawItem);
			// 
			// comboBox7
			// 
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox7.Location = new System.Drawing.Point(547, 304);
			this.comboBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(51, 27);
			this.comboBox7.TabIndex = 21;
			this.comboBox7.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox7_DrawItem);
			// 
			// comboBox6
			// 
			this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox6.Location = new System.Drawing.Point(547, 269);
			this.comboBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(51, 27);
			this.comboBox6.TabIndex = 18;
			this.comboBox6.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox6_DrawItem);
			// 
			// comboBox5
			// 
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox5.Location = new System.Drawing.Point(547, 235);
			this.comboBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(51, 27);
			this.comboBox5.TabIndex = 15;
			this.comboBox5.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox5_DrawItem);
			// 
			// comboBox4
			// 
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Items.AddRange(new object[] {
            "１０",
            "１１",
            "１２",
            "１３",
            "１４",
            "１５"});
			this.comboBox4.Location = new System.Drawing.Point(547, 200);
			this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(51, 27);
			this.comboBox4.TabIndex = 12;
			this.comboBox4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox4_DrawItem);
			// 
			// comboBox3
			// 
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox3.Location = new System.Drawing.Point(547, 166);
			this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(51, 27);
			this.comboBox3.TabIndex = 8;
			this.comboBox3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox3_DrawItem);
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox2.Location = new System.Drawing.Point(547, 97);
			this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(51, 27);
			this.comboBox2.TabIndex = 4;
			this.comboBox2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox2_DrawItem);
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
            "　７",
            "　８",
            "　９",
            "１０"});
			this.comboBox1.Location = new System.Drawing.Point(547, 62);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(51, 27);
			this.comboBox1.TabIndex = 1;
			this.comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.SystemColors.Control;
			this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(534, 27);
			this.label7.Margin = new System.Windows.Forms.Padding(0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(119, 28);
			this.label7.TabIndex = 25;
			this.label7.Text = "ポイント設定";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcText8
			// 
			this.fcText8.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText8.Location = new System.Drawing.Point(69, 304);
			this.fcText8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText8.MaxLength = 50;
			this.fcText8.Name = "fcText8";
			this.fcText8.Size = new System.Drawing.Size(472, 26);
			this.fcText8.TabIndex = 20;
			this.fcText8.Leave += new System.EventHandler(this.fcText8_Leave);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.SystemColors.Control;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(0, 304);
			this.label6.Margin = new System.Windows.Forms.Padding(0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(71, 28);
			this.label6.TabIndex = 23;
			this.label6.Text = "７行目";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcText7
			// 
			this.fcText7.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText7.Location = new System.Drawing.Point(69, 269);
			this.fcText7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText7.MaxLength = 50;
			this.fcText7.Name = "fcText7";
			this.fcText7.Size = new System.Drawing.Size(472, 26);
			this.fcText7.TabIndex = 17;
			this.fcText7.Leave += new System.EventHandler(this.fcText7_Leave);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.SystemColors.Control;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(0, 269);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 28);
			this.label5.TabIndex = 21;
			this.label5.Text = "６行目";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcText6
			// 
			this.fcText6.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText6.Location = new System.Drawing.Point(69, 235);
			this.fcText6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText6.MaxLength = 50;
			this.fcText6.Name = "fcText6";
			this.fcText6.Size = new System.Drawing.Size(472, 26);
			this.fcText6.TabIndex = 14;
			this.fcText6.Leave += new System.EventHandler(this.fcText6_Leave);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.SystemColors.Control;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(0, 235);
			this.label4.Margin = new System.Windows.Forms.Padding(0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(71, 28);
			this.label4.TabIndex = 19;
			this.label4.Text = "５行目";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcText5
			// 
			this.fcText5.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText5.Location = new System.Drawing.Point(69, 200);
			this.fcText5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText5.MaxLength = 50;
			this.fcText5.Name = "fcText5";
			this.fcText5.Size = new System.Drawing.Size(472, 26);
			this.fcText5.TabIndex = 11;
			this.fcText5.Leave += new System.EventHandler(this.fcText5_Leave);
			// 
			// fcText3
			// 
			this.fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText3.Location = new System.Drawing.Point(69, 166);
			this.fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText3.MaxLength = 50;
			this.fcText3.Name = "fcText3";
			this.fcText3.Size = new System.Drawing.Size(81, 26);
			this.fcText3.TabIndex = 6;
			this.fcText3.Leave += new System.EventHandler(this.fcText3_Leave);
			// 
			// fcText2
			// 
			this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText2.Location = new System.Drawing.Point(69, 97);
			this.fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText2.MaxLength = 50;
			this.fcText2.Name = "fcText2";
			this.fcText2.Size = new System.Drawing.Size(472, 26);
			this.fcText2.TabIndex = 3;
			this.fcText2.Leave += new System.EventHandler(this.fcText2_Leave);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(0, 166);
			this.label3.Margin = new System.Windows.Forms.Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 28);
			this.label3.TabIndex = 15;
			this.label3.Text = "４行目";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcText1
			// 
			this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText1.Location = new System.Drawing.Point(69, 63);
			this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText1.MaxLength = 50;
			this.fcText1.Name = "fcText1";
			this.fcText1.Size = new System.Drawing.Size(472, 26);
			this.fcText1.TabIndex = 0;
			this.fcText1.Leave += new System.EventHandler(this.fcText1_Leave);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(0, 97);
			this.label2.Margin = new System.Windows.Forms.Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 28);
			this.label2.TabIndex = 13;
			this.label2.Text = "２行目";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcText4
			// 
			this.fcText4.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText4.Location = new System.Drawing.Point(157, 166);
			this.fcText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText4.MaxLength = 50;
			this.fcText4.Name = "fcText4";
			this.fcText4.Size = new System.Drawing.Size(384, 26);
			this.fcText4.TabIndex = 7;
			this.fcText4.Leave += new System.EventHandler(this.fcText4_Leave);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.Control;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(0, 63);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 28);
			this.label1.TabIndex = 11;
			this.label1.Text = "１行目";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// radioButton3
			// 
			this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton3.Location = new System.Drawing.Point(354, 18);
			this.radioButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(133, 38);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "印刷パターン２";
			this.radioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
			// 
			// radioButton2
			// 
			this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton2.Location = new System.Drawing.Point(211, 18);
			this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(133, 38);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "印刷パターン１";
			this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
			// 
			// radioButton1
			// 
			this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton1.Location = new System.Drawing.Point(68, 18);
			this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(133, 38);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "　使用しない　";
			this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(1189, 554);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(106, 33);
			this.button1.TabIndex = 39;
			this.button1.Text = "戻る/ESC";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.SystemColors.Control;
			this.label19.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label19.ForeColor = System.Drawing.Color.Black;
			this.label19.Location = new System.Drawing.Point(507, 448);
			this.label19.Margin = new System.Windows.Forms.Padding(0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(39, 28);
			this.label19.TabIndex = 46;
			this.label19.Text = "mm";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.SystemColors.Control;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label18.ForeColor = System.Drawing.Color.Black;
			this.label18.Location = new System.Drawing.Point(378, 448);
			this.label18.Margin = new System.Windows.Forms.Padding(0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(32, 28);
			this.label18.TabIndex = 45;
			this.label18.Text = "横";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.SystemColors.Control;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label17.ForeColor = System.Drawing.Color.Black;
			this.label17.Location = new System.Drawing.Point(339, 448);
			this.label17.Margin = new System.Windows.Forms.Padding(0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(39, 28);
			this.label17.TabIndex = 44;
			this.label17.Text = "mm";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.SystemColors.Control;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label15.ForeColor = System.Drawing.Color.Black;
			this.label15.Location = new System.Drawing.Point(190, 448);
			this.label15.Margin = new System.Windows.Forms.Padding(0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(48, 28);
			this.label15.TabIndex = 43;
			this.label15.Text = "縦";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fcNumber2
			// 
			this.fcNumber2.FC_CalcBtn = false;
			this.fcNumber2.FC_EnterMove = true;
			this.fcNumber2.FC_EventBtn = false;
			this.fcNumber2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
			this.fcNumber2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
			this.fcNumber2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
			this.fcNumber2.FC_NullInfoDisp = false;
			this.fcNumber2.FC_NullInfoText = "入力してください。";
			this.fcNumber2.FC_NumericFormat = "#####0.0";
			this.fcNumber2.FC_PlusDisp = false;
			this.fcNumber2.FC_Revers = true;
			this.fcNumber2.FC_ZeroDisp = true;
			this.fcNumber2.ForeColor = System.Drawing.Color.Black;
			this.fcNumber2.Location = new System.Drawing.Point(413, 448);
			this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber2.Name = "fcNumber2";
			this.fcNumber2.Size = new System.Drawing.Size(90, 26);
			this.fcNumber2.TabIndex = 2;
			this.fcNumber2.Text = "0";
			this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber2.ValueNumber = 0;
			this.fcNumber2.ValueNumberInt = 0;
			// 
			// fcNumber1
			// 
			this.fcNumber1.FC_CalcBtn = false;
			this.fcNumber1.FC_EnterMove = true;
			this.fcNumber1.FC_EventBtn = false;
			this.fcNumber1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
			this.fcNumber1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
			this.fcNumber1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
			this.fcNumber1.FC_NullInfoDisp = false;
			this.fcNumber1.FC_NullInfoText = "入力してください。";
			this.fcNumber1.FC_NumericFormat = "#####0.0";
			this.fcNumber1.FC_PlusDisp = false;
			this.fcNumber1.FC_Revers = true;
			this.fcNumber1.FC_ZeroDisp = true;
			this.fcNumber1.ForeColor = System.Drawing.Color.Black;
			this.fcNumber1.Location = new System.Drawing.Point(241, 448);
			this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber1.Name = "fcNumber1";
			this.fcNumber1.Size = new System.Drawing.Size(90, 26);
			this.fcNumber1.TabIndex = 1;
			this.fcNumber1.Text = "0";
			this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber1.ValueNumber = 0;
			this.fcNumber1.ValueNumberInt = 0;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.SystemColors.Control;
			this.label14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(8, 448);
			this.label14.Margin = new System.Windows.Forms.Padding(0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(104, 28);
			this.label14.TabIndex = 40;
			this.label14.Text = "全体微調整";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.SystemColors.Control;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(507, 483);
			this.label9.Margin = new System.Windows.Forms.Padding(0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(39, 28);
			this.label9.TabIndex = 53;
			this.label9.Text = "mm";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.SystemColors.Control;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(378, 483);
			this.label10.Margin = new System.Windows.Forms.Padding(0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 28);
			this.label10.TabIndex = 52;
			this.label10.Text = "横";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.SystemColors.Control;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Location = new System.Drawing.Point(339, 483);
			this.label11.Margin = new System.Windows.Forms.Padding(0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(39, 28);
			this.label11.TabIndex = 51;
			this.label11.Text = "mm";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.SystemColors.Control;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label12.ForeColor = System.Drawing.Color.Black;
			this.label12.Location = new System.Drawing.Point(203, 483);
			this.label12.Margin = new System.Windows.Forms.Padding(0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(34, 28);
			this.label12.TabIndex = 50;
			this.label12.Text = "縦";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fcNumber3
			// 
			this.fcNumber3.FC_CalcBtn = false;
			this.fcNumber3.FC_EnterMove = true;
			this.fcNumber3.FC_EventBtn = false;
			this.fcNumber3.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
			this.fcNumber3.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
			this.fcNumber3.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
			this.fcNumber3.FC_NullInfoDisp = false;
			this.fcNumber3.FC_NullInfoText = "入力してください。";
			this.fcNumber3.FC_NumericFormat = "#####0.0";
			this.fcNumber3.FC_PlusDisp = false;
			this.fcNumber3.FC_Revers = true;
			this.fcNumber3.FC_ZeroDisp = true;
			this.fcNumber3.ForeColor = System.Drawing.Color.Black;
			this.fcNumber3.Location = new System.Drawing.Point(241, 483);
			this.fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber3.Name = "fcNumber3";
			this.fcNumber3.Size = new System.Drawing.Size(90, 26);
			this.fcNumber3.TabIndex = 4;
			this.fcNumber3.Text = "0";
			this.fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber3.ValueNumber = 0;
			this.fcNumber3.ValueNumberInt = 0;
			// 
			// fcNumber4
			// 
			this.fcNumber4.FC_CalcBtn = false;
			this.fcNumber4.FC_EnterMove = true;
			this.fcNumber4.FC_EventBtn = false;
			this.fcNumber4.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
			this.fcNumber4.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
			this.fcNumber4.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
			this.fcNumber4.FC_NullInfoDisp = false;
			this.fcNumber4.FC_NullInfoText = "入力してください。";
			this.fcNumber4.FC_NumericFormat = "#####0.0";
			this.fcNumber4.FC_PlusDisp = false;
			this.fcNumber4.FC_Revers = true;
			this.fcNumber4.FC_ZeroDisp = true;
			this.fcNumber4.ForeColor = System.Drawing.Color.Black;
			this.fcNumber4.Location = new System.Drawing.Point(413, 483);
			this.fcNumber4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber4.Name = "fcNumber4";
			this.fcNumber4.Size = new System.Drawing.Size(90, 26);
			this.fcNumber4.TabIndex = 3;
			this.fcNumber4.Text = "0";
			this.fcNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber4.ValueNumber = 0;
			this.fcNumber4.ValueNumberInt = 0;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.SystemColors.Control;
			this.label13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.Location = new System.Drawing.Point(8, 483);
			this.label13.Margin = new System.Windows.Forms.Padding(0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(140, 28);
			this.label13.TabIndex = 47;
			this.label13.Text = "自社タイトル調整";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.SystemColors.Control;
			this.label20.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label20.ForeColor = System.Drawing.Color.Black;
			this.label20.Location = new System.Drawing.Point(507, 517);
			this.label20.Margin = new System.Windows.Forms.Padding(0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(39, 28);
			this.label20.TabIndex = 60;
			this.label20.Text = "mm";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.SystemColors.Control;
			this.label21.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label21.ForeColor = System.Drawing.Color.Black;
			this.label21.Location = new System.Drawing.Point(378, 517);
			this.label21.Margin = new System.Windows.Forms.Padding(0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(32, 28);
			this.label21.TabIndex = 59;
			this.label21.Text = "横";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.SystemColors.Control;
			this.label22.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label22.ForeColor = System.Drawing.Color.Black;
			this.label22.Location = new System.Drawing.Point(339, 517);
			this.label22.Margin = new System.Windows.Forms.Padding(0);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(39, 28);
			this.label22.TabIndex = 58;
			this.label22.Text = "mm";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.SystemColors.Control;
			this.label23.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label23.ForeColor = System.Drawing.Color.Black;
			this.label23.Location = new System.Drawing.Point(203, 517);
			this.label23.Margin = new System.Windows.Forms.Padding(0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(34, 28);
			this.label23.TabIndex = 57;
			this.label23.Text = "縦";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fcNumber5
			// 
			this.fcNumber5.FC_CalcBtn = false;
			this.fcNumber5.FC_EnterMove = true;
			this.fcNumber5.FC_EventBtn = false;
			this.fcNumber5.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
			this.fcNumber5.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
			this.fcNumber5.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
			this.fcNumber5.FC_NullInfoDisp = false;
			this.fcNumber5.FC_NullInfoText = "入力してください。";
			this.fcNumber5.FC_NumericFormat = "#####0.0";
			this.fcNumber5.FC_PlusDisp = false;
			this.fcNumber5.FC_Revers = true;
			this.fcNumber5.FC_ZeroDisp = true;
			this.fcNumber5.ForeColor = System.Drawing.Color.Black;
			this.fcNumber5.Location = new System.Drawing.Point(241, 517);
			this.fcNumber5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber5.Name = "fcNumber5";
			this.fcNumber5.Size = new System.Drawing.Size(90, 26);
			this.fcNumber5.TabIndex = 6;
			this.fcNumber5.Text = "0";
			this.fcNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber5.ValueNumber = 0;
			this.fcNumber5.ValueNumberInt = 0;
			// 
			// fcNumber6
			// 
			this.fcNumber6.FC_CalcBtn = false;
			this.fcNumber6.FC_EnterMove = true;
			this.fcNumber6.FC_EventBtn = false;
			this.fcNumber6.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
			this.fcNumber6.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
			this.fcNumber6.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
			this.fcNumber6.FC_NullInfoDisp = false;
			this.fcNumber6.FC_NullInfoText = "入力してください。";
			this.fcNumber6.FC_NumericFormat = "#####0.0";
			this.fcNumber6.FC_PlusDisp = false;
			this.fcNumber6.FC_Revers = true;
			this.fcNumber6.FC_ZeroDisp = true;
			this.fcNumber6.ForeColor = System.Drawing.Color.Black;
			this.fcNumber6.Location = new System.Drawing.Point(413, 517);
			this.fcNumber6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber6.Name = "fcNumber6";
			this.fcNumber6.Size = new System.Drawing.Size(90, 26);
			this.fcNumber6.TabIndex = 5;
			this.fcNumber6.Text = "0";
			this.fcNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber6.ValueNumber = 0;
			this.fcNumber6.ValueNumberInt = 0;
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.SystemColors.Control;
			this.label24.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label24.ForeColor = System.Drawing.Color.Black;
			this.label24.Location = new System.Drawing.Point(8, 517);
			this.label24.Margin = new System.Windows.Forms.Padding(0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(140, 28);
			this.label24.TabIndex = 54;
			this.label24.Text = "得意先宛名調整";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.SystemColors.Control;
			this.label25.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Location = new System.Drawing.Point(507, 552);
			this.label25.Margin = new System.Windows.Forms.Padding(0);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(39, 28);
			this.label25.TabIndex = 67;
			this.label25.Text = "mm";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label26
			// 
			this.label26.BackColor = System.Drawing.SystemColors.Control;
			this.label26.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label26.ForeColor = System.Drawing.Color.Black;
			this.label26.Location = new System.Drawing.Point(378, 552);
			this.label26.Margin = new System.Windows.Forms.Padding(0);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(32, 28);
			this.label26.TabIndex = 66;
			this.label26.Text = "横";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label27
			// 
			this.label27.BackColor = System.Drawing.SystemColors.Control;
			this.label27.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label27.ForeColor = System.Drawing.Color.Black;
			this.label27.Location = new System.Drawing.Point(339, 552);
			this.label27.Margin = new System.Windows.Forms.Padding(0);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(39, 28);
			this.label27.TabIndex = 65;
			this.label27.Text = "mm";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label28
			// 
			this.label28.BackColor = System.Drawing.SystemColors.Control;
			this.label28.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label28.ForeColor = System.Drawing.Color.Black;
			this.label28.Location = new System.Drawing.Point(203, 552);
			this.label28.Margin = new System.Windows.Forms.Padding(0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(34, 28);
			this.label28.TabIndex = 64;
			this.label28.Text = "縦";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fcNumber7
			// 
			this.fcNumber7.FC_CalcBtn = false;
			this.fcNumber7.FC_EnterMove = true;
			this.fcNumber7.FC_EventBtn = false;
			this.fcNumber7.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
			this.fcNumber7.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
			this.fcNumber7.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
			this.fcNumber7.FC_NullInfoDisp = false;
			this.fcNumber7.FC_NullInfoText = "入力してください。";
			this.fcNumber7.FC_NumericFormat = "#####0.0";
			this.fcNumber7.FC_PlusDisp = false;
			this.fcNumber7.FC_Revers = true;
			this.fcNumber7.FC_ZeroDisp = true;
			this.fcNumber7.ForeColor = System.Drawing.Color.Black;
			this.fcNumber7.Location = new System.Drawing.Point(241, 552);
			this.fcNumber7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber7.Name = "fcNumber7";
			this.fcNumber7.Size = new System.Drawing.Size(90, 26);
			this.fcNumber7.TabIndex = 8;
			this.fcNumber7.Text = "0";
			this.fcNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber7.ValueNumber = 0;
			this.fcNumber7.ValueNumberInt = 0;
			// 
			// fcNumber8
			// 
			this.fcNumber8.FC_CalcBtn = false;
			this.fcNumber8.FC_EnterMove = true;
			this.fcNumber8.FC_EventBtn = false;
			this.fcNumber8.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
			this.fcNumber8.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
			this.fcNumber8.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
			this.fcNumber8.FC_NullInfoDisp = false;
			this.fcNumber8.FC_NullInfoText = "入力してください。";
			this.fcNumber8.FC_NumericFormat = "#####0.0";
			this.fcNumber8.FC_PlusDisp = false;
			this.fcNumber8.FC_Revers = true;
			this.fcNumber8.FC_ZeroDisp = true;
			this.fcNumber8.ForeColor = System.Drawing.Color.Black;
			this.fcNumber8.Location = new System.Drawing.Point(413, 552);
			this.fcNumber8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber8.Name = "fcNumber8";
			this.fcNumber8.Size = new System.Drawing.Size(90, 26);
			this.fcNumber8.TabIndex = 7;
			this.fcNumber8.Text = "0";
			this.fcNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber8.ValueNumber = 0;
			this.fcNumber8.ValueNumberInt = 0;
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.SystemColors.Control;
			this.label29.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label29.ForeColor = System.Drawing.Color.Black;
			this.label29.Location = new System.Drawing.Point(8, 552);
			this.label29.Margin = new System.Windows.Forms.Padding(0);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(180, 28);
			this.label29.TabIndex = 61;
			this.label29.Text = "「御請求書」文字調整";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(1077, 554);
			this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(106, 33);
			this.button2.TabIndex = 68;
			this.button2.Text = "登録/F9";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// hosyu_02_sub2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1307, 608);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.fcNumber7);
			this.Controls.Add(this.fcNumber8);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.fcNumber5);
			this.Controls.Add(this.fcNumber6);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.fcNumber3);
			this.Controls.Add(this.fcNumber4);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.fcNumber2);
			this.Controls.Add(this.fcNumber1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "hosyu_02_sub2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "【 A４カット紙　請求書設定 】";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.hosyu_02_sub2_FormClosed);
			this.Load += new System.EventHandler(this.hosyu_02_sub2_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
