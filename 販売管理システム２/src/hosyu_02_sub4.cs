/*
 * Edits three name/path pairs in cf.item_rec through a grid. On load, the record is read and its
 * six values are placed in a grid with a header row and a number column. Update (button or F9)
 * copies the cells back, writes the record, confirms and closes. Escape or the close button closes
 * without writing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ADODB;

namespace 販売管理システム２
{
    public partial class hosyu_02_sub4 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();

        /// <summary>
        /// Both load and update go through this instance, so item_write saves any record fields
        /// this form does not show with the values item_read loaded.
        /// </summary>
        cfile cf = new cfile();

        public hosyu_02_sub4()
        {
            InitializeComponent();
        }

        private void hosyu_02_sub4_Load(object sender, EventArgs e)
        {
            cf.item_read();

            // The three widths in XWidth and the cell addresses below cover columns 0–2 and rows
            // 0–3.
            fcGrid1.SetGrid_XCount = 2;
            fcGrid1.SetGrid_YCount = 3;
            fcGrid1.SetGrid_XWidth = "2,32,32";
            fcGrid1.SetGrid_YHeight = "1,1";

            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14.0f;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_Margin = new Padding(5,1,5,1);

            fcGrid1.GridMake();

            // Ranges are given as (x1, y1, x2, y2). Row 0 across columns 0–2 and column 0 down
            // rows 0–3 get the same header styling.
            fcGrid1.SetCell_BackColor(0, 0, 2, 0, Color.SlateBlue);
            fcGrid1.SetCell_BackColor(0, 0, 0, 3, Color.SlateBlue);
            fcGrid1.SetCell_ForeColor(0, 0, 2, 0, Color.Yellow);
            fcGrid1.SetCell_ForeColor(0, 0, 0, 3, Color.Yellow);
            fcGrid1.SetCell_TextAlign(0, 0, 2, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(0, 0, 0, 3, HorizontalAlignment.Center);            
            // Columns 1 (name) and 2 (path) in rows 1–3 are the editable cells for entries 1–3.
            fcGrid1.SetCell_DataStyle(1, 1, 2, 3, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid1.SetCell_Revers(1, 1, 2, 3, true);

            fcGrid1.SetCell_ValueString(0, 0, "No");
            fcGrid1.SetCell_ValueString(0, 1, " 1");
            fcGrid1.SetCell_ValueString(0, 2, " 2");
            fcGrid1.SetCell_ValueString(0, 3, " 3");
            fcGrid1.SetCell_ValueString(1, 0, "名前");
            fcGrid1.SetCell_ValueString(2, 0, "パス名");
            fcGrid1.SetCell_ValueString(1, 1, cf.item_rec.Prn_name1);
            fcGrid1.SetCell_ValueString(1, 2, cf.item_rec.Prn_name2);
            fcGrid1.SetCell_ValueString(1, 3, cf.item_rec.Prn_name3);
            fcGrid1.SetCell_ValueString(2, 1, cf.item_rec.Prn_path1);
            fcGrid1.SetCell_ValueString(2, 2, cf.item_rec.Prn_path2);
            fcGrid1.SetCell_ValueString(2, 3, cf.item_rec.Prn_path3);

            fcGrid1.GridDisp(true);
        }

        private void hosyu_02_sub4_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            // Key events with a null sender are ignored.
            if (sender == null) return;
            switch (keyData)
            {
                case Keys.Escape:
                    //終了
                    button8_Click(null, null);
                    break;
                case Keys.F9:
                    //更新
                    button7_Click(null, null);
                    break;
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            //更新
            cf.item_rec.Prn_name1 = fcGrid1.GetCell_ValueString(1, 1);
            cf.item_rec.Prn_name2 = fcGrid1.GetCell_ValueString(1, 2);
            cf.item_rec.Prn_name3 = fcGrid1.GetCell_ValueString(1, 3);
            cf.item_rec.Prn_path1 = fcGrid1.GetCell_ValueString(2, 1);
            cf.item_rec.Prn_path2 = fcGrid1.GetCell_ValueString(2, 2);
            cf.item_rec.Prn_path3 = fcGrid1.GetCell_ValueString(2, 3);
            cf.item_write();
            MessageBox.Show("更新しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        
            // The form closes only after the write and the confirmation dialog. The FormClosed
            // handler does nothing more.
            this.Close();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
