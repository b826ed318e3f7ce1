/*
 * Checks an ID and password typed into the product registration form and, if both are valid,
 * writes the product row to the 製品登録 table and closes. Load opens the database connection first.
 * button1_Click then runs id_password_check and id_program_get on the trimmed ID before any SQL is
 * run. F9, F12 and Esc reach the same handlers as the buttons through ProcessCmdKey.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 製品登録。ID は 保守期限(yyyymmdd) + プログラム番号(1桁) + 番号(4桁) の13桁。
    /// お試し版の ID は 開始日(yyyymmdd) + "99999"。
    /// パスワードは ID から id_password_make で作られたものだけが通る。
    /// </summary>
    public partial class junbi_seihin_touroku : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Load reads local settings through cf and points db at the stored server path;
        /// button1_Click sends its SQL through m_data on db's connection.
        /// </summary>
        private cfile cf = new cfile();
        private CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        public junbi_seihin_touroku()
        {
            InitializeComponent();
        }

        /// <summary>ID に対するパスワードを作る。</summary>
        public string id_password_make(string id)
        {
            // A null ID yields an empty string, so it can never equal a password that
            // id_password_check has already required to be non-empty.
            if (id == null) return "";
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes("販売管理システム２:" + id));
            }
            // Takes only the first 8 of the 32 hash bytes: 8 pairs like "A1-B2-…" with the dashes
            // removed give 16 uppercase hex characters.
            return BitConverter.ToString(hash, 0, 8).Replace("-", "");
        }

        /// <summary>ID とパスワードが合っていれば true。</summary>
        public bool id_password_check(string id, string pass)
        {
            if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(pass)) return false;
            // Plain string equality, so a password typed in lowercase hex does not match.
            return pass == id_password_make(id);
        }

        /// <summary>製品の ID からプログラム番号を取り出す。お試し版の ID、形の違う ID は false。</summary>
        public bool id_program_get(string id, out int nProgram, out string sProgramId)
        {
            nProgram = -1;
            sProgramId = "";
            // The ID must be exactly 13 characters, all ASCII digits.
            if (id == null || id.Length != 13) return false;
            foreach (char c in id)
            {
                if (c < '0' || c > '9') return false;
            }
            if (id.Substring(8) == "99999") return false;
            DateTime kigen;
            if (DateTime.TryParseExact(id.Substring(0, 8), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out kigen) == false) return false;
            // For example, "2030013110042" gives the date 2030-01-31, nProgram 1 and sProgramId
            // "10042".
            nProgram = id[8] - '0';
            sProgramId = id.Substring(8);
            return true;
        }

        private void junbi_seihin_touroku_Load(object sender, EventArgs e)
        {
            // ローカルファイルの読込
            cf.local_read();
            //入力ＤＢパスの指定
            db.path_word = cf.local_rec.serv_pass.TrimEnd();
            // データベースへの接続
            if (db.ConnectionDataBase() == false)
            {
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。",
                "【 確認 】", button, icon);
                // If the first connection fails, the user picks the data location in hosyu_01; the
                // settings are then reread and the connection is tried once more.
                hosyu_01 frm = new hosyu_01();
                frm.ShowDialog();
                cf.local_read();
                db.path_word = cf.local_rec.serv_pass.TrimEnd();
                db.ConnectionDataBase();
            }
            fcText1.Focus();
        }
        private void junbi_seihin_touroku_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection's State is nonzero.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Win32 key-down and system-key-down messages.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Escape:
                    case Keys.F12:
                        button2_Click(null, null);
                        // Returning false after the handler lets the key continue through normal
                        // processing.
                        return false;
                    case Keys.F9:
                        button1_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            string id = fcText2.Text.Trim();
            string pass = fcText3.Text.Trim();
            int nProgram;
            string sProgramId;
            // Because || short-circuits, id_program_get runs, and sets nProgram and sProgramId,
            // only after the password has matched.
            if (id_password_check(id, pass) == false || id_program_get(id, out nProgram, out sProgramId) == false)
            {
                label4.Text = "ＩＤまたはパスワードが違います。";
                fcText2.Focus();
                return;
            }
            // 保守期限は 製品登録 に mein_menu と同じずらしで持つ
            int ymd = int.Parse(id.Substring(0, 8)) + 98765432 - 123456789;
            // 製品の行(KBN 0, CODE 0)を先に書き、それからお試し版の行(KBN 9)を消す
            m_data.Open("DELETE FROM 製品登録 WHERE CODE = 0", db.GetConnection);
            // ymd is the ID's first eight digits minus 24691357, e.g. 20300131 becomes -4391226.
            // Because CODE 0 rows were just deleted, registering again replaces the product row
            // rather than adding a second one.
            m_data.Open("INSERT INTO 製品登録 (CODE,KBN,YMD,VERSION,SEIHIN_CD,ID,PASS) VALUES (0,0,?,1,?,?,?)",
                db.GetConnection, ymd, fcText1.Text.Trim(), id, pass);
            m_data.Open("DELETE FROM 製品登録 WHERE KBN = 9", db.GetConnection);
            MessageBox.Show("製品登録しました。", "【 確認 】", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
