using CalsaLio;
using DorvoZa;
using ADODB;
using DorvoZa.Control;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
	public partial class kensaku_2 : Form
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
            this.button18 = new System.Windows.Forms.Button();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.SuspendLayout();
            // 
            // fcText1
            // 
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(824, 6);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(133, 26);
            this.fcText1.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(742, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 27);
            this.label1.TabIndex = 29;
            this.label1.Text = "検索カナ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(834, 634);
            this.button18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(126, 38);
            this.button18.TabIndex = 30;
            this.button18.Text = "中止/ESC";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(7, 38);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(200, 70, 200, 70);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(952, 584);
            this.fcGrid1.TabIndex = 31;
            this.fcGrid1.FcGrid_MouseClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid1_FcGrid_MouseClick);
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            // 
            // kensaku_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 682);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kensaku_2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 仕入先検索 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kensaku_2_FormClosed);
            this.Load += new System.EventHandler(this.kensaku_2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
