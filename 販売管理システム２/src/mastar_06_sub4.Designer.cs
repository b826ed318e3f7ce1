namespace 販売管理システム２ {
  partial class mastar_06_sub4 {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.button2 = new System.Windows.Forms.Button();
      this.button1 = new System.Windows.Forms.Button();
      this.fcNumber2 = new DorvoZa.Control.FcNumber();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.fcText2 = new DorvoZa.Control.FcText();
      this.fcNumber1 = new DorvoZa.Control.FcNumber();
      this.label6 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // button2
      // 
      this.button2.Location = new System.Drawing.Point(216, 120);
      this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(122, 36);
      this.button2.TabIndex = 28;
      this.button2.Text = "開始/F9";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(77, 120);
      this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(122, 36);
      this.button1.TabIndex = 27;
      this.button1.Text = "中止/F1";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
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
      this.fcNumber2.FC_NumericFormat = "########";
      this.fcNumber2.FC_PlusDisp = false;
      this.fcNumber2.FC_Revers = true;
      this.fcNumber2.FC_ZeroDisp = false;
      this.fcNumber2.ForeColor = System.Drawing.Color.Black;
      this.fcNumber2.Location = new System.Drawing.Point(112, 76);
      this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.fcNumber2.Name = "fcNumber2";
      this.fcNumber2.Size = new System.Drawing.Size(87, 26);
      this.fcNumber2.TabIndex = 26;
      this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.fcNumber2.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
      this.fcNumber2.ValueNumberInt = 0;
      this.fcNumber2.Enter += new System.EventHandler(this.fcNumber2_Enter);
      this.fcNumber2.Leave += new System.EventHandler(this.fcNumber2_Leave);
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label1.Location = new System.Drawing.Point(18, 76);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(87, 27);
      this.label1.TabIndex = 33;
      this.label1.Text = "新コード";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label2.Location = new System.Drawing.Point(18, 41);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(87, 27);
      this.label2.TabIndex = 32;
      this.label2.Text = "得意先名";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // fcText2
      // 
      this.fcText2.ImeMode = System.Windows.Forms.ImeMode.On;
      this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Inside;
      this.fcText2.Location = new System.Drawing.Point(112, 41);
      this.fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.fcText2.MaxByteLength = 32;
      this.fcText2.MaxLength = 16;
      this.fcText2.Name = "fcText2";
      this.fcText2.Size = new System.Drawing.Size(278, 26);
      this.fcText2.TabIndex = 31;
      this.fcText2.Enter += new System.EventHandler(this.fcText2_Enter);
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
      this.fcNumber1.Location = new System.Drawing.Point(112, 7);
      this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.fcNumber1.Name = "fcNumber1";
      this.fcNumber1.Size = new System.Drawing.Size(87, 26);
      this.fcNumber1.TabIndex = 29;
      this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.fcNumber1.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
      this.fcNumber1.ValueNumberInt = 0;
      this.fcNumber1.Enter += new System.EventHandler(this.fcNumber1_Enter);
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label6.Location = new System.Drawing.Point(18, 7);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(87, 27);
      this.label6.TabIndex = 30;
      this.label6.Text = "旧コード";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // mastar_06_sub4
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(408, 163);
      this.Controls.Add(this.button2);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.fcNumber2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.fcText2);
      this.Controls.Add(this.fcNumber1);
      this.Controls.Add(this.label6);
      this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.Margin = new System.Windows.Forms.Padding(5);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "mastar_06_sub4";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "【 得意先コード変更 】";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mastar_06_sub4_FormClosed);
      this.Load += new System.EventHandler(this.mastar_06_sub4_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Button button1;
    private DorvoZa.Control.FcNumber fcNumber2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private DorvoZa.Control.FcText fcText2;
    private DorvoZa.Control.FcNumber fcNumber1;
    private System.Windows.Forms.Label label6;
  }
}
