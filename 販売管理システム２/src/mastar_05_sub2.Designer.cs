namespace 販売管理システム２
{
    partial class mastar_05_sub2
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
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fcText2 = new DorvoZa.Control.FcText();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fcText3 = new DorvoZa.Control.FcText();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(298, 215);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(122, 36);
            this.button7.TabIndex = 28;
            this.button7.Text = "中止/ESC";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(159, 215);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(122, 36);
            this.button6.TabIndex = 27;
            this.button6.Text = "コード変更/F9";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(36, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(440, 27);
            this.label4.TabIndex = 35;
            this.label4.Text = "売上、仕入れデータの商品コードも変更します。";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(36, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(440, 27);
            this.label3.TabIndex = 34;
            this.label3.Text = "商品コードの変更をします。";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText2
            // 
            this.fcText2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText2.Location = new System.Drawing.Point(169, 81);
            this.fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText2.MaxByteLength = 12;
            this.fcText2.MaxLength = 12;
            this.fcText2.Name = "fcText2";
            this.fcText2.Size = new System.Drawing.Size(169, 26);
            this.fcText2.TabIndex = 26;
            this.fcText2.Enter += new System.EventHandler(this.fcText2_Enter);
            this.fcText2.Leave += new System.EventHandler(this.fcText2_Leave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(13, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 27);
            this.label1.TabIndex = 33;
            this.label1.Text = "新しい　商品コード";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(13, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 27);
            this.label2.TabIndex = 32;
            this.label2.Text = "商　　　品  　   名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcText3
            // 
            this.fcText3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText3.Location = new System.Drawing.Point(169, 45);
            this.fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText3.MaxByteLength = 32;
            this.fcText3.MaxLength = 16;
            this.fcText3.Name = "fcText3";
            this.fcText3.Size = new System.Drawing.Size(403, 26);
            this.fcText3.TabIndex = 31;
            this.fcText3.Enter += new System.EventHandler(this.fcText3_Enter);
            // 
            // fcText1
            // 
            this.fcText1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(169, 10);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.MaxByteLength = 12;
            this.fcText1.MaxLength = 12;
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(169, 26);
            this.fcText1.TabIndex = 29;
            this.fcText1.Enter += new System.EventHandler(this.fcText1_Enter);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(13, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 27);
            this.label6.TabIndex = 30;
            this.label6.Text = "変更前　商品コード";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mastar_05_sub2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 261);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcText2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fcText3);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.label6);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mastar_05_sub2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 商品コード変更処理 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mastar_05_sub2_FormClosed);
            this.Load += new System.EventHandler(this.mastar_05_sub2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcText fcText2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DorvoZa.Control.FcText fcText3;
        private DorvoZa.Control.FcText fcText1;
        private System.Windows.Forms.Label label6;
    }
}
