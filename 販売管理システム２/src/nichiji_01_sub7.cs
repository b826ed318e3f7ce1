/*
 * Copies the detail rows of one slip or estimate number to a new number chosen by the user. The
 * caller fills code (the source number) and sy_knm (1 or less means slips, above 1 means
 * estimates) before showing the form. Load builds the data helpers over db, connects using the
 * path in the local settings record, sets the labels for the mode, and shows the source number.
 * button1_Click refuses a target that already has a first detail row. After a Yes/No confirmation
 * it rewrites each source row under the target number, stores the target in the control record,
 * and in slip mode updates d_eno in the basic file. code1 holds the target afterwards, or 0 when
 * the user cancels.
 */
namespace 販売管理システム２
{
    using ADODB;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    //<summary>
    //nichiji_01_sub7 の概要の説明です。
    //</summary>
    public class nichiji_01_sub7 : Form
    {
        /// <summary>
        /// Created in Load from db and bf, so it exists only after the form has loaded.
        /// </summary>
        private Class_keisan1 ks;	// 計算クラス
        /// <summary>
        /// Created in Load over db. button1_Click uses it for every read and write of the detail
        /// file, so the button only works after Load has run.
        /// </summary>
        private Class_CntlData bf;	// ＤＢアクセスクラス
        /// <summary>
        /// Target number taken from fcNumber2 on start. button2_Click resets it to 0, so a caller
        /// can tell a cancel (0) from a finished copy (the target number).
        /// </summary>
        public int code1;
        /// <summary>
        /// Source number set by the caller before showing the form. Load copies it into fcNumber1,
        /// and button1_Click reads the source number back from that control.
        /// </summary>
        public int code;
        /// <summary>
        /// Mode switch: 1 or less labels the boxes as slip numbers and writes d_eno. Any larger
        /// value labels them as estimate numbers and writes mitu_no instead.
        /// </summary>
        public int sy_knm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DorvoZa.Control.FcNumber fcNumber1;
        private DorvoZa.Control.FcNumber fcNumber2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();

        cfile cf = new cfile();
        /// <summary>
        /// Walks the source rows in button1_Click, sorted by denno and then gyo.
        /// </summary>
        CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Used only to run the UPDATE on the basic file in slip mode.
        /// </summary>
        CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();

        public nichiji_01_sub7()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        /// <summary>
        /// フォーム読込
        /// </summary>
        private void nichiji_01_sub7_Load(object sender, System.EventArgs e)
        {
            // db is a field with an initializer, so it already exists here even though its
            // declaration appears further down.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);

            cf.local_read();
            cf.cntl_read();
            cf.basyo_read();
            string sFileName = "";
            //************
            sFileName = cf.local_rec.serv_pass;
            sFileName = sFileName.TrimEnd();
            db.path_word = sFileName;
            // データベース接続状態調査
            try
            {
                // If the first connection fails, the user is told, edits settings in hosyu_01, and
                // the path is reread and tried once more. The result of that second attempt is not
                // checked.
                if (db.ConnectionDataBase() == false)
                {
                    System.Windows.Forms.MessageBoxButtons btnMsgBox;				// ボタン初期値
                    System.Windows.Forms.MessageBoxIcon icoMsgBox = System.Windows.Forms.MessageBoxIcon.Information;	    // アイコン初期値
                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btnMsgBox = System.Windows.Forms.MessageBoxButtons.OK, icoMsgBox = System.Windows.Forms.MessageBoxIcon.Asterisk);
                    //*******
                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();
                    cf.local_read();
                    sFileName = cf.local_rec.serv_pass;
                    sFileName = sFileName.TrimEnd();
                    db.path_word = sFileName;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception err)
            {
                // Any exception is shown as a message, and Load then carries on to set the labels
                // and the source number.
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
            // Example: sy_knm = 0 or 1 shows the slip number captions. sy_knm = 2 shows the
            // estimate number captions.
            if (sy_knm <= 1)
            {
                label1.Text = "複写元伝票番号";
                label2.Text = "複写先伝票番号";
            }
            else
            {
                label1.Text = "複写元見積番号";
                label2.Text = "複写先見積番号";
            }
            fcNumber1.ValueNumber = code;
            // Focus starts on the target box because the source box is already filled from code.
            fcNumber2.Focus();
        }

        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// フォーム閉じているかどうか
        /// </summary>
        private void nichiji_01_sub7_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A State other than 0 means the ADO connection is not closed, so it is released when
            // the form closes.
            if (db.GetConnection.State != 0)
            {
                //データベースの接続を開放
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// 開始ボタン押下
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // The target number is stored in code1 before the checks. It therefore stays set even
            // if the duplicate check below stops the copy.
            code1 = com.ConvToInt(Convert.ToDecimal(fcNumber2.ValueNumber));
            bf.mtrn_sql = "select * from 明細ファイル where denno = " + code1 + " and gyo = " + 1;
            // A result of 0 from Mtrn_read is taken to mean that row 1 of the target number
            // exists. The copy stops so existing data is not mixed with the copied rows.
            if ((bf.Mtrn_read() == 0))
            {
                string strMsg1 = "複写先にデータがあります。違う番号を入力してください！";
                string strCap1 = "《 確認 》";
                MessageBoxButtons msg1 = MessageBoxButtons.OK;     //・・・[OK]ボタンのみ
                MessageBoxIcon icMsg1 = MessageBoxIcon.Information; //・・・アイコン指定(Information)アイコン
                System.Windows.Forms.MessageBox.Show(strMsg1, strCap1, msg1, icMsg1);
                this.fcNumber2.Focus();
                return;
            }

            string strMsg = "伝票を複写してもよろしいですか？";
            string strCap = "《 確認 》";
            MessageBoxButtons msg = MessageBoxButtons.YesNo;     //・・・[はい][いいえ]ボタン
            MessageBoxIcon icMsg = MessageBoxIcon.Question; //・・・アイコン指定(Question)アイコン
            if (MessageBox.Show(strMsg, strCap, msg, icMsg) == DialogResult.No)
            {
                // Answering No goes through the cancel path, which sets code1 to 0 and closes the
                // form.
                button2_Click(null, null);
                return;
            }

            string SQLWK;
            SQLWK = "select * from 明細ファイル where denno = " + com.ConvToInt(fcNumber1.ValueNumber) + " order by denno,gyo";

            m_MTRAN.Open(SQLWK, db.GetConnection);
            if (!(m_MTRAN.EOF()))
            {
                m_MTRAN.MoveFirst();
                while (!m_MTRAN.EOF())
                {
                    // Each source row is reread through bf by its denno and gyo, so mtran_rec
                    // holds that row's full contents before denno is replaced.
                    bf.mtrn_sql = "select * from 明細ファイル where denno = " + com.ConvToInt(m_MTRAN.OReader("denno")) + " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
                    bf.Mtrn_read();
                    // Only the slip number changes. gyo and every other column keep the source
                    // values, so each row is written again under the target number with the same
                    // line number.
                    bf.mtran_rec.denno = code1;
                    bf.Mtrn_write();
                    m_MTRAN.MoveNext();
                }
            }

            // 全体コントロール
            cf.cntl_read();
            if (sy_knm <= 1)
            {
                cf.cntl_rec.d_eno[0] = code1;
            }
            else
            {
                cf.cntl_rec.mitu_no = code1;
            }
            cf.cntl_write();


            string D_ENO;
            // Builds a comma-terminated list from the new number and d_eno[1]. Example: code1 =
            // 1234 and d_eno[1] = 56 give "1234,56,".
            D_ENO = com.ConvToString(code1) + ",";
            D_ENO = D_ENO + com.ConvToString(cf.cntl_rec.d_eno[1]) + ",";
            if (sy_knm <= 1)
            {
                SQLWK = "UPDATE 基本ファイル SET ";
                SQLWK = SQLWK + " d_eno = '" + com.ConvToString(D_ENO) + "'";
                SQLWK = SQLWK + " WHERE ID = 1";
                // Only slip mode updates the basic file row with ID 1. Estimate mode changes only
                // the control record.
                m_KIHON.Open(SQLWK, db.GetConnection);
            }

            string strMsg2 = "複写処理が完了しました。";
            string strCap2 = "《 確認 》";
            MessageBoxButtons msg2 = MessageBoxButtons.OK;     //・・・[OK]ボタンのみ
            MessageBoxIcon icMsg2 = MessageBoxIcon.Information; //・・・アイコン指定(Information)アイコン
            System.Windows.Forms.MessageBox.Show(strMsg2, strCap2, msg2, icMsg2);

            this.Close();
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            // 0 tells the caller that nothing was copied. This path is also used when the user
            // answers No to the confirmation.
            code1 = 0;
            this.Close();
        }

        private void fcNumber1_Enter(object sender, System.EventArgs e)
        {
            // Focus landing on the source box moves straight to the target box, so only the target
            // number is edited.
            this.fcNumber2.Focus();
        }

        private void fcNumber2_Enter(object sender, System.EventArgs e)
        {
            // The target box is tinted while it has focus, and fcNumber2_Leave sets it back to
            // white.
            this.fcNumber2.BackColor = System.Drawing.Color.AliceBlue;
        }

        private void fcNumber2_Leave(object sender, System.EventArgs e)
        {
            this.fcNumber2.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// クリーンアップ処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit Dispose call and only if it exists.
            // The base Form always disposes afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 27);
            this.label1.TabIndex = 22;
            this.label1.Text = "複写元伝票番号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 27);
            this.label2.TabIndex = 23;
            this.label2.Text = "複写先伝票番号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = true;
            this.fcNumber1.FC_EventBtn = false;
            this.fcNumber1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber1.FC_NullInfoDisp = false;
            this.fcNumber1.FC_NullInfoText = "入力してください。";
            this.fcNumber1.FC_NumericFormat = "########";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = false;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(166, 9);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(134, 26);
            this.fcNumber1.TabIndex = 24;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.fcNumber1.ValueNumberInt = 0;
            this.fcNumber1.Enter += new System.EventHandler(this.fcNumber1_Enter);
            // 
            // fcNumber2
            // 
            this.fcNumber2.FC_CalcBtn = false;
            this.fcNumber2.FC_EnterMove = true;
            this.fcNumber2.FC_EventBtn = false;
            this.fcNumber2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber2.FC_NullInfoDisp = false;
            this.fcNumber2.FC_NullInfoText = "入力してください。";
            this.fcNumber2.FC_NumericFormat = "########";
            this.fcNumber2.FC_PlusDisp = false;
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.FC_ZeroDisp = false;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(166, 49);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(134, 26);
            this.fcNumber2.TabIndex = 25;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.fcNumber2.ValueNumberInt = 0;
            this.fcNumber2.Enter += new System.EventHandler(this.fcNumber2_Enter);
            this.fcNumber2.Leave += new System.EventHandler(this.fcNumber2_Leave);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 96);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 36);
            this.button1.TabIndex = 84;
            this.button1.Text = "開始/Ｆ9";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(166, 96);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(126, 36);
            this.button2.TabIndex = 85;
            this.button2.Text = "中止/Ｆ12";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // nichiji_01_sub7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 146);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nichiji_01_sub7";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 明細データ複写 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nichiji_01_sub7_FormClosed);
            this.Load += new System.EventHandler(this.nichiji_01_sub7_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
