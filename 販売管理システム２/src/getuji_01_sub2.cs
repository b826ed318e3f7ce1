/*
 * Shows a small centred wait notice whose caption and message, chosen from sw when the form loads,
 * tell the user that aggregation, printing or updating is under way.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace 販売管理システム２
{

    public class getuji_01_sub2 : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because only the Load handler reads it; 1, 2 and 3
        /// pick aggregation, printing and updating.
        /// </summary>
        public int sw;

        private IContainer components;

        private Label label1;

        public getuji_01_sub2()
        {
            InitializeComponent();

            return;
        }

        private void getuji_01_sub2_Load(object sender, EventArgs e)
        {
            // Other values keep the designer's default aggregation text.
            if (sw == 1)
            {
                Text = "【 集計処理 】";
                label1.Text = "集計中しばらくお待ちください。";
            }
            else if (sw == 2)
            {
                Text = "【 印刷処理 】";
                label1.Text = "印刷中しばらくお待ちください。";
            }
            else if (sw == 3)
            {
                Text = "【 更新処理 】";
                label1.Text = "更新中しばらくお待ちください。";
            }

            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(386, 34);
            this.label1.TabIndex = 0;
            this.label1.Text = "集計中しばらくお待ちください";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // getuji_01_sub2
            // 
            this.AutoScaleDimensions = new SizeF(10F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(389, 38);
            this.Controls.Add(this.label1);
            this.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_01_sub2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "【 集計処理 】";
            this.Load += new EventHandler(this.getuji_01_sub2_Load);
            this.ResumeLayout(false);
        }
    }
}
