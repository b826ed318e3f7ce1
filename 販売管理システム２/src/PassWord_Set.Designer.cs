namespace 販売管理システム２
{
    partial class PassWord_Set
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.label2 = new System.Windows.Forms.Label();
            this.fcText2 = new DorvoZa.Control.FcText();
            this.label3 = new System.Windows.Forms.Label();
            this.fcText3 = new DorvoZa.Control.FcText();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 27);
            this.label1.TabIndex = 10;
            this.label1.Text = "現在のパスワード";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText1
            // 
            this.fcText1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(169, 9);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.MaxByteLength = 250;
            this.fcText1.MaxLength = 250;
            this.fcText1.Name = "fcText1";
            this.fcText1.PasswordChar = '*';
            this.fcText1.Size = new System.Drawing.Size(175, 26);
            this.fcText1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 27);
            this.label2.TabIndex = 11;
            this.label2.Text = "新しいパスワード";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText2
            // 
            this.fcText2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText2.Location = new System.Drawing.Point(169, 49);
            this.fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText2.MaxByteLength = 250;
            this.fcText2.MaxLength = 250;
            this.fcText2.Name = "fcText2";
            this.fcText2.PasswordChar = '*';
            this.fcText2.Size = new System.Drawing.Size(175, 26);
            this.fcText2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(12, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 27);
            this.label3.TabIndex = 12;
            this.label3.Text = "確認";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText3
            // 
            this.fcText3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText3.Location = new System.Drawing.Point(169, 89);
            this.fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText3.MaxByteLength = 250;
            this.fcText3.MaxLength = 250;
            this.fcText3.Name = "fcText3";
            this.fcText3.PasswordChar = '*';
            this.fcText3.Size = new System.Drawing.Size(175, 26);
            this.fcText3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(332, 27);
            this.label4.TabIndex = 13;
            this.label4.Text = "空で登録すると起動時に確認しません。";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(68, 168);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 36);
            this.button1.TabIndex = 3;
            this.button1.Text = "登録/Ｆ9";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(218, 168);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(126, 36);
            this.button2.TabIndex = 4;
            this.button2.Text = "終了/Ｆ12";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // PassWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 216);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.fcText3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcText2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "PassWord_Set";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 パスワード設定 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PassWord_Set_FormClosed);
            this.Load += new System.EventHandler(this.PassWord_Set_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DorvoZa.Control.FcText fcText1;
        private System.Windows.Forms.Label label2;
        private DorvoZa.Control.FcText fcText2;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcText fcText3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
