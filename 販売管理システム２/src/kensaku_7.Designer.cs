namespace 販売管理システム２ {
    partial class kensaku_7 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.fcText3 = new DorvoZa.Control.FcText();
            this.button1 = new System.Windows.Forms.Button();
            this.fcGrid4 = new DorvoZa.Control.FcGrid();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(371, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 27);
            this.label2.TabIndex = 80;
            this.label2.Text = "第二候補";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(135, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 27);
            this.label1.TabIndex = 79;
            this.label1.Text = "第一候補";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(4, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(123, 27);
            this.label12.TabIndex = 78;
            this.label12.Text = "商品名称";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(609, 38);
            this.button9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(63, 31);
            this.button9.TabIndex = 77;
            this.button9.Text = "検索";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // fcText1
            // 
            this.fcText1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(371, 38);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.MaxByteLength = 32;
            this.fcText1.MaxLength = 32;
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(232, 26);
            this.fcText1.TabIndex = 76;
            // 
            // fcText3
            // 
            this.fcText3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText3.Location = new System.Drawing.Point(133, 38);
            this.fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText3.MaxByteLength = 32;
            this.fcText3.MaxLength = 32;
            this.fcText3.Name = "fcText3";
            this.fcText3.Size = new System.Drawing.Size(232, 26);
            this.fcText3.TabIndex = 75;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(873, 638);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 31);
            this.button1.TabIndex = 81;
            this.button1.Text = "中止/ESC";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fcGrid4
            // 
            this.fcGrid4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid4.Location = new System.Drawing.Point(7, 71);
            this.fcGrid4.Margin = new System.Windows.Forms.Padding(222, 82, 222, 82);
            this.fcGrid4.Name = "fcGrid4";
            this.fcGrid4.Size = new System.Drawing.Size(978, 553);
            this.fcGrid4.TabIndex = 82;
            this.fcGrid4.FcGrid_MouseClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid4_FcGrid_MouseClick);
            this.fcGrid4.FcGrid_MouseDoubleClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid4_FcGrid_MouseDoubleClick);
            this.fcGrid4.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid4_FcGrid_KeyDown);
            // 
            // kensaku_7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 682);
            this.Controls.Add(this.fcGrid4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.fcText3);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kensaku_7";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 名称検索 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kensaku_7_FormClosed);
            this.Load += new System.EventHandler(this.kensaku_7_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button9;
        private DorvoZa.Control.FcText fcText1;
        private DorvoZa.Control.FcText fcText3;
        private System.Windows.Forms.Button button1;
        private DorvoZa.Control.FcGrid fcGrid4;
    }
}
