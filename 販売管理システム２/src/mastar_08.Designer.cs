namespace 販売管理システム２
{
    partial class mastar_08
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.button8 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.label3 = new System.Windows.Forms.Label();
            this.fcText2 = new DorvoZa.Control.FcText();
            this.label4 = new System.Windows.Forms.Label();
            this.fcText3 = new DorvoZa.Control.FcText();
            this.label18 = new System.Windows.Forms.Label();
            this.fcText9 = new DorvoZa.Control.FcText();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.fcText4 = new DorvoZa.Control.FcText();
            this.label7 = new System.Windows.Forms.Label();
            this.fcText5 = new DorvoZa.Control.FcText();
            this.label8 = new System.Windows.Forms.Label();
            this.fcText6 = new DorvoZa.Control.FcText();
            this.label9 = new System.Windows.Forms.Label();
            this.fcText7 = new DorvoZa.Control.FcText();
            this.label10 = new System.Windows.Forms.Label();
            this.fcText8 = new DorvoZa.Control.FcText();
            this.label12 = new System.Windows.Forms.Label();
            this.fcNumber3 = new DorvoZa.Control.FcNumber();
            this.fcText10 = new DorvoZa.Control.FcText();
            this.label13 = new System.Windows.Forms.Label();
            this.fcNumber4 = new DorvoZa.Control.FcNumber();
            this.label14 = new System.Windows.Forms.Label();
            this.fcNumber5 = new DorvoZa.Control.FcNumber();
            this.label15 = new System.Windows.Forms.Label();
            this.fcNumber6 = new DorvoZa.Control.FcNumber();
            this.label16 = new System.Windows.Forms.Label();
            this.fcNumber7 = new DorvoZa.Control.FcNumber();
            this.label17 = new System.Windows.Forms.Label();
            this.fcNumber8 = new DorvoZa.Control.FcNumber();
            this.button1 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.fcNumber1);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.fcText1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.fcText2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.fcText3);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.fcText9);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.fcText4);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.fcText5);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.fcText6);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.fcText7);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.fcText8);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.fcNumber3);
            this.panel2.Controls.Add(this.fcText10);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.fcNumber4);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.fcNumber5);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.fcNumber6);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.fcNumber7);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.fcNumber8);
            this.panel2.Location = new System.Drawing.Point(11, 7);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1032, 326);
            this.panel2.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(23, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 27);
            this.label1.TabIndex = 20;
            this.label1.Text = "仕入先コード";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = true;
            this.fcNumber1.FC_EventBtn = false;
            this.fcNumber1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber1.FC_NullInfoDisp = false;
            this.fcNumber1.FC_NullInfoText = "入力してください。";
            this.fcNumber1.FC_NumericFormat = "########";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = false;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(139, 12);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(100, 26);
            this.fcNumber1.TabIndex = 0;
            this.fcNumber1.TabStop = false;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber1.ValueNumberInt = 0;
            this.fcNumber1.Enter += new System.EventHandler(this.fcNumber1_Enter);
            this.fcNumber1.Leave += new System.EventHandler(this.fcNumber_Leave);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(305, 9);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(63, 31);
            this.button8.TabIndex = 40;
            this.button8.Text = "削除";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(23, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 27);
            this.label2.TabIndex = 21;
            this.label2.Text = "フリガナ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText1
            // 
            this.fcText1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(139, 46);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.MaxByteLength = 10;
            this.fcText1.MaxLength = 10;
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(130, 26);
            this.fcText1.TabIndex = 1;
            this.fcText1.Enter += new System.EventHandler(this.fcText1_Enter);
            this.fcText1.Leave += new System.EventHandler(this.fcText1_Leave);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(23, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 27);
            this.label3.TabIndex = 22;
            this.label3.Text = "仕入先名１";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText2
            // 
            this.fcText2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText2.Location = new System.Drawing.Point(139, 81);
            this.fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText2.MaxByteLength = 32;
            this.fcText2.MaxLength = 32;
            this.fcText2.Name = "fcText2";
            this.fcText2.Size = new System.Drawing.Size(383, 26);
            this.fcText2.TabIndex = 2;
            this.fcText2.Enter += new System.EventHandler(this.fcText2_Enter);
            this.fcText2.Leave += new System.EventHandler(this.fcText2_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(23, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 27);
            this.label4.TabIndex = 23;
            this.label4.Text = "仕入先名２";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText3
            // 
            this.fcText3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText3.Location = new System.Drawing.Point(139, 115);
            this.fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText3.MaxByteLength = 32;
            this.fcText3.MaxLength = 32;
            this.fcText3.Name = "fcText3";
            this.fcText3.Size = new System.Drawing.Size(383, 26);
            this.fcText3.TabIndex = 3;
            this.fcText3.Enter += new System.EventHandler(this.fcText3_Enter);
            this.fcText3.Leave += new System.EventHandler(this.fcText3_Leave);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(23, 150);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 27);
            this.label18.TabIndex = 24;
            this.label18.Text = "略　　称";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText9
            // 
            this.fcText9.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText9.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText9.Location = new System.Drawing.Point(139, 150);
            this.fcText9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText9.MaxByteLength = 12;
            this.fcText9.MaxLength = 12;
            this.fcText9.Name = "fcText9";
            this.fcText9.Size = new System.Drawing.Size(160, 26);
            this.fcText9.TabIndex = 4;
            this.fcText9.Enter += new System.EventHandler(this.fcText9_Enter);
            this.fcText9.Leave += new System.EventHandler(this.fcText9_Leave);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(23, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 27);
            this.label5.TabIndex = 25;
            this.label5.Text = "敬　　称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(139, 184);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(178, 27);
            this.comboBox1.TabIndex = 5;
            this.comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(23, 218);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 27);
            this.label6.TabIndex = 26;
            this.label6.Text = "郵便番号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText4
            // 
            this.fcText4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcText4.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText4.Location = new System.Drawing.Point(139, 218);
            this.fcText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText4.MaxByteLength = 8;
            this.fcText4.MaxLength = 8;
            this.fcText4.Name = "fcText4";
            this.fcText4.Size = new System.Drawing.Size(120, 26);
            this.fcText4.TabIndex = 6;
            this.fcText4.Enter += new System.EventHandler(this.fcText4_Enter);
            this.fcText4.Leave += new System.EventHandler(this.fcText4_Leave);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(23, 252);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 27);
            this.label7.TabIndex = 27;
            this.label7.Text = "住　所　１";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText5
            // 
            this.fcText5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText5.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText5.Location = new System.Drawing.Point(139, 252);
            this.fcText5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText5.MaxByteLength = 32;
            this.fcText5.MaxLength = 32;
            this.fcText5.Name = "fcText5";
            this.fcText5.Size = new System.Drawing.Size(383, 26);
            this.fcText5.TabIndex = 7;
            this.fcText5.Enter += new System.EventHandler(this.fcText5_Enter);
            this.fcText5.Leave += new System.EventHandler(this.fcText5_Leave);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(23, 286);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 27);
            this.label8.TabIndex = 28;
            this.label8.Text = "住　所　２";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText6
            // 
            this.fcText6.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText6.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText6.Location = new System.Drawing.Point(139, 286);
            this.fcText6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText6.MaxByteLength = 32;
            this.fcText6.MaxLength = 32;
            this.fcText6.Name = "fcText6";
            this.fcText6.Size = new System.Drawing.Size(383, 26);
            this.fcText6.TabIndex = 8;
            this.fcText6.Enter += new System.EventHandler(this.fcText6_Enter);
            this.fcText6.Leave += new System.EventHandler(this.fcText6_Leave);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(560, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 27);
            this.label9.TabIndex = 29;
            this.label9.Text = "電話番号";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText7
            // 
            this.fcText7.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcText7.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText7.Location = new System.Drawing.Point(676, 12);
            this.fcText7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText7.MaxByteLength = 12;
            this.fcText7.MaxLength = 12;
            this.fcText7.Name = "fcText7";
            this.fcText7.Size = new System.Drawing.Size(160, 26);
            this.fcText7.TabIndex = 9;
            this.fcText7.Enter += new System.EventHandler(this.fcText7_Enter);
            this.fcText7.Leave += new System.EventHandler(this.fcText7_Leave);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(560, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 27);
            this.label10.TabIndex = 30;
            this.label10.Text = "ＦＡＸ番号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText8
            // 
            this.fcText8.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcText8.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText8.Location = new System.Drawing.Point(676, 46);
            this.fcText8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText8.MaxByteLength = 12;
            this.fcText8.MaxLength = 12;
            this.fcText8.Name = "fcText8";
            this.fcText8.Size = new System.Drawing.Size(160, 26);
            this.fcText8.TabIndex = 10;
            this.fcText8.Enter += new System.EventHandler(this.fcText8_Enter);
            this.fcText8.Leave += new System.EventHandler(this.fcText8_Leave);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(560, 81);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 27);
            this.label12.TabIndex = 32;
            this.label12.Text = "担当者コード";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber3
            // 
            this.fcNumber3.FC_CalcBtn = false;
            this.fcNumber3.FC_EnterMove = true;
            this.fcNumber3.FC_EventBtn = false;
            this.fcNumber3.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber3.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber3.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber3.FC_NullInfoDisp = false;
            this.fcNumber3.FC_NullInfoText = "入力してください。";
            this.fcNumber3.FC_NumericFormat = "####";
            this.fcNumber3.FC_PlusDisp = false;
            this.fcNumber3.FC_Revers = true;
            this.fcNumber3.FC_ZeroDisp = false;
            this.fcNumber3.ForeColor = System.Drawing.Color.Black;
            this.fcNumber3.Location = new System.Drawing.Point(676, 81);
            this.fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber3.Name = "fcNumber3";
            this.fcNumber3.Size = new System.Drawing.Size(77, 26);
            this.fcNumber3.TabIndex = 11;
            this.fcNumber3.TabStop = false;
            this.fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber3.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber3.ValueNumberInt = 0;
            this.fcNumber3.Enter += new System.EventHandler(this.fcNumber3_Enter);
            this.fcNumber3.Leave += new System.EventHandler(this.fcNumber_Leave);
            // 
            // fcText10
            // 
            this.fcText10.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText10.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText10.Location = new System.Drawing.Point(759, 81);
            this.fcText10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText10.MaxByteLength = 32;
            this.fcText10.MaxLength = 32;
            this.fcText10.Name = "fcText10";
            this.fcText10.Size = new System.Drawing.Size(211, 26);
            this.fcText10.TabIndex = 43;
            this.fcText10.Enter += new System.EventHandler(this.fcText10_Enter);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(560, 115);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 27);
            this.label13.TabIndex = 33;
            this.label13.Text = "締　　日";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber4
            // 
            this.fcNumber4.FC_CalcBtn = false;
            this.fcNumber4.FC_EnterMove = true;
            this.fcNumber4.FC_EventBtn = false;
            this.fcNumber4.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber4.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber4.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber4.FC_NullInfoDisp = false;
            this.fcNumber4.FC_NullInfoText = "入力してください。";
            this.fcNumber4.FC_NumericFormat = "##";
            this.fcNumber4.FC_PlusDisp = false;
            this.fcNumber4.FC_Revers = true;
            this.fcNumber4.FC_ZeroDisp = false;
            this.fcNumber4.ForeColor = System.Drawing.Color.Black;
            this.fcNumber4.Location = new System.Drawing.Point(676, 115);
            this.fcNumber4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber4.Name = "fcNumber4";
            this.fcNumber4.Size = new System.Drawing.Size(77, 26);
            this.fcNumber4.TabIndex = 12;
            this.fcNumber4.TabStop = false;
            this.fcNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber4.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber4.ValueNumberInt = 0;
            this.fcNumber4.Enter += new System.EventHandler(this.fcNumber4_Enter);
            this.fcNumber4.Leave += new System.EventHandler(this.fcNumber_Leave);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Location = new System.Drawing.Point(560, 150);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 27);
            this.label14.TabIndex = 34;
            this.label14.Text = "支　払　日";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber5
            // 
            this.fcNumber5.FC_CalcBtn = false;
            this.fcNumber5.FC_EnterMove = true;
            this.fcNumber5.FC_EventBtn = false;
            this.fcNumber5.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber5.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber5.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber5.FC_NullInfoDisp = false;
            this.fcNumber5.FC_NullInfoText = "入力してください。";
            this.fcNumber5.FC_NumericFormat = "##";
            this.fcNumber5.FC_PlusDisp = false;
            this.fcNumber5.FC_Revers = true;
            this.fcNumber5.FC_ZeroDisp = false;
            this.fcNumber5.ForeColor = System.Drawing.Color.Black;
            this.fcNumber5.Location = new System.Drawing.Point(676, 150);
            this.fcNumber5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber5.Name = "fcNumber5";
            this.fcNumber5.Size = new System.Drawing.Size(77, 26);
            this.fcNumber5.TabIndex = 13;
            this.fcNumber5.TabStop = false;
            this.fcNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber5.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber5.ValueNumberInt = 0;
            this.fcNumber5.Enter += new System.EventHandler(this.fcNumber5_Enter);
            this.fcNumber5.Leave += new System.EventHandler(this.fcNumber_Leave);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Location = new System.Drawing.Point(560, 184);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 27);
            this.label15.TabIndex = 35;
            this.label15.Text = "税　区　分";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber6
            // 
            this.fcNumber6.FC_CalcBtn = false;
            this.fcNumber6.FC_EnterMove = true;
            this.fcNumber6.FC_EventBtn = false;
            this.fcNumber6.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber6.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber6.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber6.FC_NullInfoDisp = false;
            this.fcNumber6.FC_NullInfoText = "入力してください。";
            this.fcNumber6.FC_NumericFormat = "#";
            this.fcNumber6.FC_PlusDisp = false;
            this.fcNumber6.FC_Revers = true;
            this.fcNumber6.FC_ZeroDisp = false;
            this.fcNumber6.ForeColor = System.Drawing.Color.Black;
            this.fcNumber6.Location = new System.Drawing.Point(676, 184);
            this.fcNumber6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber6.Name = "fcNumber6";
            this.fcNumber6.Size = new System.Drawing.Size(77, 26);
            this.fcNumber6.TabIndex = 14;
            this.fcNumber6.TabStop = false;
            this.fcNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber6.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber6.ValueNumberInt = 0;
            this.fcNumber6.Enter += new System.EventHandler(this.fcNumber6_Enter);
            this.fcNumber6.Leave += new System.EventHandler(this.fcNumber_Leave);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(560, 218);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 27);
            this.label16.TabIndex = 36;
            this.label16.Text = "支払区分";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber7
            // 
            this.fcNumber7.FC_CalcBtn = false;
            this.fcNumber7.FC_EnterMove = true;
            this.fcNumber7.FC_EventBtn = false;
            this.fcNumber7.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber7.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber7.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber7.FC_NullInfoDisp = false;
            this.fcNumber7.FC_NullInfoText = "入力してください。";
            this.fcNumber7.FC_NumericFormat = "#";
            this.fcNumber7.FC_PlusDisp = false;
            this.fcNumber7.FC_Revers = true;
            this.fcNumber7.FC_ZeroDisp = false;
            this.fcNumber7.ForeColor = System.Drawing.Color.Black;
            this.fcNumber7.Location = new System.Drawing.Point(676, 218);
            this.fcNumber7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber7.Name = "fcNumber7";
            this.fcNumber7.Size = new System.Drawing.Size(77, 26);
            this.fcNumber7.TabIndex = 15;
            this.fcNumber7.TabStop = false;
            this.fcNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber7.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber7.ValueNumberInt = 0;
            this.fcNumber7.Enter += new System.EventHandler(this.fcNumber7_Enter);
            this.fcNumber7.Leave += new System.EventHandler(this.fcNumber_Leave);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(560, 252);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 27);
            this.label17.TabIndex = 37;
            this.label17.Text = "手形サイト";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber8
            // 
            this.fcNumber8.FC_CalcBtn = false;
            this.fcNumber8.FC_EnterMove = true;
            this.fcNumber8.FC_EventBtn = false;
            this.fcNumber8.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber8.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber8.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber8.FC_NullInfoDisp = false;
            this.fcNumber8.FC_NullInfoText = "入力してください。";
            this.fcNumber8.FC_NumericFormat = "###";
            this.fcNumber8.FC_PlusDisp = false;
            this.fcNumber8.FC_Revers = true;
            this.fcNumber8.FC_ZeroDisp = false;
            this.fcNumber8.ForeColor = System.Drawing.Color.Black;
            this.fcNumber8.Location = new System.Drawing.Point(676, 252);
            this.fcNumber8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber8.Name = "fcNumber8";
            this.fcNumber8.Size = new System.Drawing.Size(77, 26);
            this.fcNumber8.TabIndex = 16;
            this.fcNumber8.TabStop = false;
            this.fcNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber8.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber8.ValueNumberInt = 0;
            this.fcNumber8.Enter += new System.EventHandler(this.fcNumber8_Enter);
            this.fcNumber8.Leave += new System.EventHandler(this.fcNumber_Leave);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 342);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 36);
            this.button1.TabIndex = 50;
            this.button1.Text = "中止/F1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(138, 342);
            this.button10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(125, 36);
            this.button10.TabIndex = 51;
            this.button10.Text = "月画面/F2";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(268, 342);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(125, 36);
            this.button2.TabIndex = 52;
            this.button2.Text = "年画面/F3";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(528, 342);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(125, 36);
            this.button4.TabIndex = 53;
            this.button4.Text = "カナ検索/F5";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(658, 342);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(125, 36);
            this.button5.TabIndex = 54;
            this.button5.Text = "ＣＤ検索/F6";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(788, 342);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(125, 36);
            this.button6.TabIndex = 55;
            this.button6.Text = "登録/F9";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(918, 342);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(125, 36);
            this.button7.TabIndex = 56;
            this.button7.Text = "終了/F12";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // mastar_08
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 386);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mastar_08";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 仕入先マスタ入力 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mastar_08_FormClosed);
            this.Load += new System.EventHandler(this.mastar_08_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private DorvoZa.Control.FcNumber fcNumber1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label2;
        private DorvoZa.Control.FcText fcText1;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcText fcText2;
        private System.Windows.Forms.Label label4;
        private DorvoZa.Control.FcText fcText3;
        private System.Windows.Forms.Label label18;
        private DorvoZa.Control.FcText fcText9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label6;
        private DorvoZa.Control.FcText fcText4;
        private System.Windows.Forms.Label label7;
        private DorvoZa.Control.FcText fcText5;
        private System.Windows.Forms.Label label8;
        private DorvoZa.Control.FcText fcText6;
        private System.Windows.Forms.Label label9;
        private DorvoZa.Control.FcText fcText7;
        private System.Windows.Forms.Label label10;
        private DorvoZa.Control.FcText fcText8;
        private System.Windows.Forms.Label label12;
        private DorvoZa.Control.FcNumber fcNumber3;
        private DorvoZa.Control.FcText fcText10;
        private System.Windows.Forms.Label label13;
        private DorvoZa.Control.FcNumber fcNumber4;
        private System.Windows.Forms.Label label14;
        private DorvoZa.Control.FcNumber fcNumber5;
        private System.Windows.Forms.Label label15;
        private DorvoZa.Control.FcNumber fcNumber6;
        private System.Windows.Forms.Label label16;
        private DorvoZa.Control.FcNumber fcNumber7;
        private System.Windows.Forms.Label label17;
        private DorvoZa.Control.FcNumber fcNumber8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
    }
}
