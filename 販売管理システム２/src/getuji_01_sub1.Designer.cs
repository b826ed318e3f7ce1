namespace 販売管理システム２
{
    partial class getuji_01_sub1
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
            this.label3 = new System.Windows.Forms.Label();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.fcGrid2 = new DorvoZa.Control.FcGrid();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1240, 27);
            this.label13.TabIndex = 0;
            this.label13.Text = "【 得意先月報問合せ 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(17, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 27);
            this.label3.TabIndex = 1;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(17, 66);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(1206, 30);
            this.fcGrid1.TabIndex = 2;
            // 
            // fcGrid2
            // 
            this.fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid2.Location = new System.Drawing.Point(17, 104);
            this.fcGrid2.Name = "fcGrid2";
            this.fcGrid2.Size = new System.Drawing.Size(1206, 520);
            this.fcGrid2.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1093, 632);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 36);
            this.button1.TabIndex = 4;
            this.button1.Text = "終了/F12";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // getuji_01_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 680);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.fcGrid2);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_01_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 得意先月報問合せ 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_01_sub1_FormClosed);
            this.Load += new System.EventHandler(this.getuji_01_sub1_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcGrid fcGrid2;
        private System.Windows.Forms.Button button1;
    }
}
