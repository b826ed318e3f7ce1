using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DorvoZa.Control;
using CalsaLio;

namespace 販売管理システム２
{
    public partial class mastar_09 : Form
    {
        ComCommon com = new ComCommon();
        cfile cf = new cfile();

        /// <summary>
        /// Number of the last font1.dat record with a name. New fonts are appended after it.
        /// </summary>
        private int last_no;

        public mastar_09()
        {
            InitializeComponent();
        }

        private void mastar_09_Load(object sender, EventArgs e)
        {
            cf.local_read();
            // An absent font1.dat is created empty here; the first font1_write gives it room for
            // 1000 records.
            cf.font1_open();

            form_set();
            data_disp();

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
        }

        private void mastar_09_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 2;//列数
            fcGrid1.SetGrid_YCount = 1000;//行数
            fcGrid1.SetGrid_XWidth = "3,35,8";//セル幅を指定
            fcGrid1.SetGrid_YHeight = "1,1,1"; //セルの高さを指定
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";//フォント名を指定
            fcGrid1.SetGrid_DefaultFontSize = 14F;//フォントサイズを指定
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;//スクロールバーの種類を指定
            fcGrid1.SetGrid_LineColor = Color.Black;//外枠の色を指定
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Select;//セルの選択モードを指定
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);

            fcGrid1.GridMake();//指定に従いグリッドを生成

            //色設定
            fcGrid1.SetCell_BackColor(0, 0, 2, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 2, 0, Color.Black);
            fcGrid1.SetCell_BackColor(0, 1, 0, 1000, Color.LightCyan);

            //文字位置設定
            fcGrid1.SetCell_TextAlign(0, 0, 2, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 1000, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(2, 1, 2, 1000, HorizontalAlignment.Center);

            //ヘッダ部データ設定
            fcGrid1.SetCell_ValueString(0, 0, "No");
            fcGrid1.SetCell_ValueString(1, 0, "フォント名");
            fcGrid1.SetCell_ValueString(2, 0, "区分");

            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// Lists font1.dat from record 1 up to the first record with an empty name, as the print
        /// settings screens read it. Row n shows record n, so the number is the code that the
        /// slip settings store.
        /// </summary>
        private void data_disp()
        {
            int max = rec_count();
            int i;

            last_no = 0;
            for (i = 1; i <= 1000; i++)
            {
                fcGrid1.SetCell_ValueString(0, i, "");
                fcGrid1.SetCell_ValueString(1, i, "");
                fcGrid1.SetCell_ValueString(2, i, "");
            }
            for (i = 1; i <= max; i++)
            {
                cf.font1_read(i);
                if (cf.font1_rec.font_name1 == "" || cf.font1_rec.font_name1 == null)
                {
                    break;
                }
                fcGrid1.SetCell_ValueString(0, i, i.ToString("####").PadLeft(4, ' '));
                fcGrid1.SetCell_ValueString(1, i, cf.font1_rec.font_name1);
                fcGrid1.SetCell_ValueString(2, i, com.ConvToString(cf.font1_rec.si_sw));
                last_no = i;
            }
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Number of whole records in font1.dat. font1_read throws past the end of the file, so
        /// reads stay below this count.
        /// </summary>
        private int rec_count()
        {
            FileInfo fi = new FileInfo(cf.local_rec.serv_pass + "\\font1.dat");
            if (fi.Exists == false)
            {
                return 0;
            }
            return (int)(fi.Length / Marshal.SizeOf(cf.font1_rec));
        }

        /// <summary>
        /// Opens the font search and appends each picked font that is not listed yet after the
        /// last record, with si_sw 2 so that the print settings list it. Existing records keep
        /// their numbers, because the slip settings store fonts by record number.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            mastar_09_sub1 f = new mastar_09_sub1();
            f.ShowDialog();

            // 99 marks 決定. The picked fonts are packed from index 0 and end at the first
            // number 0.
            if (f.code == 99)
            {
                int max = rec_count();
                for (int k = 0; k < f.f_no1.Length && f.f_no1[k] != 0; k++)
                {
                    string name = com.mojisu_Check(com.ConvToString(f.f_name1[k]), 30).TrimEnd(null);
                    if (name == "" || font_find(name) == true)
                    {
                        continue;
                    }
                    // The record after the new one must stay empty, because the lists stop at
                    // the first empty name. A full file takes no more fonts.
                    if (max > 0 && last_no + 1 >= max)
                    {
                        break;
                    }
                    cf.font1_rec = new cfile.font1_type();
                    cf.font1_rec.font_name1 = name;
                    cf.font1_rec.si_sw = 2;
                    if (cf.font1_write(last_no + 1) == 0)
                    {
                        last_no = last_no + 1;
                    }
                    max = rec_count();
                }
                data_disp();
            }
            fcGrid1.Focus();
        }

        /// <summary>
        /// True when a listed record already holds the name.
        /// </summary>
        private bool font_find(string name)
        {
            for (int i = 1; i <= last_no; i++)
            {
                if (com.ConvToString(fcGrid1.GetCell_ValueString(1, i)).TrimEnd(null) == name)
                {
                    return true;
                }
            }
            return false;
        }

        // 終了
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.F5:
                        button1_Click(null, null);
                        return false;
                    case Keys.F12:
                    case Keys.Escape:
                        button2_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // The grid takes the keys before ProcessCmdKey while it has the focus.
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            switch (keyData)
            {
                case Keys.F5:
                    button1_Click(null, null);
                    break;
                case Keys.F12:
                case Keys.Escape:
                    button2_Click(null, null);
                    break;
            }
        }
    }
}
