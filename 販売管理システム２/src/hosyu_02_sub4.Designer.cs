namespace 販売管理システム２
{
    partial class hosyu_02_sub4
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
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(9, 7);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(36, 19, 36, 19);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(749, 104);
            this.fcGrid1.TabIndex = 48;
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(640, 119);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(118, 27);
            this.button8.TabIndex = 50;
            this.button8.Text = "終了/ESC";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(516, 119);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(118, 27);
            this.button7.TabIndex = 49;
            this.button7.Text = "更新/F9";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // hosyu_02_sub4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 155);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.fcGrid1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hosyu_02_sub4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 ダイレクト出力設定 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.hosyu_02_sub4_FormClosed);
            this.Load += new System.EventHandler(this.hosyu_02_sub4_Load);
            this.ResumeLayout(false);
        }

        private DorvoZa.Control.FcGrid fcGrid1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
    }
}
