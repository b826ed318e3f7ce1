using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
	public partial class kensaku_1_sub1 : Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private IContainer components;
		private DorvoZa.Control.FcText fcText1;
		private Label label1;
		private Button button1;
		private Button button18;
		private DorvoZa.Control.FcGrid fcGrid1;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            this.fcText1 = new DorvoZa.Control.FcText();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.SuspendLayout();
            // 
            // fcText1
            // 
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(257, 7);
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(312, 26);
            this.fcText1.TabIndex = 30;
            this.fcText1.Enter += new System.EventHandler(this.fcText1_Enter);
            // 
            // label1
            // 
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(183, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 23);
            this.label1.TabIndex = 29;
            this.label1.Text = "分類名";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(457, 486);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(113, 32);
            this.button1.TabIndex = 55;
            this.button1.Text = "中止/ESC";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(338, 486);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(113, 32);
            this.button18.TabIndex = 54;
            this.button18.Text = "分類検索/F5";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(10, 46);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(180, 59, 180, 59);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(553, 423);
            this.fcGrid1.TabIndex = 56;
            this.fcGrid1.FcGrid_MouseDoubleClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid1_FcGrid_MouseDoubleClick);
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            // 
            // kensaku_1_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 525);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kensaku_1_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 商品検索 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kensaku_1_sub1_FormClosed);
            this.Load += new System.EventHandler(this.kensaku_1_sub1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
