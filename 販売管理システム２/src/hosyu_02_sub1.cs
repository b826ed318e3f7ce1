using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DorvoZa;

namespace 販売管理システム２
{
	/// <summary>
	/// Settings form for A4 three-slip delivery notes. The caller fills the public fields before
	/// showing it. Load copies them into the controls and FormClosed copies them back; 登録 (button2)
	/// also writes them to the slip record.
	/// </summary>
	public class hosyu_02_sub1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Right-hand part of the split line-4 row. fcText3 is the short left part at the same
		/// height, and both are active under patterns 0 and 1.
		/// </summary>
		private DorvoZa.Control.FcText fcText4;
		/// <summary>
		/// Point size for row 1, listing 7 to 10. Load and the save code convert between the stored
		/// size and the list index.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label7;
		private DorvoZa.Control.FcText fcText8;
		private System.Windows.Forms.Label label6;
		private DorvoZa.Control.FcText fcText7;
		private System.Windows.Forms.Label label5;
		private DorvoZa.Control.FcText fcText6;
		private System.Windows.Forms.Label label4;
		private DorvoZa.Control.FcText fcText5;
		/// <summary>
		/// fcText3 is the short left part of the split line-4 row, and fcText5 is the single line-4
		/// row. Which one is enabled depends on the chosen pattern.
		/// </summary>
		private DorvoZa.Control.FcText fcText3;
		private DorvoZa.Control.FcText fcText2;
		private System.Windows.Forms.Label label3;
		private DorvoZa.Control.FcText fcText1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// comboBox9 to comboBox15 set alignment for rows 1, 2, split 4, single 4, 5, 6 and 7 in
		/// that order. comboBox2 to comboBox8 hold point sizes, with comboBox4 and comboBox8
		/// listing 10 to 15 instead of 7 to 10.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox comboBox15;
		private System.Windows.Forms.ComboBox comboBox14;
		private System.Windows.Forms.ComboBox comboBox13;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// comboBox16 to comboBox18 pick the slip type for the top, middle and bottom thirds of the
		/// sheet.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox16;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox comboBox18;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboBox17;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// fcNumber1 and fcNumber2 show the vertical and horizontal overall offsets in millimetres
		/// with one decimal. The fields behind them hold tenths.
		/// </summary>
		private DorvoZa.Control.FcNumber fcNumber1;
		private DorvoZa.Control.FcNumber fcNumber2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		/// <summary>
		/// fcNumber3 and fcNumber4 are the vertical and horizontal title offsets, in the same
		/// millimetre-with-one-decimal form.
		/// </summary>
		private DorvoZa.Control.FcNumber fcNumber3;
		private DorvoZa.Control.FcNumber fcNumber4;
		private System.Windows.Forms.Label label24;
		/// <summary>
		/// button1 (戻る) closes the form without saving to storage, and button2 (登録) writes the slip
		/// record.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// comboBox19 to comboBox25 are the font boxes for rows 1, 2, split-left 4, single 4, 5, 6
		/// and 7. The designer gives them alignment words, which Load clears and replaces with font
		/// records.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox19;
		private System.Windows.Forms.ComboBox comboBox20;
		private System.Windows.Forms.ComboBox comboBox21;
		private System.Windows.Forms.ComboBox comboBox22;
		private System.Windows.Forms.ComboBox comboBox23;
		private System.Windows.Forms.ComboBox comboBox24;
		private System.Windows.Forms.ComboBox comboBox25;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// comboBox26 is the font for the right-hand part of the split line-4 row, and comboBox27
		/// the font for row 3.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox26;
		private System.Windows.Forms.ComboBox comboBox27;
		private System.Windows.Forms.ComboBox comboBox28;
		private System.Windows.Forms.ComboBox comboBox29;
		/// <summary>
		/// Text of row 3, saved as nouhin_word7.
		/// </summary>
		private DorvoZa.Control.FcText fcText9;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// comboBox30, comboBox31 and comboBox32 are the font, alignment and point boxes of row 8.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox30;
		private System.Windows.Forms.ComboBox comboBox31;
		private System.Windows.Forms.ComboBox comboBox32;
		/// <summary>
		/// Text of row 8, saved as nouhin_word8.
		/// </summary>
		private DorvoZa.Control.FcText fcText10;
		private System.Windows.Forms.Label label28;

		/// <summary>
		/// Helper used for value conversion, for the item drawing called from every DrawItem
		/// handler, and for the length check in the text Leave handlers.
		/// </summary>
		CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		/// <summary>
		/// Holds the control, slip and font records. It is one instance per form, so every
		/// font1_read from Load or from a preview handler overwrites the same font1_rec.
		/// </summary>
		private cfile cf = new cfile();

		/// <summary>
		/// Win32 key-down message codes; ProcessCmdKey acts only on these.
		/// </summary>
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_SYSKEYDOWN = 0x0104;

		/// <summary>
		/// Stored point sizes, not list indexes. Index 0 is row 1, 1 row 2, 2 the single line-4 row
		/// (10–15 pt), and 3 to 5 are rows 5 to 7.
		/// </summary>
		public short[] nouhin_point = new short[6];
		/// <summary>
		/// Point sizes for the split line-4 row: index 0 for fcText3 (7–10 pt) and index 1 for
		/// fcText4 (10–15 pt).
		/// </summary>
		public short[] nouhin1_point = new short[2];
		/// <summary>
		/// Font record numbers, not list positions. This form uses slots 0 to 7, for comboBox19 to
		/// comboBox26 in order, so slot 2 is the split-left row and slot 3 the single line-4 row.
		/// </summary>
		public short[] n_font = new short[10];
		public short[] nouhin_syoshiki = new short[6];
		/// <summary>
		/// List indexes of comboBox16 to comboBox18. The save code stores -1 for a box with no
		/// selection.
		/// </summary>
		public short[] nouhin_type = new short[3];
		/// <summary>
		/// Preview flags, one per font box: cmb_sw for comboBox19, cmb_sw1 for 20, cmb_sw2 for 21,
		/// cmb_sw3 for 26, and cmb_sw4 for 22. Then cmb_sw5 for 23, cmb_sw6 for 24, cmb_sw7 for 25,
		/// cmb_sw8 for 27 and cmb_sw9 for 30. 0 means that box drives the font preview of its text
		/// box; 99 means inactive.
		/// </summary>
		private int cmb_sw;
		private int cmb_sw1 = 99;
		private int cmb_sw2 = 99;
		private int cmb_sw3 = 99;
		private int cmb_sw4 = 99;
		private int cmb_sw5 = 99;
		private int cmb_sw6 = 99;
		private int cmb_sw7 = 99;
		private int cmb_sw8 = 99;
		private int cmb_sw9 = 99;
		/// <summary>
		/// List position in the font boxes to font record number, filled in Load.
		/// </summary>
		private int[] pr_cd = new int[2000];

		/// <summary>
		/// Designer container, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Row texts. nouhin_word1 to nouhin_word6 belong to fcText1, fcText2, fcText5, fcText6,
		/// fcText7 and fcText8, that is rows 1, 2, single 4, 5, 6 and 7.
		/// </summary>
		public string nouhin_word1;
		public string nouhin_word2;
		public string nouhin_word3;
		public string nouhin_word4;
		public string nouhin_word5;
		public string nouhin_word6;
		/// <summary>
		/// Split line-4 texts: the short left part (fcText3, checked at 8 on leaving) and the
		/// remainder (fcText4, checked at 38).
		/// </summary>
		public string nouhin1_word1;
		public string nouhin1_word2;
		/// <summary>
		/// Row 3 text. Load puts a registration-number line in fcText9 when this is empty or null.
		/// </summary>
		public string nouhin_word7;
		/// <summary>
		/// Row 3 settings: the point size as comboBox29's list index (0 is 7 pt, 3 is 10 pt), the
		/// alignment index of comboBox28, and the font record number picked in comboBox27.
		/// </summary>
		public short nouhin_point_1;
		public short nouhin_syoshiki_1;
		public short nouhin_font_1;
		/// <summary>
		/// Alignment index of the single line-4 row (comboBox12).
		/// </summary>
		public short nouhin1_syoshiki;
		/// <summary>
		/// Print pattern: 0, 1 or 2, matching radioButton1 to radioButton3.
		/// </summary>
		public short nouhin_sw;
		/// <summary>
		/// Row 8 settings, handled like row 3: text, point index (comboBox32), alignment index
		/// (comboBox31) and font record number (comboBox30).
		/// </summary>
		public string nouhin_word8;
		public short nouhin_point_2;
		public short nouhin_syoshiki_2;
		public short nouhin_font_2;
		/// <summary>
		/// Overall and title offsets, in tenths of a millimetre.
		/// </summary>
		public short n_zen_yset_sw;
		public short n_zen_xset_sw;
		public short nouhin_title_yset;
		public short nouhin_title_xset;
	
		/// <summary>
		/// Builds the controls only. The caller must set the public fields before showing the form,
		/// because Load reads them.
		/// </summary>
		public hosyu_02_sub1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboBox30 = new System.Windows.Forms.ComboBox();
			this.comboBox31 = new System.Windows.Forms.ComboBox();
			this.comboBox32 = new System.Windows.Forms.ComboBox();
			this.fcText10 = new DorvoZa.Control.FcText();
			this.label28 = new System.Windows.Forms.Label();
			this.comboBox27 = new System.Windows.Forms.ComboBox();
			this.comboBox28 = new System.Windows.Forms.ComboBox();
			this.comboBox29 = new System.Windows.Forms.ComboBox();
			this.fcText9 = new DorvoZa.Control.FcText();
			this.label27 = new System.Windows.Forms.Label();
			this.comboBox26 = new System.Windows.Forms.ComboBox();
			this.comboBox19 = new System.Windows.Forms.ComboBox();
			this.comboBox20 = new System.Windows.Forms.ComboBox();
			this.comboBox21 = new System.Windows.Forms.ComboBox();
			this.comboBox22 = new System.Windows.Forms.ComboBox();
			this.comboBox23 = new System.Windows.Forms.ComboBox();
			this.comboBox24 = new System.Windows.Forms.ComboBox();
			this.comboBox25 = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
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
			this.label16 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.comboBox18 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBox17 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBox16 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.fcNumber1 = new DorvoZa.Control.FcNumber();
			this.fcNumber2 = new DorvoZa.Control.FcNumber();
			this.label15 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.fcNumber3 = new DorvoZa.Control.FcNumber();
			this.fcNumber4 = new DorvoZa.Control.FcNumber();
			this.label24 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.comboBox30);
			this.panel1.Controls.Add(this.comboBox31);
			this.panel1.Controls.Add(this.comboBox32);
			this.panel1.Controls.Add(this.fcText10);
			this.panel1.Controls.Add(this.label28);
			this.panel1.Controls.Add(this.comboBox27);
			this.panel1.Controls.Add(this.comboBox28);
			this.panel1.Controls.Add(this.comboBox29);
			this.panel1.Controls.Add(this.fcText9);
			this.panel1.Controls.Add(this.label27);
			this.panel1.Controls.Add(this.comboBox26);
			this.panel1.Controls.Add(this.comboBox19);
			this.panel1.Controls.Add(this.comboBox20);
			this.panel1.Controls.Add(this.comboBox21);
			this.panel1.Controls.Add(this.comboBox22);
			this.panel1.Controls.Add(this.comboBox23);
			this.panel1.Controls.Add(this.comboBox24);
			this.panel1.Controls.Add(this.comboBox25);
			this.panel1.Controls.Add(this.label26);
			this.panel1.Controls.Add(this.label25);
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
			this.panel1.Size = new System.Drawing.Size(1276, 378);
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
			this.comboBox30.Location = new System.Drawing.Point(779, 337);
			this.comboBox30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox30.Name = "comboBox30";
			this.comboBox30.Size = new System.Drawing.Size(241, 27);
			this.comboBox30.TabIndex = 57;
			this.comboBox30.DrawItem += new DrawItemEventHandler(this.comboBox30_DrawItem);
			this.comboBox30.DropDown += new System.EventHandler(this.comboBox30_DropDown);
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
			this.comboBox31.Location = new System.Drawing.Point(656, 337);
			this.comboBox31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox31.Name = "comboBox31";
			this.comboBox31.Size = new System.Drawing.Size(110, 27);
			this.comboBox31.TabIndex = 55;
			this.comboBox31.DrawItem += new DrawItemEventHandler(this.comboBox31_DrawItem);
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
			this.comboBox32.Location = new System.Drawing.Point(535, 337);
			this.comboBox32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox32.Name = "comboBox32";
			this.comboBox32.Size = new System.Drawing.Size(51, 27);
			this.comboBox32.TabIndex = 54;
			this.comboBox32.DrawItem += new DrawItemEventHandler(this.comboBox32_DrawItem);
			// 
			// fcText10
			// 
			this.fcText10.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText10.Location = new System.Drawing.Point(69, 337);
			this.fcText10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText10.MaxLength = 50;
			this.fcText10.Name = "fcText10";
			this.fcText10.Size = new System.Drawing.Size(460, 26);
			this.fcText10.TabIndex = 53;
			// 
			// label28
			// 
			this.label28.BackColor = System.Drawing.SystemColors.Control;
			this.label28.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label28.ForeColor = System.Drawing.Color.Black;
			this.label28.Location = new System.Drawing.Point(0, 337);
			this.label28.Margin = new System.Windows.Forms.Padding(0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(71, 28);
			this.label28.TabIndex = 56;
			this.label28.Text = "8行目";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.comboBox27.Location = new System.Drawing.Point(779, 131);
			this.comboBox27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox27.Name = "comboBox27";
			this.comboBox27.Size = new System.Drawing.Size(241, 27);
			this.comboBox27.TabIndex = 52;
			this.comboBox27.DrawItem += new DrawItemEventHandler(this.comboBox27_DrawItem);
			this.comboBox27.DropDown += new System.EventHandler(this.comboBox27_DropDown);
			this.comboBox27.DropDownClosed += new System.EventHandler(this.comboBox27_DropDownClosed);
			this.comboBox27.Enter += new System.EventHandler(this.comboBox27_Enter);
			this.comboBox27.Leave += new System.EventHandler(this.comboBox27_Leave);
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
			this.comboBox28.Location = new System.Drawing.Point(656, 131);
			this.comboBox28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox28.Name = "comboBox28";
			this.comboBox28.Size = new System.Drawing.Size(110, 27);
			this.comboBox28.TabIndex = 50;
			this.comboBox28.DrawItem += new DrawItemEventHandler(this.comboBox28_DrawItem);
			// 
			// comboBox29
			// 
			this.comboBox29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox29.FormattingEnabled = true;
			this.comboBox29.Items.AddRange(new object[] {
															"　７",
															"　８",
															"　９",
															"１０"});
			this.comboBox29.Location = new System.Drawing.Point(535, 132);
			this.comboBox29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox29.Name = "comboBox29";
			this.comboBox29.Size = new System.Drawing.Size(51, 27);
			this.comboBox29.TabIndex = 49;
			this.comboBox29.DrawItem += new DrawItemEventHandler(this.comboBox29_DrawItem);
			this.comboBox29.DropDown += new System.EventHandler(this.comboBox29_DropDown);
			// 
			// fcText9
			// 
			this.fcText9.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText9.Location = new System.Drawing.Point(69, 132);
			this.fcText9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText9.MaxLength = 50;
			this.fcText9.Name = "fcText9";
			this.fcText9.Size = new System.Drawing.Size(460, 26);
			this.fcText9.TabIndex = 48;
			// 
			// label27
			// 
			this.label27.BackColor = System.Drawing.SystemColors.Control;
			this.label27.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label27.ForeColor = System.Drawing.Color.Black;
			this.label27.Location = new System.Drawing.Point(0, 132);
			this.label27.Margin = new System.Windows.Forms.Padding(0);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(71, 28);
			this.label27.TabIndex = 51;
			this.label27.Text = "３行目";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.comboBox26.Location = new System.Drawing.Point(1027, 164);
			this.comboBox26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox26.Name = "comboBox26";
			this.comboBox26.Size = new System.Drawing.Size(241, 27);
			this.comboBox26.TabIndex = 46;
			this.comboBox26.DrawItem += new DrawItemEventHandler(this.comboBox26_DrawItem);
			this.comboBox26.DropDown += new System.EventHandler(this.comboBox26_DropDown);
			this.comboBox26.DropDownClosed += new System.EventHandler(this.comboBox26_DropDownClosed);
			this.comboBox26.Enter += new System.EventHandler(this.comboBox26_Enter);
			this.comboBox26.Leave += new System.EventHandler(this.comboBox26_Leave);
			// 
			// comboBox19
			// 
			this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox19.FormattingEnabled = true;
			this.comboBox19.Items.AddRange(new object[] {
															"左寄せ",
															"右寄せ",
															"ｾﾝﾀﾘﾝｸﾞ",
															"均等割付"});
			this.comboBox19.Location = new System.Drawing.Point(779, 62);
			this.comboBox19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox19.Name = "comboBox19";
			this.comboBox19.Size = new System.Drawing.Size(241, 27);
			this.comboBox19.TabIndex = 47;
			this.comboBox19.DrawItem += new DrawItemEventHandler(this.comboBox19_DrawItem);
			this.comboBox19.DropDown += new System.EventHandler(this.comboBox19_DropDown);
			this.comboBox19.DropDownClosed += new System.EventHandler(this.comboBox19_DropDownClosed);
			this.comboBox19.Enter += new System.EventHandler(this.comboBox19_Enter);
			this.comboBox19.Leave += new System.EventHandler(this.comboBox19_Leave);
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
			this.comboBox20.Location = new System.Drawing.Point(779, 96);
			this.comboBox20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox20.Name = "comboBox20";
			this.comboBox20.Size = new System.Drawing.Size(241, 27);
			this.comboBox20.TabIndex = 46;
			this.comboBox20.DrawItem += new DrawItemEventHandler(this.comboBox20_DrawItem);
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
			this.comboBox21.Location = new System.Drawing.Point(779, 164);
			this.comboBox21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox21.Name = "comboBox21";
			this.comboBox21.Size = new System.Drawing.Size(241, 27);
			this.comboBox21.TabIndex = 45;
			this.comboBox21.DrawItem += new DrawItemEventHandler(this.comboBox21_DrawItem);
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
			this.comboBox22.Location = new System.Drawing.Point(779, 198);
			this.comboBox22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox22.Name = "comboBox22";
			this.comboBox22.Size = new System.Drawing.Size(241, 27);
			this.comboBox22.TabIndex = 44;
			this.comboBox22.DrawItem += new DrawItemEventHandler(this.comboBox22_DrawItem);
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
			this.comboBox23.Location = new System.Drawing.Point(779, 233);
			this.comboBox23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox23.Name = "comboBox23";
			this.comboBox23.Size = new System.Drawing.Size(241, 27);
			this.comboBox23.TabIndex = 43;
			this.comboBox23.DrawItem += new DrawItemEventHandler(this.comboBox23_DrawItem);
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
			this.comboBox24.Location = new System.Drawing.Point(779, 267);
			this.comboBox24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox24.Name = "comboBox24";
			this.comboBox24.Size = new System.Drawing.Size(241, 27);
			this.comboBox24.TabIndex = 42;
			this.comboBox24.DrawItem += new DrawItemEventHandler(this.comboBox24_DrawItem);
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
			this.comboBox25.Location = new System.Drawing.Point(779, 302);
			this.comboBox25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox25.Name = "comboBox25";
			this.comboBox25.Size = new System.Drawing.Size(241, 27);
			this.comboBox25.TabIndex = 41;
			this.comboBox25.DrawItem += new DrawItemEventHandler(this.comboBox25_DrawItem);
			this.comboBox25.DropDown += new System.EventHandler(this.comboBox25_DropDown);
			this.comboBox25.DropDownClosed += new System.EventHandler(this.comboBox25_DropDownClosed);
			this.comboBox25.Enter += new System.EventHandler(this.comboBox25_Enter);
			this.comboBox25.Leave += new System.EventHandler(this.comboBox25_Leave);
			// 
			// label26
			// 
			this.label26.BackColor = System.Drawing.SystemColors.Control;
			this.label26.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label26.ForeColor = System.Drawing.Color.Black;
			this.label26.Location = new System.Drawing.Point(776, 27);
			this.label26.Margin = new System.Windows.Forms.Padding(0);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(492, 28);
			this.label26.TabIndex = 40;
			this.label26.Text = "フォント選択";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.SystemColors.Control;
			this.label25.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Location = new System.Drawing.Point(-2, 197);
			this.label25.Margin = new System.Windows.Forms.Padding(0);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(71, 28);
			this.label25.TabIndex = 39;
			this.label25.Text = "４行目";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.comboBox15.Location = new System.Drawing.Point(656, 302);
			this.comboBox15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox15.Name = "comboBox15";
			this.comboBox15.Size = new System.Drawing.Size(110, 27);
			this.comboBox15.TabIndex = 22;
			this.comboBox15.DrawItem += new DrawItemEventHandler(this.comboBox15_DrawItem);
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
			this.comboBox14.Location = new System.Drawing.Point(656, 267);
			this.comboBox14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(110, 27);
			this.comboBox14.TabIndex = 19;
			this.comboBox14.DrawItem += new DrawItemEventHandler(this.comboBox14_DrawItem);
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
			this.comboBox13.Location = new System.Drawing.Point(656, 233);
			this.comboBox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(110, 27);
			this.comboBox13.TabIndex = 16;
			this.comboBox13.DrawItem += new DrawItemEventHandler(this.comboBox13_DrawItem);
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
			this.comboBox12.Location = new System.Drawing.Point(656, 198);
			this.comboBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(110, 27);
			this.comboBox12.TabIndex = 13;
			this.comboBox12.DrawItem += new DrawItemEventHandler(this.comboBox12_DrawItem);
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
			this.comboBox11.Location = new System.Drawing.Point(656, 164);
			this.comboBox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(110, 27);
			this.comboBox11.TabIndex = 10;
			this.comboBox11.DrawItem += new DrawItemEventHandler(this.comboBox11_DrawItem);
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
			this.comboBox10.Location = new System.Drawing.Point(656, 96);
			this.comboBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(110, 27);
			this.comboBox10.TabIndex = 5;
			this.comboBox10.DrawItem += new DrawItemEventHandler(this.comboBox10_DrawItem);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.SystemColors.Control;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(653, 27);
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
			this.comboBox9.Location = new System.Drawing.Point(656, 62);
			this.comboBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(110, 27);
			this.comboBox9.TabIndex = 2;
			this.comboBox9.DrawItem += new DrawItemEventHandler(this.comboBox9_DrawItem);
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
			this.comboBox8.Location = new System.Drawing.Point(593, 164);
			this.comboBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(51, 27);
			this.comboBox8.TabIndex = 9;
			this.comboBox8.DrawItem += new DrawItemEventHandler(this.comboBox8_DrawItem);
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
			this.comboBox7.Location = new System.Drawing.Point(535, 302);
			this.comboBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(51, 27);
			this.comboBox7.TabIndex = 21;
			this.comboBox7.DrawItem += new DrawItemEventHandler(this.comboBox7_DrawItem);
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
			this.comboBox6.Location = new System.Drawing.Point(535, 267);
			this.comboBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(51, 27);
			this.comboBox6.TabIndex = 18;
			this.comboBox6.DrawItem += new DrawItemEventHandler(this.comboBox6_DrawItem);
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
			this.comboBox5.Location = new System.Drawing.Point(535, 233);
			this.comboBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(51, 27);
			this.comboBox5.TabIndex = 15;
			this.comboBox5.DrawItem += new DrawItemEventHandler(this.comboBox5_DrawItem);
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
			this.comboBox4.Location = new System.Drawing.Point(535, 198);
			this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(51, 27);
			this.comboBox4.TabIndex = 12;
			this.comboBox4.DrawItem += new DrawItemEventHandler(this.comboBox4_DrawItem);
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
			this.comboBox3.Location = new System.Drawing.Point(535, 164);
			this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(51, 27);
			this.comboBox3.TabIndex = 8;
			this.comboBox3.DrawItem += new DrawItemEventHandler(this.comboBox3_DrawItem);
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
			this.comboBox2.Location = new System.Drawing.Point(535, 97);
			this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(51, 27);
			this.comboBox2.TabIndex = 4;
			this.comboBox2.DrawItem += new DrawItemEventHandler(this.comboBox2_DrawItem);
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
			this.comboBox1.Location = new System.Drawing.Point(535, 62);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(51, 27);
			this.comboBox1.TabIndex = 1;
			this.comboBox1.DrawItem += new DrawItemEventHandler(this.comboBox1_DrawItem);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.SystemColors.Control;
			this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(523, 27);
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
			this.fcText8.Location = new System.Drawing.Point(69, 302);
			this.fcText8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText8.MaxLength = 50;
			this.fcText8.Name = "fcText8";
			this.fcText8.Size = new System.Drawing.Size(460, 26);
			this.fcText8.TabIndex = 20;
			this.fcText8.Leave += new System.EventHandler(this.fcText8_Leave);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.SystemColors.Control;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(0, 302);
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
			this.fcText7.Location = new System.Drawing.Point(69, 267);
			this.fcText7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText7.MaxLength = 50;
			this.fcText7.Name = "fcText7";
			this.fcText7.Size = new System.Drawing.Size(460, 26);
			this.fcText7.TabIndex = 17;
			this.fcText7.Leave += new System.EventHandler(this.fcText7_Leave);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.SystemColors.Control;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(0, 267);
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
			this.fcText6.Location = new System.Drawing.Point(69, 233);
			this.fcText6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText6.MaxLength = 50;
			this.fcText6.Name = "fcText6";
			this.fcText6.Size = new System.Drawing.Size(460, 26);
			this.fcText6.TabIndex = 14;
			this.fcText6.Leave += new System.EventHandler(this.fcText6_Leave);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.SystemColors.Control;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(0, 233);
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
			this.fcText5.Location = new System.Drawing.Point(69, 198);
			this.fcText5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText5.MaxLength = 50;
			this.fcText5.Name = "fcText5";
			this.fcText5.Size = new System.Drawing.Size(460, 26);
			this.fcText5.TabIndex = 11;
			this.fcText5.Leave += new System.EventHandler(this.fcText5_Leave);
			// 
			// fcText3
			// 
			this.fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText3.Location = new System.Drawing.Point(69, 164);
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
			this.fcText2.Size = new System.Drawing.Size(460, 26);
			this.fcText2.TabIndex = 3;
			this.fcText2.Leave += new System.EventHandler(this.fcText2_Leave);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(0, 164);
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
			this.fcText1.Size = new System.Drawing.Size(460, 26);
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
			this.fcText4.Location = new System.Drawing.Point(157, 164);
			this.fcText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText4.MaxLength = 50;
			this.fcText4.Name = "fcText4";
			this.fcText4.Size = new System.Drawing.Size(372, 26);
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
			// label16
			// 
			this.label16.BackColor = System.Drawing.SystemColors.Control;
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(519, 0);
			this.label16.Margin = new System.Windows.Forms.Padding(0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(250, 28);
			this.label16.TabIndex = 10;
			this.label16.Text = "【 自社タイトル設定 ：納品書設定】";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.comboBox18);
			this.panel2.Controls.Add(this.label13);
			this.panel2.Controls.Add(this.comboBox17);
			this.panel2.Controls.Add(this.label12);
			this.panel2.Controls.Add(this.comboBox16);
			this.panel2.Controls.Add(this.label11);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Location = new System.Drawing.Point(13, 410);
			this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(273, 203);
			this.panel2.TabIndex = 11;
			// 
			// comboBox18
			// 
			this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox18.FormattingEnabled = true;
			this.comboBox18.Items.AddRange(new object[] {
															"納品書(控)",
															"納品書",
															"受領書",
															"請求書"});
			this.comboBox18.Location = new System.Drawing.Point(151, 157);
			this.comboBox18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox18.Name = "comboBox18";
			this.comboBox18.Size = new System.Drawing.Size(110, 27);
			this.comboBox18.TabIndex = 2;
			this.comboBox18.DrawItem += new DrawItemEventHandler(this.comboBox18_DrawItem);
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.SystemColors.Control;
			this.label13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label13.Location = new System.Drawing.Point(7, 157);
			this.label13.Margin = new System.Windows.Forms.Padding(0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(141, 28);
			this.label13.TabIndex = 45;
			this.label13.Text = "Ａ４カット紙 下段";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox17
			// 
			this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox17.FormattingEnabled = true;
			this.comboBox17.Items.AddRange(new object[] {
															"納品書(控)",
															"納品書",
															"受領書",
															"請求書"});
			this.comboBox17.Location = new System.Drawing.Point(151, 122);
			this.comboBox17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox17.Name = "comboBox17";
			this.comboBox17.Size = new System.Drawing.Size(110, 27);
			this.comboBox17.TabIndex = 1;
			this.comboBox17.DrawItem += new DrawItemEventHandler(this.comboBox17_DrawItem);
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.SystemColors.Control;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(7, 122);
			this.label12.Margin = new System.Windows.Forms.Padding(0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(141, 28);
			this.label12.TabIndex = 43;
			this.label12.Text = "Ａ４カット紙 中段";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox16
			// 
			this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox16.FormattingEnabled = true;
			this.comboBox16.Items.AddRange(new object[] {
															"納品書(控)",
															"納品書",
															"受領書",
															"請求書"});
			this.comboBox16.Location = new System.Drawing.Point(151, 88);
			this.comboBox16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox16.Name = "comboBox16";
			this.comboBox16.Size = new System.Drawing.Size(110, 27);
			this.comboBox16.TabIndex = 0;
			this.comboBox16.DrawItem += new DrawItemEventHandler(this.comboBox16_DrawItem);
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.SystemColors.Control;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label11.ForeColor = System.Drawing.Color.Blue;
			this.label11.Location = new System.Drawing.Point(7, 88);
			this.label11.Margin = new System.Windows.Forms.Padding(0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(141, 28);
			this.label11.TabIndex = 24;
			this.label11.Text = "Ａ４カット紙 上段";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Blue;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(13, 19);
			this.label10.Margin = new System.Windows.Forms.Padding(0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(248, 62);
			this.label10.TabIndex = 13;
			this.label10.Text = "売上伝票はいかに選択された帳票を印刷します。";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.SystemColors.Control;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(57, 396);
			this.label9.Margin = new System.Windows.Forms.Padding(0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(177, 28);
			this.label9.TabIndex = 12;
			this.label9.Text = "【 売上伝票設定 】";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.SystemColors.Control;
			this.label14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(307, 410);
			this.label14.Margin = new System.Windows.Forms.Padding(0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(104, 28);
			this.label14.TabIndex = 24;
			this.label14.Text = "全体微調整";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.fcNumber1.Location = new System.Drawing.Point(484, 410);
			this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber1.Name = "fcNumber1";
			this.fcNumber1.Size = new System.Drawing.Size(90, 26);
			this.fcNumber1.TabIndex = 1;
			this.fcNumber1.Text = "0";
			this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber1.ValueNumber = new System.Decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			this.fcNumber1.ValueNumberInt = 0;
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
			this.fcNumber2.Location = new System.Drawing.Point(657, 410);
			this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber2.Name = "fcNumber2";
			this.fcNumber2.Size = new System.Drawing.Size(90, 26);
			this.fcNumber2.TabIndex = 2;
			this.fcNumber2.Text = "0";
			this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber2.ValueNumber = new System.Decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			this.fcNumber2.ValueNumberInt = 0;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.SystemColors.Control;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label15.ForeColor = System.Drawing.Color.Black;
			this.label15.Location = new System.Drawing.Point(433, 410);
			this.label15.Margin = new System.Windows.Forms.Padding(0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(48, 28);
			this.label15.TabIndex = 27;
			this.label15.Text = "縦";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.SystemColors.Control;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label17.ForeColor = System.Drawing.Color.Black;
			this.label17.Location = new System.Drawing.Point(582, 410);
			this.label17.Margin = new System.Windows.Forms.Padding(0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(39, 28);
			this.label17.TabIndex = 28;
			this.label17.Text = "mm";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.SystemColors.Control;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label18.ForeColor = System.Drawing.Color.Black;
			this.label18.Location = new System.Drawing.Point(621, 410);
			this.label18.Margin = new System.Windows.Forms.Padding(0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(32, 28);
			this.label18.TabIndex = 29;
			this.label18.Text = "横";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.SystemColors.Control;
			this.label19.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label19.ForeColor = System.Drawing.Color.Black;
			this.label19.Location = new System.Drawing.Point(750, 410);
			this.label19.Margin = new System.Windows.Forms.Padding(0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(39, 28);
			this.label19.TabIndex = 30;
			this.label19.Text = "mm";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.SystemColors.Control;
			this.label20.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label20.ForeColor = System.Drawing.Color.Black;
			this.label20.Location = new System.Drawing.Point(749, 453);
			this.label20.Margin = new System.Windows.Forms.Padding(0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(39, 28);
			this.label20.TabIndex = 37;
			this.label20.Text = "mm";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.SystemColors.Control;
			this.label21.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label21.ForeColor = System.Drawing.Color.Black;
			this.label21.Location = new System.Drawing.Point(620, 453);
			this.label21.Margin = new System.Windows.Forms.Padding(0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(32, 28);
			this.label21.TabIndex = 36;
			this.label21.Text = "横";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.SystemColors.Control;
			this.label22.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label22.ForeColor = System.Drawing.Color.Black;
			this.label22.Location = new System.Drawing.Point(581, 453);
			this.label22.Margin = new System.Windows.Forms.Padding(0);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(39, 28);
			this.label22.TabIndex = 35;
			this.label22.Text = "mm";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.SystemColors.Control;
			this.label23.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label23.ForeColor = System.Drawing.Color.Black;
			this.label23.Location = new System.Drawing.Point(443, 453);
			this.label23.Margin = new System.Windows.Forms.Padding(0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(37, 28);
			this.label23.TabIndex = 34;
			this.label23.Text = "縦";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.fcNumber3.Location = new System.Drawing.Point(484, 455);
			this.fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber3.Name = "fcNumber3";
			this.fcNumber3.Size = new System.Drawing.Size(90, 26);
			this.fcNumber3.TabIndex = 4;
			this.fcNumber3.Text = "0";
			this.fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber3.ValueNumber = new System.Decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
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
			this.fcNumber4.Location = new System.Drawing.Point(657, 453);
			this.fcNumber4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber4.Name = "fcNumber4";
			this.fcNumber4.Size = new System.Drawing.Size(90, 26);
			this.fcNumber4.TabIndex = 3;
			this.fcNumber4.Text = "0";
			this.fcNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber4.ValueNumber = new System.Decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			this.fcNumber4.ValueNumberInt = 0;
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.SystemColors.Control;
			this.label24.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label24.ForeColor = System.Drawing.Color.Black;
			this.label24.Location = new System.Drawing.Point(305, 453);
			this.label24.Margin = new System.Windows.Forms.Padding(0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(138, 28);
			this.label24.TabIndex = 31;
			this.label24.Text = "自社タイトル調整";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(1181, 577);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(109, 33);
			this.button1.TabIndex = 38;
			this.button1.Text = "戻る/ESC";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(1051, 577);
			this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(109, 33);
			this.button2.TabIndex = 39;
			this.button2.Text = "登録/F9";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// hosyu_02_sub1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1310, 621);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.fcNumber3);
			this.Controls.Add(this.fcNumber4);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.fcNumber2);
			this.Controls.Add(this.fcNumber1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "hosyu_02_sub1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "【 Ａ４カット紙　納品書設定 】";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.hosyu_02_sub1_FormClosed);
			this.Load += new System.EventHandler(this.hosyu_02_sub1_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Runs once, before the form first appears. The order matters: stored values go into the
		/// boxes first, then the stored pattern sets enablement, then owner drawing starts, and
		/// only then are the font lists rebuilt and matched to the stored record numbers.
		/// </summary>
		private void hosyu_02_sub1_Load(object sender, System.EventArgs e)
		{
			// cmb_sw has no initializer, so it starts at 0. At 0, comboBox19's DrawItem would
			// restyle fcText1 while the form is still loading. It and cmb_sw1 are forced to 99
			// (inactive) before any combo is filled or drawn.
			cmb_sw = 99;
			cmb_sw1 = 99;

			// Reads the control record, whose tcode is used for the default line-3 text. Every
			// other value shown comes from the public fields the caller filled before opening the
			// form.
			cf.cntl_read();
			// A value outside 0 to 2 checks no button. None of the pattern handlers below runs
			// either, so both line-4 rows stay enabled.
			switch (nouhin_sw)
			{
				case 0:
					radioButton1.Checked = true;
					radioButton2.Checked = false;
					radioButton3.Checked = false;
					break;
				case 1:
					radioButton1.Checked = false;
					radioButton2.Checked = true;
					radioButton3.Checked = false;
					break;
				case 2:
					radioButton1.Checked = false;
					radioButton2.Checked = false;
					radioButton3.Checked = true;
					break;
			}

			//文字
			fcText1.Text = nouhin_word1;
			fcText2.Text = nouhin_word2;
			fcText5.Text = nouhin_word3;
			fcText6.Text = nouhin_word4;
			fcText7.Text = nouhin_word5;
			fcText8.Text = nouhin_word6;
			fcText3.Text = nouhin1_word1;
			fcText4.Text = nouhin1_word2;
			//自社タイトル
			if (nouhin_word7 != "" && nouhin_word7 != null)
			{
				fcText9.Text = nouhin_word7;
			}
			else
			{
				// An empty or null line-3 text is replaced by "登録番号：" plus tcode from the control
				// record, which is why cntl_read runs first.
				fcText9.Text = "登録番号：" + com.ConvToString(cf.cntl_rec.tcode);
			}
			// Row 8 text is copied as it is; unlike row 3 it gets no default.
			fcText10.Text = nouhin_word8;
			//ポイント、書式
			if (nouhin_point[0] >= 7)
			{
				// A stored 9 selects index 2, the ９ entry, and a value below 7 leaves the box
				// empty. The list has four entries, so a stored value above 10 gives an index past
				// the end, and setting it throws ArgumentOutOfRangeException.
				comboBox1.SelectedIndex = nouhin_point[0] - 7;
			}
			if (nouhin_point[1] >= 7)
			{
				comboBox2.SelectedIndex = nouhin_point[1] - 7;
			}
			if (nouhin_point[2] >= 10)
			{
				// comboBox4 and comboBox8 list 10–15, so the offset is 10 here.
				comboBox4.SelectedIndex = nouhin_point[2] - 10;
			}
			if (nouhin_point[3] >= 7)
			{
				comboBox5.SelectedIndex = nouhin_point[3] - 7;
			}
			if (nouhin_point[4] >= 7)
			{
				comboBox6.SelectedIndex = nouhin_point[4] - 7;
			}
			if (nouhin_point[5] >= 7)
			{
				comboBox7.SelectedIndex = nouhin_point[5] - 7;
			}
			if (nouhin1_point[0] >= 7)
			{
				comboBox3.SelectedIndex = nouhin1_point[0] - 7;
			}
			if (nouhin1_point[1] >= 10)
			{
				comboBox8.SelectedIndex = nouhin1_point[1] - 10;
			}
			// nouhin_point_1 and nouhin_point_2 hold the list index itself, so no offset is
			// subtracted.
			if(nouhin_point_1 >= 0)
			{
				// The same four-entry list applies here, so only 0 to 3 can be selected.
				comboBox29.SelectedIndex = nouhin_point_1;
			}
			if(nouhin_point_2 >= 0)
			{
				comboBox32.SelectedIndex = nouhin_point_2;
			}
			// Alignment is stored as the list index: 0 left, 1 right, 2 centred, 3 justified.
			// Negative values, including the -1 saved for an empty box, leave the box unselected.
			if (nouhin_syoshiki[0] >= 0 && nouhin_syoshiki[0] <= 4)
			{
				// A stored 2 selects ｾﾝﾀﾘﾝｸﾞ, and a stored 3 selects 均等割付.
				comboBox9.SelectedIndex = nouhin_syoshiki[0];
			}
			if (nouhin_syoshiki[1] >= 0 && nouhin_syoshiki[1] <= 4)
			{
				comboBox10.SelectedIndex = nouhin_syoshiki[1];
			}
			if (nouhin_syoshiki[2] >= 0 && nouhin_syoshiki[2] <= 4)
			{
				comboBox11.SelectedIndex = nouhin_syoshiki[2];
			}
			if (nouhin_syoshiki[3] >= 0 && nouhin_syoshiki[3] <= 4)
			{
				comboBox13.SelectedIndex = nouhin_syoshiki[3];
			}
			if (nouhin_syoshiki[4] >= 0 && nouhin_syoshiki[4] <= 4)
			{
				comboBox14.SelectedIndex = nouhin_syoshiki[4];
			}
			if (nouhin_syoshiki[5] >= 0 && nouhin_syoshiki[5] <= 4)
			{
				comboBox15.SelectedIndex = nouhin_syoshiki[5];
			}
			if (nouhin1_syoshiki >= 0 && nouhin1_syoshiki <= 4)
			{
				comboBox12.SelectedIndex = nouhin1_syoshiki;
			}
			if(nouhin_syoshiki_1 >= 0 && nouhin_syoshiki_1 <= 4)
			{
				comboBox28.SelectedIndex = nouhin_syoshiki_1;
			}
			if(nouhin_syoshiki_2 >= 0 && nouhin_syoshiki_2 <= 4)
			{
				comboBox31.SelectedIndex = nouhin_syoshiki_2;
			}
			// Slip type for each third of the A4 sheet: comboBox16 top, 17 middle, 18 bottom. The
			// index follows the list order 納品書(控), 納品書, 受領書, 請求書.
			if (nouhin_type[0] >= 0 && nouhin_type[0] <= 4)
			{
				comboBox16.SelectedIndex = nouhin_type[0];
			}
			if (nouhin_type[1] >= 0 && nouhin_type[1] <= 4)
			{
				comboBox17.SelectedIndex = nouhin_type[1];
			}
			if (nouhin_type[2] >= 0 && nouhin_type[2] <= 4)
			{
				comboBox18.SelectedIndex = nouhin_type[2];
			}
			//全体微調整
			decimal pw_nwk;
			pw_nwk = 0;
			// Offsets are kept as tenths of a millimetre in a short, so a stored 15 shows as 1.5
			// mm. The decimal division keeps the fraction.
			pw_nwk = this.n_zen_yset_sw;
			pw_nwk = pw_nwk / 10;
			// The control's format #####0.0 shows one decimal, which matches the tenths stored in
			// the field.
			fcNumber1.ValueNumber = pw_nwk;
			//全体微調整
			pw_nwk = 0;
			pw_nwk = this.n_zen_xset_sw;
			pw_nwk = pw_nwk / 10;
			fcNumber2.ValueNumber = pw_nwk;
			//自社タイトル調整
			pw_nwk = 0;
			pw_nwk = this.nouhin_title_yset;
			pw_nwk = pw_nwk / 10;
			fcNumber3.ValueNumber = pw_nwk;
			//自社タイトル調整
			pw_nwk = 0;
			pw_nwk = this.nouhin_title_xset;
			pw_nwk = pw_nwk / 10;
			fcNumber4.ValueNumber = pw_nwk;
			//
			if (nouhin_sw == 0)
			{
				// Re-running the click handler applies the enabled state for the stored pattern,
				// since setting Checked does not raise Click. For pattern 0, radioButton1_Click
				// changes no enablement, so both line-4 rows stay enabled as laid out.
				radioButton1_Click(null, null);
			}
			if (nouhin_sw == 1)
			{
				// Pattern 1 enables the split line-4 row and disables the single row. Pattern 2
				// does the reverse.
				radioButton2_Click(null, null);
			}
			if (nouhin_sw == 2)
			{
				radioButton3_Click(null, null);
			}
			// The designer leaves these boxes in normal draw mode, so their DrawItem handlers only
			// start running from here.
			comboBox1.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox2.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox3.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox4.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox5.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox6.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox7.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox8.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox9.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox10.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox11.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox12.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox13.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox14.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox15.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox16.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox17.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox18.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox29.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox28.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox27.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox32.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox31.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox30.DrawMode = DrawMode.OwnerDrawVariable;

			// The ten font boxes are rebuilt from the stored font records. Only records with si_sw
			// equal to 2 are listed, numbered from 1 in list order.
			cf.font_read();
			// Clearing removes the alignment words the designer put in these boxes, so afterwards
			// every entry is a font item.
			comboBox19.Items.Clear();
			comboBox20.Items.Clear();
			comboBox21.Items.Clear();
			comboBox22.Items.Clear();
			comboBox23.Items.Clear();
			comboBox24.Items.Clear();
			comboBox25.Items.Clear();
			comboBox26.Items.Clear();
			comboBox27.Items.Clear();
			comboBox30.Items.Clear();
			// i walks the font record numbers from 1, and j counts the records accepted so far,
			// which is also the next list position.
			int i = 1;
			int j = 0;
			// The loop continues while font1_read returns 0 and the record just read has a name.
			int err = cf.font1_read(i);
			while (err == 0)
			{
				if (cf.font1_rec.si_sw == 2)
				{
					// Each entry pairs the 1-based list position, as a string, with the record's
					// font_name1. The same entry is added to all ten font boxes, so their
					// positions line up.
					comboBox19.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox20.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox21.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox22.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox23.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox24.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox25.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox26.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox27.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					comboBox30.Items.Add(new CalsaLio.MyComboBoxItem(
					com.ConvToString(j + 1), cf.font1_rec.font_name1));
					// pr_cd maps list position to font record number, because records with other
					// si_sw values are left out. Example: if only records 1, 3 and 5 qualify,
					// pr_cd starts {1, 3, 5}, and picking the third entry stores code 5.
					pr_cd[j] = i;
					j++;
				}
				i++;
				err = cf.font1_read(i);
				// The list ends on a non-zero read result or on the first record with an empty
				// name. An empty-named record is never added.
				if (cf.font1_rec.font_name1 == "" ||
					cf.font1_rec.font_name1 == null)
				{
					err = 99;
				}
			}

			// From here a redraw of a font box can reach its preview code. This is why the top of
			// Load set cmb_sw and cmb_sw1 to 99, and the other flags start at 99.
			comboBox19.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox20.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox21.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox22.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox23.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox24.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox25.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox26.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox27.DrawMode = DrawMode.OwnerDrawVariable;
			comboBox30.DrawMode = DrawMode.OwnerDrawVariable;

			// Entry 0 is the fallback when no record matches the stored code. This needs at least
			// one qualifying font record, since index 0 on an empty list throws
			// ArgumentOutOfRangeException.
			comboBox19.SelectedIndex = 0;
			comboBox20.SelectedIndex = 0;
			comboBox21.SelectedIndex = 0;
			comboBox22.SelectedIndex = 0;
			comboBox23.SelectedIndex = 0;
			comboBox24.SelectedIndex = 0;
			comboBox25.SelectedIndex = 0;
			comboBox26.SelectedIndex = 0;
			comboBox27.SelectedIndex = 0;
			comboBox30.SelectedIndex = 0;
	
			// The loop runs one slot past the last filled entry. That slot is still 0, because
			// pr_cd is created per form and nothing wrote it, so the > 0 test skips it. A stored
			// font code that no listed record has leaves its box on entry 0.
			for (i = 0; i <= j; i++)
			{
				if(pr_cd[i] > 0)
				{
					// Matching is by record number, not position. pr_cd values rise with i, so at
					// most one position matches a given code.
					if (pr_cd[i] == n_font[0])
					{
						comboBox19.SelectedIndex = i;
					}
					if (pr_cd[i] == n_font[1])
					{
						comboBox20.SelectedIndex = i;
					}
					if (pr_cd[i] == n_font[2])
					{
						comboBox21.SelectedIndex = i;
					}
					if (pr_cd[i] == n_font[3])
					{
						comboBox22.SelectedIndex = i;
					}
					if (pr_cd[i] == n_font[4])
					{
						comboBox23.SelectedIndex = i;
					}
					if (pr_cd[i] == n_font[5])
					{
						comboBox24.SelectedIndex = i;
					}
					if (pr_cd[i] == n_font[6])
					{
						comboBox25.SelectedIndex = i;
					}
					if (pr_cd[i] == n_font[7])
					{
						comboBox26.SelectedIndex = i;
					}
					// Rows 3 and 8 keep their fonts in separate fields, not in n_font.
					if (nouhin_font_1 == pr_cd[i])
					{
						comboBox27.SelectedIndex = i;
					}
					if(nouhin_font_2 == pr_cd[i])
					{
						comboBox30.SelectedIndex = i;
					}
				}
			}
		}


		/// <summary>
		/// Copies every control back into the public fields so the caller can read them after
		/// closing, whether or not 登録 was pressed. Only button2_Click writes the record.
		/// </summary>
		private void hosyu_02_sub1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// If no button is checked, nouhin_sw keeps its earlier value.
			if (radioButton1.Checked == true)
			{
				nouhin_sw = 0;
			}
			else
			{
				if (radioButton2.Checked == true)
				{
					nouhin_sw = 1;
				}
				else
				{
					if (radioButton3.Checked == true)
					{
						nouhin_sw = 2;
					}
				}
			}

			// Load wrote the registration-number default into fcText9 when nouhin_word7 was empty.
			// Unless the user changed that text, the default comes back here as nouhin_word7.
			nouhin_word1 = fcText1.Text;
			nouhin_word2 = fcText2.Text;
			nouhin_word3 = fcText5.Text;
			nouhin_word4 = fcText6.Text;
			nouhin_word5 = fcText7.Text;
			nouhin_word6 = fcText8.Text;
			nouhin1_word1 = fcText3.Text;
			nouhin1_word2 = fcText4.Text;
			nouhin_word7 = fcText9.Text;

			// The 7–10 point boxes store index + 7, so index 2 stores 9. comboBox4 and comboBox8
			// list 10–15 and store index + 10. With nothing selected the index is -1, giving 6 or
			// 9. Load's >= 7 / >= 10 tests skip those, so an empty box stays empty on the next
			// open.
			nouhin_point[0] = (short)(comboBox1.SelectedIndex + 7);
			nouhin_point[1] = (short)(comboBox2.SelectedIndex + 7);
			nouhin_point[2] = (short)(comboBox4.SelectedIndex + 10);
			nouhin_point[3] = (short)(comboBox5.SelectedIndex + 7);
			nouhin_point[4] = (short)(comboBox6.SelectedIndex + 7);
			nouhin_point[5] = (short)(comboBox7.SelectedIndex + 7);
			nouhin1_point[0] = (short)(comboBox3.SelectedIndex + 7);
			nouhin1_point[1] = (short)(comboBox8.SelectedIndex + 10);
			// Row 3's point is kept as the raw index. An empty box gives -1, which Load's >= 0
			// test skips.
			nouhin_point_1 = (short)comboBox29.SelectedIndex;

			// An empty alignment or slip-type box stores -1. Load's range tests skip it, so the
			// box reopens empty.
			nouhin_syoshiki[0] = (short)comboBox9.SelectedIndex;
			nouhin_syoshiki[1] = (short)comboBox10.SelectedIndex;
			nouhin_syoshiki[2] = (short)comboBox11.SelectedIndex;
			nouhin_syoshiki[3] = (short)comboBox13.SelectedIndex;
			nouhin_syoshiki[4] = (short)comboBox14.SelectedIndex;
			nouhin_syoshiki[5] = (short)comboBox15.SelectedIndex;
			nouhin1_syoshiki = (short)comboBox12.SelectedIndex;
			nouhin_syoshiki_1 = (short)comboBox28.SelectedIndex;
			nouhin_type[0] = (short)comboBox16.SelectedIndex;
			nouhin_type[1] = (short)comboBox17.SelectedIndex;
			nouhin_type[2] = (short)comboBox18.SelectedIndex;
			//全体微調整
			decimal pw_nwk;
			pw_nwk = 0;
			pw_nwk = com.ConvToDecimal(fcNumber1.ValueNumber);
			// This reverses Load's division by 10: a shown -0.3 comes back as -3.
			pw_nwk = pw_nwk * 10;
			n_zen_yset_sw = (short)pw_nwk;
			//全体微調整
			pw_nwk = 0;
			pw_nwk = com.ConvToDecimal(fcNumber2.ValueNumber);
			pw_nwk = pw_nwk * 10;
			n_zen_xset_sw = (short)pw_nwk;
			//自社タイトル調整
			pw_nwk = 0;
			pw_nwk = com.ConvToDecimal(fcNumber3.ValueNumber);
			pw_nwk = pw_nwk * 10;
			nouhin_title_yset = (short)pw_nwk;
			//自社タイトル調整
			pw_nwk = 0;
			pw_nwk = com.ConvToDecimal(fcNumber4.ValueNumber);
			pw_nwk = pw_nwk * 10;
			nouhin_title_xset = (short)pw_nwk;
			// Each font box saves the record number that pr_cd holds for its list position, so the
			// saved value does not depend on which records were left out of the list.
			int j = com.ConvToInt(comboBox19.SelectedIndex);
			n_font[0] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox20.SelectedIndex);
			n_font[1] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox21.SelectedIndex);
			n_font[2] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox22.SelectedIndex);
			n_font[3] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox23.SelectedIndex);
			n_font[4] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox24.SelectedIndex);
			n_font[5] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox25.SelectedIndex);
			n_font[6] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox26.SelectedIndex);
			n_font[7] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox27.SelectedIndex);
			nouhin_font_1 = (short)pr_cd[j];
			//自社タイトル
			nouhin_word8 = fcText10.Text;
			nouhin_point_2 = (short)comboBox32.SelectedIndex;
			nouhin_syoshiki_2 = (short)comboBox31.SelectedIndex;
			j = com.ConvToInt(comboBox30.SelectedIndex);
			nouhin_font_2 = (short)pr_cd[j];
		}

		/// <summary>
		/// Only clears the other two buttons; enablement stays as the last pattern left it.
		/// </summary>
		private void radioButton1_Click(object sender, System.EventArgs e)
		{
			radioButton2.Checked = false;
			radioButton3.Checked = false;
		}

		/// <summary>
		/// The pattern-1 handler disables fcText5, comboBox4, 12 and 22 and enables the split row's
		/// fcText3, fcText4 and comboBox3, 8, 11, 21 and 26. Disabled controls keep their text and
		/// selections, and both FormClosed and button2_Click still copy them out.
		/// </summary>
		private void radioButton2_Click(object sender, System.EventArgs e)
		{
			radioButton1.Checked = false;
			radioButton3.Checked = false;
			// label25 and label3 both read ４行目 and sit beside the two alternative rows, so only
			// the active row shows its label.
			label25.Visible = false;
			fcText5.Enabled = false;
			comboBox4.Enabled = false;
			comboBox12.Enabled = false;
			comboBox22.Enabled = false;
			label3.Visible = true;
			fcText3.Enabled = true;
			fcText4.Enabled = true;
			comboBox3.Enabled = true;
			comboBox8.Enabled = true;
			comboBox11.Enabled = true;
			comboBox21.Enabled = true;
			comboBox26.Enabled = true;
		}

		/// <summary>
		/// Pattern 2 is the reverse: the single line-4 row (fcText5, comboBox4, 12, 22) is enabled
		/// and the split row is disabled. Key navigation checks fcText3/fcText5 Enabled to choose
		/// the row.
		/// </summary>
		private void radioButton3_Click(object sender, System.EventArgs e)
		{
			radioButton1.Checked = false;
			radioButton2.Checked = false;
			label25.Visible = true;
			fcText5.Enabled = true;
			comboBox4.Enabled = true;
			comboBox12.Enabled = true;
			comboBox22.Enabled = true;
			label3.Visible = false;
			fcText3.Enabled = false;
			fcText4.Enabled = false;
			comboBox3.Enabled = false;
			comboBox8.Enabled = false;
			comboBox11.Enabled = false;
			comboBox21.Enabled = false;
			comboBox26.Enabled = false;
		}

		/// <summary>
		/// Closing raises FormClosed, which copies the control values back into the public fields.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Enter and Down step focus forward, and Up steps back, through a fixed order: text, point
		/// size, position, font, row by row. True is returned for these keys even when the focused
		/// control is outside the chain. In a combo box, Down therefore moves on instead of
		/// changing the selection.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Only key-down messages are examined. Any other message, and any key other than
			// Enter, Down, Up and Escape, goes to the base class.
			if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
			{
				switch (keyData)
				{
					case Keys.Enter:
					case Keys.Down:
						// The forward chain runs through rows 1, 2 and 3, then the enabled line-4
						// row, then rows 5 to 8, the three slip-type boxes and the four offset
						// boxes.
						if (fcText1.Focused == true)
						{
							comboBox1.Focus();
						}
						else if (comboBox1.Focused == true)
						{
							comboBox9.Focus();
						}
						else if (comboBox9.Focused == true)
						{
							comboBox19.Focus();
						}
						else if (comboBox19.Focused == true)
						{
							fcText2.Focus();
						}
						else if (fcText2.Focused == true)
						{
							comboBox2.Focus();
						}
						else if (comboBox2.Focused == true)
						{
							comboBox10.Focus();
						}
						else if (comboBox10.Focused == true)
						{
							comboBox20.Focus();
						}
						else if (comboBox20.Focused == true)
						{
							fcText9.Focus();
						}
						else if (fcText9.Focused == true)
						{
							comboBox29.Focus();
						}
						else if (comboBox29.Focused == true)
						{
							comboBox28.Focus();
						}
						else if (comboBox28.Focused == true)
						{
							comboBox27.Focus();
						}
						else if (comboBox27.Focused == true)
						{
							// Leaving row 3 goes to whichever line-4 row is enabled. Under pattern
							// 0 both rows are enabled and the split row is chosen.
							if (fcText3.Enabled == true)
							{
								fcText3.Focus();
							}
							else
							{
								fcText5.Focus();
							}
						}
						else if (fcText3.Focused == true)
						{
							fcText4.Focus();
						}
						else if (fcText4.Focused == true)
						{
							comboBox3.Focus();
						}
						else if (comboBox3.Focused == true)
						{
							comboBox8.Focus();
						}
						else if (comboBox8.Focused == true)
						{
							comboBox11.Focus();
						}
						else if (comboBox11.Focused == true)
						{
							comboBox21.Focus();
						}
						else if (comboBox21.Focused == true)
						{
							comboBox26.Focus();
						}
						else if (comboBox26.Focused == true)
						{
							// From the end of the split row, focus goes straight to row 5,
							// skipping the single row even when it is enabled.
							fcText6.Focus();
						}
						else if (fcText5.Focused == true)
						{
							comboBox4.Focus();
						}
						else if (comboBox4.Focused == true)
						{
							comboBox12.Focus();
						}
						else if (comboBox12.Focused == true)
						{
							comboBox22.Focus();
						}
						else if (comboBox22.Focused == true)
						{
							fcText6.Focus();
						}
						else if (fcText6.Focused == true)
						{
							comboBox5.Focus();
						}
						else if (comboBox5.Focused == true)
						{
							comboBox13.Focus();
						}
						else if (comboBox13.Focused == true)
						{
							comboBox23.Focus();
						}
						else if (comboBox23.Focused == true)
						{
							fcText7.Focus();
						}
						else if (fcText7.Focused == true)
						{
							comboBox6.Focus();
						}
						else if (comboBox6.Focused == true)
						{
							comboBox14.Focus();
						}
						else if (comboBox14.Focused == true)
						{
							comboBox24.Focus();
						}
						else if (comboBox24.Focused == true)
						{
							fcText8.Focus();
						}
						else if (fcText8.Focused == true)
						{
							comboBox7.Focus();
						}
						else if (comboBox7.Focused == true)
						{
							comboBox15.Focus();
						}
						else if (comboBox15.Focused == true)
						{
							comboBox25.Focus();
						}
						else if (comboBox25.Focused == true)
						{
							fcText10.Focus();
						}
						else if (fcText10.Focused == true)
						{
							comboBox32.Focus();
						}
						else if (comboBox32.Focused == true)
						{
							comboBox31.Focus();
						}
						else if (comboBox31.Focused == true)
						{
							comboBox30.Focus();
						}
						else if (comboBox30.Focused == true)
						{
							comboBox16.Focus();
						}
						else if (comboBox16.Focused == true)
						{
							comboBox17.Focus();
						}
						else if (comboBox17.Focused == true)
						{
							comboBox18.Focus();
						}
						else if (comboBox18.Focused == true)
						{
							fcNumber1.Focus();
						}
						else if (fcNumber1.Focused == true)
						{
							fcNumber2.Focus();
						}
						else if (fcNumber2.Focused == true)
						{
							fcNumber3.Focus();
						}
						else if (fcNumber3.Focused == true || fcNumber4.Focused == true)
						{
							// fcNumber4 is the end of the chain, so Down there keeps focus in
							// place.
							fcNumber4.Focus();
						}
						return true;
					case Keys.Up:
						if (fcText1.Focused == true)
						{
							// Up in the first text box refocuses it, so the chain does not wrap to
							// the end.
							fcText1.Focus();
						}
						else if (comboBox1.Focused == true)
						{
							fcText1.Focus();
						}
						else if (comboBox9.Focused == true)
						{
							comboBox1.Focus();
						}
						else if (comboBox19.Focused == true)
						{
							comboBox9.Focus();
						}
						else if (fcText2.Focused == true)
						{
							comboBox19.Focus();
						}
						else if (comboBox2.Focused == true)
						{
							fcText2.Focus();
						}
						else if (comboBox10.Focused == true)
						{
							comboBox2.Focus();
						}
						else if (comboBox20.Focused == true)
						{
							comboBox10.Focus();
						}
						else if (fcText9.Focused == true)
						{
							comboBox20.Focus();
						}
						else if (comboBox29.Focused == true)
						{
							fcText9.Focus();
						}
						else if (comboBox28.Focused == true)
						{
							comboBox29.Focus();
						}
						else if (comboBox27.Focused == true)
						{
							comboBox28.Focus();
						}
						else if (fcText3.Focused == true)
						{
							// Both line-4 rows step back to row 3's font box, comboBox27.
							comboBox27.Focus();
						}
						else if (fcText4.Focused == true)
						{
							fcText3.Focus();
						}
						else if (comboBox3.Focused == true)
						{
							fcText4.Focus();
						}
						else if (comboBox8.Focused == true)
						{
							comboBox3.Focus();
						}
						else if (comboBox11.Focused == true)
						{
							comboBox8.Focus();
						}
						else if (comboBox21.Focused == true)
						{
							comboBox11.Focus();
						}
						else if (comboBox26.Focused == true)
						{
							comboBox21.Focus();
						}
						else if (fcText5.Focused == true)
						{
							comboBox27.Focus();
						}
						else if (comboBox4.Focused == true)
						{
							fcText5.Focus();
						}
						else if (comboBox12.Focused == true)
						{
							comboBox4.Focus();
						}
						else if (comboBox22.Focused == true)
						{
							comboBox12.Focus();
						}
						else if (fcText6.Focused == true)
						{
							// Mirrors the forward step by returning to the last box of whichever
							// line-4 row is enabled.
							if (fcText5.Enabled == true)
							{
								comboBox22.Focus();
							}
							else
							{
								comboBox26.Focus();
							}
						}
						else if (comboBox5.Focused == true)
						{
							fcText6.Focus();
						}
						else if (comboBox13.Focused == true)
						{
							comboBox5.Focus();
						}
						else if (comboBox23.Focused == true)
						{
							comboBox13.Focus();
						}
						else if (fcText7.Focused == true)
						{
							comboBox23.Focus();
						}
						else if (comboBox6.Focused == true)
						{
							fcText7.Focus();
						}
						else if (comboBox14.Focused == true)
						{
							comboBox6.Focus();
						}
						else if (comboBox24.Focused == true)
						{
							comboBox14.Focus();
						}
						else if (fcText8.Focused == true)
						{
							comboBox24.Focus();
						}
						else if (comboBox7.Focused == true)
						{
							fcText8.Focus();
						}
						else if (comboBox15.Focused == true)
						{
							comboBox7.Focus();
						}
						else if (comboBox25.Focused == true)
						{
							comboBox15.Focus();
						}
						else if (fcText10.Focused == true)
						{
							comboBox25.Focus();
						}
						else if (comboBox32.Focused == true)
						{
							fcText10.Focus();
						}
						else if (comboBox31.Focused == true)
						{
							comboBox32.Focus();
						}
						else if (comboBox30.Focused == true)
						{
							comboBox31.Focus();
						}
						else if (comboBox16.Focused == true)
						{
							comboBox30.Focus();
						}
						else if (comboBox17.Focused == true)
						{
							comboBox16.Focus();
						}
						else if (comboBox18.Focused == true)
						{
							comboBox17.Focus();
						}
						else if (fcNumber1.Focused == true)
						{
							comboBox18.Focus();
						}
						else if (fcNumber2.Focused == true)
						{
							fcNumber1.Focus();
						}
						else if (fcNumber3.Focused == true)
						{
							fcNumber2.Focus();
						}
						else if (fcNumber4.Focused == true)
						{
							fcNumber3.Focus();
						}
						return true;
					case Keys.Escape:
						// Escape closes the form through the 戻る handler, and FormClosed then
						// copies the values back.
						button1_Click(null, null);
						// After Close has run, false is returned without calling the base class.
						return false;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The point, alignment and slip-type boxes only pass drawing to com_saihyouji. These
		/// handlers run only after Load switches the boxes to OwnerDrawVariable.
		/// </summary>
		private void comboBox1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox2_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox3_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox4_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox5_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox6_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox7_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox8_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox9_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox10_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox11_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox12_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox13_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox14_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox15_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox16_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox17_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox18_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox29_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox28_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}
	
		/// <summary>
		/// While cmb_sw is 0, each redraw sets fcText1 to the selected font at 12 pt as a preview,
		/// not at the print size. It also marks every other box inactive, so only one box drives a
		/// preview at a time.
		/// </summary>
		private void comboBox19_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if(cmb_sw == 0)
			{
				// ConvToInt turns SelectedIndex into the list position used to index pr_cd.
				int j = com.ConvToInt(comboBox19.SelectedIndex);
				// A slot of 0 means no font record, and the text box font is left unchanged.
				if(pr_cd[j] > 0)
				{
					// This read replaces cf.font1_rec, which every preview handler and Load's
					// listing share.
					cf.font1_read(pr_cd[j]);
					// 12 is in points, the unit the Font(string, float) constructor uses. It does
					// not follow the point size chosen for the row, and each redraw creates a new
					// Font.
					fcText1.Font = new Font (cf.font1_rec.font_name1,12);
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
			}			
		}

		/// <summary>
		/// Entering the box makes it the active preview source and applies its font at once, before
		/// any redraw.
		/// </summary>
		private void comboBox19_Enter(object sender, System.EventArgs e)
		{
			cmb_sw = 0;
			if(cmb_sw == 0)
			{
				int j = com.ConvToInt(comboBox19.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText1.Font = new Font (cf.font1_rec.font_name1,12);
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
			}			
		}

		/// <summary>
		/// Closing the list ends the preview; the text box keeps the last font applied.
		/// </summary>
		private void comboBox19_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw = 99;
		}

		private void comboBox19_Leave(object sender, System.EventArgs e)
		{
			// Losing focus ends the preview in the same way as closing the list.
			cmb_sw = 99;
		}

		/// <summary>
		/// Opening the list does the same, so the preview follows the highlighted entry as the list
		/// redraws.
		/// </summary>
		private void comboBox19_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw = 0;
			if(cmb_sw == 0)
			{
				int j = com.ConvToInt(comboBox19.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText1.Font = new Font (cf.font1_rec.font_name1,12);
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
			}		
		}

		/// <summary>
		/// comboBox20 uses the same preview scheme as comboBox19, with cmb_sw1 driving fcText2 (row
		/// 2). Its choice is saved in n_font[1].
		/// </summary>
		private void comboBox20_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if(cmb_sw1 == 0)
			{
				int j = com.ConvToInt(comboBox20.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText2.Font = new Font (cf.font1_rec.font_name1,12);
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
			}			
		}

		/// <summary>
		/// Entering sets cmb_sw1 to 0 and previews straight away, clearing the other flags as the
		/// redraw does.
		/// </summary>
		private void comboBox20_Enter(object sender, System.EventArgs e)
		{
			cmb_sw1 = 0;
			if(cmb_sw1 == 0)
			{
				int j = com.ConvToInt(comboBox20.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText2.Font = new Font (cf.font1_rec.font_name1,12);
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
			}	
		}

		private void comboBox20_Leave(object sender, System.EventArgs e)
		{
			cmb_sw1 = 99;
		}

		/// <summary>
		/// Opening the list activates the preview in the same way, so the row 2 text follows the
		/// list while it redraws.
		/// </summary>
		private void comboBox20_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw1 = 0;
			if(cmb_sw1 == 0)
			{
				int j = com.ConvToInt(comboBox20.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText2.Font = new Font (cf.font1_rec.font_name1,12);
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
			}	
		}

		private void comboBox20_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw1 = 99;
		}

		/// <summary>
		/// comboBox21 drives fcText3, the short left part of the split line-4 row, through cmb_sw2.
		/// Its choice is saved in n_font[2].
		/// </summary>
		private void comboBox21_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if(cmb_sw2 == 0)
			{
				int j = com.ConvToInt(comboBox21.SelectedIndex);
				if(pr_cd[j] > 0)
				{
				cf.font1_read(pr_cd[j]);
				fcText3.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw = 99;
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
		/// Entering makes comboBox21 the active preview source and applies its current font to
		/// fcText3 at once.
		/// </summary>
		private void comboBox21_Enter(object sender, System.EventArgs e)
		{
			cmb_sw2 = 0;
			if(cmb_sw2 == 0)
			{
				int j = com.ConvToInt(comboBox21.SelectedIndex);
				if(pr_cd[j] > 0)
				{
				cf.font1_read(pr_cd[j]);
				fcText3.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}			
			
		}

		private void comboBox21_Leave(object sender, System.EventArgs e)
		{
			cmb_sw2 = 99;
		}

		private void comboBox21_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw2 = 0;
			if(cmb_sw2 == 0)
			{
				int j = com.ConvToInt(comboBox21.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText3.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}
		}

		private void comboBox21_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw2 = 99;
		}

		/// <summary>
		/// comboBox26 drives fcText4, the right-hand part of the split line-4 row, through cmb_sw3.
		/// Its choice is saved in n_font[7].
		/// </summary>
		private void comboBox26_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if(cmb_sw3 == 0)
			{
				int j = com.ConvToInt(comboBox26.SelectedIndex);
				if(pr_cd[j] > 0)
				{
				cf.font1_read(pr_cd[j]);
				fcText4.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}			
		}

		/// <summary>
		/// Entering activates cmb_sw3 and restyles fcText4 with the selected font.
		/// </summary>
		private void comboBox26_Enter(object sender, System.EventArgs e)
		{
			cmb_sw3 = 0;
			if(cmb_sw3 == 0)
			{
				int j = com.ConvToInt(comboBox26.SelectedIndex);
				if(pr_cd[j] > 0)
				{
				cf.font1_read(pr_cd[j]);
				fcText4.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}		
		}

		private void comboBox26_Leave(object sender, System.EventArgs e)
		{
			cmb_sw3 = 99;
		}

		private void comboBox26_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw3 = 0;
			if(cmb_sw3 == 0)
			{
				int j = com.ConvToInt(comboBox26.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText4.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}		
		}

		private void comboBox26_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw3 = 99;
		}

		/// <summary>
		/// comboBox22 drives fcText5, the single line-4 row, through cmb_sw4. Its choice is saved
		/// in n_font[3], and the box is disabled under pattern 1.
		/// </summary>
		private void comboBox22_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if (cmb_sw4 == 0)
			{
				int j = com.ConvToInt(comboBox22.SelectedIndex);
				if (pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText5.Font = new Font(cf.font1_rec.font_name1, 12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}
		}

		/// <summary>
		/// Entering activates cmb_sw4 and restyles fcText5 straight away.
		/// </summary>
		private void comboBox22_Enter(object sender, System.EventArgs e)
		{
			cmb_sw4 = 0;
			if(cmb_sw4 == 0)
			{
				int j = com.ConvToInt(comboBox22.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText5.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw5 = 99;
				cmb_sw = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}	
			
		}

		private void comboBox22_Leave(object sender, System.EventArgs e)
		{
			cmb_sw4 = 99;
		}

		private void comboBox22_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw4 = 0;
			if(cmb_sw4 == 0)
			{
				int j = com.ConvToInt(comboBox22.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText5.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}
		}

		private void comboBox22_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw4 = 99;
		}

		/// <summary>
		/// comboBox23 drives fcText6 (row 5) through cmb_sw5. Its choice is saved in n_font[4].
		/// </summary>
		private void comboBox23_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if(cmb_sw5 == 0)
			{
				int j = com.ConvToInt(comboBox23.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText6.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}			
		}

		/// <summary>
		/// Entering activates cmb_sw5 and restyles fcText6 straight away.
		/// </summary>
		private void comboBox23_Enter(object sender, System.EventArgs e)
		{
			cmb_sw5 = 0;
			if(cmb_sw5 == 0)
			{
				int j = com.ConvToInt(comboBox23.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText6.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}	
		}

		private void comboBox23_Leave(object sender, System.EventArgs e)
		{
			cmb_sw5 = 99;
		}

		private void comboBox23_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw5 = 0;
			if(cmb_sw5 == 0)
			{
				int j = com.ConvToInt(comboBox23.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText6.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw = 99;
				cmb_sw6 = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}	
		}

		private void comboBox23_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw5 = 99;
		}

		/// <summary>
		/// comboBox24 drives fcText7 (row 6) through cmb_sw6. Its choice is saved in n_font[5].
		/// </summary>
		private void comboBox24_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if(cmb_sw6 == 0)
			{
				int j = com.ConvToInt(comboBox24.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText7.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
			}	
		}

		/// <summary>
		/// Entering activates cmb_sw6 and restyles fcText7 straight away.
		/// </summary>
		private void comboBox24_Enter(object sender, System.EventArgs e)
		{
			cmb_sw6 = 0;
			if(cmb_sw6 == 0)
			{
				int j = com.ConvToInt(comboBox24.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText7.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
			}	
			
		}

		private void comboBox24_Leave(object sender, System.EventArgs e)
		{
			cmb_sw6 = 99;
		}

		private void comboBox24_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw6 = 0;
			if(cmb_sw6 == 0)
			{
				int j = com.ConvToInt(comboBox24.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText7.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
			}	
		}

		private void comboBox24_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw6 = 99;
		}

		/// <summary>
		/// comboBox25 drives fcText8 (row 7) through cmb_sw7. Its choice is saved in n_font[6].
		/// </summary>
		private void comboBox25_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if(cmb_sw7 == 0)
			{
				int j = com.ConvToInt(comboBox25.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText8.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}			
		}

		/// <summary>
		/// Entering activates cmb_sw7 and restyles fcText8 straight away.
		/// </summary>
		private void comboBox25_Enter(object sender, System.EventArgs e)
		{
			cmb_sw7 = 0;
			if(cmb_sw7 == 0)
			{
				int j = com.ConvToInt(comboBox25.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText8.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}
			
		}

		private void comboBox25_Leave(object sender, System.EventArgs e)
		{
			cmb_sw7 = 99;
		}

		private void comboBox25_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw7 = 0;
			if(cmb_sw7 == 0)
			{
				int j = com.ConvToInt(comboBox25.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText8.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw = 99;
				cmb_sw8 = 99;
				cmb_sw9 = 99;
			}		
		}

		private void comboBox25_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw7 = 99;
		}

		/// <summary>
		/// comboBox27 drives fcText9 (row 3) through cmb_sw8. Its choice is saved in nouhin_font_1,
		/// not in n_font.
		/// </summary>
		private void comboBox27_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			if(cmb_sw8 == 0)
			{
				int j = com.ConvToInt(comboBox27.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText9.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw = 99;
				cmb_sw7 = 99;
				cmb_sw9 = 99;
			}			
		}

		/// <summary>
		/// Opening the list activates cmb_sw8, so the row 3 text follows the list while it redraws.
		/// </summary>
		private void comboBox27_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw8 = 0;
			if(cmb_sw8 == 0)
			{
				int j = com.ConvToInt(comboBox27.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText9.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw = 99;
				cmb_sw7 = 99;
				cmb_sw9 = 99;
			}			
		}

		private void comboBox27_DropDownClosed(object sender, System.EventArgs e)
		{
			cmb_sw8 = 99;
		}

		private void comboBox27_Enter(object sender, System.EventArgs e)
		{
			cmb_sw8 = 0;
			if(cmb_sw8 == 0)
			{
				int j = com.ConvToInt(comboBox27.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText9.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw = 99;
				cmb_sw7 = 99;
				cmb_sw9 = 99;
			}			
		}

		private void comboBox27_Leave(object sender, System.EventArgs e)
		{
			cmb_sw8 = 99;
		}

		/// <summary>
		/// Row 8's point and alignment boxes only draw their items, with no preview.
		/// </summary>
		private void comboBox32_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void comboBox31_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		/// <summary>
		/// comboBox30 drives fcText10 (row 8) through cmb_sw9, and its choice is saved in
		/// nouhin_font_2. Because its resets run on every redraw, a redraw of this box ends a
		/// preview that another font box has active.
		/// </summary>
		private void comboBox30_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
			// Unlike the other font boxes, this one resets the other flags on every draw, not only
			// while cmb_sw9 is 0.
			if(cmb_sw9 == 0)
			{
				int j = com.ConvToInt(comboBox30.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText10.Font = new Font (cf.font1_rec.font_name1,12);
				}
			}
			cmb_sw1 = 99;
			cmb_sw2 = 99;
			cmb_sw3 = 99;
			cmb_sw4 = 99;
			cmb_sw5 = 99;
			cmb_sw6 = 99;
			cmb_sw = 99;
			cmb_sw7 = 99;
			cmb_sw8 = 99;
		}

		/// <summary>
		/// Entering activates cmb_sw9 and restyles fcText10 straight away.
		/// </summary>
		private void comboBox30_Enter(object sender, System.EventArgs e)
		{
			cmb_sw9 = 0;
			if(cmb_sw9 == 0)
			{
				int j = com.ConvToInt(comboBox30.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText10.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
			}
		}

		private void comboBox30_Leave(object sender, System.EventArgs e)
		{
			cmb_sw9 = 99;
		}

		private void comboBox30_DropDown(object sender, System.EventArgs e)
		{
			cmb_sw9 = 0;
			if(cmb_sw9 == 0)
			{
				int j = com.ConvToInt(comboBox30.SelectedIndex);
				if(pr_cd[j] > 0)
				{
					cf.font1_read(pr_cd[j]);
					fcText10.Font = new Font (cf.font1_rec.font_name1,12);
				}
				cmb_sw1 = 99;
				cmb_sw2 = 99;
				cmb_sw3 = 99;
				cmb_sw4 = 99;
				cmb_sw5 = 99;
				cmb_sw6 = 99;
				cmb_sw = 99;
				cmb_sw7 = 99;
				cmb_sw8 = 99;
			}
		}

		/// <summary>
		/// Runs when focus leaves row 1. Rows 3 and 8 (fcText9, fcText10) have no such handler, so
		/// only their MaxLength of 50 limits them.
		/// </summary>
		private void fcText1_Leave(object sender, System.EventArgs e)
		{
			// The length passed to mojisu_Check is 48 for full lines; trailing spaces are trimmed
			// so they are not stored.
			string nm = com.mojisu_Check(fcText1.Text, 48);
			nm = nm.TrimEnd();
			fcText1.Text = nm;
		}

		private void fcText2_Leave(object sender, System.EventArgs e)
		{
			string nm = com.mojisu_Check(fcText2.Text, 48);
			nm = nm.TrimEnd();
			fcText2.Text = nm;
		}

		private void fcText3_Leave(object sender, System.EventArgs e)
		{
			string nm = com.mojisu_Check(fcText3.Text, 8);
			nm = nm.TrimEnd();
			fcText3.Text = nm;
		}

		private void fcText4_Leave(object sender, System.EventArgs e)
		{
			// The rest of the split row is checked with 38.
			string nm = com.mojisu_Check(fcText4.Text, 38);
			nm = nm.TrimEnd();
			fcText4.Text = nm;
		}

		private void fcText5_Leave(object sender, System.EventArgs e)
		{
			string nm = com.mojisu_Check(fcText5.Text, 48);
			nm = nm.TrimEnd();
			fcText5.Text = nm;
		}

		private void fcText6_Leave(object sender, System.EventArgs e)
		{
			string nm = com.mojisu_Check(fcText6.Text, 48);
			nm = nm.TrimEnd();
			fcText6.Text = nm;
		}

		private void fcText7_Leave(object sender, System.EventArgs e)
		{
			string nm = com.mojisu_Check(fcText7.Text, 48);
			nm = nm.TrimEnd();
			fcText7.Text = nm;
		}

		private void fcText8_Leave(object sender, System.EventArgs e)
		{
			string nm = com.mojisu_Check(fcText8.Text, 48);
			nm = nm.TrimEnd();
			fcText8.Text = nm;
		}

		private void comboBox29_DropDown(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Collects the controls exactly as FormClosed does, then copies them into cf's slip record
		/// and writes it.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			if (radioButton1.Checked == true)
			{
				nouhin_sw = 0;
			}
			else
			{
				if (radioButton2.Checked == true)
				{
					nouhin_sw = 1;
				}
				else
				{
					if (radioButton3.Checked == true)
					{
						nouhin_sw = 2;
					}
				}
			}

			nouhin_word1 = fcText1.Text;
			nouhin_word2 = fcText2.Text;
			nouhin_word3 = fcText5.Text;
			nouhin_word4 = fcText6.Text;
			nouhin_word5 = fcText7.Text;
			nouhin_word6 = fcText8.Text;
			nouhin1_word1 = fcText3.Text;
			nouhin1_word2 = fcText4.Text;
			nouhin_word7 = fcText9.Text;

			nouhin_point[0] = (short)(comboBox1.SelectedIndex + 7);
			nouhin_point[1] = (short)(comboBox2.SelectedIndex + 7);
			nouhin_point[2] = (short)(comboBox4.SelectedIndex + 10);
			nouhin_point[3] = (short)(comboBox5.SelectedIndex + 7);
			nouhin_point[4] = (short)(comboBox6.SelectedIndex + 7);
			nouhin_point[5] = (short)(comboBox7.SelectedIndex + 7);
			nouhin1_point[0] = (short)(comboBox3.SelectedIndex + 7);
			nouhin1_point[1] = (short)(comboBox8.SelectedIndex + 10);
			nouhin_point_1 = (short)comboBox29.SelectedIndex;

			nouhin_syoshiki[0] = (short)comboBox9.SelectedIndex;
			nouhin_syoshiki[1] = (short)comboBox10.SelectedIndex;
			nouhin_syoshiki[2] = (short)comboBox11.SelectedIndex;
			nouhin_syoshiki[3] = (short)comboBox13.SelectedIndex;
			nouhin_syoshiki[4] = (short)comboBox14.SelectedIndex;
			nouhin_syoshiki[5] = (short)comboBox15.SelectedIndex;
			nouhin1_syoshiki = (short)comboBox12.SelectedIndex;
			nouhin_syoshiki_1 = (short)comboBox28.SelectedIndex;
			nouhin_type[0] = (short)comboBox16.SelectedIndex;
			nouhin_type[1] = (short)comboBox17.SelectedIndex;
			nouhin_type[2] = (short)comboBox18.SelectedIndex;
			//全体微調整
			decimal pw_nwk;
			pw_nwk = 0;
			pw_nwk = com.ConvToDecimal(fcNumber1.ValueNumber);
			// Back to tenths of a millimetre: 1.5 mm becomes 15. The cast to short drops anything
			// below a tenth, so 1.25 becomes 12. It throws OverflowException outside the short
			// range, above 3276.7 mm or below -3276.8 mm.
			pw_nwk = pw_nwk * 10;
			n_zen_yset_sw = (short)pw_nwk;
			//全体微調整
			pw_nwk = 0;
			pw_nwk = com.ConvToDecimal(fcNumber2.ValueNumber);
			pw_nwk = pw_nwk * 10;
			n_zen_xset_sw = (short)pw_nwk;
			//自社タイトル調整
			pw_nwk = 0;
			pw_nwk = com.ConvToDecimal(fcNumber3.ValueNumber);
			pw_nwk = pw_nwk * 10;
			nouhin_title_yset = (short)pw_nwk;
			//自社タイトル調整
			pw_nwk = 0;
			pw_nwk = com.ConvToDecimal(fcNumber4.ValueNumber);
			pw_nwk = pw_nwk * 10;
			nouhin_title_xset = (short)pw_nwk;
			int j = com.ConvToInt(comboBox19.SelectedIndex);
			n_font[0] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox20.SelectedIndex);
			n_font[1] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox21.SelectedIndex);
			n_font[2] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox22.SelectedIndex);
			n_font[3] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox23.SelectedIndex);
			n_font[4] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox24.SelectedIndex);
			n_font[5] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox25.SelectedIndex);
			n_font[6] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox26.SelectedIndex);
			n_font[7] = (short)pr_cd[j];
			j = com.ConvToInt(comboBox27.SelectedIndex);
			nouhin_font_1 = (short)pr_cd[j];
			//自社タイトル
			nouhin_word8 = fcText10.Text;
			nouhin_point_2 = (short)comboBox32.SelectedIndex;
			nouhin_syoshiki_2 = (short)comboBox31.SelectedIndex;
			j = com.ConvToInt(comboBox30.SelectedIndex);
			nouhin_font_2 = (short)pr_cd[j];

			// Fields are copied into cf.kden_rec one by one, and arrays element by element into
			// the record's own arrays. The loops assume the record arrays hold at least 6, 2, 6, 3
			// and 10 entries.
			cf.kden_rec.nouhin_sw = nouhin_sw;
			cf.kden_rec.nouhin_word1 = nouhin_word1;
			cf.kden_rec.nouhin_word2 = nouhin_word2;
			cf.kden_rec.nouhin_word3 = nouhin_word3;
			cf.kden_rec.nouhin_word4 = nouhin_word4;
			cf.kden_rec.nouhin_word5 = nouhin_word5;
			cf.kden_rec.nouhin_word6 = nouhin_word6;
			cf.kden_rec.nouhin1_word1 = nouhin1_word1;
			cf.kden_rec.nouhin1_word2 = nouhin1_word2;
			for (int i = 0; i < 6; i++)
			{
				cf.kden_rec.nouhin_point[i] = nouhin_point[i];
			}
			for (int i = 0; i < 2; i++)
			{
				cf.kden_rec.nouhin1_point[i] = nouhin1_point[i];
			}
			for (int i = 0; i < 6; i++)
			{
				cf.kden_rec.nouhin_syoshiki[i] = nouhin_syoshiki[i];
			}
			cf.kden_rec.nouhin1_syoshiki = nouhin1_syoshiki;
			for (int i = 0; i < 3; i++)
			{
				cf.kden_rec.nouhin_type[i] = nouhin_type[i];
			}
			// The overall offset is set on the control record, and the title offset on the slip
			// record.
			cf.cntl_rec.n_zen_yset_sw = n_zen_yset_sw;
			cf.cntl_rec.n_zen_xset_sw = n_zen_xset_sw;
			cf.kden_rec.nouhin_title_yset = nouhin_title_yset;
			cf.kden_rec.nouhin_title_xset = nouhin_title_xset;
			// All ten n_font slots are copied. Slots 8 and 9 are never set on this form, so they
			// carry whatever the caller put in.
			for (int i = 0; i < 10; i++)
			{
				cf.kden_rec.n_font[i] = n_font[i];
			}
			cf.kden_rec.nouhin_word7 = nouhin_word7;
			cf.kden_rec.nouhin_point_1 = nouhin_point_1;
			cf.kden_rec.nouhin_syoshiki_1 = nouhin_syoshiki_1;
			cf.kden_rec.nouhin_font_1 = nouhin_font_1;
			nouhin_word8 = fcText10.Text;
			nouhin_point_2 = (short)comboBox32.SelectedIndex;
			nouhin_syoshiki_2 = (short)comboBox31.SelectedIndex;
			j = com.ConvToInt(comboBox30.SelectedIndex);
			nouhin_font_2 = (short)pr_cd[j];
			cf.kden_rec.nouhin_word8 = nouhin_word8;
			cf.kden_rec.nouhin_point_2 = nouhin_point_2;
			cf.kden_rec.nouhin_syoshiki_2 = nouhin_syoshiki_2;
			cf.kden_rec.nouhin_font_2 = nouhin_font_2;
			// kden_write is the only storage write here; the confirmation shows once it returns.
			cf.kden_write();

			string mg = "登録しました。";
			string cap = "《 確認 》";
			MessageBoxButtons b = MessageBoxButtons.OK;
			MessageBoxIcon icon = MessageBoxIcon.Information;
			// The form stays open after saving. Closing it later still runs FormClosed, which
			// copies the control values into the public fields again.
			MessageBox.Show(mg, cap, b, icon);
		}
	}
}
