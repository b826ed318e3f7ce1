/*
 * Lists the installed fonts in a grid and lets the user mark several of them before confirming or
 * cancelling. Load first builds and styles the grid through form_set, then fills one row per
 * usable font family. Double-clicking a row or pressing Enter on it toggles its mark, which is
 * recorded in f_no and f_name. Confirming with the button or F9 copies the marked entries, in row
 * order, into f_no1 and f_name1, sets code to 99 and closes. Cancelling with the button, F12 or
 * Escape sets code to 0 and closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using DorvoZa.Control;

using CalsaLio;

namespace 販売管理システム２
{
    public partial class mastar_09_sub1 : Form
    {
        /// <summary>
        /// Holds the close result: 99 after confirming, 0 after cancelling.
        /// </summary>
        public int code;
        ComCommon com = new ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Marked fonts, indexed by grid row minus one; f_no holds the number from column 0, and 0
        /// means unmarked.
        /// </summary>
        public string[] f_name = new string[2001];
        public int[] f_no = new int[2001];
        /// <summary>
        /// Marked entries packed from index 0 by the confirm button, so that only the first k slots
        /// come from the last confirmation.
        /// </summary>
        public string[] f_name1 = new string[2001];
        public int[] f_no1 = new int[2001];

        public mastar_09_sub1()
        {
            InitializeComponent();
        }

        private void mastar_09_sub1_Load(object sender, EventArgs e)
        {
            form_set();
            // Set after form_set, so it overrides the horizontal part of the CenterScreen start
            // position.
            this.Left = 200;

            int i;
            // Clears the data rows and the four arrays; index 0 of each array is skipped by this
            // loop.
            for (i = 1; i < 2001; i++)
            {
                fcGrid1.SetCell_ValueString(1, i, "");
                f_name[i] = "";
                f_no[i] = 0;
                f_name1[i] = "";
                f_no1[i] = 0;
            }

            int k = 0;
            int r = 1;
            System.Drawing.Text.InstalledFontCollection fc =
               new System.Drawing.Text.InstalledFontCollection();
            foreach (FontFamily f in fc.Families)
            {
                //描画に利用できるかを調べる
                if (f.IsStyleAvailable(FontStyle.Regular))
                {
                    //指定したフォント、フォントスタイルのFontオブジェクトを作成
                    Font fn = new Font(f, 8);
                    // k counts every family that supports Regular, but r advances only for fonts
                    // with a name. A nameless font therefore leaves a gap in the numbering, and
                    // the No column can differ from the row index.
                    k = k + 1;

                    if (fn.Name != "" && fn.Name != null)
                    {

                        // "####" followed by PadLeft(4) right-aligns the number; k=7 gives "   7".
                        fcGrid1.SetCell_ValueString(0, r, k.ToString("####").PadLeft(4, ' '));
                        fcGrid1.SetCell_ValueString(1, r, fn.Name);
                        r = r + 1;
                    }
                    // Each Font is created only to read its name and is disposed right away.
                    fn.Dispose();
                }
            }
            fcGrid1.GridDisp(false);
        }

        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 1;//列数
            fcGrid1.SetGrid_YCount = 2000;//行数
            fcGrid1.SetGrid_XWidth = "3,35";//セル幅を指定
            fcGrid1.SetGrid_YHeight = "1,1,1"; //セルの高さを指定
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";//フォント名を指定
            fcGrid1.SetGrid_DefaultFontSize = 14F;//フォントサイズを指定
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.XY_Scroll;//スクロールバーの種類を指定
            fcGrid1.SetGrid_LineColor = Color.Black;//外枠の色を指定
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Select;//セルの選択モードを指定
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.SetGrid_MouseWheelPageScroll = false;//マウスホイール回転時にページ送りを行わない
            fcGrid1.SetGrid_ComboPatternCount = 1;

            // The column, row and size settings above must all be assigned before GridMake builds
            // the grid.
            fcGrid1.GridMake();//指定に従いグリッドを生成

            //色設定
            fcGrid1.SetCell_BackColor(0, 0, 1, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 1, 0, Color.Black);
            // Colours the number column of the data rows; a row that is unmarked again gets this
            // colour back.
            fcGrid1.SetCell_BackColor(0, 1, 0, 2000, Color.LightCyan);

            //文字位置設定
            fcGrid1.SetCell_TextAlign(0, 0, 1, 0, HorizontalAlignment.Center);//タイトル部文字位置「中央」
            fcGrid1.SetCell_TextAlign(0, 1, 0, 2000, HorizontalAlignment.Center);//データ部文字位置「中央」
            fcGrid1.SetCell_DataStyle(0, 1, 1, 2000, FcGrid.eDataStyle.Text);

            //ヘッダ部データ設定
            fcGrid1.SetCell_ValueString(0, 0, "No");
            fcGrid1.SetCell_ValueString(1, 0, "フォント名");


            fcGrid1.GridDisp(true);
        }

        private void mastar_09_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void fcGrid1_FcGrid_MouseClick(object sender, MouseEventArgs e, GridEventArgs g)
        {

        }

        private void fcGrid1_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, GridEventArgs g)
        {
            Int32 point;

            // Row 0 is the header row, so clicks on it are ignored.
            if (g.nClickY < 1)
            {
                return;
            }
            point = com.ConvToInt(fcGrid1.GetCell_ValueInt(0, g.nClickY));

            // Toggles the row's mark. For example, double-clicking row 3, whose number is 3,
            // stores f_no[2]=3 and paints the row white on purple. A second double-click restores
            // the colours and clears the slot.
            if (f_no[g.nClickY - 1] != point)
            {
                fcGrid1.SetCell_ForeColor(0, g.nClickY, 1, g.nClickY, Color.White);
                fcGrid1.SetCell_BackColor(0, g.nClickY, 1, g.nClickY, Color.Purple);
                f_no[g.nClickY - 1] = point;
                f_name[g.nClickY - 1] = com.ConvToString(fcGrid1.GetCell_ValueString(1, g.nClickY));
            }
            else
            {
                fcGrid1.SetCell_ForeColor(0, g.nClickY, 1, g.nClickY, Color.Black);
                fcGrid1.SetCell_BackColor(0, g.nClickY, 0, g.nClickY, Color.LightCyan);
                fcGrid1.SetCell_BackColor(1, g.nClickY, 1, g.nClickY, Color.White);
                f_no[g.nClickY - 1] = 0;
                f_name[g.nClickY - 1] = "";
            }
            fcGrid1.GridDisp(false);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            //決定ボタン
            int i, k;

            k = 0;
            // Packs the marks in row order; with rows 2 and 5 marked, f_no1[0]=2 and f_no1[1]=5,
            // and k ends at 2.
            for (i = 0; i < 2000; i++)
            {
                if (f_no[i] > 0)
                {
                    f_no1[k] = f_no[i];
                    f_name1[k] = f_name[i];
                    k = k + 1;
                }
            }
            this.code = 99;
            Close();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            this.code = 0;
            Close();
        }

        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            if (sender == null)
            {
                return;
            }
            Int32 point;

            switch (keyData)
            {
                case Keys.Return:
                    //Enter 
                    point = com.ConvToInt(fcGrid1.GetCell_ValueInt(0, g.nOldPosY));

                    // Toggles only rows whose number is positive; apart from this check, it
                    // applies the same logic as the double-click handler.
                    if (point > 0)
                    {

                        if (f_no[g.nOldPosY - 1] != point)
                        {
                            fcGrid1.SetCell_ForeColor(0, g.nOldPosY, 1, g.nOldPosY, Color.White);
                            fcGrid1.SetCell_BackColor(0, g.nOldPosY, 1, g.nOldPosY, Color.Purple);
                            f_no[g.nOldPosY - 1] = point;
                            f_name[g.nOldPosY - 1] = com.ConvToString(fcGrid1.GetCell_ValueString(1, g.nOldPosY));
                        }
                        else
                        {
                            fcGrid1.SetCell_ForeColor(0, g.nOldPosY, 1, g.nOldPosY, Color.Black);
                            fcGrid1.SetCell_BackColor(0, g.nOldPosY, 0, g.nOldPosY, Color.LightCyan);
                            fcGrid1.SetCell_BackColor(1, g.nOldPosY, 1, g.nOldPosY, Color.White);
                            f_no[g.nOldPosY - 1] = 0;
                            f_name[g.nOldPosY - 1] = "";
                        }
                        fcGrid1.GridDisp(false);
                    }
                    break;
                case Keys.F9:

                    //F9
                    button7_Click(null, null);
                    break;
                case Keys.F12:
                case Keys.Escape:
                    button8_Click(null, null);
                    break;
            }

        }

    }
}
