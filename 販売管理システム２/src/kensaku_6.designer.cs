namespace 販売管理システム２
{
    partial class kensaku_6
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Windows フォーム デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button18 = new System.Windows.Forms.Button();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.label1 = new System.Windows.Forms.Label();
            this.fcText2 = new DorvoZa.Control.FcText();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(829, 636);
            this.button18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(126, 38);
            this.button18.TabIndex = 3;
            this.button18.Text = "中止/ESC";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.UseWaitCursor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // fcText1
            // 
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(120, 36);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(232, 26);
            this.fcText1.TabIndex = 0;
            this.fcText1.UseWaitCursor = true;
            this.fcText1.Leave += new System.EventHandler(this.fcText1_Leave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 27);
            this.label1.TabIndex = 56;
            this.label1.Text = "商品名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.UseWaitCursor = true;
            // 
            // fcText2
            // 
            this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText2.Location = new System.Drawing.Point(358, 35);
            this.fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText2.Name = "fcText2";
            this.fcText2.Size = new System.Drawing.Size(232, 26);
            this.fcText2.TabIndex = 1;
            this.fcText2.UseWaitCursor = true;
            this.fcText2.Leave += new System.EventHandler(this.fcText2_Leave);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.label2.Location = new System.Drawing.Point(120, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 27);
            this.label2.TabIndex = 59;
            this.label2.Text = "第一候補";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.UseWaitCursor = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.label3.Location = new System.Drawing.Point(358, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 27);
            this.label3.TabIndex = 60;
            this.label3.Text = "第二候補";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.UseWaitCursor = true;
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(7, 69);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(333, 111, 333, 111);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(948, 549);
            this.fcGrid1.TabIndex = 2;
            this.fcGrid1.UseWaitCursor = true;
            this.fcGrid1.FcGrid_MouseDoubleClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid1_FcGrid_MouseDoubleClick);
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(596, 35);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 26);
            this.button1.TabIndex = 4;
            this.button1.Text = "検索";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.UseWaitCursor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kensaku_6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 682);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fcText2);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button18);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kensaku_6";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 名称検索 】";
            this.UseWaitCursor = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kensaku_6_FormClosed);
            this.Load += new System.EventHandler(this.kensaku_6_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button18;
        private DorvoZa.Control.FcText fcText1;
        private System.Windows.Forms.Label label1;
        private DorvoZa.Control.FcText fcText2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcGrid fcGrid1;
        private System.Windows.Forms.Button button1;
    }
}
