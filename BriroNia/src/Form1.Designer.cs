namespace BriroNia
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、それ以外の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            button1 = new System.Windows.Forms.Button();
            lblTitle = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblInfo = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(343, 140);
            button1.Margin = new System.Windows.Forms.Padding(4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(112, 31);
            button1.TabIndex = 0;
            button1.Text = "閉じる";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // lblTitle
            // 
            lblTitle.BackColor = System.Drawing.Color.RoyalBlue;
            lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblTitle.ForeColor = System.Drawing.SystemColors.Window;
            lblTitle.Location = new System.Drawing.Point(1, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(467, 30);
            lblTitle.TabIndex = 1;
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label1.Location = new System.Drawing.Point(12, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(85, 19);
            label1.TabIndex = 2;
            label1.Text = "更新内容";
            // 
            // lblInfo
            // 
            lblInfo.BackColor = System.Drawing.SystemColors.Window;
            lblInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            lblInfo.Location = new System.Drawing.Point(16, 64);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(440, 67);
            lblInfo.TabIndex = 1;
            lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(468, 181);
            Controls.Add(label1);
            Controls.Add(lblInfo);
            Controls.Add(lblTitle);
            Controls.Add(button1);
            Font = new System.Drawing.Font("MS UI Gothic", 12F);
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "プログラムアップデート";
            TopMost = true;
            Load += Form1_Load;
            Shown += Form1_Shown;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Timer timer1;
    }
}
