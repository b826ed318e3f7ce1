/*
 * A modal pick list of up to ten departments. Load connects to the database from the locally
 * stored path. form_set builds a fixed ten-row grid numbered 1 to 10 and fills the names from the
 * comma-separated bumon1 field of 基本ファイル ID 1. Return or a double-click on a row stores its number
 * in code and closes; Escape or the button sets code to 0. The connection is released when the
 * form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace 販売管理システム２
{
	public class kensaku_4_1 : System.Windows.Forms.Form
	{
		CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		cfile cf= new cfile();
		CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		/// <summary>
		/// After the form closes, holds the chosen row number from 1 to 10, or 0 after a cancel.
		/// </summary>
		public int code = 0;
		public int code1 = 0;
		public int cnt = 0;
		private int nendo = 0;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button button18;
		private DorvoZa.Control.FcGrid fcGrid1;

		public kensaku_4_1()
		{
			//この呼び出しはデザイナで必要です。
			InitializeComponent();
		}

		/// <summary>
		/// Connects using serv_pass with trailing white space removed. On failure it shows a
		/// notice, opens hosyu_01 modally, re-reads serv_pass and retries once without checking the
		/// result. form_set runs in either case.
		/// </summary>
		private void kensaku_4_1_Load(object sender, EventArgs e)
		{
			cf.local_read();
			string cx="";
			cx=cf.local_rec.serv_pass;
			cx=cx.TrimEnd();
			db.path_word=cx;

			try
			{
				if(db.ConnectionDataBase()==false){
					MessageBoxButtons buttons=System.Windows.Forms.MessageBoxButtons.OK;
					MessageBoxIcon icon =System.Windows.Forms.MessageBoxIcon.Information;
					MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。","【 確認 】",buttons,icon);
					hosyu_01 frmhosyu_01 =new hosyu_01();
					frmhosyu_01.ShowDialog();
					cf.local_read();
					cx=cf.local_rec.serv_pass;
					cx=cx.TrimEnd();
					db.path_word=cx;
					db.ConnectionDataBase();
				}
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			form_set();
		}

		private void kensaku_4_1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Releases the connection on close when the state's text differs from "0".
			if (db.GetConnection.State.ToString() != "0" )
			{
				db.UnConnectionDataBase();
			}
		}

		/// <summary>
		/// The grid always has ten data rows. Column 1 holds the row number, which is the code
		/// returned when a row is chosen.
		/// </summary>
		private void form_set()
		{
			cnt = 10;
			int ci;
			string cx ="";
			cx="select * from 基本ファイル where ID = " + 1;
			if (m_data1.Open(cx,db.GetConnection) && !(m_data1.EOF()==true)) 
			{
				m_data1.MoveFirst();
				nendo = com.ConvToInt(m_data1.OReader("nendo"));
			}
			fcGrid1.SetGrid_XCount = 2;
			fcGrid1.SetGrid_YCount = 10;
			fcGrid1.SetGrid_XWidth = "0,4,18";
			fcGrid1.SetGrid_YHeight = "1,1,1";
			fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
			fcGrid1.SetGrid_DefaultFontSize = 14f;
			fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
			fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
			fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
			fcGrid1.SetGrid_YScrollBarWidth = 22;
			fcGrid1.SetGrid_MouseWheelPageScroll = false;
			fcGrid1.GridMake();
			fcGrid1.SetCell_ZeroDispFlg(1, 1, 2, cnt, false);
			fcGrid1.SetCell_TextAlign(1, 0, 2, 0, System.Windows.Forms.HorizontalAlignment.Center);
			fcGrid1.SetCell_ValueString(1, 0, "コード");
			fcGrid1.SetCell_ValueString(2, 0, "部門名");
			fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
			fcGrid1.SetCell_DataStyle(2, 1, 2, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
			fcGrid1.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
			for (ci = 0; ci < 10; ci ++)
			{
				fcGrid1.SetCell_ValueNumber(1, ci + 1, ci + 1);
			}
			// nendo stays 0 when the 基本ファイル row could not be read, and in that case bumon1 is not
			// read from m_data1.
			if (nendo > 0)
			{
				cx = com.ConvToString(m_data1.OReader("bumon1"));
				string []cs = cx.Split(',');
				int cE = cs.GetLength(0);
				// Elements are placed up to, but not including, the last one, so "A,B," fills rows
				// 1 and 2. Non-empty names lose their trailing white space first.
				for (ci = 1; ci <= cE - 1; ci++)
				{
					cx = "";
					cx = cs[ci -1];
					if (cx != null && cx != "")
					{
						cx = cx.TrimEnd();
					}
					fcGrid1.SetCell_ValueString(2, ci, cx);
				}
			}
			fcGrid1.GridDisp(true);
		}

		/// <summary>
		/// Return gives the current row's number (nOldPosY) when it is positive; Escape cancels
		/// through button18_Click.
		/// </summary>
		private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
		{
			int ci = 0;
			if (sender == null)
			{
				return;
			}
			switch(keyData)
			{
				case Keys.Return:
					ci = com.ConvToInt(fcGrid1.GetCell_ValueInt(1,g.nOldPosY));
					if (ci > 0)
					{
						code = ci;
						Close();
					}
					return;

				case Keys.Escape:
					button18_Click(null, null);
					break;
			}
		}

		/// <summary>
		/// A double-click gives the number of the clicked row, nClickY, when it is positive.
		/// </summary>
		private void fcGrid1_FcGrid_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
		{
			int ci = 0;
			ci = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, g.nClickY));
			if (ci > 0)
			{
				code = ci;
				Close();
			}
		}

		/// <summary>
		/// code 0 tells the caller that nothing was chosen.
		/// </summary>
		private void button18_Click(object sender, System.EventArgs e)
		{
			code = 0;
			Close();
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
			this.button18 = new System.Windows.Forms.Button();
			this.fcGrid1 = new DorvoZa.Control.FcGrid();
			this.SuspendLayout();
			this.button18.Location = new System.Drawing.Point(170, 294);
			this.button18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(126, 38);
			this.button18.TabIndex = 5;
			this.button18.Text = "中止/ESC";
			this.button18.UseVisualStyleBackColor = true;
			this.button18.Click += new System.EventHandler(this.button18_Click);
			this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fcGrid1.Location = new System.Drawing.Point(7, 8);
			this.fcGrid1.Margin = new System.Windows.Forms.Padding(500, 146, 500, 146);
			this.fcGrid1.Name = "fcGrid1";
			this.fcGrid1.Size = new System.Drawing.Size(289, 279);
			this.fcGrid1.TabIndex = 6;
			this.fcGrid1.FcGrid_MouseDoubleClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid1_FcGrid_MouseDoubleClick);
			this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(304, 341);
			this.Controls.Add(this.fcGrid1);
			this.Controls.Add(this.button18);
			this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "kensaku_4_1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kensaku_4_1_FormClosed);
			this.Load += new System.EventHandler(this.kensaku_4_1_Load);
			this.ResumeLayout(false);
		}
	}
}
