namespace 販売管理システム２
{
    partial class nenji_02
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
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.label2 = new System.Windows.Forms.Label();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(460, 27);
            this.label13.TabIndex = 0;
            this.label13.Text = "【 商品年間入出庫台帳印刷 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.Location = new System.Drawing.Point(40, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 26);
            this.label4.TabIndex = 2;
            this.label4.Text = "分 類 範 囲";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_NumericFormat = "###";
            this.fcNumber1.FC_ZeroDisp = true;
            this.fcNumber1.Location = new System.Drawing.Point(184, 60);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(90, 26);
            this.fcNumber1.TabIndex = 3;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(280, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 26);
            this.label2.TabIndex = 4;
            this.label2.Text = "～";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcNumber2
            // 
            this.fcNumber2.FC_NumericFormat = "###";
            this.fcNumber2.FC_ZeroDisp = true;
            this.fcNumber2.Location = new System.Drawing.Point(318, 60);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(90, 26);
            this.fcNumber2.TabIndex = 5;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(100, 120);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 36);
            this.button1.TabIndex = 6;
            this.button1.Text = "印刷/F9";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(230, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 36);
            this.button2.TabIndex = 7;
            this.button2.Text = "終了/F12";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // nenji_02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 180);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nenji_02";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 商品年間入出庫台帳印刷 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nenji_02_FormClosed);
            this.Load += new System.EventHandler(this.nenji_02_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label4;
        private DorvoZa.Control.FcNumber fcNumber1;
        private System.Windows.Forms.Label label2;
        private DorvoZa.Control.FcNumber fcNumber2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
