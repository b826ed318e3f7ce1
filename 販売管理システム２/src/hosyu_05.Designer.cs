namespace 販売管理システム２
{
    partial class hosyu_05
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.label10 = new System.Windows.Forms.Label();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.label11 = new System.Windows.Forms.Label();
            this.fcNumber3 = new DorvoZa.Control.FcNumber();
            this.label12 = new System.Windows.Forms.Label();
            this.fcNumber4 = new DorvoZa.Control.FcNumber();
            this.label13 = new System.Windows.Forms.Label();
            this.fcNumber5 = new DorvoZa.Control.FcNumber();
            this.label14 = new System.Windows.Forms.Label();
            this.fcNumber6 = new DorvoZa.Control.FcNumber();
            this.label15 = new System.Windows.Forms.Label();
            this.fcNumber7 = new DorvoZa.Control.FcNumber();
            this.label16 = new System.Windows.Forms.Label();
            this.fcNumber8 = new DorvoZa.Control.FcNumber();
            this.label17 = new System.Windows.Forms.Label();
            this.fcNumber9 = new DorvoZa.Control.FcNumber();
            this.label18 = new System.Windows.Forms.Label();
            this.fcNumber10 = new DorvoZa.Control.FcNumber();
            this.label19 = new System.Windows.Forms.Label();
            this.fcNumber11 = new DorvoZa.Control.FcNumber();
            this.label21 = new System.Windows.Forms.Label();
            this.fcNumber12 = new DorvoZa.Control.FcNumber();
            this.label20 = new System.Windows.Forms.Label();
            this.fcNumber13 = new DorvoZa.Control.FcNumber();
            this.label22 = new System.Windows.Forms.Label();
            this.fcNumber14 = new DorvoZa.Control.FcNumber();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 27);
            this.label1.TabIndex = 30;
            this.label1.Text = "消費税の計算";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0:四捨五入",
            "1:切り捨て",
            "2:切り上げ"});
            this.comboBox1.Location = new System.Drawing.Point(196, 15);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(220, 27);
            this.comboBox1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(20, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 27);
            this.label2.TabIndex = 31;
            this.label2.Text = "金額の計算";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "0:四捨五入",
            "1:切り捨て",
            "2:切り上げ"});
            this.comboBox2.Location = new System.Drawing.Point(196, 51);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(220, 27);
            this.comboBox2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(20, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 27);
            this.label3.TabIndex = 32;
            this.label3.Text = "手形区分";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "0:登録しない",
            "1:登録する"});
            this.comboBox3.Location = new System.Drawing.Point(196, 87);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(220, 27);
            this.comboBox3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(20, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 27);
            this.label4.TabIndex = 33;
            this.label4.Text = "在庫管理";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "0:しない",
            "1:する"});
            this.comboBox4.Location = new System.Drawing.Point(196, 123);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(220, 27);
            this.comboBox4.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(20, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 27);
            this.label5.TabIndex = 34;
            this.label5.Text = "仕入情報";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "0:しない",
            "1:する"});
            this.comboBox5.Location = new System.Drawing.Point(196, 159);
            this.comboBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(220, 27);
            this.comboBox5.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(20, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 27);
            this.label6.TabIndex = 35;
            this.label6.Text = "締め状態";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "0:未処理",
            "1:処理済み"});
            this.comboBox6.Location = new System.Drawing.Point(196, 195);
            this.comboBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(220, 27);
            this.comboBox6.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(20, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 27);
            this.label7.TabIndex = 36;
            this.label7.Text = "用紙設定";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "0:印刷登録で使用",
            "1:データ登録で使用"});
            this.comboBox7.Location = new System.Drawing.Point(196, 231);
            this.comboBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(220, 27);
            this.comboBox7.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(20, 267);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 27);
            this.label8.TabIndex = 37;
            this.label8.Text = "伝票印刷モード";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "0:赤黒",
            "1:黒灰"});
            this.comboBox8.Location = new System.Drawing.Point(196, 267);
            this.comboBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(220, 27);
            this.comboBox8.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(20, 303);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 27);
            this.label9.TabIndex = 38;
            this.label9.Text = "品行の入力方法";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumber1.FC_NumericFormat = "#";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = true;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(196, 303);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(90, 26);
            this.fcNumber1.TabIndex = 8;
            this.fcNumber1.TabStop = false;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber1.ValueNumberInt = 0;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(20, 339);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 27);
            this.label10.TabIndex = 39;
            this.label10.Text = "取引CODE桁数";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber2
            // 
            this.fcNumber2.FC_CalcBtn = false;
            this.fcNumber2.FC_EnterMove = true;
            this.fcNumber2.FC_EventBtn = false;
            this.fcNumber2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber2.FC_NullInfoDisp = false;
            this.fcNumber2.FC_NullInfoText = "入力してください。";
            this.fcNumber2.FC_NumericFormat = "##";
            this.fcNumber2.FC_PlusDisp = false;
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.FC_ZeroDisp = true;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(196, 339);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(90, 26);
            this.fcNumber2.TabIndex = 9;
            this.fcNumber2.TabStop = false;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber2.ValueNumberInt = 0;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(20, 375);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 27);
            this.label11.TabIndex = 40;
            this.label11.Text = "色区分";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumber3.FC_NumericFormat = "#";
            this.fcNumber3.FC_PlusDisp = false;
            this.fcNumber3.FC_Revers = true;
            this.fcNumber3.FC_ZeroDisp = true;
            this.fcNumber3.ForeColor = System.Drawing.Color.Black;
            this.fcNumber3.Location = new System.Drawing.Point(196, 375);
            this.fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber3.Name = "fcNumber3";
            this.fcNumber3.Size = new System.Drawing.Size(90, 26);
            this.fcNumber3.TabIndex = 10;
            this.fcNumber3.TabStop = false;
            this.fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber3.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber3.ValueNumberInt = 0;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(20, 411);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 27);
            this.label12.TabIndex = 41;
            this.label12.Text = "伝票印刷";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumber4.FC_NumericFormat = "#";
            this.fcNumber4.FC_PlusDisp = false;
            this.fcNumber4.FC_Revers = true;
            this.fcNumber4.FC_ZeroDisp = true;
            this.fcNumber4.ForeColor = System.Drawing.Color.Black;
            this.fcNumber4.Location = new System.Drawing.Point(196, 411);
            this.fcNumber4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber4.Name = "fcNumber4";
            this.fcNumber4.Size = new System.Drawing.Size(90, 26);
            this.fcNumber4.TabIndex = 11;
            this.fcNumber4.TabStop = false;
            this.fcNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber4.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber4.ValueNumberInt = 0;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(450, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 27);
            this.label13.TabIndex = 42;
            this.label13.Text = "得意先コード上限";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumber5.FC_NumericFormat = "#####";
            this.fcNumber5.FC_PlusDisp = false;
            this.fcNumber5.FC_Revers = true;
            this.fcNumber5.FC_ZeroDisp = true;
            this.fcNumber5.ForeColor = System.Drawing.Color.Black;
            this.fcNumber5.Location = new System.Drawing.Point(626, 15);
            this.fcNumber5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber5.Name = "fcNumber5";
            this.fcNumber5.Size = new System.Drawing.Size(110, 26);
            this.fcNumber5.TabIndex = 12;
            this.fcNumber5.TabStop = false;
            this.fcNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber5.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber5.ValueNumberInt = 0;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Location = new System.Drawing.Point(450, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 27);
            this.label14.TabIndex = 43;
            this.label14.Text = "商品コード桁数";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumber6.FC_NumericFormat = "##";
            this.fcNumber6.FC_PlusDisp = false;
            this.fcNumber6.FC_Revers = true;
            this.fcNumber6.FC_ZeroDisp = true;
            this.fcNumber6.ForeColor = System.Drawing.Color.Black;
            this.fcNumber6.Location = new System.Drawing.Point(626, 51);
            this.fcNumber6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber6.Name = "fcNumber6";
            this.fcNumber6.Size = new System.Drawing.Size(110, 26);
            this.fcNumber6.TabIndex = 13;
            this.fcNumber6.TabStop = false;
            this.fcNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber6.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber6.ValueNumberInt = 0;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Location = new System.Drawing.Point(450, 87);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 27);
            this.label15.TabIndex = 44;
            this.label15.Text = "品名桁数";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumber7.FC_NumericFormat = "##";
            this.fcNumber7.FC_PlusDisp = false;
            this.fcNumber7.FC_Revers = true;
            this.fcNumber7.FC_ZeroDisp = true;
            this.fcNumber7.ForeColor = System.Drawing.Color.Black;
            this.fcNumber7.Location = new System.Drawing.Point(626, 87);
            this.fcNumber7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber7.Name = "fcNumber7";
            this.fcNumber7.Size = new System.Drawing.Size(110, 26);
            this.fcNumber7.TabIndex = 14;
            this.fcNumber7.TabStop = false;
            this.fcNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber7.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber7.ValueNumberInt = 0;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(450, 123);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 27);
            this.label16.TabIndex = 45;
            this.label16.Text = "規格桁数";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumber8.FC_NumericFormat = "##";
            this.fcNumber8.FC_PlusDisp = false;
            this.fcNumber8.FC_Revers = true;
            this.fcNumber8.FC_ZeroDisp = true;
            this.fcNumber8.ForeColor = System.Drawing.Color.Black;
            this.fcNumber8.Location = new System.Drawing.Point(626, 123);
            this.fcNumber8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber8.Name = "fcNumber8";
            this.fcNumber8.Size = new System.Drawing.Size(110, 26);
            this.fcNumber8.TabIndex = 15;
            this.fcNumber8.TabStop = false;
            this.fcNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber8.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber8.ValueNumberInt = 0;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(450, 159);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 27);
            this.label17.TabIndex = 46;
            this.label17.Text = "数量小数桁";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber9
            // 
            this.fcNumber9.FC_CalcBtn = false;
            this.fcNumber9.FC_EnterMove = true;
            this.fcNumber9.FC_EventBtn = false;
            this.fcNumber9.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber9.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber9.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber9.FC_NullInfoDisp = false;
            this.fcNumber9.FC_NullInfoText = "入力してください。";
            this.fcNumber9.FC_NumericFormat = "#";
            this.fcNumber9.FC_PlusDisp = false;
            this.fcNumber9.FC_Revers = true;
            this.fcNumber9.FC_ZeroDisp = true;
            this.fcNumber9.ForeColor = System.Drawing.Color.Black;
            this.fcNumber9.Location = new System.Drawing.Point(626, 159);
            this.fcNumber9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber9.Name = "fcNumber9";
            this.fcNumber9.Size = new System.Drawing.Size(110, 26);
            this.fcNumber9.TabIndex = 16;
            this.fcNumber9.TabStop = false;
            this.fcNumber9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber9.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber9.ValueNumberInt = 0;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(450, 195);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(170, 27);
            this.label18.TabIndex = 47;
            this.label18.Text = "単価小数桁";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber10
            // 
            this.fcNumber10.FC_CalcBtn = false;
            this.fcNumber10.FC_EnterMove = true;
            this.fcNumber10.FC_EventBtn = false;
            this.fcNumber10.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber10.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber10.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber10.FC_NullInfoDisp = false;
            this.fcNumber10.FC_NullInfoText = "入力してください。";
            this.fcNumber10.FC_NumericFormat = "#";
            this.fcNumber10.FC_PlusDisp = false;
            this.fcNumber10.FC_Revers = true;
            this.fcNumber10.FC_ZeroDisp = true;
            this.fcNumber10.ForeColor = System.Drawing.Color.Black;
            this.fcNumber10.Location = new System.Drawing.Point(626, 195);
            this.fcNumber10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber10.Name = "fcNumber10";
            this.fcNumber10.Size = new System.Drawing.Size(110, 26);
            this.fcNumber10.TabIndex = 17;
            this.fcNumber10.TabStop = false;
            this.fcNumber10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber10.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber10.ValueNumberInt = 0;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(450, 231);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 27);
            this.label19.TabIndex = 48;
            this.label19.Text = "売上伝票番号範囲";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber11
            // 
            this.fcNumber11.FC_CalcBtn = false;
            this.fcNumber11.FC_EnterMove = true;
            this.fcNumber11.FC_EventBtn = false;
            this.fcNumber11.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber11.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber11.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber11.FC_NullInfoDisp = false;
            this.fcNumber11.FC_NullInfoText = "入力してください。";
            this.fcNumber11.FC_NumericFormat = "########";
            this.fcNumber11.FC_PlusDisp = false;
            this.fcNumber11.FC_Revers = true;
            this.fcNumber11.FC_ZeroDisp = true;
            this.fcNumber11.ForeColor = System.Drawing.Color.Black;
            this.fcNumber11.Location = new System.Drawing.Point(626, 231);
            this.fcNumber11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber11.Name = "fcNumber11";
            this.fcNumber11.Size = new System.Drawing.Size(110, 26);
            this.fcNumber11.TabIndex = 18;
            this.fcNumber11.TabStop = false;
            this.fcNumber11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber11.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber11.ValueNumberInt = 0;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(740, 231);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 27);
            this.label21.TabIndex = 49;
            this.label21.Text = "～";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber12
            // 
            this.fcNumber12.FC_CalcBtn = false;
            this.fcNumber12.FC_EnterMove = true;
            this.fcNumber12.FC_EventBtn = false;
            this.fcNumber12.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber12.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber12.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber12.FC_NullInfoDisp = false;
            this.fcNumber12.FC_NullInfoText = "入力してください。";
            this.fcNumber12.FC_NumericFormat = "########";
            this.fcNumber12.FC_PlusDisp = false;
            this.fcNumber12.FC_Revers = true;
            this.fcNumber12.FC_ZeroDisp = true;
            this.fcNumber12.ForeColor = System.Drawing.Color.Black;
            this.fcNumber12.Location = new System.Drawing.Point(768, 231);
            this.fcNumber12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber12.Name = "fcNumber12";
            this.fcNumber12.Size = new System.Drawing.Size(110, 26);
            this.fcNumber12.TabIndex = 19;
            this.fcNumber12.TabStop = false;
            this.fcNumber12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber12.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber12.ValueNumberInt = 0;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(450, 267);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(170, 27);
            this.label20.TabIndex = 50;
            this.label20.Text = "仕入伝票番号範囲";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber13
            // 
            this.fcNumber13.FC_CalcBtn = false;
            this.fcNumber13.FC_EnterMove = true;
            this.fcNumber13.FC_EventBtn = false;
            this.fcNumber13.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber13.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber13.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber13.FC_NullInfoDisp = false;
            this.fcNumber13.FC_NullInfoText = "入力してください。";
            this.fcNumber13.FC_NumericFormat = "########";
            this.fcNumber13.FC_PlusDisp = false;
            this.fcNumber13.FC_Revers = true;
            this.fcNumber13.FC_ZeroDisp = true;
            this.fcNumber13.ForeColor = System.Drawing.Color.Black;
            this.fcNumber13.Location = new System.Drawing.Point(626, 267);
            this.fcNumber13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber13.Name = "fcNumber13";
            this.fcNumber13.Size = new System.Drawing.Size(110, 26);
            this.fcNumber13.TabIndex = 20;
            this.fcNumber13.TabStop = false;
            this.fcNumber13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber13.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber13.ValueNumberInt = 0;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(740, 267);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(26, 27);
            this.label22.TabIndex = 51;
            this.label22.Text = "～";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber14
            // 
            this.fcNumber14.FC_CalcBtn = false;
            this.fcNumber14.FC_EnterMove = true;
            this.fcNumber14.FC_EventBtn = false;
            this.fcNumber14.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber14.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber14.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber14.FC_NullInfoDisp = false;
            this.fcNumber14.FC_NullInfoText = "入力してください。";
            this.fcNumber14.FC_NumericFormat = "########";
            this.fcNumber14.FC_PlusDisp = false;
            this.fcNumber14.FC_Revers = true;
            this.fcNumber14.FC_ZeroDisp = true;
            this.fcNumber14.ForeColor = System.Drawing.Color.Black;
            this.fcNumber14.Location = new System.Drawing.Point(768, 267);
            this.fcNumber14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber14.Name = "fcNumber14";
            this.fcNumber14.Size = new System.Drawing.Size(110, 26);
            this.fcNumber14.TabIndex = 21;
            this.fcNumber14.TabStop = false;
            this.fcNumber14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber14.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber14.ValueNumberInt = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(618, 450);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 36);
            this.button1.TabIndex = 22;
            this.button1.Text = "登録/F9";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(753, 450);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(125, 36);
            this.button2.TabIndex = 23;
            this.button2.Text = "終了/F12";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // hosyu_05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.fcNumber14);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.fcNumber13);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.fcNumber12);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.fcNumber11);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.fcNumber10);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.fcNumber9);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.fcNumber8);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.fcNumber7);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.fcNumber6);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.fcNumber5);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.fcNumber4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.fcNumber3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.comboBox8);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox7);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox6);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hosyu_05";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 システムメンテナンス 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.hosyu_05_FormClosed);
            this.Load += new System.EventHandler(this.hosyu_05_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label9;
        private DorvoZa.Control.FcNumber fcNumber1;
        private System.Windows.Forms.Label label10;
        private DorvoZa.Control.FcNumber fcNumber2;
        private System.Windows.Forms.Label label11;
        private DorvoZa.Control.FcNumber fcNumber3;
        private System.Windows.Forms.Label label12;
        private DorvoZa.Control.FcNumber fcNumber4;
        private System.Windows.Forms.Label label13;
        private DorvoZa.Control.FcNumber fcNumber5;
        private System.Windows.Forms.Label label14;
        private DorvoZa.Control.FcNumber fcNumber6;
        private System.Windows.Forms.Label label15;
        private DorvoZa.Control.FcNumber fcNumber7;
        private System.Windows.Forms.Label label16;
        private DorvoZa.Control.FcNumber fcNumber8;
        private System.Windows.Forms.Label label17;
        private DorvoZa.Control.FcNumber fcNumber9;
        private System.Windows.Forms.Label label18;
        private DorvoZa.Control.FcNumber fcNumber10;
        private System.Windows.Forms.Label label19;
        private DorvoZa.Control.FcNumber fcNumber11;
        private System.Windows.Forms.Label label21;
        private DorvoZa.Control.FcNumber fcNumber12;
        private System.Windows.Forms.Label label20;
        private DorvoZa.Control.FcNumber fcNumber13;
        private System.Windows.Forms.Label label22;
        private DorvoZa.Control.FcNumber fcNumber14;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
