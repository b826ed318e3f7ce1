/*
 * Sets up the purchase-entry form and keeps its buttons in step with the field being edited. On
 * load it builds the helper objects around one shared database object, reads the local and control
 * settings, and connects with the stored password. If that fails, it opens a settings dialog and
 * tries once more. It then builds the detail grid, clears the screen and its per-line arrays, sets
 * the default date, and puts focus on the first header field. The field number job decides which
 * guidance lines and function-key buttons botan_syori shows. The connection is closed when the
 * form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvoZa.Control;

namespace 販売管理システム２
{
    //仕入処理　本体（フィールド・起動・画面設定）
    public partial class nichiji_02 : System.Windows.Forms.Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private Class_keisan1 ks;
        private Class_CntlData bf;
        private cfile cf = new cfile();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        private CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_hinmas2 = new CalsaLio.ComDBRecordset();

        // 数量・単価ゼロ時の確認画面（syori で表示内容を切り替える）
        nichiji_01_sub8 chk = new nichiji_01_sub8();

        public int code;        // 呼出し側からの伝票番号（0以下は新規）

        /// <summary>
        /// Set to 1 at load; botan_syori reads it to pick the guidance text and the button labels.
        /// </summary>
        int job;                // 現在の入力項目
        int cy1;                // グリッドのカーソル行
        int ty1;                // 単位入力行
        int hi_chk;             // 日付エラー表示中
        int syori_kbn;          // 読込み中 99
        int wk_kingaku;         // 仕入合計
        int wk_st;              // 採番ロック
        int wk_zkbn;            // 仕入先の税区分

        // 行毎の作業領域
        int[] kingaku = new int[100];
        int[] bun = new int[100];
        int[] gkbn = new int[100];
        int[] bumon = new int[100];
        int[] sflag = new int[100];
        int[] n_kbn = new int[100];
        int[] n_ymd = new int[100];
        int[] n_kin = new int[100];
        int[] n_cyo = new int[100];
        int[] tani = new int[100];
        int[] g_zai_su = new int[100];
        int[] g_zai_kin = new int[100];
        string[] r_tekiyo = new string[100];
        // 履歴・元帳から引用する伝票番号・行
        int[] wdenno = new int[13];
        int[] wgyo = new int[13];

        public nichiji_02()
        {
            InitializeComponent();
        }

        private void nichiji_02_Load(object sender, EventArgs e)
        {
            // bf is created first because ks takes it as an argument, and both share db, which is
            // only connected further down this method.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);

            // local_read supplies serv_pass for the connection, and cntl_read supplies hizuke,
            // whose first entry becomes the default date below.
            cf.local_read();
            cf.cntl_read();

            string pw = cf.local_rec.serv_pass;
            // Trailing spaces are removed before the value is handed to db as its password.
            pw = pw.TrimEnd();
            db.path_word = pw;

            try
            {
                // On failure the user picks the data location in hosyu_01. The local settings are
                // then read again and one more connection is tried with the new password.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();
                    cf.local_read();
                    pw = cf.local_rec.serv_pass;
                    pw = pw.TrimEnd();
                    db.path_word = pw;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // An exception is only shown in a message box, and loading carries on to build the
                // screen.
                MessageBox.Show(ex.Message);
            }

            // form_set runs first because GridMake creates the cells that disp_cls then writes to.
            form_set();
            disp_cls();
            fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[0];
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;

            // Job 1 is the processing-kind combo box, so only the end button is labelled and
            // enabled, and focus goes to comboBox1.
            job = 1;
            botan_syori();
            comboBox1.Focus();
        }

        private void nichiji_02_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is only closed when its state is not zero.
            if (db.GetConnection.State != 0) db.UnConnectionDataBase();
        }

        /// <summary>
        /// Detail grid of 12 lines, two rows each. Row 0 holds the captions. The odd row holds
        /// kind, name, quantity, unit price and the stock quantity, the even row product code,
        /// spec, unit, amount, stock amount and the closing flag.
        /// </summary>
        private void form_set()
        {
            // There are 24 data rows, two per detail line, for 12 lines. Row 0 holds the captions.
            fcGrid2.SetGrid_XCount = 6;
            fcGrid2.SetGrid_YCount = 24;
            // There are seven widths, one for each column 0 to 6; column 0 gets width 0.
            fcGrid2.SetGrid_XWidth = "0,14,40,10,14,18,6";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 12;
            fcGrid2.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid2.GridMake();

            fcGrid2.SetCell_BackColor(1, 0, 6, 0, Color.LightCyan);
            fcGrid2.SetCell_TextAlign(1, 0, 6, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_ValueString(1, 0, "仕入区分/CD");
            fcGrid2.SetCell_ValueString(2, 0, "商品名／規格");
            fcGrid2.SetCell_ValueString(3, 0, "数量/単位");
            fcGrid2.SetCell_ValueString(4, 0, "単価/金額");
            fcGrid2.SetCell_ValueString(5, 0, "在庫数/在庫金額");
            fcGrid2.SetCell_ValueString(6, 0, "締");
            // Each pass formats one detail line. For y = 1 that is rows 1 and 2, and for y = 23 it
            // is rows 23 and 24. Quantity shows two decimals, unit price up to two, and amount
            // none. Column 5 is read-only on both rows.
            for (int y = 1; y <= 24; y += 2)
            {
                fcGrid2.SetCell_DataStyle(1, y, 1, y, FcGrid.eDataStyle.Number);
                fcGrid2.SetCell_CustomFormat(1, y, 1, y, "##");
                fcGrid2.SetCell_DataStyle(3, y, 4, y, FcGrid.eDataStyle.Number);
                fcGrid2.SetCell_CustomFormat(3, y, 3, y, "###,##0.00");
                fcGrid2.SetCell_CustomFormat(4, y, 4, y, "###,###,##0.##");
                fcGrid2.SetCell_TextReadOnly(5, y, 5, y + 1, true);
                fcGrid2.SetCell_DataStyle(4, y + 1, 4, y + 1, FcGrid.eDataStyle.Number);
                fcGrid2.SetCell_CustomFormat(4, y + 1, 4, y + 1, "###,###,##0");
                fcGrid2.SetCell_DataStyle(6, y + 1, 6, y + 1, FcGrid.eDataStyle.Number);
                fcGrid2.SetCell_BackColor(1, y, 6, y, Color.Honeydew);
            }
            // Zeros are hidden in every data cell, so the zeros written by disp_cls show as
            // blanks.
            fcGrid2.SetCell_ZeroDispFlg(1, 1, 6, 24, false);
            fcGrid2.SetCell_TextAlign(3, 1, 6, 24, HorizontalAlignment.Right);
            fcGrid2.GridDisp(true);
        }

        //画面クリア
        private void disp_cls()
        {
            fcNumber2.ValueNumber = 0;
            fcNumber3.ValueNumber = 0;
            fcNumber7.ValueNumber = 0;
            fcNumber8.ValueNumber = 0;
            fcNumber9.ValueNumber = 0;
            fcText1.Text = "";
            fcText2.Text = "";

            // Columns 1 and 3 get both a number and an empty string, which clears both the numeric
            // and text forms of those cells.
            for (int y = 1; y <= 24; y++)
            {
                fcGrid2.SetCell_ValueNumber(1, y, 0);
                fcGrid2.SetCell_ValueString(1, y, "");
                fcGrid2.SetCell_ValueString(2, y, "");
                fcGrid2.SetCell_ValueNumber(3, y, 0);
                fcGrid2.SetCell_ValueString(3, y, "");
                fcGrid2.SetCell_ValueNumber(4, y, 0);
                fcGrid2.SetCell_ValueString(5, y, "");
                fcGrid2.SetCell_ValueNumber(6, y, 0);
            }
            // All 100 entries of each per-line array are reset, not just the 12 lines shown on the
            // grid.
            for (int i = 0; i < 100; i++)
            {
                tani[i] = 0;
                kingaku[i] = 0;
                bun[i] = 0;
                gkbn[i] = 0;
                bumon[i] = 0;
                sflag[i] = 0;
                n_kbn[i] = 0;
                n_ymd[i] = 0;
                n_kin[i] = 0;
                n_cyo[i] = 0;
                r_tekiyo[i] = "";
                g_zai_su[i] = 0;
                g_zai_kin[i] = 0;
            }
            wk_kingaku = 0;
            wk_zkbn = 0;
            // The grid cursor row and the unit-entry row go back to 0.
            cy1 = 0;
            ty1 = 0;
            fcGrid2.GridDisp(false);
        }

        /// <summary>
        /// job 1-6 are the header fields (処理区分, 伝票番号, 伝票区分, 日付, 仕入先, 担当), 7-12 the
        /// grid cells. fcText6/fcText7 carry the guidance, and the buttons are set to what the
        /// current field offers.
        /// </summary>
        private void botan_syori()
        {
            string g1 = "", g2 = "";
            // t[0] to t[8] become the labels of button1 to button9. An empty label disables that
            // button and gives it the normal control colour.
            string[] t = new string[9];
            for (int i = 0; i < 9; i++) t[i] = "";

            t[8] = "終了/F12";
            switch (job)
            {
                case 1:
                    g1 = " 処理区分を選択してください。";
                    break;
                case 2:
                    g1 = " 伝票番号を入力してください。";
                    // Slip search on F6 is offered only when processing kind index 1 is selected.
                    if (comboBox1.SelectedIndex == 1)
                    {
                        t[5] = "伝票検索/F6";
                    }
                    break;
                case 3:
                    g1 = " 伝票区分を選択してください。";
                    t[0] = "中止/F1";
                    break;
                case 4:
                    g1 = " 日付を入力してください。";
                    t[0] = "中止/F1";
                    break;
                case 5:
                    g1 = " 仕入先コードを入力してください。";
                    g2 = " カナ検索/F5　ＣＤ検索/F6　名称検索/F7";
                    t[0] = "中止/F1";
                    t[4] = "カナ検索/F5";
                    t[5] = "ＣＤ検索/F6";
                    t[6] = "名称検索/F7";
                    break;
                case 6:
                    g1 = " 担当者コードを入力してください。";
                    t[0] = "中止/F1";
                    t[5] = "担当検索/F6";
                    break;
                default:
                    // 明細入力中
                    g1 = " ３１：現金仕入　３２：掛仕入　３３：返品　３４：値引";
                    g2 = " ３５・３６：消費税";
                    // On the first grid field F1 is labelled as cancel; on the later grid fields
                    // it is labelled as go to line start.
                    t[0] = (job == 7) ? "中止/F1" : "行先頭/F1";
                    t[1] = "行挿入/F2";
                    t[2] = "行削除/F3";
                    if (job == 7)
                    {
                        t[5] = "履歴検索/F6";
                        t[6] = "元帳引用/F7";
                    }
                    else if (job == 8)
                    {
                        t[3] = "分類検索/F4";
                        t[4] = "カナ検索/F5";
                        t[5] = "ＣＤ検索/F6";
                        t[6] = "名称検索/F7";
                    }
                    else if (job == 11)
                    {
                        t[5] = "単位検索/F6";
                    }
                    t[7] = "登録/F9";
                    break;
            }
            fcText6.Text = g1;
            fcText7.Text = g2;

            Button[] b = { button1, button2, button3, button4, button5, button6, button7, button8, button9 };
            for (int i = 0; i < 9; i++)
            {
                b[i].Text = t[i];
                // t[8] is always set, so the end button (button9) is the one button enabled at
                // every step.
                b[i].Enabled = (t[i] != "");
                if (t[i] != "") b[i].BackColor = Color.Aquamarine;
                else b[i].BackColor = System.Drawing.SystemColors.Control;
            }
            // button11 is enabled from job 3 onward, that is, once the slip-number field has been
            // passed.
            button11.Enabled = (job >= 3);
        }
    }
}
