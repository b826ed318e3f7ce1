/*
 * Shows a red message naming the amount field the user left empty, then closes when the confirm
 * button is pressed. The caller sets syori before showing: 0 for quantity, 1 for unit price, 2 for
 * amount, 3 for payment, 4 for adjustment, 5 for current unit price. Any other value leaves the
 * message blank.
 */
namespace 販売管理システム２
{
    using ADODB;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// nichiji_01_sub8 の概要の説明です。
    /// </summary>
    public class nichiji_01_sub8 : Form
    {
        /// <summary>
        /// Message selector read once in Load. Changing it after the form is shown has no effect.
        /// </summary>
        public int syori;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button64;
        public nichiji_01_sub8()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        //------------------------------------------------
        // フォーム起動時処理
        //------------------------------------------------
        private void nichiji_01_sub8_Load(object sender, System.EventArgs e)
        {
            string strMsg = "";
            // Clears the designer placeholder text, so an unmatched syori shows an empty label.
            label1.Text = "";
            switch (this.syori)
            {
                case 0:
                    strMsg = "数量が入力されていません！入力して下さい。";
                    break;
                case 1:
                    strMsg = "単価が入力されていません！入力して下さい。";
                    break;
                case 2:
                    strMsg = "金額が入力されていません！入力して下さい。";
                    break;
                case 3:
                    strMsg = "入金額が入力されていません！入力して下さい。";
                    break;
                case 4:
                    strMsg = "調整額が入力されていません！入力して下さい。";
                    break;
                case 5:
                    strMsg = "現単価が入力されていません！入力して下さい。";
                    break;
                    
            }
            // Example: syori = 2 shows the message that the amount has not been entered.
            label1.Text = strMsg;
            // The confirm button is highlighted at load time, overriding the SystemColors.Control
            // colour set in the designer.
            button64.BackColor = System.Drawing.Color.Aquamarine;
        }

        //------------------------------------------------
        // フォーム終了時処理
        //------------------------------------------------
        private void nichiji_01_sub8_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        private void button64_Click(object sender, System.EventArgs e)
        {
            // Closing is the only action, so the form works as a simple notice the user must
            // acknowledge.
            this.Close();

        }

        /// <summary>
        /// クリーンアップ処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button64 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(401, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button64
            // 
            this.button64.BackColor = System.Drawing.SystemColors.Control;
            this.button64.Location = new System.Drawing.Point(321, 45);
            this.button64.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(92, 40);
            this.button64.TabIndex = 18;
            this.button64.Text = "確認";
            this.button64.UseVisualStyleBackColor = false;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // nichiji_01_sub8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 91);
            this.Controls.Add(this.button64);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "nichiji_01_sub8";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 確認 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nichiji_01_sub8_FormClosed);
            this.Load += new System.EventHandler(this.nichiji_01_sub8_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
