/*
 * Switches the nichiji_01 form between a sales-entry layout and a quotation layout based on
 * comboBox1's selected index: it relabels controls, shows or hides them, moves them, and rebuilds
 * comboBox2's item list before calling form_set and redrawing fcGrid1. The same mode switch runs
 * from both the SelectedIndexChanged and DropDownClosed handlers. Both set the shared field
 * sy_knm, which button12_Click later hands to the nichiji_01_sub7 dialog. syoukai_read fills the
 * inquiry text box fcText8. It uses a row from the 照会文 table when one matches the code in
 * fcNumber12, and otherwise builds a default sentence from the date in fcDate2.
 */
using System;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２ 
{
	/// <summary>
	///	nichiji_01 の概略の説明です。
	/// </summary>
    //'86.12.24 他>>
    //>>日付入力　　　　　　　ver4.000　No.0
    //              コート゛変更
    //>>得意先マスター問合せ  ver4.000
    //>>見積書入力            ver1.000
    public partial class nichiji_01 : System.Windows.Forms.Form
    {
        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, so the designer components are
            // released there; on the finalizer path only the base class runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs on both paths so the Form's own handles are released.
            base.Dispose(disposing);
        }

        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 or 1 selects the sales layout, and so does -1 when nothing is selected;
            // index 2 or higher selects the quotation layout.
            sy_knm = com.ConvToInt(comboBox1.SelectedIndex);
            if (sy_knm <= 1)
            {
                label13.Text = "【売上処理】";
                label3.Text = "処\u3000理\u3000日\u3000付";
                fcNumber3.Enabled = true;
                fcNumber4.Enabled = true;
                fcNumber5.Enabled = true;
                label9.Text = "担\u3000\u3000\u3000\u3000 当";
                fcText2.Enabled = true;
                fcText3.Enabled = true;
                fcText4.Enabled = true;
                label1.Text = "伝\u3000票\u3000番\u3000号";
                this.fcGrid1.SetCell_ValueString(1, 1, "売上区分");
                label5.Text = "請求先コード";
                label7.Text = "納 品 場 所";
                label8.Text = "地\u3000\u3000\u3000 \u3000区";
                //' === 20160226 === COMBO コントロール設定
                comboBox2.SelectedIndex = 0;
                // In sales mode the user may pick the sales kind in comboBox2; quotation mode
                // locks it further down.
                comboBox2.Enabled = true;
                // Sales layout puts the label7/fcNumber4/fcText3 row at Top 110 and the
                // label9/fcNumber6/fcText5 row at Top 177, all aligned on columns 552, 667 and
                // 789.
                label7.Top = 110; label7.Left = 552;
                fcNumber4.Top = 110; fcNumber4.Left = 667;
                fcText3.Top = 110; fcText3.Left = 789;
                label9.Top = 177; label9.Left = 552;
                fcNumber6.Top = 177; fcNumber6.Left = 667;
                fcText5.Top = 177; fcText5.Left = 789;
                // The quotation-only controls (label14/fcDate2 and the label15/fcText8/fcNumber12
                // inquiry row) are hidden here, undoing whatever the quotation branch showed.
                label14.Visible = false;
                fcDate2.Visible = false;
                fcNumber3.Visible = true;
                fcText2.Visible = true;
                fcNumber5.Visible = true;
                fcText4.Visible = true;
                label5.Visible = true;
                label8.Visible = true;
                label15.Visible = false;
                fcText8.Visible = false;
                fcNumber12.Visible = false;

                //'***20160413
                comboBox2.Items.Clear();
                // Clearing first keeps repeated mode switches from stacking duplicate entries;
                // each item pairs a code string ("1", "2") with its display text.
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(1), " 掛売上"));
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(2), " 現金売上"));

                // Clear drops the selection and the earlier SelectedIndex = 0 applied to the old
                // list, so the first item is reselected on the rebuilt list.
                comboBox2.SelectedIndex = 0;

            }
            else
            {
                label13.Text = "【見積り処理】";
                label3.Text = "見  積\u3000日\u3000付";
                // The fields hidden here are the ones the sales branch re-enables and shows, so
                // the two branches must stay symmetric.
                fcNumber3.Enabled = false; fcNumber3.Visible = false;
                fcNumber5.Enabled = false; fcNumber5.Visible = false;
                label9.Text = "見積担当者";
                fcText2.Enabled = false; fcText2.Visible = false;
                fcText4.Enabled = false; fcText4.Visible = false;
                label1.Text = "見  積  番\u3000号";
                this.fcGrid1.SetCell_ValueString(1, 1, "見積区分");
                label5.Visible = false;
                label8.Visible = false;
                label14.Visible = true;
                fcDate2.Visible = true;

                // Quotation layout moves the two rows up to Top 76 and 110, which frees Top 145
                // for the inquiry row placed below.
                label7.Top = 76; label7.Left = 552;
                fcNumber4.Top = 76; fcNumber4.Left = 667;
                fcText3.Top = 76; fcText3.Left = 789;
                label9.Top = 110; label9.Left = 552;
                fcNumber6.Top = 110; fcNumber6.Left = 667;
                fcText5.Top = 110; fcText5.Left = 789;
                label15.Visible = true;
                fcText8.Visible = true;
                fcNumber12.Visible = true;

                label15.Top = 145; label15.Left = 552;
                fcText8.Top = 145; fcText8.Left = 789;
                fcNumber12.Top = 145; fcNumber12.Left = 667;

                //'***20160413 条件2016/4/11付
                comboBox2.Items.Clear();
                // Quotation mode adds a third item whose code is "3"; the list has exactly three
                // entries, so index 2 below selects it.
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(1), " 掛売上"));
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(2), " 現金売上"));
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(3), " 見積もり"));

                //' === 20160406 === コンボ初期値
                comboBox2.SelectedIndex = 2;
                // The kind stays fixed on the quotation entry because the combo is disabled after
                // the selection.
                comboBox2.Enabled = false;

            }

            // form_set runs only after labels, visibility and items are final; the grid is then
            // redrawn and focus returns to the number field so entry restarts there.
            form_set();

            fcGrid1.GridDisp(true);
            fcNumber1.Focus();
        }

        private void comboBox2_Leave(object sender, System.EventArgs e)
        {

        }

        //' === 20160226 === COMBO SelectedIndexChanged イベントを変更し、コメント化
        private void comboBox1_Leave(object sender, System.EventArgs e)
        {
        
        }

        //' === 20160227 === COMBO DropDownClosedイベント
        private void comboBox1_DropDownClosed(object sender, System.EventArgs e)
        {
            // Same body as comboBox1_SelectedIndexChanged; any change to one mode layout has to be
            // copied into both handlers.
            sy_knm = com.ConvToInt(comboBox1.SelectedIndex);
            if (sy_knm <= 1)
            {
                label13.Text = "【売上処理】";
                label3.Text = "処\u3000理\u3000日\u3000付";
                fcNumber3.Enabled = true;
                fcNumber4.Enabled = true;
                fcNumber5.Enabled = true;
                label9.Text = "担\u3000\u3000\u3000\u3000 当";
                fcText2.Enabled = true;
                fcText3.Enabled = true;
                fcText4.Enabled = true;
                label1.Text = "伝\u3000票\u3000番\u3000号";
                this.fcGrid1.SetCell_ValueString(1, 1, "売上区分");
                label5.Text = "請求先コード";
                label7.Text = "納 品 場 所";
                label8.Text = "地\u3000\u3000\u3000 \u3000区";
                //' === 20160226 === COMBO コントロール設定
                comboBox2.SelectedIndex = 0;
                comboBox2.Enabled = true;
                label7.Top = 110; label7.Left = 552;
                fcNumber4.Top = 110; fcNumber4.Left = 667;
                fcText3.Top = 110; fcText3.Left = 789;
                label9.Top = 177; label9.Left = 552;
                fcNumber6.Top = 177; fcNumber6.Left = 667;
                fcText5.Top = 177; fcText5.Left = 789;
                label14.Visible = false;
                fcDate2.Visible = false;
                fcNumber3.Visible = true;
                fcText2.Visible = true;
                fcNumber5.Visible = true;
                fcText4.Visible = true;
                label5.Visible = true;
                label8.Visible = true;
                label15.Visible = false;
                fcText8.Visible = false;
                fcNumber12.Visible = false;

                //'***20160413
                comboBox2.Items.Clear();
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(1), " 掛売上"));
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(2), " 現金売上"));

                comboBox2.SelectedIndex = 0;

            }
            else
            {
                label13.Text = "【見積り処理】";
                label3.Text = "見  積\u3000日\u3000付";
                fcNumber3.Enabled = false; fcNumber3.Visible = false;
                fcNumber5.Enabled = false; fcNumber5.Visible = false;
                label9.Text = "見積担当者";
                fcText2.Enabled = false; fcText2.Visible = false;
                fcText4.Enabled = false; fcText4.Visible = false;
                label1.Text = "見  積  番\u3000号";
                this.fcGrid1.SetCell_ValueString(1, 1, "見積区分");
                label5.Visible = false;
                label8.Visible = false;
                label14.Visible = true;
                fcDate2.Visible = true;

                label7.Top = 76; label7.Left = 552;
                fcNumber4.Top = 76; fcNumber4.Left = 667;
                fcText3.Top = 76; fcText3.Left = 789;
                label9.Top = 110; label9.Left = 552;
                fcNumber6.Top = 110; fcNumber6.Left = 667;
                fcText5.Top = 110; fcText5.Left = 789;
                label15.Visible = true;
                fcText8.Visible = true;
                fcNumber12.Visible = true;

                label15.Top = 145; label15.Left = 552;
                fcText8.Top = 145; fcText8.Left = 789;
                fcNumber12.Top = 145; fcNumber12.Left = 667;

                //'***20160413 条件2016/4/11付
                comboBox2.Items.Clear();
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(1), " 掛売上"));
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(2), " 現金売上"));
                comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(3), " 見積もり"));

                //' === 20160406 === コンボ初期値
                comboBox2.SelectedIndex = 2;
                comboBox2.Enabled = false;

            }

            form_set();

            fcGrid1.GridDisp(true);
            fcNumber1.Focus();

        }

        //'=======================================
        //'照会文を転送
        //'=======================================
        private void syoukai_read()
        {
            // The local e holds the inquiry text; iRec is the inquiry code entered in fcNumber12.
            string e = com.ConvToString((object)fcText8.Text);
            int iRec = com.ConvToInt((object)fcNumber12.ValueNumber);

            // Trailing spaces are trimmed so a box holding only spaces counts as empty.
            e = e.TrimEnd();
            // The text is regenerated when the stored record has no inquiry number (0 or less),
            // when the entered code differs from it, or when the box is empty. For example, a
            // stored syo_no of 5, an entered 5 and non-empty text leave the box untouched.
            if (bf.mtran_rec.syo_no <= 0 || iRec != bf.mtran_rec.syo_no || e == "" || e == null)
            {
                // The code is concatenated into the SQL text as an integer.
                string sql = "select * from 照会文 where コード = " + iRec;
                if (m_SYOKAI.Open(sql, db.GetConnection) == true)
                {
                    // When the first matching row exists its 照会文 column replaces the box contents,
                    // and the return skips the generated default.
                    if (!m_SYOKAI.EOF())
                    {
                        e = com.ConvToString(m_SYOKAI.OReader("照会文"));
                        e = e.TrimEnd();

                        fcText8.Text = e;

                        return;
                    }
                }
                int ss1;
                // This fallback is reached when Open fails or finds no row. The date number from
                // fcDate2 is split into gnn, yy, mm and dd through ref parameters.
                ss1 = com.ConvToInt(fcDate2.ValueNumberDate);
                string gnn = "";
                int yy = 0, mm = 0, dd = 0;
                com.ConvertSeiToWa(ss1, ref gnn, ref yy, ref mm, ref dd);
                // ToString("00") already yields two digits for 0–99, so PadLeft only affects
                // longer results. For example, gnn with year 28, month 4 and day 1 gives gnn +
                // "28年04月01".
                e = gnn + yy.ToString("00").PadLeft(2, ' ') + "年";
                e = e + mm.ToString("00").PadLeft(2, ' ') + "月";
                e = e + dd.ToString("00").PadLeft(2, Char.Parse(" "));
                // The run of full-width spaces leaves a blank where the reference number is
                // written after printing.
                e = e + "日付け第\u3000\u3000\u3000\u3000\u3000\u3000\u3000号";
                e = e + "ご照会にたいして下記の通りお見積り申し上げますので、何卒ご用命賜りますようお願い申し上げます。";
                fcText8.Text = e;
            }

        }

        //'=======================================
        //'納品文　検索
        //'=======================================
        private void button12_Click(object sender, System.EventArgs e)
        {
            int iRec;
            // The slip number is taken from fcNumber1 and converted to int.
            iRec = com.ConvToInt(fcNumber1.ValueNumber);

            bf.mtrn_sql = "select * from 明細ファイル where denno = " + iRec + " and gyo = " + 1;
            // A non-zero result from Mtrn_read is treated as not found, and the user is told to
            // check the slip number.
            if (bf.Mtrn_read() != 0)
            {
                string mss1, mss2;
                MessageBoxButtons btn;
                mss1 = "明細が確認できません。伝票番号を確認してください！";
                mss2 = "《 確認 》";
                btn = MessageBoxButtons.OK;
                MessageBoxIcon zyk = MessageBoxIcon.Information;
                MessageBox.Show(mss1, mss2, btn, zyk);
                fcNumber1.Focus();
            }
            nichiji_01_sub7 picFrm;
            picFrm = new nichiji_01_sub7();
            // The dialog receives the current slip number and the sales/quotation mode so it can
            // work on the same context.
            picFrm.code = iRec;
            picFrm.sy_knm = this.sy_knm;
            // ShowDialog blocks until the dialog closes, so code1 is read only after the user
            // finishes there.
            picFrm.ShowDialog();

            // A positive code1 means the dialog chose a slip. That number is written into
            // fcNumber1 and data_read reloads the form from it; otherwise focus simply moves to
            // the date field.
            if (picFrm.code1 > 0)
            {
                fcNumber1.ValueNumber = picFrm.code1;
                data_read();
                fcDate1.Focus();
                return;
            }
            else
            {
                fcDate1.Focus();
            }


        }

    }
}
