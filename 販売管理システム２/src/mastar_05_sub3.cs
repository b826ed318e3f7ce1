/*
 * Copies one product master record to a new product code and creates an empty product data row for
 * that code. On load it connects to the database named in the local settings file, and prefills
 * both code boxes with the caller-supplied code. The start button (or F9) checks that the new code
 * is non-empty and unused, reads the source record through the control-data helper, then issues
 * two inserts on the shared connection. The caller reads code1 and flg after the form closes to
 * learn the outcome.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;

namespace 販売管理システム２
{
    public partial class mastar_05_sub3 : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private Class_CntlData bf;
        private cfile cf = new cfile();
        private CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data3 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Set by the caller before showing the form; Load copies it into both text boxes.
        /// </summary>
        public string code;
        /// <summary>
        /// Result fields: on success code1 holds the new code and flg is 0; on cancel code1 is
        /// empty and flg is 99.
        /// </summary>
        public string code1;
        public string code2;
        public int flg;
        string path = "";

        public mastar_05_sub3()
        {
            InitializeComponent();
        }
        private void mastar_05_sub3_Load(object sender, EventArgs e)
        {
            // The helper receives this form's db object, so its reads use the connection opened
            // below.
            bf = new Class_CntlData(db);

            // ローカルファイルの読込
            cf.local_read();
            // コントロールファイルの読込
            cf.cntl_read();
            //入力ＤＢパスの指定
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // データベースへの接続

                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Asterisk;

                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。",
                    "【 確認 】", button, icon);
                    hosyu_01 frm = new hosyu_01();
                    frm.ShowDialog();
                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    if (db.ConnectionDataBase() == false)
                    {
                        button2_Click(null, null);
                        return;
                    }
                }
            }
            catch (Exception se)
            {
                // An exception is only reported; the form still finishes its setup below.
                MessageBox.Show(se.Message);
            }
            button1.BackColor = System.Drawing.Color.Aquamarine;
            button2.BackColor = System.Drawing.Color.Aquamarine;
            label4.Text = "新しい商品コードを、半角で入力してください。";
            fcText1.Text = code;
            fcText2.Text = code;
            fcText2.Focus();
        }

        private void mastar_05_sub3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the connection only when its state is non-zero.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Handles key-down and system-key-down messages only, so Escape and F9 fire once per
            // press; returning false after the click handler leaves the key unmarked as processed.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Escape:
                        // 閉じるボタンを押す
                        button2_Click(null, null);
                        return false;
                    case Keys.F9:
                        // 開始ボタンを押す
                        button1_Click(null, null);
                        return false;

                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void fcText1_Enter(object sender, EventArgs e)
        {
            // The source code box can't keep focus; entering it moves the caret to the new-code
            // box, so only the target code is edited.
            fcText2.Focus();
        }

        /// <summary>
        /// Escapes a value for a quoted SQL literal: null becomes empty, and O'Neil becomes
        /// O''Neil.
        /// </summary>
        private string sqlstr(object s)
        {
            if (s == null)
            {
                return "";
            }
            return s.ToString().Replace("'", "''");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int mst;
			// mst stays 99 unless the new code passes both checks below; only 0 starts the copy.
			mst=99;
			code2 = fcText2.Text;
			code2 = code2.TrimEnd();
            string wk1;
            if (code2.Length > 0)
			{
                wk1 = "select * from 商品マスタファイル where code " +
				       " = '" + sqlstr(code2) +" '" ;
                m_data.Open(wk1, db.GetConnection);
                // Any returned row means the new code already exists in the product master.
                if (!m_data.EOF())
                {
                    label4.Text = "新しい商品コードは、すでに使用されています。";
                }
                else
				{
					mst=0;
				}
			}
			else
			{
				label4.Text="新しい商品コードを、半角で入力してください。";
			}
			if (mst==0)
			{
                label4.Text="ただいま複写処理中です。";

                code1 = fcText1.Text;
			    code1 = code1.TrimEnd();
			    code2 = fcText2.Text;
			    code2 = code2.TrimEnd();

            //商品マスタを読む
                bf.hinmas_sql = "select * from 商品マスタファイル where code " +
				       " = '" + sqlstr(code1) +" '" ;
                // Copying proceeds only when Hinmas_read returns 0; otherwise focus returns to the
                // new-code box and flg is left unchanged.
                if (bf.Hinmas_read() == 0)
                {
                    //商品マスタ
                    wk1 = "insert into 商品マスタファイル ( ";
			        wk1=wk1 +" code";
					wk1=wk1 +",kana";
					wk1=wk1 +",name1";
					wk1=wk1 +",kikaku";
					wk1=wk1 +",bun";
					wk1=wk1 +",tani";
					wk1=wk1 +",gkbn";
					wk1=wk1 +",zeiritu";
					wk1=wk1 +",teika";
					wk1=wk1 +",baika";
					wk1=wk1 +",genka";
					wk1=wk1 +",kkbn";
					wk1=wk1 +",bumon";
			        wk1=wk1 +" ) VALUES ( ";
                    wk1=wk1 + " '" + sqlstr(code2) + " '";
					wk1=wk1 + ", '" + sqlstr(bf.hinmas_rec.kana) + " '";
					// The name column of the target row is filled from the record's name field.
					wk1=wk1 + ", '" + sqlstr(bf.hinmas_rec.name) + " '";
					wk1=wk1 + ", '" + sqlstr(bf.hinmas_rec.kikaku) + " '";
					wk1=wk1 + ", " + bf.hinmas_rec.bun;
					wk1=wk1 + ", " + bf.hinmas_rec.tani;
					wk1=wk1 + ", " + bf.hinmas_rec.gkbn;
					wk1=wk1 + ", " + bf.hinmas_rec.zeiritu;
					wk1=wk1 + ", " + bf.hinmas_rec.teika;
					wk1=wk1 + ", " + bf.hinmas_rec.baika;
					wk1=wk1 + ", " + bf.hinmas_rec.genka;
					wk1=wk1 + ", " + bf.hinmas_rec.kkbn;
					wk1=wk1 + ", " + bf.hinmas_rec.bumon;
					wk1=wk1 +" )";

				    m_data3.Open(wk1, db.GetConnection);
				//商品データファイル
					wk1="insert into 商品データファイル ( ";
					wk1 =wk1 +" code";
					wk1 =wk1 +",nendo";
					wk1 =wk1 +",kurisu";
					wk1 =wk1 +",kurikin";
					wk1 =wk1 +",nyukosu";
					wk1 =wk1 +",syukosu";
					wk1 =wk1 +",nyukokin";
					wk1 =wk1 +",syukokin";
					wk1 =wk1 +",ararikin";
					wk1 =wk1 +",urikin";
					wk1 =wk1 +",g_kurisu";
					wk1 =wk1 +",nyusu";
					wk1 =wk1 +",syusu";
					wk1 =wk1 +",g_kuri";
					wk1 =wk1 +",nyu";
					wk1 =wk1 +",syu";
					wk1 =wk1 +",ara";
					wk1 =wk1 +",uri";
					wk1 =wk1 +" ) VALUES ( ";
					wk1=wk1 + " '" + sqlstr(code2) + " '";
					// The new data row starts in the fiscal year from the control file, with zero
					// carried-forward quantity and amount.
					wk1=wk1 + "," + cf.cntl_rec.nendo;
					wk1=wk1 + "," + "0";
					wk1=wk1 + "," + "0";
					string wwk="";
					// Builds thirteen "0," entries, giving a text value of "0,0,...,0," used for
					// each of the six per-period columns that follow.
					for (int i=0; i<13; i++)
					{
						wwk=wwk + "0,";
					}
					wk1=wk1 + ",'" + wwk + " '";
					wk1=wk1 + ",'" + wwk + " '";
					wk1=wk1 + ",'" + wwk + " '";
					wk1=wk1 + ",'" + wwk + " '";
					wk1=wk1 + ",'" + wwk + " '";
					wk1=wk1 + ",'" + wwk + " '";
					// The remaining eight columns, from g_kuri to uri, are numeric zeros.
					wk1=wk1 + "," + 0;
					wk1=wk1 + "," + 0;
					wk1=wk1 + "," + 0;
					wk1=wk1 + "," + 0;
					wk1=wk1 + "," + 0;
					wk1=wk1 + "," + 0;
					wk1=wk1 + "," + 0;
					wk1=wk1 + "," + 0;
					wk1=wk1 +" )";

                    m_data3.Open(wk1, db.GetConnection);

			        // Reports the new code back to the caller with flg 0 before closing.
			        code1=code2;
					flg=0;
					Close();
				}
                else
                {
					fcText2.Focus();
				}
			}
			else
			{
				fcText2.Focus();
			}
	

        }

        private void button2_Click(object sender, EventArgs e)
        {
			// Cancel result: empty code1 and flg 99; Load also reaches this when the database
			// can't be opened.
			code1 = "";
			flg = 99;
			Close();
        }
    }
}
