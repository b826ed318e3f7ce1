/*
 * Maps rows of the detail, history, master, yearly-total, print-layout and work tables to and from
 * in-memory record objects. The caller puts a select statement in a table's *_sql field and calls
 * its read method. That method replaces the *_rec field and fills it from one row, or with zeros
 * and empty text when nothing matches. To store, the caller fills *_rec and calls the write
 * method, which usually looks the key up first and then builds an UPDATE or an INSERT. Reads use
 * one recordset per table, and all writes share m_WORK. Array fields are stored as
 * comma-terminated lists of numbers.
 */
using System;
using System.Linq;
using CalsaLio;

namespace 販売管理システム２
{
    // ###################################################################################
    //  データ参照クラス
    // ###################################################################################
    class Class_CntlData
    {
        // テーブル名
        public string mtrn_sql;                                 // 明細
        /// <summary>
        /// Each *_sql field holds the complete select statement that the matching read method
        /// opens. It has to be set before that read is called. Its where clause and its ordering
        /// alone decide which row ends up in the record. The fields are public text, so whatever a
        /// caller puts here reaches the database as it stands.
        /// </summary>
        public string rireki_sql;                               // 履歴
        public string tokmas_sql;                               // 得意先マスタ
        public string tokdata_sql;                              // 得意先データ
        public string toktan_sql;                               // 得意先別単価
        public string sirmas_sql;                               // 仕れ先マスタ
        public string sirdata_sql;                              // 仕れ先データ
        public string hinmas_sql;                               // 商品名
        public string hindata_sql;                              // 商品データ
        public string tanto_sql;                                // 担当者
        public string bunrui_sql;                               // 分類
        public string prfmt_sql;                                // データ様式
        public string prflow_sql;                               // フロー
        public string wkrinji_sql;                              // 臨時
        public string wkanri_sql;                               // 管理
        public string work_sql;                                 // ワーク

        // テーブルレコード
        public mtran_type mtran_rec;                            // 明細
        /// <summary>
        /// Each *_rec field is swapped for a new object at the start of its read method. A
        /// reference a caller took before a read therefore still shows the old values afterwards.
        /// The write methods use whatever object the field holds when they are called, so a caller
        /// may fill it by hand or write back what a read left there.
        /// </summary>
        public rireki_type rireki_rec;                          // 履歴

        public tokmas_type tokmas_rec;                          // 得意先マスタ
        public tokdata_type tokdata_rec;                        // 得意先データ
        public toktan_type toktan_rec;                          // 得意先別単価

        public sirmas_type sirmas_rec;                          // 仕れ先マスタ
        public sirdata_type sirdata_rec;                        // 仕れ先データ

        public hinmas_type hinmas_rec;                          // 商品名
        public hindata_type hindata_rec;                        // 商品データ

        public tanto_type tanto_rec;                            // 担当者
        public bunrui_type bunrui_rec;                          // 分類
        public basyo_type basyo_rec;                            // 売掛入金場所
        public prfmt_type prfmt_rec;                            // データ様式
        public prflow_type prflow_rec;                          // フロー

        public tnarab_type tnarab_rec;                          // 得意先並べ替え
        public hnarab_type hnarab_rec;                          // 商品並べ替え

        public wktegata_type wktegata_rec;                      // 手形ワーク
        public wkkanri_type wkkanri_rec;                        // 売上管理ワーク
        public wkrinji_type wkrinji_rec;                        // 臨時ワーク

        // クラス
        private cfile cf = new cfile();
        /// <summary>
        /// Every read and write passes db.GetConnection to a recordset's Open. The field is set
        /// once by a constructor and is not replaced afterwards, so all statements of one instance
        /// go through the same db.
        /// </summary>
        private ComDBAccess db;
        private ComDBRecordset m_rsData = new ComDBRecordset();
        /// <summary>
        /// Column values pass through com.ConvToInt or com.ConvToString on their way into a record.
        /// Array elements pass through com.ConvToString on their way back into SQL text, so both
        /// directions share these conversions.
        /// </summary>
        private ComCommon com = new ComCommon();
        private System.Diagnostics.Stopwatch m_sw = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// There is one recordset per table for reading, so each read method opens its own object
        /// and does not reuse another table's. mtran_close is the only method in this class that
        /// closes any of them.
        /// </summary>
        private ComDBRecordset m_MTRAN = new ComDBRecordset();
        private ComDBRecordset m_RIREKI = new ComDBRecordset();
        private ComDBRecordset m_TOKMAS = new ComDBRecordset();
        private ComDBRecordset m_TOKDATA = new ComDBRecordset();
        private ComDBRecordset m_TOKTAN = new ComDBRecordset();
        private ComDBRecordset m_SIRMAS = new ComDBRecordset();
        private ComDBRecordset m_SIRDATA = new ComDBRecordset();
        private ComDBRecordset m_HINMAS = new ComDBRecordset();
        private ComDBRecordset m_HINDATA = new ComDBRecordset();
        private ComDBRecordset m_TANTO = new ComDBRecordset();
        private ComDBRecordset m_BUNRUI = new ComDBRecordset();
        private ComDBRecordset m_prfmt = new ComDBRecordset();
        private ComDBRecordset m_prflow = new ComDBRecordset();
        private ComDBRecordset m_wkrinji = new ComDBRecordset();
        private ComDBRecordset m_wkanri = new ComDBRecordset();
        /// <summary>
        /// Every write method uses this recordset twice within one call. It first opens the key
        /// lookup on it, and then opens the INSERT or UPDATE on the same object. Calls on one
        /// instance should therefore not overlap, or one write's lookup and statement could
        /// interleave with another's.
        /// </summary>
        private ComDBRecordset m_WORK = new ComDBRecordset();
        private ComDBRecordset m_WORK1 = new ComDBRecordset();

        private bool m_bSetdatabaseFlg;                         // DB利用フラグ

        //*************************************************************************
        //* クラス初期化
        //*************************************************************************
        // コンストラクタ(ＤＢ情報なし）
        public Class_CntlData()
        {
            // ローカル設定ファイル読み込み
            cf.local_read();

            // サーバー接続パスを取得
            string set_pass = cf.local_rec.serv_pass;

            // 末尾の余計な空白を削る
            set_pass = set_pass.TrimEnd();

            //データベース接続
            db = new ComDBAccess();
            // The serv_pass value from the local settings, with trailing blanks removed by the
            // TrimEnd above, becomes db.path_word before ConnectionDataBase is called, so
            // cf.local_read has to run first. If serv_pass were null, TrimEnd would throw a
            // NullReferenceException before any connection is attempted.
            db.path_word = set_pass;
            // After this call the instance is ready for every read and write method. The other
            // constructor skips this step entirely and takes an already prepared db from its
            // caller, though it still calls cf.local_read.
            db.ConnectionDataBase();
        }

        // コンストラクタ(ＤＢ情報あり）
        public Class_CntlData(ComDBAccess set_db)
        {
            // ローカル設定ファイル読み込み
            cf.local_read();

            //データベース
            db = set_db;
        }

        // SQL文字列用に単一引用符をエスケープ
        private string SqlText(string s)
        {
            // Doubles every single quote so the value can sit between the quotes the callers put
            // around it: it's becomes it''s. Null comes back as null, and the callers' string
            // concatenation then turns it into the empty literal ''. Only quotes are changed and
            // every other character passes through. Numeric fields never come through here because
            // they are concatenated directly as digits.
            if (s == null) return s;
            return s.Replace("'", "''");
        }

        //*************************************************************************
        //* 明細ファイル関係
        //*************************************************************************
        // 明細ファイルＤＢ読込み処理
        public int Mtrn_read()
        {
            // レコード初期化
            mtran_rec = new mtran_type();
            // ret ends as 0 only when Open succeeds and the recordset is not at EOF. A failed Open
            // and an empty result both leave 99. The record object was replaced just above, so no
            // value from an earlier read can leak into either outcome.
            int ret = 99;

            // レコードセット
            if ((m_MTRAN.Open(mtrn_sql, db.GetConnection) && !m_MTRAN.EOF()))
            {
                // There is no loop, so one call fills the record once. If mtrn_sql matches several
                // lines, the statement and its ordering decide which one is used, and the other
                // lines are not read by this call.
                ret = 0;

                // Every column is fetched by the name given to OReader, so each name must match a
                // 明細ファイル column exactly. Mtrn_write and Mtrn_write1 use the same names, and
                // renaming a column means changing all three methods.
                mtran_rec.kbn = com.ConvToInt(m_MTRAN.OReader("kbn"));                  // データ区分
                mtran_rec.ymd = com.ConvToInt(m_MTRAN.OReader("ymd"));                  // 日付
                mtran_rec.denno = com.ConvToInt(m_MTRAN.OReader("denno"));              // 伝票番号
                mtran_rec.gyo = com.ConvToInt(m_MTRAN.OReader("gyo"));					// 行
                mtran_rec.tcode = com.ConvToInt(m_MTRAN.OReader("tcode"));              // 得意先コード
                mtran_rec.scode = com.ConvToInt(m_MTRAN.OReader("scode"));              // 仕認先コード
                mtran_rec.bun = com.ConvToInt(m_MTRAN.OReader("bun"));                  // 分類種類
                mtran_rec.tanto = com.ConvToInt(m_MTRAN.OReader("tanto"));              // 担当者
                mtran_rec.tiku = com.ConvToInt(m_MTRAN.OReader("tiku"));                // 地区

                // 入りでは「入金額」になるので利用しない
                mtran_rec.gen_kake_kbn = com.ConvToInt(m_MTRAN.OReader("gen_kake_kbn"));// 現金掛等区分

                mtran_rec.basyo = com.ConvToInt(m_MTRAN.OReader("basyo"));				// 場所

                mtran_rec.gkbn = com.ConvToInt(m_MTRAN.OReader("gkbn"));                // 現金掛区分入力専用
                mtran_rec.bumon = com.ConvToInt(m_MTRAN.OReader("bumon"));              // 部門
                // Text columns go through ConvToString. hinmei_dm and kikaku_dm have no column in
                // this table, so after a successful read they keep the null that a new mtran_type
                // starts with.
                mtran_rec.hincd = com.ConvToString(m_MTRAN.OReader("hincd"));           // 摘要コード
                mtran_rec.hinmei = com.ConvToString(m_MTRAN.OReader("hinmei"));         // 摘要名称
                mtran_rec.kikaku = com.ConvToString(m_MTRAN.OReader("kikaku"));         // 規格
                mtran_rec.suryo = com.ConvToInt(m_MTRAN.OReader("suryo"));              // 数量
                mtran_rec.tani = com.ConvToInt(m_MTRAN.OReader("tani"));                // 単位
                // The money fields are whole yen held in int, so a single value cannot exceed
                // 2,147,483,647. kingaku is taken as stored and is not recomputed from suryo and
                // tanka here.
                mtran_rec.tanka = com.ConvToInt(m_MTRAN.OReader("tanka"));              // 単価一円単位
                mtran_rec.kingaku = com.ConvToInt(m_MTRAN.OReader("kingaku"));          // 金額一円単位
                mtran_rec.gtanka = com.ConvToInt(m_MTRAN.OReader("gtanka"));            // 原単価
                mtran_rec.genka = com.ConvToInt(m_MTRAN.OReader("genka"));              // 原価
                mtran_rec.arari = com.ConvToInt(m_MTRAN.OReader("arari"));              // 粗利
                mtran_rec.sflag = com.ConvToInt(m_MTRAN.OReader("sflag"));              // 再請求使用区分
                mtran_rec.jflag = com.ConvToInt(m_MTRAN.OReader("jflag"));              // 製品自動出庫使用フラグ
                mtran_rec.n_kbn = com.ConvToInt(m_MTRAN.OReader("n_kbn"));              // 入金種類
				// n_ymd and kigen_dya carry similar deadline labels but are separate columns,
				// n_ymd and 期限日付. Each one is written back only to its own column, so changing one
				// does not change the other.
				mtran_rec.n_ymd = com.ConvToInt(m_MTRAN.OReader("n_ymd"));				// 期限日付●
				mtran_rec.n_kin = com.ConvToInt(m_MTRAN.OReader("n_kin"));              // 入金額
                mtran_rec.n_cyo = com.ConvToInt(m_MTRAN.OReader("n_cyo"));              // 入金調整額
                mtran_rec.r_tekiyo = com.ConvToString(m_MTRAN.OReader("r_tekiyo"));     // 売掛摘要
                mtran_rec.kritu = com.ConvToInt(m_MTRAN.OReader("kritu"));              // 消費税率
                mtran_rec.teika = com.ConvToInt(m_MTRAN.OReader("teika"));              // 定価
                mtran_rec.kigen_dya = com.ConvToInt(m_MTRAN.OReader("期限日付"));        // 期限日付
                // 照会No and 照会文 are Japanese column names. The two write methods use exactly the
                // same spelling, so the read and write sides have to change together.
                mtran_rec.syo_no = com.ConvToInt(m_MTRAN.OReader("照会No"));             // 照会No
                mtran_rec.syo_moji = com.ConvToString(m_MTRAN.OReader("照会文"));        // 照会文

            }
            else
            {
                // When nothing matches, each field is set explicitly. For the text fields this
                // turns the null of the new object into empty text, so callers can concatenate or
                // compare them without a null check.
                mtran_rec.kbn = 0;                  // データ区分
                mtran_rec.ymd = 0;                  // 日付
                mtran_rec.denno = 0;				// 伝票番号
                mtran_rec.gyo = 0;					// 行
                mtran_rec.tcode = 0;				// 得意先コード
                mtran_rec.scode = 0;				// 仕れ先コード
                mtran_rec.bun = 0;					// 分類種類
                mtran_rec.tanto = 0;				// 担当者
                mtran_rec.tiku = 0;                 // 地区

                // 入りでは「入金額」になるので利用しない
                mtran_rec.gen_kake_kbn = 0;			// 現金掛等区分

                mtran_rec.basyo = 0;				// 場所方場所区分

                mtran_rec.gkbn = 0;					// 現金掛区分入力専用●
                mtran_rec.bumon = 0;				// 部門
                mtran_rec.hincd = "";				// 摘要コード
                mtran_rec.hinmei = "";				// 摘要名称
                // hinmei_dm is cleared on this path although the found path never sets it. It is
                // therefore empty after a miss and null after a hit. kikaku_dm is set on neither
                // path and stays null in both cases.
                mtran_rec.hinmei_dm = "";			// 摘要印字名称
                mtran_rec.kikaku = "";				// 規格
                mtran_rec.suryo = 0;				// 数量
                mtran_rec.tani = 0;					// 単位
                mtran_rec.tanka = 0;				// 単価　一円単位
                mtran_rec.kingaku = 0;				// 金額　一円単位
                mtran_rec.gtanka = 0;				// 原単価一円単位
                mtran_rec.genka = 0;				// 原価　　〃
                mtran_rec.arari = 0;				// 粗利　　〃
                mtran_rec.sflag = 0;				// 再請求使用区分
                mtran_rec.jflag = 0;				// 製品自動出庫使用フラグ
                mtran_rec.n_kbn = 0;				// 入金種類
                mtran_rec.n_ymd = 0;				// 期限日付●
                mtran_rec.n_kin = 0;				// 入金額
                mtran_rec.n_cyo = 0;				// 入金調整額
                mtran_rec.r_tekiyo = "";			// 売掛摘要
                mtran_rec.kritu = 0;				// 消費税率
                mtran_rec.teika = 0;				// 定価
                mtran_rec.kigen_dya = 0;            // 期限日付
                mtran_rec.syo_no = 0;               // 照会No
                mtran_rec.syo_moji = "";            // 照会文

            }

            // On 99 the record holds zeros and empty text, so code that ignores the result sees a
            // line with denno 0 and gyo 0.
            return ret;
        }

        // 明細ファイル・ＤＢ記入処理
        public int Mtrn_write()
        {
            // This method always inserts and performs no lookup. Calling it twice with the same
            // denno and gyo asks the table for a second row, and any unique key defined on the
            // table decides whether that is refused. ret is never changed after this line, so 0
            // comes back whatever Open reports.
            int ret = 0;

            // 登録用インサートSQL文をつくる
            string sql = "" +
            "insert into 明細ファイル ( " +
            " kbn" +
            ",ymd" +
            ",denno" +
            ",gyo" +
            ",tcode" +
            ",scode" +
            ",bun" +
            ",tanto" +
            ",tiku" +
            ",gen_kake_kbn" +
            ",basyo" +
            ",gkbn" +
            ",bumon" +
            ",hincd" +
            ",hinmei" +
            ",kikaku" +
            ",suryo" +
            ",tani" +
            ",tanka" +
            ",kingaku" +
            ",gtanka" +
            ",genka" +
            ",arari" +
            ",sflag" +
            ",jflag" +
            ",n_kbn" +
            ",n_ymd" +
            ",n_kin" +
            ",n_cyo" +
            ",r_tekiyo" +
            ",kritu" +
            ",teika" +
            ",期限日付" +
            ",照会No" +
            ",照会文" +
            " ) VALUES ( " +
            " " + mtran_rec.kbn +            // データ区分
            "," + mtran_rec.ymd +            // 日付
            "," + mtran_rec.denno +			 // 伝票番号
            "," + mtran_rec.gyo +			 // 行
            "," + mtran_rec.tcode +			 // 得意先コード
            "," + mtran_rec.scode +			 // 仕れ先コード
            "," + mtran_rec.bun +			 // 分類種類
            "," + mtran_rec.tanto +			 // 担当者
            "," + mtran_rec.tiku +           // 地区
            "," + mtran_rec.gen_kake_kbn +	 // 現金掛等区分
            "," + mtran_rec.basyo +			 // 場所方場所区分
            "," + mtran_rec.gkbn +			 // 現金掛区分入力専用
            "," + mtran_rec.bumon +			 // 部門
            ",'" + SqlText(mtran_rec.hincd) + "'" +			 	// 摘要コード
            ",'" + SqlText(mtran_rec.hinmei) + "'" +			 	// 摘要名称
            ",'" + SqlText(mtran_rec.kikaku) + "'" +			 	// 規格
            "," + mtran_rec.suryo +			 // 数量
            "," + mtran_rec.tani +			 // 単位
            "," + mtran_rec.tanka +			 // 単価　　一円単位
            "," + mtran_rec.kingaku +		 // 金額　　一円単位
            "," + mtran_rec.gtanka +		 // 原単価　一円単位
            "," + mtran_rec.genka +			 // 原価　　　〃
            "," + mtran_rec.arari +			 // 粗利　　　〃
            "," + mtran_rec.sflag +			 // 再請求使用区分
            "," + mtran_rec.jflag +			 // 製品自動出庫使用フラグ
            "," + mtran_rec.n_kbn +			 // 入金種類
			"," + mtran_rec.n_ymd +			 // 期限日付●
            "," + mtran_rec.n_kin +			 // 入金額
            "," + mtran_rec.n_cyo +			 // 入金調整額
            ",'" + SqlText(mtran_rec.r_tekiyo) + "'" + 			// 売掛摘要
            "," + mtran_rec.kritu +			 // 消費税率
            "," + mtran_rec.teika +			 // 定価
            "," + mtran_rec.kigen_dya +      // 期限日付
            "," + mtran_rec.syo_no +         // 照会No
            ",'" + SqlText(mtran_rec.syo_moji) + "'" +          // 照会文
            " )";

            // Numbers are concatenated as plain decimals without quotes: kbn 1 becomes 1, and a
            // kingaku of -500 becomes -500. The five text columns are quoted and escaped with
            // SqlText. The INSERT runs on m_WORK, the same recordset the other writers use for
            // their lookups.
            m_WORK.Open(sql, db.GetConnection);

            return ret;
        }

        // 明細ファイル・ＤＢ記入処理
        public int Mtrn_write1()
        {
            // This is the update-only counterpart of Mtrn_write. ret becomes 0 only when a row
            // with the same denno and gyo already exists, and stays 99 otherwise.
            int ret = 99;
            string sql;
            // denno and gyo form the key and are left out of the SET list below. This method can
            // therefore change every other column of a line, but it cannot move the line to
            // another slip or line number.
            sql = "select * from 明細ファイル where denno = " + mtran_rec.denno + " and gyo = " + mtran_rec.gyo;
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                ret = 0;
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 明細ファイル SET ";
                // The first assignment has no leading comma, and every later one starts with its
                // own. A new column must therefore be appended after kbn with a leading comma, or
                // the statement's syntax breaks.
                sql = sql + " kbn = " + mtran_rec.kbn;                     // データ区分
                sql = sql + ",ymd = " + mtran_rec.ymd;                     // 日付
                sql = sql + ",tcode = " + mtran_rec.tcode;                 // 得意先コード
                sql = sql + ",scode = " + mtran_rec.scode;                 // 仕れ先コード
                sql = sql + ",bun = " + mtran_rec.bun;                     // 分類種類
                sql = sql + ",tanto = " + mtran_rec.tanto;                 // 担当者
                sql = sql + ",tiku = " + mtran_rec.tiku;                   // 地区

                // 入りでは「入金額」になるので利用しない
                sql = sql + ",gen_kake_kbn = " + mtran_rec.gen_kake_kbn;

                sql = sql + ", basyo = " + mtran_rec.basyo;              // 場所

                sql = sql + ",gkbn = " + mtran_rec.gkbn;                 // 現金掛区分入力専用
                sql = sql + ",bumon = " + mtran_rec.bumon;                 // 部門
                // Text values go through SqlText, so a quote typed into a product name, such as 5'
                // hose, is stored as typed instead of ending the literal early.
                sql = sql + ",hincd = '" + SqlText(mtran_rec.hincd) + "'" + "";                 // 摘要コード
                sql = sql + ",hinmei = '" + SqlText(mtran_rec.hinmei) + "'" + "";                 // 摘要名称
                sql = sql + ",kikaku = '" + SqlText(mtran_rec.kikaku) + "'" + "";                 // 規格
                sql = sql + ",suryo = " + mtran_rec.suryo;                 // 数量
                sql = sql + ",tani = " + mtran_rec.tani;                   // 単位
                sql = sql + ",tanka = " + mtran_rec.tanka;                 // 単価　一円単位
                sql = sql + ",kingaku = " + mtran_rec.kingaku;             // 金額　一円単位
                sql = sql + ",gtanka = " + mtran_rec.gtanka;               // 原単価一円単位
                sql = sql + ",genka = " + mtran_rec.genka;                 // 原価　　〃
                sql = sql + ",arari = " + mtran_rec.arari;                 // 粗利　　〃
                sql = sql + ",sflag = " + mtran_rec.sflag;                 // 再請求使用区分
                sql = sql + ",jflag = " + mtran_rec.jflag;                 // 製品自動出庫使用フラグ
                sql = sql + ",n_kbn = " + mtran_rec.n_kbn;                 // 入金種類
                sql = sql + ",n_ymd = " + mtran_rec.n_ymd;                 // 期限日付●
                sql = sql + ",n_kin = " + mtran_rec.n_kin;                 // 入金額
                sql = sql + ",n_cyo = " + mtran_rec.n_cyo;                 // 入金調整額
                sql = sql + ",r_tekiyo = '" + SqlText(mtran_rec.r_tekiyo) + "'" + ""; // 売掛摘要
                sql = sql + ",kritu = " + mtran_rec.kritu;                 // 消費税率
                sql = sql + ",teika = " + mtran_rec.teika;                 // 定価
                // The Japanese-named columns are assigned with the same spelling used in Mtrn_read
                // and Mtrn_write.
                sql = sql + ",期限日付 = " + mtran_rec.kigen_dya;           // 期限日付
                sql = sql + ",照会No = " + mtran_rec.syo_no;                // 照会No
                sql = sql + ",照会文 = '" + SqlText(mtran_rec.syo_moji) + "'" + "";              // 照会文

                // 条件式
                sql = sql + " where denno = " + mtran_rec.denno + " and gyo = " + mtran_rec.gyo;

            }

            // When the lookup found no row, sql still holds that select. In that case this call
            // adds and changes nothing, and the 99 in ret tells the caller. Mtrn_write is the
            // method that inserts a new line.
            m_WORK.Open(sql, db.GetConnection);

            return ret;
        }

        // 列の初期化
        public void mtran_cls()
        {
            // 列の初期化
            mtran_rec = new mtran_type();
        }

        // 明細ファイル・close
        public void mtran_close()
        {
            // Closes only m_MTRAN. The recordsets of the other tables and the shared m_WORK are
            // left as they are.
            m_MTRAN.Close();
        }

        //*************************************************************************
        //* 履歴ファイル関係
        //*************************************************************************

        // 履歴ファイルＤＢ読込み処理
        public int Rireki_read()
        {
            // Has the same contract as Mtrn_read but for 履歴ファイル: 0 when rireki_sql yields a row,
            // and 99 with the record cleared otherwise. The history record has no teika, kritu,
            // 期限日付 or 照会 fields, so those columns are neither read nor written here.
            int ret = 99;

            // レコード初期化
            rireki_rec = new rireki_type();

            // レコードセット
            if ((m_RIREKI.Open(rireki_sql, db.GetConnection) && !m_RIREKI.EOF()))
            {
                // The column names are the same as the matching 明細ファイル columns. A field therefore
                // has the same name in a history line as in a detail line.
                rireki_rec.kbn = com.ConvToInt(m_RIREKI.OReader("kbn"));      		// データ区分
                rireki_rec.ymd = com.ConvToInt(m_RIREKI.OReader("ymd"));       		// 日付
                rireki_rec.denno = com.ConvToInt(m_RIREKI.OReader("denno"));  		// 伝票番号
                rireki_rec.gyo = com.ConvToInt(m_RIREKI.OReader("gyo"));       		// 行
                rireki_rec.tcode = com.ConvToInt(m_RIREKI.OReader("tcode"));   		// 得意先コード
                rireki_rec.scode = com.ConvToInt(m_RIREKI.OReader("scode"));   		// 仕れ先コード
                rireki_rec.bun = com.ConvToInt(m_RIREKI.OReader("bun"));              // 分類種類
                rireki_rec.tanto = com.ConvToInt(m_RIREKI.OReader("tanto"));          // 担当者
                rireki_rec.tiku = com.ConvToInt(m_RIREKI.OReader("tiku"));            // 地区

                // 入りでは「入金額」になるので利用しない
                rireki_rec.gen_kake_kbn = com.ConvToInt(m_RIREKI.OReader("gen_kake_kbn")); // 現金掛等区分

                rireki_rec.basyo = com.ConvToInt(m_RIREKI.OReader("basyo"));          // 場所

                rireki_rec.gkbn = com.ConvToInt(m_RIREKI.OReader("gkbn"));            // 現金掛区分入力専用
                rireki_rec.bumon = com.ConvToInt(m_RIREKI.OReader("bumon"));          // 部門
                rireki_rec.hincd = com.ConvToString(m_RIREKI.OReader("hincd"));       // 摘要コード
                rireki_rec.hinmei = com.ConvToString(m_RIREKI.OReader("hinmei"));     // 摘要名称
                rireki_rec.kikaku = com.ConvToString(m_RIREKI.OReader("kikaku"));     // 規格
                rireki_rec.suryo = com.ConvToInt(m_RIREKI.OReader("suryo"));          // 数量
                rireki_rec.tani = com.ConvToInt(m_RIREKI.OReader("tani"));            // 単位
                rireki_rec.tanka = com.ConvToInt(m_RIREKI.OReader("tanka"));          // 単価　一円単位
                rireki_rec.kingaku = com.ConvToInt(m_RIREKI.OReader("kingaku"));      // 金額　一円単位
                rireki_rec.gtanka = com.ConvToInt(m_RIREKI.OReader("gtanka"));        // 原単価一円単位
                rireki_rec.genka = com.ConvToInt(m_RIREKI.OReader("genka"));          // 原価　　〃
                rireki_rec.arari = com.ConvToInt(m_RIREKI.OReader("arari"));          // 粗利　　〃
                rireki_rec.sflag = com.ConvToInt(m_RIREKI.OReader("sflag"));          // 再請求使用区分
                rireki_rec.jflag = com.ConvToInt(m_RIREKI.OReader("jflag"));          // 製品自動出庫使用フラグ
                rireki_rec.n_kbn = com.ConvToInt(m_RIREKI.OReader("n_kbn"));          // 入金種類
                rireki_rec.n_ymd = com.ConvToInt(m_RIREKI.OReader("n_ymd"));          // 期限日付
                rireki_rec.n_kin = com.ConvToInt(m_RIREKI.OReader("n_kin"));          // 入金額
                rireki_rec.n_cyo = com.ConvToInt(m_RIREKI.OReader("n_cyo"));          // 入金調整額
                rireki_rec.r_tekiyo = com.ConvToString(m_RIREKI.OReader("r_tekiyo"));// 売掛摘要
                // ret is set last here, after all columns are read, whereas Mtrn_read sets it
                // first. The outcome is the same because nothing in between returns.
                ret = 0;

            }
            else
            {
                // The cleared record sets text fields to empty rather than null. hinmei_dm and
                // kikaku_dm are set on neither path of this method, so they stay null.
                rireki_rec.kbn = 0;                                                     // データ区分
                rireki_rec.ymd = 0;                                                     // 日付
                rireki_rec.denno = 0;                                                   // 伝票番号
                rireki_rec.gyo = 0;                                                     // 行
                rireki_rec.tcode = 0;                                                   // 得意先コード
                rireki_rec.scode = 0;                                                   // 仕れ先コード
                rireki_rec.bun = 0;                                                     // 分類種類
                rireki_rec.tanto = 0;                                                   // 担当者
                rireki_rec.tiku = 0;                                                    // 地区

                // 入りでは「入金額」になるので利用しない
                rireki_rec.gen_kake_kbn = 0;                                            // 現金掛等区分

                rireki_rec.basyo = 0;                                                   // 場所方場所区分

                rireki_rec.gkbn = 0;                                                    // 現金掛区分入力専用
                rireki_rec.bumon = 0;                                                   // 部門
                rireki_rec.hincd = "";                                                  // 摘要コード
                rireki_rec.hinmei = "";                                                 // 摘要名称
                rireki_rec.kikaku = "";                                                 // 規格
                rireki_rec.suryo = 0;                                                   // 数量
                rireki_rec.tani = 0;                                                    // 単位
                rireki_rec.tanka = 0;                                                   // 単価　一円単位
                rireki_rec.kingaku = 0;                                                 // 金額　一円単位
                rireki_rec.gtanka = 0;                                                  // 原単価
                rireki_rec.genka = 0;                                                   // 原価
                rireki_rec.arari = 0;                                                   // 粗利
                rireki_rec.sflag = 0;                                                   // 再請求使用区分
                rireki_rec.jflag = 0;                                                   // 製品自動出庫使用フラグ
                rireki_rec.n_kbn = 0;                                                   // 入金種類
                rireki_rec.n_ymd = 0;                                                   // 期限日付
                rireki_rec.n_kin = 0;                                                   // 入金額
                rireki_rec.n_cyo = 0;                                                   // 入金調整額
                rireki_rec.r_tekiyo = "";                                               // 売掛摘要
            }

            return ret;

        }

        // 履歴ファイル・ＤＢ記入処理
        public int Rireki_write()
        {
            // 先に有無を調べて、有ならＵＰＤＡＴＥ　無なら新規
            string sql = "select * from 履歴ファイル where denno = " + rireki_rec.denno + " and gyo = " + rireki_rec.gyo;
            // This is an upsert keyed on denno and gyo. The lookup runs on m_WORK and only decides
            // which statement text is built. The chosen statement then runs on the same m_WORK
            // below.
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // あるので、Ｕｐｄａｔｅで記入する場合のSQLをつくる
                sql = "UPDATE 履歴ファイル SET ";
                // denno and gyo are the where key and are left out of the SET list. Every other
                // column is overwritten with the current record, including the zeros and empty
                // text left by a read that found nothing.
                sql = sql + " kbn = " + rireki_rec.kbn;                                 // データ区分
                sql = sql + ",ymd = " + rireki_rec.ymd;                                 // 日付
                sql = sql + ",tcode = " + rireki_rec.tcode;                             // 得意先コード
                sql = sql + ",scode = " + rireki_rec.scode;                             // 仕れ先コード
                sql = sql + ",bun = " + rireki_rec.bun;                                 // 分類種類
                sql = sql + ",tanto = " + rireki_rec.tanto;                             // 担当者
                sql = sql + ",tiku = " + rireki_rec.tiku;                               // 地区

                // 入りでは「入金額」になるので利用しない
                sql = sql + ",gen_kake_kbn = " + rireki_rec.gen_kake_kbn;               // 現金掛等区分

                sql = sql + ",basyo = " + rireki_rec.basyo;                             // 場所

                sql = sql + ",gkbn = " + rireki_rec.gkbn;                               // 現金掛区分入力専用
                sql = sql + ",bumon = " + rireki_rec.bumon;                             // 部門
                // Text fields go through SqlText on both the UPDATE and the INSERT path. Numeric
                // fields are concatenated without quotes.
                sql = sql + ",hincd = '" + SqlText(rireki_rec.hincd) + "'";                         // 摘要コード
                sql = sql + ",hinmei = '" + SqlText(rireki_rec.hinmei) + "'";                       // 摘要名称
                sql = sql + ",kikaku = '" + SqlText(rireki_rec.kikaku) + "'";                       // 規格
                sql = sql + ",suryo = " + rireki_rec.suryo;                             // 数量
                sql = sql + ",tani = " + rireki_rec.tani;                               // 単位
                sql = sql + ",tanka = " + rireki_rec.tanka;                             // 単価　一円単位
                sql = sql + ",kingaku = " + rireki_rec.kingaku;                         // 金額　一円単位
                sql = sql + ",gtanka = " + rireki_rec.gtanka;                           // 原単価一円単位
                sql = sql + ",genka = " + rireki_rec.genka;                             // 原価　　〃
                sql = sql + ",arari = " + rireki_rec.arari;                             // 粗利　　〃
                sql = sql + ",sflag = " + rireki_rec.sflag;                             // 再請求使用区分
                sql = sql + ",jflag = " + rireki_rec.jflag;                             // 製品自動出庫使用フラグ
                sql = sql + ",n_kbn = " + rireki_rec.n_kbn;                             // 入金種類
                sql = sql + ",n_ymd = " + rireki_rec.n_ymd;                             // 期限日付
                sql = sql + ",n_kin = " + rireki_rec.n_kin;                             // 入金額
                sql = sql + ",n_cyo = " + rireki_rec.n_cyo;                             // 入金調整額
                sql = sql + ",r_tekiyo = '" + SqlText(rireki_rec.r_tekiyo) + "'";                   // 売掛摘要

                // 条件式
                sql = sql + " where denno = " + rireki_rec.denno + " and gyo = " + rireki_rec.gyo;

            }
            else
            {
                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 履歴ファイル ( " +
                " kbn" +
                ",ymd" +
                ",denno" +
                ",gyo" +
                ",tcode" +
                ",scode" +
                ",bun" +
                ",tanto" +
                ",tiku" +
                ",gen_kake_kbn" +
                ",basyo" +
                ",gkbn" +
                ",bumon" +
                ",hincd" +
                ",hinmei" +
                ",kikaku" +
                ",suryo" +
                ",tani" +
                ",tanka" +
                ",kingaku" +
                ",gtanka" +
                ",genka" +
                ",arari" +
                ",sflag" +
                ",jflag" +
                ",n_kbn" +
                ",n_ymd" +
                ",n_kin" +
                ",n_cyo" +
                ",r_tekiyo" +
                " ) VALUES ( " +
                " " + rireki_rec.kbn +              // データ区分
                "," + rireki_rec.ymd +              // 日付
                "," + rireki_rec.denno +            // 伝票番号
                "," + rireki_rec.gyo +              // 行
                "," + rireki_rec.tcode +            // 得意先コード
                "," + rireki_rec.scode +            // 仕れ先コード
                "," + rireki_rec.bun +              // 分類種類
                "," + rireki_rec.tanto +            // 担当者
                "," + rireki_rec.tiku +             // 地区
                "," + rireki_rec.gen_kake_kbn +     // 現金掛等区分
                "," + rireki_rec.basyo +            // 場所方場所区分
                "," + rireki_rec.gkbn +             // 現金掛区分入力専用
                "," + rireki_rec.bumon +            // 部門
                ",'" + SqlText(rireki_rec.hincd) + "'" +           // 摘要コード
                ",'" + SqlText(rireki_rec.hinmei) + "'" +          // 摘要名称
                ",'" + SqlText(rireki_rec.kikaku) + "'" +          // 規格
                "," + rireki_rec.suryo +            // 数量
                "," + rireki_rec.tani +             // 単位
                "," + rireki_rec.tanka +            // 単価　　一円単位
                "," + rireki_rec.kingaku +          // 金額　　一円単位
                "," + rireki_rec.gtanka +           // 原単価　一円単位
                "," + rireki_rec.genka +            // 原価　　　〃
                "," + rireki_rec.arari +            // 粗利　　　〃
                "," + rireki_rec.sflag +            // 再請求使用区分
                "," + rireki_rec.jflag +            // 製品自動出庫使用フラグ
                "," + rireki_rec.n_kbn +            // 入金種類
                "," + rireki_rec.n_ymd +            // 期限日付
                "," + rireki_rec.n_kin +            // 入金額
                "," + rireki_rec.n_cyo +            // 入金調整額
                ",'" + SqlText(rireki_rec.r_tekiyo) + "'" +          // 売掛摘要
                " )";

            }

            // Runs whichever statement was built. The result of Open is not examined, and 0 is
            // returned on both paths.
            m_WORK.Open(sql, db.GetConnection);

            return 0;
        }

        //*************************************************************************
        //* 得意先マスタファイル関係
        //*************************************************************************
        // 得意先マスタＤＢ読込み処理
        public int Tokmas_read()
        {
            // Returns 0 when tokmas_sql yields a customer row, and 99 otherwise with every field
            // cleared.
            int ret = 99;
            // i is used only by the clearing loop of the not-found branch.
            int i;
            // 除算記号桁区切りで配列作成
            string[] item;

            // レコード初期化
            tokmas_rec = new tokmas_type();

            // レコードセット
            if ((m_TOKMAS.Open(tokmas_sql, db.GetConnection) && !m_TOKMAS.EOF()))
            {
                ret = 0;
                tokmas_rec.code = com.ConvToInt(m_TOKMAS.OReader("code"));              // コード
                tokmas_rec.kana = com.ConvToString(m_TOKMAS.OReader("kana"));                  // フリガナ
                tokmas_rec.name1 = com.ConvToString(m_TOKMAS.OReader("name1"));                // 取引先名称１
                tokmas_rec.name2 = com.ConvToString(m_TOKMAS.OReader("name2"));                // 取引先名称２
                // keisyo is stored as text with each of its two numbers followed by a comma, such
                // as 2,0, which is what Tokmas_write produces. Split then gives three pieces, 2, 0
                // and an empty one, and only the first two are used.
                item = com.ConvToString(m_TOKMAS.OReader("keisyo")).Split(',');              // 敬称
                int jj = item.GetLength(0);
                // The two guards keep the indexes inside item. Text with a single piece fills only
                // keisyo[0], and keisyo[1] keeps the 0 of the fresh array.
                if (jj >= 1)
                {
                    tokmas_rec.keisyo[0] = com.ConvToInt(item[0]);
                }
                if (jj >= 2)
                {
                    tokmas_rec.keisyo[1] = com.ConvToInt(item[1]);
                }

                tokmas_rec.add1 = com.ConvToString(m_TOKMAS.OReader("add1"));                  // 住所
                tokmas_rec.add2 = com.ConvToString(m_TOKMAS.OReader("add2"));                  // 住所２
                tokmas_rec.yubin = com.ConvToString(m_TOKMAS.OReader("yubin"));                // 郵便番号
                tokmas_rec.tel = com.ConvToString(m_TOKMAS.OReader("tel"));                    // 電話番号
                tokmas_rec.fax = com.ConvToString(m_TOKMAS.OReader("fax"));                    // ＦＡＸ番号
                // tiku and tanto are read as numeric codes. The names they refer to are not looked
                // up here.
                tokmas_rec.tiku = com.ConvToInt(m_TOKMAS.OReader("tiku"));                     // 地区コード
                tokmas_rec.tanto = com.ConvToInt(m_TOKMAS.OReader("tanto"));                   // 担当者コード
                tokmas_rec.sime = com.ConvToInt(m_TOKMAS.OReader("sime"));                     // 締日０～３１
                tokmas_rec.sdd = com.ConvToInt(m_TOKMAS.OReader("sdd"));                       // 締日差日数
                tokmas_rec.zkbn = com.ConvToInt(m_TOKMAS.OReader("zkbn"));                     // 税区分
                tokmas_rec.nkbn = com.ConvToInt(m_TOKMAS.OReader("nkbn"));                     // 入金区分
                tokmas_rec.tegata = com.ConvToInt(m_TOKMAS.OReader("tegata"));                 // 手形期日

            }
            else
            {
                // Clears each field, setting text to empty instead of leaving the null that a new
                // tokmas_type holds.
                tokmas_rec.code = 0;                                    // コード
                tokmas_rec.kana = "";                                   // フリガナ
                tokmas_rec.name1 = "";                                  // 取引先名称１
                tokmas_rec.name2 = "";                                  // 取引先名称２
                // keisyo has two slots, hence the bound of 2. in_dum, sh_dum and dummy are touched
                // on neither path and keep their defaults.
                for (i = 0; i < 2; i++) tokmas_rec.keisyo[i] = 0;        // 敬称
                tokmas_rec.add1 = "";                                   // 住所
                tokmas_rec.add2 = "";                                   // 住所２
                tokmas_rec.yubin = "";                                  // 郵便番号
                tokmas_rec.tel = "";                                    // 電話番号
                tokmas_rec.fax = "";                                    // ＦＡＸ番号
                tokmas_rec.tiku = 0;                                    // 地区コード
                tokmas_rec.tanto = 0;                                   // 担当者コード
                tokmas_rec.sime = 0;                                    // 締日０～３１
                tokmas_rec.sdd = 0;                                     // 締日差日数
                tokmas_rec.zkbn = 0;                                    // 税区分
                tokmas_rec.nkbn = 0;                                    // 入金区分
                tokmas_rec.tegata = 0;                                  // 手形期日
            }

            return ret;
        }

        // 得意先マスタＤＢ記入処理
        public int Tokmas_write()
        {
            string sql;

            // This is an upsert keyed on code alone. The UPDATE leaves code out of its SET list,
            // so this method never changes an existing customer's code.
            sql = "select * from 得意先マスタファイル where code = " + tokmas_rec.code;
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 得意先マスタファイル SET ";
                // The first SET item has no leading comma, and every later item brings its own.
                // kana must stay first, or whichever item moves to the front must lose its comma.
                sql = sql + " kana = '" + SqlText(tokmas_rec.kana) + "'";                           // フリガナ
                sql = sql + ",name1 = '" + SqlText(tokmas_rec.name1) + "'";                         // 取引先名称１
                sql = sql + ",name2 = '" + SqlText(tokmas_rec.name2) + "'";                         // 取引先名称２
                // keisyo is flattened as each value followed by a comma, so {2,0} becomes 2,0,.
                // This is the form Tokmas_read splits back apart.
                string str;
                str = "";
                str = str + com.ConvToString(tokmas_rec.keisyo[0]) + ",";
                str = str + com.ConvToString(tokmas_rec.keisyo[1]) + ",";

                // This text is built only from int values, so it is placed between quotes without
                // SqlText.
                sql = sql + ",keisyo = '" + str + "'";                          // 敬称
                sql = sql + ",add1 = '" + SqlText(tokmas_rec.add1) + "'";                           // 住所
                sql = sql + ",add2 = '" + SqlText(tokmas_rec.add2) + "'";                           // 住所２
                sql = sql + ",yubin = '" + SqlText(tokmas_rec.yubin) + "'";                         // 郵便番号
                sql = sql + ",tel = '" + SqlText(tokmas_rec.tel) + "'";                             // 電話番号
                sql = sql + ",fax = '" + SqlText(tokmas_rec.fax) + "'";                             // ＦＡＸ番号
                // tiku through tegata are numbers and go in without quotes.
                sql = sql + ",tiku = " + tokmas_rec.tiku;                    // 地区コード
                sql = sql + ",tanto = " + tokmas_rec.tanto;                  // 担当者コード
                sql = sql + ",sime = " + tokmas_rec.sime;                    // 締日０～３１
                sql = sql + ",sdd = " + tokmas_rec.sdd;                      // 締日差日数
                sql = sql + ",zkbn = " + tokmas_rec.zkbn;                    // 税区分
                sql = sql + ",nkbn = " + tokmas_rec.nkbn;                    // 入金区分
                sql = sql + ",tegata = " + tokmas_rec.tegata;                // 手形期日
                // 条件式
                sql = sql + " where code = " + tokmas_rec.code;


            }
            else
            {
                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 得意先マスタファイル ( " +
                " code" +
                ",kana" +
                ",name1" +
                ",name2" +
                ",keisyo" +
                ",add1" +
                ",add2" +
                ",yubin" +
                ",tel" +
                ",fax" +
                ",tiku" +
                ",tanto" +
                ",sime" +
                ",sdd" +
                ",zkbn" +
                ",nkbn" +
                ",tegata" +
                " ) VALUES ( " +
                " " + tokmas_rec.code +                          // コード
                ",'" + SqlText(tokmas_rec.kana) + "'" +                           // フリガナ
                ",'" + SqlText(tokmas_rec.name1) + "'" +                          // 取引先名称１
                ",'" + SqlText(tokmas_rec.name2) + "'";                           // 取引先名称２

                // The INSERT is assembled in three parts: the text fields before keisyo, then
                // keisyo, then the rest. The values must stay in the order of the column list,
                // from code, kana, name1, name2 and keisyo through to tegata.
                string str;
                str = "";
                str = str + com.ConvToString(tokmas_rec.keisyo[0]) + ",";
                str = str + com.ConvToString(tokmas_rec.keisyo[1]) + ",";

                sql = sql + ",'" + str + "'";                   // 敬称

                // in_dum and sh_dum are not columns in either statement, so whatever a caller puts
                // in them never reaches the table.
                sql = sql +
                ",'" + SqlText(tokmas_rec.add1) + "'" +                           // 住所
                ",'" + SqlText(tokmas_rec.add2) + "'" +                           // 住所２
                ",'" + SqlText(tokmas_rec.yubin) + "'" +                          // 郵便番号
                ",'" + SqlText(tokmas_rec.tel) + "'" +                            // 電話番号
                ",'" + SqlText(tokmas_rec.fax) + "'" +                            // ＦＡＸ番号
                "," + tokmas_rec.tiku +                           // 地区コード
                "," + tokmas_rec.tanto +                          // 担当者コード
                "," + tokmas_rec.sime +                           // 締日０～３１
                "," + tokmas_rec.sdd +                            // 締日差日数
                "," + tokmas_rec.zkbn +                           // 税区分
                "," + tokmas_rec.nkbn +                           // 入金区分
                "," + tokmas_rec.tegata +                         // 手形期日
                " )";
            }
            // Runs the UPDATE or INSERT on m_WORK. The result of Open is not examined, and 0 is
            // returned either way.
            m_WORK.Open(sql, db.GetConnection);

            return 0;
        }

        //*************************************************************************
        //* 得意先データファイル関係
        //*************************************************************************

        // 得意先データＤＢ読込み処理
        public int Tokdata_read()
        {
            // Returns 0 when tokdata_sql yields a row. As the lookup in Tokdata_write shows, one
            // row holds one customer's figures for one nendo.
            int ret = 99;
            // i indexes the arrays in every block below, and jj holds each block's piece count.
            int i;
            // 除算記号桁区切りで配列作成
            string[] item;

            // レコード初期化
            tokdata_rec = new tokdata_type();

            // レコードセット
            if ((m_TOKDATA.Open(tokdata_sql, db.GetConnection) && !m_TOKDATA.EOF()))
            {
                ret = 0;
                tokdata_rec.code = com.ConvToInt(m_TOKDATA.OReader("code"));          // コード
                tokdata_rec.nendo = com.ConvToInt(m_TOKDATA.OReader("nendo"));          // 年度をxd_nendoで暦年でつかいわける

                // The arrays are stored as comma-terminated lists. For example, 3,1,2, splits into
                // four pieces with the last one empty, so jj is 4 and the loop reads indexes 0 to
                // 2.
                item = com.ConvToString(m_TOKDATA.OReader("den")).Split(',');        // 伝票　　０：入　１：冬　２：減

                int jj = item.GetLength(0);

                if (jj >= 1)
                {
                    // The cap matches the three slots of den. With 6 pieces, jj becomes 4, only
                    // the first three values are read, and the rest are ignored.
                    if (jj > 4) jj = 4;
                    // jj - 1 assumes the text ends with a comma. Without one, 3,1,2 splits into
                    // three pieces and only 3 and 1 are read, and a lone value with no comma reads
                    // nothing.
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.den[i] = com.ConvToInt(item[i]);
                    }
                }
                // kuri through zei repeat the same split, cap and skip-the-tail pattern for their
                // three slots each.
                item = com.ConvToString(m_TOKDATA.OReader("kuri")).Split(',');       // 繰越  　０：入　１：冬　２：減
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 4) jj = 4;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.kuri[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("nyu")).Split(',');        // 入金
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 4) jj = 4;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.nyu[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("cyo")).Split(',');        // 調整
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 4) jj = 4;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.cyo[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("uri")).Split(',');        // 売上
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 4) jj = 4;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.uri[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("hen")).Split(',');        // 返品
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 4) jj = 4;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.hen[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("ara")).Split(',');        // 値引
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 4) jj = 4;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.ara[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("zei")).Split(',');        // 消費税
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 4) jj = 4;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.zei[i] = com.ConvToInt(item[i]);
                    }
                }
                // The monthly arrays have 13 slots, so the cap is 14 pieces: 13 values plus the
                // empty piece after the final comma.
                item = com.ConvToString(m_TOKDATA.OReader("mnyu")).Split(',');       // 入金
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.mnyu[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("mcyo")).Split(',');       // 調整
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.mcyo[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("muri")).Split(',');       // 売上
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.muri[i] = com.ConvToInt(item[i]);
                    }
                }
                // This block has no cap, so the loop reads every value before the trailing comma.
                // The stored text must hold at most 13 values to fit into mhen.
                item = com.ConvToString(m_TOKDATA.OReader("mhen")).Split(',');       // 返品
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.mhen[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("mara")).Split(',');       // 値引
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.mara[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TOKDATA.OReader("mzei")).Split(',');       // 消費税
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.mzei[i] = com.ConvToInt(item[i]);
                    }
                }
                // mhani is the last of the seven monthly lists. The supplier yearly record has no
                // counterpart for it.
                item = com.ConvToString(m_TOKDATA.OReader("mhani")).Split(',');       // 原値
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tokdata_rec.mhani[i] = com.ConvToInt(item[i]);
                    }
                }

                // mei is a single integer column read after the arrays. Tokdata_write writes it
                // back as the last value.
                tokdata_rec.mei = com.ConvToInt(m_TOKDATA.OReader("mei"));

            }
            else
            {
                // Clears code and nendo and then the arrays. The fresh object already holds zeros
                // in every array, so the loops leave the same values in place.
                tokdata_rec.code = 0;                                        // コード
                tokdata_rec.nendo = 0;                                       // 年度１～１２

                // The first loop covers the eight three-slot arrays and the second covers the
                // seven 13-slot monthly ones. A new array field needs a line in the matching loop.
                for (i = 0; i < 3; i++)
                {
                    tokdata_rec.den[i] = 0;
                    tokdata_rec.kuri[i] = 0;
                    tokdata_rec.nyu[i] = 0;
                    tokdata_rec.cyo[i] = 0;
                    tokdata_rec.uri[i] = 0;
                    tokdata_rec.hen[i] = 0;
                    tokdata_rec.ara[i] = 0;
                    tokdata_rec.zei[i] = 0;
                }
                for (i = 0; i < 13; i++)
                {
                    tokdata_rec.mnyu[i] = 0;
                    tokdata_rec.mcyo[i] = 0;
                    tokdata_rec.muri[i] = 0;
                    tokdata_rec.mhen[i] = 0;
                    tokdata_rec.mara[i] = 0;
                    tokdata_rec.mzei[i] = 0;
                    tokdata_rec.mhani[i] = 0;
                }
                tokdata_rec.mei = 0;
            }

            return ret;
        }

        // 得意先データＤＢ記入処理
        public int Tokdata_write()
        {
            int i;
            string sql;
            string str;

            // This is an upsert keyed on code and nendo, so this method keeps at most one row per
            // customer per nendo value.
            sql = "select * from 得意先データファイル where code = " + tokdata_rec.code + " and nendo = " + tokdata_rec.nendo;
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 得意先データファイル SET ";
                // Each array is flattened to its values, each followed by a comma. In this method
                // the quoted text also starts with a space, so den {3,1,2} is stored as ' 3,1,2,'
                // with a blank before the 3.
                str = "";
                // All three slots are written whatever their values. The stored text therefore
                // always holds exactly three numbers and a trailing comma, which is what the read
                // cap of four pieces expects.
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.den[i]) + ",";
                }
                sql = sql + " den = ' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.kuri[i]) + ",";
                }
                sql = sql + ",kuri = ' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.nyu[i]) + ",";
                }
                sql = sql + ",nyu = ' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.cyo[i]) + ",";
                }
                sql = sql + ",cyo = ' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.uri[i]) + ",";
                }
                sql = sql + ",uri = ' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.hen[i]) + ",";
                }
                sql = sql + ",hen = ' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.ara[i]) + ",";
                }
                sql = sql + ",ara = ' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.zei[i]) + ",";
                }
                sql = sql + ",zei = ' " + str + "'";

                // The monthly arrays write all 13 slots, matching the 14-piece cap in
                // Tokdata_read.
                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mnyu[i]) + ",";
                }
                sql = sql + ",mnyu = ' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mcyo[i]) + ",";
                }
                sql = sql + ",mcyo = ' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.muri[i]) + ",";
                }
                sql = sql + ",muri = ' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mhen[i]) + ",";
                }
                sql = sql + ",mhen = ' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mara[i]) + ",";
                }
                sql = sql + ",mara = ' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mzei[i]) + ",";
                }
                sql = sql + ",mzei = ' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mhani[i]) + ",";
                }
                sql = sql + ",mhani = ' " + str + "'";

                // Apart from the key, mei is the only non-array value in the SET list, and it goes
                // in without quotes.
                sql = sql + ",mei = " + tokdata_rec.mei;
                // 条件式
                sql = sql + " where code = " + tokdata_rec.code + " and nendo = " + tokdata_rec.nendo;

            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 得意先データファイル ( " +
                " code" +
                ",nendo" +
                ",den" +
                ",kuri" +
                ",nyu" +
                ",cyo" +
                ",uri" +
                ",hen" +
                ",ara" +
                ",zei" +
                ",mnyu" +
                ",mcyo" +
                ",muri" +
                ",mhen" +
                ",mara" +
                ",mzei" +
                ",mhani" +
                ",mei" +
                " ) VALUES ( " +
                " " + tokdata_rec.code;                        // コード
                // The values follow the column list: code, nendo, the eight yearly arrays, the
                // seven monthly ones, then mei. Moving a block here without moving its column name
                // above would store values under the wrong columns.
                sql = sql + "," + tokdata_rec.nendo;                       // 年度

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.den[i]) + ",";
                }
                // The INSERT uses the same space-prefixed list form as the UPDATE, so rows look
                // the same whichever path created them.
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.kuri[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.nyu[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.cyo[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.uri[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.hen[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.ara[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.zei[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mnyu[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mcyo[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.muri[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mhen[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mara[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mzei[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tokdata_rec.mhani[i]) + ",";
                }
                sql = sql + ",' " + str + "'";

                // mei closes the VALUES list, matching its place as the last column.
                sql = sql + "," + tokdata_rec.mei;
                sql = sql + " )";
            }

            // Runs the chosen statement. 0 is returned without examining the result of Open.
            m_WORK.Open(sql, db.GetConnection);

            return 0;
        }

        //
        //*************************************************************************
        //* 得意先別単価ファイル関係
        //*************************************************************************
        public int Toktan_read()
        {
            // レコード初期化
            toktan_rec = new toktan_type();
            // Returns 0 when toktan_sql yields a row, and 99 otherwise with the record cleared.
            // tokcode is a number and hincode is text, matching how the write method quotes its
            // key.
            int ret = 99;

            if ((m_TOKTAN.Open(toktan_sql, db.GetConnection) && !m_TOKTAN.EOF()))
            {
                ret = 0;

                toktan_rec.tokcode = com.ConvToInt(m_TOKTAN.OReader("tokcode"));        // 得意先コード
                toktan_rec.hincode = com.ConvToString(m_TOKTAN.OReader("hincode"));           // 商品コード
                toktan_rec.ymd = com.ConvToInt(m_TOKTAN.OReader("ymd"));                // 前回登録日付
                toktan_rec.tanka = com.ConvToInt(m_TOKTAN.OReader("tanka"));            // 個別単価
                // j_ymd and j_tanka sit beside ymd and tanka as a second pair of a date and a
                // price. This class only stores the two pairs and does not choose between them.
                toktan_rec.j_ymd = com.ConvToInt(m_TOKTAN.OReader("j_ymd"));            // 実行日付（次回〜）
                toktan_rec.j_tanka = com.ConvToInt(m_TOKTAN.OReader("j_tanka"));          // 実行単価（次回〜）
            }
            else
            {
                // On a miss, hincode becomes empty text rather than null, and the four numbers
                // become 0.
                toktan_rec.tokcode = 0;                                 // 得意先コード
                toktan_rec.hincode = "";                                      // 商品コード
                toktan_rec.ymd = 0;                                     // 前回登録日付
                toktan_rec.tanka = 0;                                   // 個別単価
                toktan_rec.j_ymd = 0;                                   // 実行日付（次回〜）
                toktan_rec.j_tanka = 0;                                 // 実行単価（次回〜）
            }
            return ret;
        }

        // 得意先の個別単価ＤＢ記入処理
        public int Toktan_write()
        {
            // ret is never changed, so 0 comes back on both paths.
            int ret = 0;
            string sql;

            // The key is tokcode plus hincode. hincode is text, so it is quoted and passed through
            // SqlText in the lookup, the UPDATE's where clause and the INSERT alike. The three
            // must stay identical, or an existing price row would be missed and a second one
            // inserted.
            sql = "select * from 得意先別単価データファイル where tokcode = " + toktan_rec.tokcode + " and hincode = '" + SqlText(toktan_rec.hincode) + "'";
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 得意先別単価データファイル SET ";
                // Only the four date and price columns are updated. The key columns are not in the
                // SET list.
                sql = sql + " ymd = " + toktan_rec.ymd;                                // 前回登録日付
                sql = sql + ",tanka = " + toktan_rec.tanka;                            // 個別単価
                sql = sql + ",j_ymd = " + toktan_rec.j_ymd;                            // 実行日付（次回〜）
                sql = sql + ",j_tanka = " + toktan_rec.j_tanka;                          // 実行単価（次回〜）
                // 条件式
                sql = sql + " where tokcode = " + toktan_rec.tokcode + " and hincode = '" + SqlText(toktan_rec.hincode) + "'";

            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 得意先別単価データファイル ( " +
                " tokcode" +
                ",hincode" +
                ",ymd" +
                ",tanka" +
                ",j_ymd" +
                ",j_tanka" +
                " ) VALUES ( " +
                " " + toktan_rec.tokcode +                         // 得意先コード
                ",'" + SqlText(toktan_rec.hincode) + "'" +                        // 商品コード
                "," + toktan_rec.ymd +                            // 前回登録日付
                "," + toktan_rec.tanka +                          // 個別単価
                "," + toktan_rec.j_ymd +                          // 実行日付（次回〜）
                "," + toktan_rec.j_tanka +                        // 実行単価（次回〜）
                " )";
            }
            // Runs the UPDATE or INSERT built above on m_WORK.
            m_WORK.Open(sql, db.GetConnection);
            return ret;
        }

        //*************************************************************************
        //* 仕入先マスタファイル関係
        //*************************************************************************
        // 仕れ先マスタＤＢ読込み処理
        public int SirMAS_read()
        {
            // レコード初期化
            sirmas_rec = new sirmas_type();
            // 除算記号で配列作成
            string[] item;
            // Returns 0 when sirmas_sql yields a supplier row, and 99 otherwise with every field
            // cleared.
            int ret = 99;
            int i;

            // レコードセット
            if ((m_SIRMAS.Open(sirmas_sql, db.GetConnection) && !m_SIRMAS.EOF()))
            {
                ret = 0;

                sirmas_rec.code = com.ConvToInt(m_SIRMAS.OReader("code"));                 // コード
                sirmas_rec.kana = com.ConvToString(m_SIRMAS.OReader("kana"));                     // フリガナ
                sirmas_rec.name1 = com.ConvToString(m_SIRMAS.OReader("name1"));                   // 取引先名称１
                sirmas_rec.name2 = com.ConvToString(m_SIRMAS.OReader("name2"));                   // 取引先名称２
                // keisyo uses the same two-number, comma-terminated text as the customer master.
                // For example, 1,3, fills keisyo[0] with 1 and keisyo[1] with 3.
                item = com.ConvToString(m_SIRMAS.OReader("keisyo")).Split(',');            // 敬称

                int jj = item.GetLength(0);
                // The guards skip any index that Split did not produce, leaving the 0 of the new
                // array in that slot.
                if (jj >= 1)
                {
                    sirmas_rec.keisyo[0] = com.ConvToInt(item[0]);

                }
                if (jj >= 2)
                {
                    sirmas_rec.keisyo[1] = com.ConvToInt(item[1]);
                }

                sirmas_rec.add1 = com.ConvToString(m_SIRMAS.OReader("add1"));                     // 住所
                sirmas_rec.add2 = com.ConvToString(m_SIRMAS.OReader("add2"));                     // 住所２
                sirmas_rec.yubin = com.ConvToString(m_SIRMAS.OReader("yubin"));                   // 郵便番号
                sirmas_rec.tel = com.ConvToString(m_SIRMAS.OReader("tel"));                       // 電話番号
                sirmas_rec.fax = com.ConvToString(m_SIRMAS.OReader("fax"));                       // ＦＡＸ番号
                sirmas_rec.tanto = com.ConvToInt(m_SIRMAS.OReader("tanto"));                      // 担当者コード
                sirmas_rec.sime = com.ConvToInt(m_SIRMAS.OReader("sime"));                        // 締日０～３１
                sirmas_rec.zkbn = com.ConvToInt(m_SIRMAS.OReader("zkbn"));                        // 税区分
                // zkbn is read before sdd here, the reverse of the customer master. Reading by
                // column name makes this order irrelevant on this side.
                sirmas_rec.sdd = com.ConvToInt(m_SIRMAS.OReader("sdd"));                          // 締日差日数
                sirmas_rec.nkbn = com.ConvToInt(m_SIRMAS.OReader("nkbn"));                        // 入金区分
                sirmas_rec.tegata = com.ConvToInt(m_SIRMAS.OReader("tegata"));                    // 手形期日
                // ryakusyo exists only on the supplier side, and tokmas_type has no such field.
                sirmas_rec.ryakusyo = com.ConvToString(m_SIRMAS.OReader("ryakusyo"));             // 略称

            }
            else
            {
                // 検索データ該当なし
                sirmas_rec.code = 0;                                // コード
                // The not-found path sets text fields to empty and numbers to 0. sh_dum and dummy
                // are touched on neither path.
                sirmas_rec.kana = "";                               // フリガナ
                sirmas_rec.name1 = "";                              // 取引先名称１
                sirmas_rec.name2 = "";                              // 取引先名称２

                // keisyo has two slots, hence the bound of 2.
                for (i = 0; i < 2; i++) sirmas_rec.keisyo[i] = 0;    // 敬称
                sirmas_rec.add1 = "";                               // 住所
                sirmas_rec.add2 = "";                               // 住所２
                sirmas_rec.yubin = "";                              // 郵便番号
                sirmas_rec.tel = "";                                // 電話番号
                sirmas_rec.fax = "";                                // ＦＡＸ番号
                sirmas_rec.tanto = 0;                               // 担当者コード
                sirmas_rec.sime = 0;                                // 締日０～３１
                sirmas_rec.zkbn = 0;                                // 仕入税区分
                sirmas_rec.sdd = 0;                                 // 締日差日数
                sirmas_rec.nkbn = 0;                                // 支払区分
                sirmas_rec.tegata = 0;                              // 手形期日
                sirmas_rec.ryakusyo = "";                           // 略称
            }

            return ret;
        }

        // 仕れ先マスタＤＢ記入処理
        public int SirMAS_write()
        {
            string sql;

            // This is an upsert keyed on code in 仕れ先マスタデータファイル. The UPDATE leaves code out of the
            // SET list.
            sql = "select * from 仕れ先マスタデータファイル where code = " + sirmas_rec.code;
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる

                sql = "UPDATE 仕れ先マスタデータファイル SET ";
                // kana is the first SET item and carries no leading comma.
                sql = sql + " kana = '" + SqlText(sirmas_rec.kana) + "'";                           // フリガナ
                sql = sql + ",name1 = '" + SqlText(sirmas_rec.name1) + "'";                         // 取引先名称１
                sql = sql + ",name2 = '" + SqlText(sirmas_rec.name2) + "'";                         // 取引先名称２
                string str;
                str = "";
                // keisyo is flattened as a value, a comma, a value and a comma, the form
                // SirMAS_read splits back apart.
                str = str + com.ConvToString(sirmas_rec.keisyo[0]) + ",";
                str = str + com.ConvToString(sirmas_rec.keisyo[1]) + ",";

                sql = sql + ",keisyo = '" + str + "'";                  // 敬称
                sql = sql + ",add1 = '" + SqlText(sirmas_rec.add1) + "'";                           // 住所
                sql = sql + ",add2 = '" + SqlText(sirmas_rec.add2) + "'";                           // 住所２
                sql = sql + ",yubin = '" + SqlText(sirmas_rec.yubin) + "'";                         // 郵便番号
                sql = sql + ",tel = '" + SqlText(sirmas_rec.tel) + "'";                             // 電話番号
                sql = sql + ",fax = '" + SqlText(sirmas_rec.fax) + "'";                             // ＦＡＸ番号
                sql = sql + ",tanto = " + sirmas_rec.tanto;                   // 担当者コード
                sql = sql + ",sime = " + sirmas_rec.sime;                     // 締日０～３１
                sql = sql + ",zkbn = " + sirmas_rec.zkbn;                     // 仕入税区分
                sql = sql + ",sdd = " + sirmas_rec.sdd;                       // 締日差日数
                sql = sql + ",nkbn = " + sirmas_rec.nkbn;                     // 支払区分
                sql = sql + ",tegata = " + sirmas_rec.tegata;                 // 手形期日
                // ryakusyo is text, so it is quoted and escaped like the name fields.
                sql = sql + ",ryakusyo = '" + SqlText(sirmas_rec.ryakusyo) + "'";                   // 略称
                // 条件式
                sql = sql + " where code = " + sirmas_rec.code;


            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 仕れ先マスタデータファイル ( " +
                " code" +
                ",kana" +
                ",name1" +
                ",name2" +
                ",keisyo" +
                ",add1" +
                ",add2" +
                ",yubin" +
                ",tel" +
                ",fax" +
                ",tanto" +
                ",sime" +
                ",zkbn" +
                ",sdd" +
                ",nkbn" +
                ",tegata" +
                ",ryakusyo" +
                " ) VALUES ( " +
                " " + sirmas_rec.code +                       // コード
                ",'" + SqlText(sirmas_rec.kana) + "'" +                       // フリガナ
                ",'" + SqlText(sirmas_rec.name1) + "'" +                      // 取引先名称１
                ",'" + SqlText(sirmas_rec.name2) + "'";                       // 取引先名称２

                // keisyo is appended between name2 and add1, matching its place in the column
                // list.
                string str;
                str = "";
                str = str + com.ConvToString(sirmas_rec.keisyo[0]) + ",";
                str = str + com.ConvToString(sirmas_rec.keisyo[1]) + ",";

                sql = sql + ",'" + str + "'";                  // 敬称

                // The values after keisyo follow this table's list: tanto, sime, zkbn, sdd, nkbn,
                // tegata, ryakusyo. Here zkbn comes before sdd, the reverse of the customer
                // master, so keep each value beside its column.
                sql = sql +
                ",'" + SqlText(sirmas_rec.add1) + "'" +                       // 住所
                ",'" + SqlText(sirmas_rec.add2) + "'" +                       // 住所２
                ",'" + SqlText(sirmas_rec.yubin) + "'" +                      // 郵便番号
                ",'" + SqlText(sirmas_rec.tel) + "'" +                        // 電話番号
                ",'" + SqlText(sirmas_rec.fax) + "'" +                        // ＦＡＸ番号
                "," + sirmas_rec.tanto +                      // 担当者コード
                "," + sirmas_rec.sime +                       // 締日０～３１
                "," + sirmas_rec.zkbn +                       // 税区分
                "," + sirmas_rec.sdd +                        // 締日差日数
                "," + sirmas_rec.nkbn +                       // 支払区分
                "," + sirmas_rec.tegata +                     // 手形期日
                ", '" + SqlText(sirmas_rec.ryakusyo) + "'" +                 // 略称
                " )";
            }
            // Runs the chosen statement, and 0 is returned either way.
            m_WORK.Open(sql, db.GetConnection);

            return 0;
        }

        //*************************************************************************
        //* 仕入先データファイル関係
        //*************************************************************************

        // 仕れ先データＤＢ読込み処理
        public int Sirdata_read()
        {
            // Returns 0 when sirdata_sql yields a row for one supplier and nendo, and 99
            // otherwise.
            int ret = 99;
            int i;
            // 除算記号桁区切りで配列作成
            string[] item;

            // レコード初期化
            sirdata_rec = new sirdata_type();

            // レコードセット
            if ((m_SIRDATA.Open(sirdata_sql, db.GetConnection) && !m_SIRDATA.EOF()))
            {
                ret = 0;
                sirdata_rec.code = com.ConvToInt(m_SIRDATA.OReader("code"));       // コード
                sirdata_rec.nendo = com.ConvToInt(m_SIRDATA.OReader("nendo"));      // 年度をxd_nendoで暦年でつかいわける

                // Uses the same comma-terminated layout as the customer yearly data, but without a
                // cap on jj. The loop reads every value before the trailing comma, so the stored
                // text must hold at most three values for these arrays.
                item = com.ConvToString(m_SIRDATA.OReader("den")).Split(',');       // 伝票　　０：入　１：冬　２：減
                int jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.den[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("kuri")).Split(',');      // 繰越  　０：入　１：冬　２：減
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.kuri[i] = com.ConvToInt(item[i]);
                    }
                }
                // harai takes the place that nyu has on the customer side, and there is no ara
                // array for suppliers.
                item = com.ConvToString(m_SIRDATA.OReader("harai")).Split(',');       // 支払い
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.harai[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("cyo")).Split(',');       // 調整
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.cyo[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("sir")).Split(',');       // 仕入
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.sir[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("hen")).Split(',');       // 返品
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.hen[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("zei")).Split(',');       // 消費税
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.zei[i] = com.ConvToInt(item[i]);
                    }
                }
                // The monthly blocks rely on the same bound: at most 13 values each, which is what
                // Sirdata_write produces.
                item = com.ConvToString(m_SIRDATA.OReader("mharai")).Split(',');       // 支払い
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.mharai[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("mcyo")).Split(',');       // 調整
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.mcyo[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("msir")).Split(',');       // 仕入
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.msir[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("mhen")).Split(',');       // 返品
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.mhen[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_SIRDATA.OReader("mzei")).Split(',');       // 消費税
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        sirdata_rec.mzei[i] = com.ConvToInt(item[i]);
                    }
                }
                // mei is read as a single integer, and Sirdata_write writes it back last.
                sirdata_rec.mei = com.ConvToInt(m_SIRDATA.OReader("mei"));
            }
            else
            {
                // Clears code and nendo, then zeroes the seven three-slot arrays and the five
                // monthly ones in the two loops.
                sirdata_rec.code = 0;                                      // コード
                sirdata_rec.nendo = 0;                                     // 年度１～１２

                for (i = 0; i < 3; i++)
                {
                    sirdata_rec.den[i] = 0;
                    sirdata_rec.kuri[i] = 0;
                    sirdata_rec.harai[i] = 0;
                    sirdata_rec.cyo[i] = 0;
                    sirdata_rec.sir[i] = 0;
                    sirdata_rec.hen[i] = 0;
                    sirdata_rec.zei[i] = 0;
                }
                for (i = 0; i < 13; i++)
                {
                    sirdata_rec.mharai[i] = 0;
                    sirdata_rec.mcyo[i] = 0;
                    sirdata_rec.msir[i] = 0;
                    sirdata_rec.mhen[i] = 0;
                    sirdata_rec.mzei[i] = 0;
                }
                sirdata_rec.mei = 0;
            }

            return ret;
        }

        // 仕れ先データＤＢ記入処理
        public int Sirdata_write()
        {
            int i;
            string sql;
            string str;

            // This is an upsert keyed on code and nendo, so one row is kept per supplier per nendo
            // value.
            sql = "select * from 仕れ先データファイル where code = " + sirdata_rec.code + " and nendo = " + sirdata_rec.nendo;
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 仕れ先データファイル SET ";

                // Arrays are flattened as values each followed by a comma, and this method adds no
                // leading space. For example, {3,1,2} is stored as 3,1,2,.
                str = "";
                // All three slots are always written, so the stored text holds exactly three
                // values and fits the read loop, which has no cap.
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.den[i]) + ",";
                }
                sql = sql + " den = '" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.kuri[i]) + ",";
                }
                sql = sql + ",kuri = '" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.harai[i]) + ",";
                }
                sql = sql + ",harai = '" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.cyo[i]) + ",";
                }
                sql = sql + ",cyo = '" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.sir[i]) + ",";
                }
                sql = sql + ",sir = '" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.hen[i]) + ",";
                }
                sql = sql + ",hen = '" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.zei[i]) + ",";
                }
                sql = sql + ",zei = '" + str + "'";

                // The monthly arrays write all 13 slots, the bound Sirdata_read relies on.
                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.mharai[i]) + ",";
                }
                sql = sql + ",mharai = '" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.mcyo[i]) + ",";
                }
                sql = sql + ",mcyo = '" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.msir[i]) + ",";
                }
                sql = sql + ",msir = '" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.mhen[i]) + ",";
                }
                sql = sql + ",mhen = '" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.mzei[i]) + ",";
                }
                sql = sql + ",mzei = '" + str + "'";

                // mei goes in without quotes as the last SET item before the where clause.
                sql = sql + ",mei = " + sirdata_rec.mei;
                // 条件式
                sql = sql + " where code = " + sirdata_rec.code + " and nendo = " + sirdata_rec.nendo;

            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 仕れ先データファイル ( " +
                " code" +
                ",nendo" +
                ",den" +
                ",kuri" +
                ",harai" +
                ",cyo" +
                ",sir" +
                ",hen" +
                ",zei" +
                ",mharai" +
                ",mcyo" +
                ",msir" +
                ",mhen" +
                ",mzei" +
                ",mei" +
                " ) VALUES ( " +
                " " + sirdata_rec.code;                      // コード
                // The values follow the column list: code, nendo, the seven yearly arrays, the
                // five monthly ones, then mei.
                sql = sql + "," + sirdata_rec.nendo;                       // 年度

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.den[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.kuri[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.harai[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.cyo[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.sir[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.hen[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 3; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.zei[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.mharai[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.mcyo[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.msir[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.mhen[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(sirdata_rec.mzei[i]) + ",";
                }
                sql = sql + ",'" + str + "'";

                sql = sql + "," + sirdata_rec.mei;
                sql = sql + " )";
            }

            // Runs the UPDATE or INSERT, and 0 is returned whatever Open reports.
            m_WORK.Open(sql, db.GetConnection);
            return 0;
        }
        //
        //*************************************************************************
        //* 商品マスタファイル関係
        //*************************************************************************

        // 商品名マスタＤＢ読込み処理
        public int Hinmas_read()
        {
            // レコード初期化
            hinmas_rec = new hinmas_type();

            // Returns 0 when hinmas_sql yields a product row, and 99 otherwise. code is text in
            // this table, unlike the numeric codes of the customer and supplier masters.
            int ret = 99;
            if ((m_HINMAS.Open(hinmas_sql, db.GetConnection) && !m_HINMAS.EOF()))
            {
                ret = 0;
                hinmas_rec.code = com.ConvToString(m_HINMAS.OReader("code"));                // コード
                hinmas_rec.kana = com.ConvToString(m_HINMAS.OReader("kana"));                  // フリガナ
                // name is filled from the name1 column, and Hinmas_write maps it back to name1.
                hinmas_rec.name = com.ConvToString(m_HINMAS.OReader("name1"));                 // 商品名称１
                hinmas_rec.kikaku = com.ConvToString(m_HINMAS.OReader("kikaku"));              // 規格
                hinmas_rec.bun = com.ConvToInt(m_HINMAS.OReader("bun"));                       // 商品分類
                hinmas_rec.tani = com.ConvToInt(m_HINMAS.OReader("tani"));                     // 単位
                hinmas_rec.gkbn = com.ConvToInt(m_HINMAS.OReader("gkbn"));                     // 原価区分
                hinmas_rec.zeiritu = com.ConvToInt(m_HINMAS.OReader("zeiritu"));               // 消費税率
                hinmas_rec.teika = com.ConvToInt(m_HINMAS.OReader("teika"));                   // 定価単価
                hinmas_rec.baika = com.ConvToInt(m_HINMAS.OReader("baika"));                   // 売価単価
                hinmas_rec.genka = com.ConvToInt(m_HINMAS.OReader("genka"));                   // 原価単価
                hinmas_rec.kkbn = com.ConvToInt(m_HINMAS.OReader("kkbn"));                     // 消費税区分
                hinmas_rec.bumon = com.ConvToInt(m_HINMAS.OReader("bumon"));                   // 集計部門

            }
            else
            {
                // 検索データ該当なし
                hinmas_rec.code = "";                                 // コード
                // On a miss the text fields become empty and the numbers 0. dummy is left
                // untouched.
                hinmas_rec.kana = "";                                 // フリガナ
                hinmas_rec.name = "";                                 // 商品名称
                hinmas_rec.kikaku = "";                               // 規格
                hinmas_rec.bun = 0;                                   // 商品分類
                hinmas_rec.tani = 0;                                  // 商品単位
                hinmas_rec.gkbn = 0;                                  // 原価区分
                hinmas_rec.zeiritu = 0;                               // 消費税率
                hinmas_rec.teika = 0;                                 // 定価単価
                hinmas_rec.baika = 0;                                 // 売価単価
                hinmas_rec.genka = 0;                                 // 原価単価
                hinmas_rec.kkbn = 0;                                  // 消費税区分
                hinmas_rec.bumon = 0;                                 // 集計部門
            }
            return ret;
        }

        // 商品名マスタＤＢ記入処理
        public int Hinmas_write()
        {
            string sql;

            // This is an upsert keyed on the text code. The code is quoted and escaped the same
            // way in the lookup, the where clause and the INSERT, and any difference between them
            // would turn an update into a duplicate insert.
            sql = "select * from 商品マスタファイル where code = '" + SqlText(hinmas_rec.code) + "'";
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 商品マスタファイル SET ";
                // kana is the first SET item and has no leading comma.
                sql = sql + " kana = '" + SqlText(hinmas_rec.kana) + "'";                           // フリガナ
                // The record field is name, but the column is name1.
                sql = sql + ",name1 = '" + SqlText(hinmas_rec.name) + "'";                         // 商品名購１
                sql = sql + ",kikaku = '" + SqlText(hinmas_rec.kikaku) + "'";                       // 規格
                sql = sql + ",bun = " + hinmas_rec.bun;                         // 商品分類
                sql = sql + ",tani = " + hinmas_rec.tani;                       // 単位
                sql = sql + ",gkbn = " + hinmas_rec.gkbn;                       // 原価区分
                sql = sql + ",zeiritu = " + hinmas_rec.zeiritu;                 // 消費税率
                sql = sql + ",teika = " + hinmas_rec.teika;                     // 定価単価
                sql = sql + ",baika = " + hinmas_rec.baika;                     // 売価喊単価
                sql = sql + ",genka = " + hinmas_rec.genka;                     // 原価単価
                sql = sql + ",kkbn = " + hinmas_rec.kkbn;                       // 消費税区分
                sql = sql + ",bumon = " + hinmas_rec.bumon;                     // 集計部門
                // 条件式
                sql = sql + " where code = '" + SqlText(hinmas_rec.code) + "'";
            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 商品マスタファイル ( " +
                " code" +
                ",kana" +
                ",name1" +
                ",kikaku" +
                ",bun" +
                ",tani" +
                ",gkbn" +
                ",zeiritu" +
                ",teika" +
                ",baika" +
                ",genka" +
                ",kkbn" +
                ",bumon" +
                " ) VALUES ( " +
                " '" + SqlText(hinmas_rec.code) + "'" +                       // コード
                ",'" + SqlText(hinmas_rec.kana) + "'" +                       // フリガナ
                ",'" + SqlText(hinmas_rec.name) + "'" +                       // 商品名
                ",'" + SqlText(hinmas_rec.kikaku) + "'" +                     // 規格
                "," + hinmas_rec.bun +                        // 商品分類
                "," + hinmas_rec.tani +                       // 商品単位
                "," + hinmas_rec.gkbn +                       // 原価区分
                "," + hinmas_rec.zeiritu +                    // 消費税率
                "," + hinmas_rec.teika +                      // 定価単価
                "," + hinmas_rec.baika +                      // 売価単価
                "," + hinmas_rec.genka +                      // 原価単価
                "," + hinmas_rec.kkbn +                       // 消費税区分    
                "," + hinmas_rec.bumon +                      // 集計部門
                " )";
            }
            // Runs the statement on m_WORK, and 0 is returned either way.
            m_WORK.Open(sql, db.GetConnection);
            return 0;
        }

        //*************************************************************************
        //* 商品データファイル関係
        //*************************************************************************
        // 商品名データＤＢ読込み処理
        public int Hindata_read()
        {
            // Returns 0 when hindata_sql yields a row for one product and nendo, and 99 otherwise.
            int ret = 99;
            int i;
            //除算記号で配列作成
            string[] item;


            // レコード初期化
            hindata_rec = new hindata_type();

            // レコードセット
            if ((m_HINDATA.Open(hindata_sql, db.GetConnection) && !m_HINDATA.EOF()))
            {
                ret = 0;
                hindata_rec.code = com.ConvToString(m_HINDATA.OReader("code"));               // コード
                hindata_rec.nendo = com.ConvToInt(m_HINDATA.OReader("nendo"));                 // 年度をxd_nendoで暦年でつかいわける

                // kurisu and kurikin are single integer columns, read before the monthly lists.
                hindata_rec.kurisu = com.ConvToInt(m_HINDATA.OReader("kurisu"));               // ２．前年繰越し数量
                hindata_rec.kurikin = com.ConvToInt(m_HINDATA.OReader("kurikin"));             // ３．前年繰越し金額
                // The monthly figures are comma-terminated lists of 13 values. Split gives 14
                // pieces, and the cap of 14 keeps i within 0 to 12 even if the text held more.
                item = com.ConvToString(m_HINDATA.OReader("nyukosu")).Split(',');  // ４．月別　入庫　数量
                int jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        hindata_rec.nyukosu[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_HINDATA.OReader("syukosu")).Split(',');  // ５．月別　出庫　数量
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        hindata_rec.syukosu[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_HINDATA.OReader("nyukokin")).Split(',');  // ６．月別　入庫　金額
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        hindata_rec.nyukokin[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_HINDATA.OReader("syukokin")).Split(',');  // ７．月別　出庫　金額
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        hindata_rec.syukokin[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_HINDATA.OReader("ararikin")).Split(',');  // ８．月別　荒利　金額
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        hindata_rec.ararikin[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_HINDATA.OReader("urikin")).Split(',');  // ９．月別　売上　金額
                jj = item.GetLength(0);

                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        hindata_rec.urikin[i] = com.ConvToInt(item[i]);
                    }
                }
                // The running totals after the monthly lists are single integer columns, each read
                // directly.
                hindata_rec.g_kurisu = com.ConvToInt(m_HINDATA.OReader("g_kurisu"));            // １０．累計　前年繰越し数量
                hindata_rec.nyusu = com.ConvToInt(m_HINDATA.OReader("nyusu"));                  // １１．累計　入庫　数量
                hindata_rec.syusu = com.ConvToInt(m_HINDATA.OReader("syusu"));                  // １２．累計　出庫　数量
                hindata_rec.g_kuri = com.ConvToInt(m_HINDATA.OReader("g_kuri"));                // １３．累計　前年繰越し金額
                hindata_rec.nyu = com.ConvToInt(m_HINDATA.OReader("nyu"));                      // １４．累計　入庫配品原価
                hindata_rec.syu = com.ConvToInt(m_HINDATA.OReader("syu"));                      // １５．累計　出庫製品原価
                hindata_rec.ara = com.ConvToInt(m_HINDATA.OReader("ara"));                      // １６．累計　荒利　金額
                hindata_rec.uri = com.ConvToInt(m_HINDATA.OReader("uri"));                      // １７．累計　売上　金額

            }
            else
            {
                // 検索データ該当なし
                hindata_rec.code = "";                                                    // コード
                // On a miss, code becomes empty text and every number becomes 0.
                hindata_rec.nendo = 0;                                                     // 年度１～１２

                hindata_rec.kurisu = 0;                                                   // ２．前年繰越し数量
                hindata_rec.kurikin = 0;                                                  // ３．前年繰越し金額
                // One loop clears all six monthly arrays, each 13 slots long.
                for (i = 0; i < 13; i++)
                {
                    hindata_rec.nyukosu[i] = 0;                                          // ４．月別　入庫　数量
                    hindata_rec.syukosu[i] = 0;                                          // ５．月別　出庫　数量
                    hindata_rec.nyukokin[i] = 0;                                         // ６．月別　入庫　金額
                    hindata_rec.syukokin[i] = 0;                                         // ７．月別　出庫　金額
                    hindata_rec.ararikin[i] = 0;                                         // ８．月別　荒利　金額
                    hindata_rec.urikin[i] = 0;                                           // ９．月別　売上　金額
                }
                hindata_rec.g_kurisu = 0;                                                 // １０．累計　前年繰越し数量
                hindata_rec.nyusu = 0;                                                   // １１．累計　入庫　数量
                hindata_rec.syusu = 0;                                                   // １２．累計　出庫　数量
                hindata_rec.g_kuri = 0;                                                  // １３．累計　前年繰越し金額
                hindata_rec.nyu = 0;                                                     // １４．累計　入庫配品原価
                hindata_rec.syu = 0;                                                     // １５．累計　出庫製品原価
                hindata_rec.ara = 0;                                                     // １６．累計　荒利　金額
                hindata_rec.uri = 0;                                                     // １７．累計　売上　金額
            }
            return ret;
        }

        // 商品名データＤＢ記入処理
        public int Hindata_write()
        {
            int i;
            string sql;
            string str;

            // This is an upsert keyed on the text code and nendo. code is escaped with SqlText in
            // both the lookup and the where clause.
            sql = "select * from 商品データファイル where code = '" + SqlText(hindata_rec.code) + "' and nendo = " + hindata_rec.nendo;
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 商品データファイル SET ";
                // kurisu is the first SET item and has no leading comma.
                sql = sql + " kurisu = " + hindata_rec.kurisu;                        // ２．前年繰越し数量
                sql = sql + ",kurikin = " + hindata_rec.kurikin;                      // ３．前年繰越し金額

                // Each monthly array is flattened to its 13 values, each followed by a comma. For
                // example, the values 1 to 13 become 1,2,3, and so on up to 13,.
                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.nyukosu[i]) + ",";
                }
                sql = sql + ",nyukosu = '" + str + "'";                               // ４．月別　入庫　数量

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.syukosu[i]) + ",";
                }
                sql = sql + ",syukosu = '" + str + "'";                               // ５．月別　出庫　数量

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.nyukokin[i]) + ",";
                }
                sql = sql + ",nyukokin = '" + str + "'";                              // ６．月別　入庫　金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.syukokin[i]) + ",";
                }
                sql = sql + ",syukokin = '" + str + "'";                              // ７．月別　出庫　金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.ararikin[i]) + ",";
                }
                sql = sql + ",ararikin = '" + str + "'";                              // ８．月別　荒利　金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.urikin[i]) + ",";
                }
                sql = sql + ",urikin = '" + str + "'";                                // ９．月別　売上　金額

                // The eight totals go in without quotes after the six lists.
                sql = sql + ",g_kurisu = " + hindata_rec.g_kurisu;                    // １０．累計　前年繰越し数量
                sql = sql + ",nyusu = " + hindata_rec.nyusu;                          // １１．累計　入庫　数量
                sql = sql + ",syusu = " + hindata_rec.syusu;                          // １２．累計　出庫　数量
                sql = sql + ",g_kuri = " + hindata_rec.g_kuri;                        // １３．累計　前年繰越し金額
                sql = sql + ",nyu = " + hindata_rec.nyu;                              // １４．累計　入庫配品原価
                sql = sql + ",syu = " + hindata_rec.syu;                              // １５．累計　出庫製品原価
                sql = sql + ",ara = " + hindata_rec.ara;                              // １６．累計　荒利　金額
                sql = sql + ",uri = " + hindata_rec.uri;                              // １７．累計　売上　金額
                // 条件式
                sql = sql + " where code = '" + SqlText(hindata_rec.code) + "' and nendo = " + hindata_rec.nendo;

            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 商品データファイル ( " +
                " code" +
                ",nendo" +
                ",kurisu" +
                ",kurikin" +
                ",nyukosu" +
                ",syukosu" +
                ",nyukokin" +
                ",syukokin" +
                ",ararikin" +
                ",urikin" +
                ",g_kurisu" +
                ",nyusu" +
                ",syusu" +
                ",g_kuri" +
                ",nyu" +
                ",syu" +
                ",ara" +
                ",uri" +
                " ) VALUES ( " +
                " '" + SqlText(hindata_rec.code) + "'";                          // コード

                // The values follow the column list: code, nendo, kurisu, kurikin, the six monthly
                // lists, then the eight totals.
                sql = sql + "," + hindata_rec.nendo;                           // 年度
                sql = sql + "," + hindata_rec.kurisu;                          // ２．前年繰越し数量
                sql = sql + "," + hindata_rec.kurikin;                         // ３．前年繰越し金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.nyukosu[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                  // ４．月別　入庫　数量

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.syukosu[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                  // ５．月別　出庫　数量

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.nyukokin[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                  // ６．月別　入庫　金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.syukokin[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                  // ７．月別　出庫　金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.ararikin[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                  // ８．月別　荒利　金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(hindata_rec.urikin[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                  // ９．月別　売上　金額

                sql = sql + "," + hindata_rec.g_kurisu;                        // １０．累計　前年繰越し数量
                sql = sql + "," + hindata_rec.nyusu;                           // １１．累計　入庫　数量
                sql = sql + "," + hindata_rec.syusu;                           // １２．累計　出庫　数量
                sql = sql + "," + hindata_rec.g_kuri;                          // １３．累計　前年繰越し金額
                sql = sql + "," + hindata_rec.nyu;                             // １４．累計　入庫配品原価
                sql = sql + "," + hindata_rec.syu;                             // １５．累計　出庫製品原価
                sql = sql + "," + hindata_rec.ara;                             // １６．累計　荒利　金額
                sql = sql + "," + hindata_rec.uri;                             // １７．累計　売上　金額
                sql = sql + " )";
            }

            // Runs the statement, and 0 comes back on both paths.
            m_WORK.Open(sql, db.GetConnection);
            return 0;
        }
        //
        //*************************************************************************
        //* 担当者マスタファイル関係
        //*************************************************************************
        // 担当者マスタＤＢ読込み処理
        public int Tanto_read()
        {
            // Returns 0 when tanto_sql yields a row for one staff code and nendo, and 99
            // otherwise.
            int ret = 99;
            int i;
            // レコード初期化
            tanto_rec = new tanto_type();

            // 除算記号で配列作成
            string[] item;

            // レコードセット
            if ((m_TANTO.Open(tanto_sql, db.GetConnection) && !m_TANTO.EOF()))
            {
                ret = 0;
                tanto_rec.code = com.ConvToInt(m_TANTO.OReader("code"));       // 担当者コード
                tanto_rec.nendo = com.ConvToInt(m_TANTO.OReader("nendo"));      // 年度をxd_nendoで暦年でつかいわける

                // name is filled from the name1 column.
                tanto_rec.name = com.ConvToString(m_TANTO.OReader("name1"));                 // 担当者名称１

                // umok, amok, uri and ara are comma-terminated lists of 13 values, each capped at
                // 14 pieces.
                item = com.ConvToString(m_TANTO.OReader("umok")).Split(',');                // 売上目標
                int jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tanto_rec.umok[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TANTO.OReader("amok")).Split(',');               // 粗利目標
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tanto_rec.amok[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TANTO.OReader("uri")).Split(',');               // 売上実績
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tanto_rec.uri[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_TANTO.OReader("ara")).Split(',');              //  粗利実績
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        tanto_rec.ara[i] = com.ConvToInt(item[i]);
                    }
                }
                // mkin holds two values. For example, 4,9, splits into 4, 9 and an empty piece,
                // and the two guards read item[0] and item[1] only when Split produced that many
                // pieces.
                item = com.ConvToString(m_TANTO.OReader("mkin")).Split(',');             // 通知
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    tanto_rec.mkin[0] = com.ConvToInt(item[0]);
                }
                if (jj >= 2)
                {
                    tanto_rec.mkin[1] = com.ConvToInt(item[1]);
                }

            }
            else
            {
                // 検索データ該当なし
                tanto_rec.code = 0;                                 // コード
                // On a miss the text becomes empty and the numbers 0.
                tanto_rec.nendo = 0;                                // 年度１～１２

                tanto_rec.name = "";                                // 名称１

                for (i = 0; i < 13; i++)
                {
                    tanto_rec.umok[i] = 0;                          // 売上目標
                    tanto_rec.amok[i] = 0;                          // 粗利目標
                    tanto_rec.uri[i] = 0;                           // 売上実績
                    tanto_rec.ara[i] = 0;                           // 更利実績
                }
                tanto_rec.mkin[0] = 0;                              // 目標
                tanto_rec.mkin[1] = 0;                              // 通知
            }

            return ret;
        }

        // 担当者マスタＤＢ記入処理
        public int Tanto_write()
        {
            int i;
            string sql;
            string str;

            // This is an upsert keyed on code and nendo, so targets and results are kept per staff
            // member per nendo.
            sql = "select * from 担当者マスタファイル where code = " + tanto_rec.code + " and nendo = " + tanto_rec.nendo;
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 担当者マスタファイル SET ";
                // name1 is the first SET item and has no leading comma, and the name goes through
                // SqlText.
                sql = sql + " name1 = '" + SqlText(tanto_rec.name) + "'";                       // 名称１

                // Each monthly list is written as all 13 values, each followed by a comma.
                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tanto_rec.umok[i]) + ",";
                }
                sql = sql + ",umok = '" + str + "'";                                // 売上目標

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tanto_rec.amok[i]) + ",";
                }

                sql = sql + ",amok = '" + str + "'";                                // 粗利目標

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tanto_rec.uri[i]) + ",";
                }
                sql = sql + ",uri = '" + str + "'";                                 // 売上実績

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tanto_rec.ara[i]) + ",";
                }
                sql = sql + ",ara = '" + str + "'";                                 // 粗利実績

                // mkin writes its two slots the same way, giving text such as 4,9,.
                str = "";
                for (i = 0; i < 2; i++)
                {
                    str = str + com.ConvToString(tanto_rec.mkin[i]) + ",";
                }
                sql = sql + ",mkin = '" + str + "'";                                // 通知

                // 条件式
                sql = sql + " where code = " + tanto_rec.code + " and nendo = " + tanto_rec.nendo;


            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 担当者マスタファイル ( " +
                " code" +
                ",nendo" +
                ",name1" +
                ",umok" +
                ",amok" +
                ",uri" +
                ",ara" +
                ",mkin" +
                " ) VALUES ( " +
                " " + tanto_rec.code;                                       // 担当者コード
                // The values follow the column list: code, nendo, name1, umok, amok, uri, ara,
                // mkin.
                sql = sql + "," + tanto_rec.nendo;                                        // 年度
                sql = sql + ",'" + SqlText(tanto_rec.name) + "'";                    // 担当者名称１

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tanto_rec.umok[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                             // 売上目標

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tanto_rec.amok[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                             // 粗利目標

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tanto_rec.uri[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                              // 売上実績

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(tanto_rec.ara[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                              // 粗利実績

                str = "";
                for (i = 0; i < 2; i++)
                {
                    str = str + com.ConvToString(tanto_rec.mkin[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                             // 通知
                sql = sql + " )";

            }
            // Runs the statement, and 0 is returned on both paths.
            m_WORK.Open(sql, db.GetConnection);
            return 0;
        }

        //
        //*************************************************************************
        //* 分類マスタファイル関係
        //*************************************************************************

        // 分類マスタＤＢ読込み処理
        public int Bunrui_read()
        {
            // Returns 0 when bunrui_sql yields a row for one category code and nendo, and 99
            // otherwise.
            int ret = 99;
            int i;
            // レコード初期化
            bunrui_rec = new bunrui_type();

            // 除算記号で配列作成
            string[] item;

            // レコードセット
            if ((m_BUNRUI.Open(bunrui_sql, db.GetConnection) && !m_BUNRUI.EOF()))
            {
                ret = 0;
                bunrui_rec.code = com.ConvToInt(m_BUNRUI.OReader("code"));                      // 担当者コード
                bunrui_rec.nendo = com.ConvToInt(m_BUNRUI.OReader("nendo"));                     // 年度をxd_nendoで暦年でつかいわける

                // name comes from the name1 column.
                bunrui_rec.name = com.ConvToString(m_BUNRUI.OReader("name1"));                     // 名称１
                // The four monthly lists are capped at 14 pieces, like those of the staff table.
                item = com.ConvToString(m_BUNRUI.OReader("umok")).Split(',');                     // 売上目標
                int jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        bunrui_rec.umok[i] = com.ConvToInt(item[i]);
                    }
                }

                item = com.ConvToString(m_BUNRUI.OReader("amok")).Split(',');                  // 粗利目標
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        bunrui_rec.amok[i] = com.ConvToInt(item[i]);
                    }
                }

                item = com.ConvToString(m_BUNRUI.OReader("uri")).Split(',');                // 売上実績
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        bunrui_rec.uri[i] = com.ConvToInt(item[i]);
                    }
                }

                item = com.ConvToString(m_BUNRUI.OReader("ara")).Split(',');                // 粗利実績
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 14) jj = 14;
                    for (i = 0; i < jj - 1; i++)
                    {
                        bunrui_rec.ara[i] = com.ConvToInt(item[i]);
                    }
                }

                // mkin, szei and szei1 have two slots, so the cap is 3 pieces. For example, 8,10,
                // splits into 8, 10 and an empty piece, and both values are read.
                item = com.ConvToString(m_BUNRUI.OReader("mkin")).Split(',');                // 通知
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 3) jj = 3;
                    for (i = 0; i < jj - 1; i++)
                    {
                        bunrui_rec.mkin[i] = com.ConvToInt(item[i]);
                    }
                }

                item = com.ConvToString(m_BUNRUI.OReader("szei")).Split(',');               // 仕入消費税
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 3) jj = 3;
                    for (i = 0; i < jj - 1; i++)
                    {
                        bunrui_rec.szei[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_BUNRUI.OReader("szei1")).Split(',');              // 仕入消費税１
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    if (jj > 3) jj = 3;
                    for (i = 0; i < jj - 1; i++)
                    {
                        bunrui_rec.szei1[i] = com.ConvToInt(item[i]);
                    }
                }
                // szei_hi, szei_hi1, zaikeikbn and bun are single integers, read directly after
                // the lists.
                bunrui_rec.szei_hi = com.ConvToInt(m_BUNRUI.OReader("szei_hi"));                // 売上消費税変更日
                bunrui_rec.szei_hi1 = com.ConvToInt(m_BUNRUI.OReader("szei_hi1"));               // 仕入消費税変更日
                bunrui_rec.zaikeikbn = com.ConvToInt(m_BUNRUI.OReader("zaikeikbn"));            // 在庫計算区分
                bunrui_rec.bun = com.ConvToInt(m_BUNRUI.OReader("bun"));                        // 分類分類

            }
            else
            {
                // 検索データ該当なし
                bunrui_rec.code = 0;                                // コード
                // On a miss, name becomes empty and every number becomes 0.
                bunrui_rec.nendo = 0;                               // 年度１～１２

                bunrui_rec.name = "";                               // 名称１
                for (i = 0; i < 13; i++)
                {
                    bunrui_rec.umok[i] = 0;                          // 売上目標
                    bunrui_rec.amok[i] = 0;                          // 粗利目標
                    bunrui_rec.uri[i] = 0;                           // 売上実績
                    bunrui_rec.ara[i] = 0;                           // 更利実績
                }
                // The two-slot arrays are cleared together, separately from the 13-slot ones
                // above.
                for (i = 0; i < 2; i++)
                {
                    bunrui_rec.mkin[i] = 0;                          // 通知
                    bunrui_rec.szei[i] = 0;                          // 仕入消費税
                    bunrui_rec.szei1[i] = 0;                          // 仕入消費税１
                }
                bunrui_rec.szei_hi = 0;                             // 消費税変更日
                bunrui_rec.szei_hi1 = 0;                            // 消費税変更日
                bunrui_rec.zaikeikbn = 0;                           // 在庫計算区分
                bunrui_rec.bun = 0;                                 // 分類分類

            }

            return ret;
        }

        // 分類マスタＤＢ記入処理
        public int Bunrui_write()
        {
            int i;
            string sql;
            string str;

            // This is an upsert keyed on code and nendo.
            sql = "select * from 分類マスタファイル where code = " + bunrui_rec.code + " and nendo = " + bunrui_rec.nendo;
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // Updateで記入する場合のSQLをつくる
                sql = "UPDATE 分類マスタファイル SET ";
                // name1 is first in the SET list and carries no leading comma.
                sql = sql + " name1 = '" + SqlText(bunrui_rec.name) + "'";                       // 名称１


                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.umok[i]) + ",";
                }
                sql = sql + ",umok = '" + str + "'";                               // 売上目標

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.amok[i]) + ",";
                }
                sql = sql + ",amok = '" + str + "'";                               // 粗利目標

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.uri[i]) + ",";
                }
                sql = sql + ",uri = '" + str + "'";                                // 売上実績

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.ara[i]) + ",";
                }
                sql = sql + ",ara = '" + str + "'";                                // 粗利実績

                // The two-slot lists are written as two values each followed by a comma, such as
                // 8,10,. Bunrui_read reads this back with its cap of three pieces.
                str = "";
                for (i = 0; i < 2; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.mkin[i]) + ",";
                }
                sql = sql + ",mkin = '" + str + "'";                               // 通知

                str = "";
                for (i = 0; i < 2; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.szei[i]) + ",";
                }
                sql = sql + ",szei = '" + str + "'";                               // 仕入消費税

                str = "";
                for (i = 0; i < 2; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.szei1[i]) + ",";
                }
                sql = sql + ",szei1 = '" + str + "'";                              // 仕入消費税１

                // The four single integers go in without quotes.
                sql = sql + ",szei_hi = " + bunrui_rec.szei_hi;                  // 売上消費税変更日
                sql = sql + ",szei_hi1 = " + bunrui_rec.szei_hi1;                // 仕入消費税変更日
                sql = sql + ",zaikeikbn = " + bunrui_rec.zaikeikbn;              // 在庫計算区分
                sql = sql + ",bun = " + bunrui_rec.bun;                          // 分類分類
                // 条件式
                sql = sql + " where code = " + bunrui_rec.code + " and nendo = " + bunrui_rec.nendo;
            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "";
                // The INSERT is built one piece at a time. The column names here and the values
                // appended below must stay in the same order.
                sql = sql + "insert into 分類マスタファイル ( ";
                sql = sql + " code";
                sql = sql + ",nendo";
                sql = sql + ",name1";
                sql = sql + ",umok";
                sql = sql + ",amok";
                sql = sql + ",uri";
                sql = sql + ",ara";
                sql = sql + ",mkin";
                sql = sql + ",szei";
                sql = sql + ",szei1";
                sql = sql + ",szei_hi";
                sql = sql + ",szei_hi1";
                sql = sql + ",zaikeikbn";
                sql = sql + ",bun";
                sql = sql + " ) VALUES ( ";
                // The values start with code, nendo and the escaped name, followed by the seven
                // lists and then the four integers.
                sql = sql + " " + bunrui_rec.code;                      // 担当者コード
                sql = sql + "," + bunrui_rec.nendo;                      // 年度
                sql = sql + ",'" + SqlText(bunrui_rec.name) + "'";                   // 担当者名称１

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.umok[i]) + ",";
                }

                sql = sql + ",'" + str + "'";                            // 売上目標

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.amok[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                            // 粗利目標

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.uri[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                            // 売上実績

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.ara[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                            // 粗利実績

                str = "";
                for (i = 0; i < 2; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.mkin[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                            // 通知

                str = "";
                for (i = 0; i < 2; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.szei[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                            // 仕入消費税

                str = "";
                for (i = 0; i < 2; i++)
                {
                    str = str + com.ConvToString(bunrui_rec.szei1[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                            // 仕入消費税１

                sql = sql + "," + bunrui_rec.szei_hi;                          // 売上消費税変更日
                sql = sql + "," + bunrui_rec.szei_hi1;                         // 仕入消費税変更日
                sql = sql + "," + bunrui_rec.zaikeikbn;                        // 在庫計算区分
                sql = sql + "," + bunrui_rec.bun;                              // 分類分類
                sql = sql + " )";

            }
            // Runs the statement, and 0 is returned either way.
            m_WORK.Open(sql, db.GetConnection);
            return 0;
        }

        //*************************************************************************
        //* データ様式ファイル関係
        //*************************************************************************

        // prfmt_readのＤＢ読込みバージョン
        public int prfmt_read()
        {
            // レコードセット
            int ret = 99;

            // レコード初期化
            prfmt_rec = new prfmt_type();

            // prfmt_sql selects one layout row. ret becomes 0 when a row is found and stays 99
            // otherwise.
            if ((m_prfmt.Open(prfmt_sql, db.GetConnection) && !m_prfmt.EOF()))
            {
                ret = 0;
                prfmt_rec.code = com.ConvToInt(m_prfmt.OReader("code"));        // データ番号
                prfmt_rec.ymax = com.ConvToInt(m_prfmt.OReader("ymax"));        // 高さ
                prfmt_rec.xmax = com.ConvToInt(m_prfmt.OReader("xmax"));        // 幅
                prfmt_rec.ystep = com.ConvToInt(m_prfmt.OReader("ystep"));      // 行間隔
                prfmt_rec.xstep = com.ConvToInt(m_prfmt.OReader("xstep"));      // 文字幅固定比率
                // linemax and linestep are read here as plain integers. Nothing in this class uses
                // them to size the arrays below.
                prfmt_rec.linemax = com.ConvToInt(m_prfmt.OReader("linemax"));      // 明細行数
                prfmt_rec.linestep = com.ConvToInt(m_prfmt.OReader("linestep"));    // 明細行間隔
                prfmt_rec.yset = com.ConvToInt(m_prfmt.OReader("yset"));            // 印字位置調整
                prfmt_rec.xset = com.ConvToInt(m_prfmt.OReader("xset"));            // 印字位置調整
                prfmt_rec.gset = com.ConvToInt(m_prfmt.OReader("gset"));            // 印字位置調整
                prfmt_rec.datamax = com.ConvToInt(m_prfmt.OReader("datamax"));      // データ数
                // size is filled from the size1 column.
                prfmt_rec.size = com.ConvToInt(m_prfmt.OReader("size1"));            // フォントサイズ

                // i is the piece count and j walks the pieces, and every block below reuses both.
                int i, j;

                // 除算記号桁区切りで配列作成
                string[] item;

                // Each item is a comma-terminated list of integers. The loop reads every piece
                // before the final one, with no cap, so each list must hold at most eight values
                // to fit the eight-slot arrays. For example, 10,20,3, fills slots 0 to 2.
                item = com.ConvToString(m_prfmt.OReader("tokcode")).Split(',');     // 得意先コード
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokcode[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tokcode")).Split(',');     // 得意先コード
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokcode[j] = com.ConvToInt(item[j]);
                    }
                }
                // tokname1 and the other items named after text fields are still parsed with
                // ConvToInt into int arrays, like every other item.
                item = com.ConvToString(m_prfmt.OReader("tokname1")).Split(',');    // 得意先名称
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokname1[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tokkei1")).Split(',');     // 得意先敬称
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokkei1[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tokname2")).Split(',');    // 得意先名称
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokname2[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tokkei2")).Split(',');     // 得意先敬称
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokkei2[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tokyuubin")).Split(',');      // 得意先郵便番号
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokyuubin[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tokadd1")).Split(',');     // 得意先住所１
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokadd1[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tokadd2")).Split(',');     // 得意先住所2
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tokadd2[j] = com.ConvToInt(item[j]);
                    }
                }

                // yy, mm and dd are three separate item lists, one for each part of a date.
                item = com.ConvToString(m_prfmt.OReader("yy")).Split(',');          // 年
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.yy[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("mm")).Split(',');           // 月
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.mm[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("dd")).Split(',');          // 日
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.dd[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tanto")).Split(',');       // 担当者名
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tanto[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("denno")).Split(',');       // 伝票番号
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.denno[j] = com.ConvToInt(item[j]);
                    }
                }
                // title1 to title5 are read here, while title6 and title7 come later in this
                // method, after meiymd.
                item = com.ConvToString(m_prfmt.OReader("title1")).Split(',');      // ”タイトル１
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.title1[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("title2")).Split(',');      // ”タイトル2
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.title2[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("title3")).Split(',');      // ”タイトル3
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.title3[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("title4")).Split(',');      // ”タイトル4
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.title4[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("title5")).Split(',');      // ”タイトル5
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.title5[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("kbn")).Split(',');             // 分類
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.kbn[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("hincode")).Split(',');     // 商品コード
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.hincode[j] = com.ConvToInt(item[j]);
                    }
                }
                // The name array is filled from the name1 column.
                item = com.ConvToString(m_prfmt.OReader("name1")).Split(',');              // 分類名称
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.name[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("kikaku")).Split(',');             // 規格
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.kikaku[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("suryo")).Split(',');               // 数量
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.suryo[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tani")).Split(',');             // 単位
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tani[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tanka")).Split(',');           // 単価
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tanka[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("kingaku")).Split(',');          // 金額
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.kingaku[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("bikou")).Split(',');          // 備考
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.bikou[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("syokei")).Split(',');          // 小計
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.syokei[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("zei")).Split(',');           // 消費税
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.zei[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("gokei")).Split(',');           // 合計
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.gokei[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("yymmdd")).Split(',');           // 集計単位
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.yymmdd[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("sime")).Split(',');            // 締日
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.sime[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("seino")).Split(',');           // 請求書No
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.seino[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("page")).Split(',');           // ページ
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.page[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tzan")).Split(',');           // 毎月残高
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tzan[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tnyu")).Split(',');            // 毎月入金
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tnyu[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tcyo")).Split(',');            // 毎月調整
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tcyo[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tkuri")).Split(',');           // 毎月繰越し
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tkuri[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("turi")).Split(',');            // 毎月売上
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.turi[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tzei")).Split(',');            // 毎月消費税
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tzei[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("tsei")).Split(',');            // 毎月請求額
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.tsei[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("zandaka")).Split(',');      // 毎月残高
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.zandaka[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("nyukin")).Split(',');      // 入金日
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.nyukin[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("meiymd")).Split(',');      // 明細日
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.meiymd[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("title6")).Split(',');      // ”タイトル6
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.title6[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("title7")).Split(',');      // ”タイトル7
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.title7[j] = com.ConvToInt(item[j]);
                    }
                }
                // harai, den_su and mei_zei are the last three items read, and the clearing loop
                // of the other branch covers them as well.
                item = com.ConvToString(m_prfmt.OReader("harai")).Split(',');          // 支払い
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.harai[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("den_su")).Split(',');       // ”伝票数
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.den_su[j] = com.ConvToInt(item[j]);
                    }
                }
                item = com.ConvToString(m_prfmt.OReader("mei_zei")).Split(',');       // 明細別消費税
                i = item.GetLength(0);
                if (i >= 1)
                {
                    j = 0;
                    for (; j < i - 1; j++)
                    {
                        prfmt_rec.mei_zei[j] = com.ConvToInt(item[j]);
                    }
                }

            }
            else
            {
                // 検索データ該当なし
                // レコード初期化
                prfmt_rec.code = 0;                                         // データ番号
                // The header values are cleared one by one.
                prfmt_rec.ymax = 0;                                         // 高さ
                prfmt_rec.xmax = 0;                                         // 幅
                prfmt_rec.ystep = 0;                                        // 行間隔
                prfmt_rec.xstep = 0;                                        // 文字幅固定比率
                prfmt_rec.linemax = 0;                                      // 明細行数
                prfmt_rec.linestep = 0;                                     // 明細行間隔
                prfmt_rec.yset = 0;                                         // 印字位置調整D
                prfmt_rec.xset = 0;                                         // 印字位置調整
                prfmt_rec.gset = 0;                                         // 印字位置調整
                prfmt_rec.datamax = 0;                                      // データ数
                prfmt_rec.size = 0;                                         // フォントサイズ
                int i;
                // dam1 has four slots and is only cleared; the found branch never fills it.
                for (i = 0; i < 4; i++) prfmt_rec.dam1[i] = 0;
                // All layout arrays have eight slots, so one loop clears them together. A new item
                // array needs a line here as well as a block in the found branch.
                for (i = 0; i < 8; i++)
                {
                    prfmt_rec.tokcode[i] = 0;                               // 得意先コード
                    prfmt_rec.tokname1[i] = 0;                              // 得意先名称
                    prfmt_rec.tokkei1[i] = 0;                               // 得意先敬称
                    prfmt_rec.tokname2[i] = 0;                              // 得意先名称
                    prfmt_rec.tokkei2[i] = 0;                               // 得意先敬称
                    prfmt_rec.tokyuubin[i] = 0;                             // 得意先郵便番号
                    prfmt_rec.tokadd1[i] = 0;                               // 得意先住所
                    prfmt_rec.tokadd2[i] = 0;                               // 得意先
                    prfmt_rec.yy[i] = 0;                                    // 年
                    prfmt_rec.mm[i] = 0;                                    // 月
                    prfmt_rec.dd[i] = 0;                                    // 日
                    prfmt_rec.tanto[i] = 0;                                 // 担当者名
                    prfmt_rec.denno[i] = 0;                                 // 伝票番号
                    prfmt_rec.title1[i] = 0;                                // ”タイトル１
                    prfmt_rec.title2[i] = 0;                                // ”タイトル2
                    prfmt_rec.title3[i] = 0;                                // ”タイトル3
                    prfmt_rec.title4[i] = 0;                                // ”タイトル4
                    prfmt_rec.title5[i] = 0;                                // ”タイトル5
                    prfmt_rec.kbn[i] = 0;                                   // 分類
                    prfmt_rec.hincode[i] = 0;                               // 商品コード
                    prfmt_rec.name[i] = 0;                                  // 分類名称
                    prfmt_rec.kikaku[i] = 0;                                // 規格
                    prfmt_rec.suryo[i] = 0;                                 // 数量
                    prfmt_rec.tani[i] = 0;                                  // 単位
                    prfmt_rec.tanka[i] = 0;                                 // 単価
                    prfmt_rec.kingaku[i] = 0;                               // 金額
                    prfmt_rec.bikou[i] = 0;                                 // 備考
                    prfmt_rec.syokei[i] = 0;                                // 小計
                    prfmt_rec.zei[i] = 0;                                   // 消費税
                    prfmt_rec.gokei[i] = 0;                                 // 合計
                    prfmt_rec.yymmdd[i] = 0;                                // 集計単位
                    prfmt_rec.sime[i] = 0;                                  // 締日
                    prfmt_rec.seino[i] = 0;                                 // 請求書No
                    prfmt_rec.page[i] = 0;                                  // ページ
                    prfmt_rec.tzan[i] = 0;                                  // 毎月残高
                    prfmt_rec.tnyu[i] = 0;                                  // 毎月入金
                    prfmt_rec.tcyo[i] = 0;                                  // 毎月調整
                    prfmt_rec.tkuri[i] = 0;                                 // 毎月繰越し
                    prfmt_rec.turi[i] = 0;                                  // 毎月売上
                    prfmt_rec.tzei[i] = 0;                                  // 毎月消費税
                    prfmt_rec.tsei[i] = 0;                                  // 毎月請求額
                    prfmt_rec.zandaka[i] = 0;                               // 毎月残高
                    prfmt_rec.nyukin[i] = 0;                                // 入金日
                    prfmt_rec.meiymd[i] = 0;                                // 明細日
                    prfmt_rec.title6[i] = 0;                                // ”タイトル6
                    prfmt_rec.title7[i] = 0;                                // ”タイトル7
                    prfmt_rec.harai[i] = 0;                                 // 支払い
                    prfmt_rec.den_su[i] = 0;                                // ”伝票数
                    prfmt_rec.mei_zei[i] = 0;                               // 明細別消費税
                }
            }
            // ret is 0 when a layout row was read and stays 99 when there is none.
            return ret;
        }

        /// <summary>
        /// Reads one row of the flow table chosen by prflow_sql into prflow_rec. Returns 0 when a
        /// row is found, and 99 with the record cleared otherwise.
        /// </summary>
        public int prflow_read()
        {
            int ret = 99;

            // レコード初期化
            prflow_rec = new prflow_type();

            if ((m_prflow.Open(prflow_sql, db.GetConnection) && !m_prflow.EOF()))
            {
                prflow_rec.style_no = com.ConvToInt(m_prflow.OReader("style_no"));      // style_no
                prflow_rec.module_no = com.ConvToInt(m_prflow.OReader("module_no"));    // module_no
                prflow_rec.turn_no = com.ConvToInt(m_prflow.OReader("turn_no"));        // turn_no
                prflow_rec.ymax = com.ConvToInt(m_prflow.OReader("ymax"));              // ymax
                prflow_rec.line_max = com.ConvToInt(m_prflow.OReader("line_max"));      // line_max
                prflow_rec.command = com.ConvToInt(m_prflow.OReader("command"));        // command
                // select is filled from the select1 column.
                prflow_rec.select = com.ConvToInt(m_prflow.OReader("select1"));          // select
                prflow_rec.timing = com.ConvToInt(m_prflow.OReader("timing"));          // timing
                // instr is the only text field read, and dummy is not read.
                prflow_rec.instr = com.ConvToString(m_prflow.OReader("instr"));        // strings
                ret = 0;
            }
            else
            {
                // 検索データ該当なし
                prflow_rec.style_no = 0;                            // style_no
                // On a miss, instr becomes empty and the numbers become 0.
                prflow_rec.module_no = 0;                           // module_no
                prflow_rec.turn_no = 0;                             // turn_no
                prflow_rec.ymax = 0;                                // ymax
                prflow_rec.line_max = 0;                            // line_max
                prflow_rec.command = 0;                             // command
                prflow_rec.select = 0;                              // select
                prflow_rec.timing = 0;                              // timing
                prflow_rec.instr = "";                              // strings
            }
            return ret;
        }
        //*************************************************************************
        //* 臨時データ表示ファイル関係
        //*************************************************************************

        // 臨時ファイルＤＢ読込み処理
        public int wkrinji_read()
        {
            int ret = 0;
            // i indexes the array blocks below and the clearing loops.
            int i;

            // レコード初期化
            wkrinji_rec = new wkrinji_type();

            // レコードセット
            if ((m_wkrinji.Open(wkrinji_sql, db.GetConnection) && !m_wkrinji.EOF()))
            {
                ret = 0;
                // The nine single values are read directly by column name.
                wkrinji_rec.code = com.ConvToInt(m_wkrinji.OReader("code"));             // 得意先コード
                wkrinji_rec.ki_den = com.ConvToInt(m_wkrinji.OReader("ki_den"));             // 今月伝票残高
                wkrinji_rec.ki_kurikin = com.ConvToInt(m_wkrinji.OReader("ki_kurikin"));        // 今月繰越し残高
                wkrinji_rec.ki_nyu_harai = com.ConvToInt(m_wkrinji.OReader("ki_nyu_harai"));      // 今月入金支払額
                wkrinji_rec.ki_cyousei = com.ConvToInt(m_wkrinji.OReader("ki_cyousei"));        // 今月調整金額
                wkrinji_rec.ki_uri_sir = com.ConvToInt(m_wkrinji.OReader("ki_uri_sir"));        // 今月売上仕入
                wkrinji_rec.ki_hen_nebiki = com.ConvToInt(m_wkrinji.OReader("ki_hen_nebiki"));    // 今月返品値引
                wkrinji_rec.ki_zeikin = com.ConvToInt(m_wkrinji.OReader("ki_zeikin"));         // 今月消費税額
                wkrinji_rec.ni_kurikin = com.ConvToInt(m_wkrinji.OReader("ni_kurikin"));       // 仮払金等

                // 除算記号で配列作成
                string[] item;
                // jj is the piece count for each array block.
                int jj;

                // The ni_ arrays have five slots and are read with no cap, so their stored text
                // must hold at most five values. wkrinji_write always writes exactly five, each
                // followed by a comma.
                item = com.ConvToString(m_wkrinji.OReader("ni_uri_sir")).Split(',');      // 仮売上仕入
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.ni_uri_sir[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("ni_hen_nebiki")).Split(',');   // 仮返品値引
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.ni_hen_nebiki[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("ni_zeikin")).Split(',');       // 仮消費税額
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.ni_zeikin[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("ni_nyu_harai")).Split(',');    // 仮入金支払額
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.ni_nyu_harai[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("ni_cyousei")).Split(',');      // 仮調整額
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.ni_cyousei[i] = com.ConvToInt(item[i]);
                    }
                }
                // The sy_ values are single integers that sit between the two groups of lists.
                wkrinji_rec.sy_kurisu = com.ConvToInt(m_wkrinji.OReader("sy_kurisu"));          // 仕入数量
                wkrinji_rec.sy_kurikin = com.ConvToInt(m_wkrinji.OReader("sy_kurikin"));        // 仕入金額
                wkrinji_rec.sy_zaisu = com.ConvToInt(m_wkrinji.OReader("sy_zaisu"));            // 在庫数量
                wkrinji_rec.sy_zaikin = com.ConvToInt(m_wkrinji.OReader("sy_zaikin"));          // 在庫金額

                // The zn_ lists have 13 slots and are also read without a cap, so each may hold at
                // most 13 values.
                item = com.ConvToString(m_wkrinji.OReader("zn_mnyu")).Split(',');         // 毎月入金
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.zn_mnyu[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("zn_mcyo")).Split(',');         // 毎月調整
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.zn_mcyo[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("zn_muri")).Split(',');         // 毎月売上
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.zn_muri[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("zn_mhen")).Split(',');         // 毎月返品
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.zn_mhen[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("zn_mara")).Split(',');         // 毎月値引
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.zn_mara[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("zn_mzei")).Split(',');         // 毎月消費税
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.zn_mzei[i] = com.ConvToInt(item[i]);
                    }
                }
                item = com.ConvToString(m_wkrinji.OReader("zn_mhani")).Split(',');        // 毎月原値
                jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (i = 0; i < jj - 1; i++)
                    {
                        wkrinji_rec.zn_mhani[i] = com.ConvToInt(item[i]);
                    }
                }
            }
            else
            {
                // On a miss every single value is set to 0.
                wkrinji_rec.code = 0;                                              // 得意先コード
                wkrinji_rec.ki_den = 0;                                            // 今月伝票残高
                wkrinji_rec.ki_kurikin = 0;                                        // 今月繰越し残高
                wkrinji_rec.ki_nyu_harai = 0;                                      // 今月入金支払額
                wkrinji_rec.ki_cyousei = 0;                                        // 今月調整金額
                wkrinji_rec.ki_uri_sir = 0;                                        // 今月売上仕入
                wkrinji_rec.ki_hen_nebiki = 0;                                     // 今月返品値引
                wkrinji_rec.ki_zeikin = 0;                                         // 今月消費税額
                wkrinji_rec.ni_kurikin = 0;                                        // 仮払金等

                // Clears the five ni_ lists here, and the seven zn_ lists in the loop below.
                for (i = 0; i < 5; i++)
                {
                    wkrinji_rec.ni_uri_sir[i] = 0;                                   // 仮売上仕入
                    wkrinji_rec.ni_hen_nebiki[i] = 0;                                // 仮返品値引
                    wkrinji_rec.ni_zeikin[i] = 0;                                    // 仮消費税額
                    wkrinji_rec.ni_nyu_harai[i] = 0;                                 // 仮入金支払額
                    wkrinji_rec.ni_cyousei[i] = 0;                                   // 仮調整額
                }
                wkrinji_rec.sy_kurisu = 0;                                         // 仕入数量
                wkrinji_rec.sy_kurikin = 0;                                        // 仕入金額
                wkrinji_rec.sy_zaisu = 0;                                          // 在庫数量
                wkrinji_rec.sy_zaikin = 0;                                         // 在庫金額
                for (i = 0; i < 13; i++)
                {
                    wkrinji_rec.zn_mnyu[i] = 0;                                     // 毎月入金
                    wkrinji_rec.zn_mcyo[i] = 0;                                     // 毎月調整
                    wkrinji_rec.zn_muri[i] = 0;                                     // 毎月売上
                    wkrinji_rec.zn_mhen[i] = 0;                                     // 毎月返品
                    wkrinji_rec.zn_mara[i] = 0;                                     // 毎月値引
                    wkrinji_rec.zn_mzei[i] = 0;                                     // 毎月値引
                    wkrinji_rec.zn_mhani[i] = 0;                                    // 毎月値引
                }
            }
            return ret;
        }

        // 臨時ファイルＤＢ記入処理
        public int wkrinji_write()
        {
            int i;
            string sql;

            // 先に有無を調べて、有ならＵＰＤＡＴＥ　無なら新規
            sql = "select * from 臨時データ表示 where code = " + wkrinji_rec.code;
            // This is an upsert keyed on code in 臨時データ表示.
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // あるので、Ｕｐｄａｔｅで記入する場合のSQLをつくる
                sql = "UPDATE 臨時データ表示 SET ";
                // Unlike the other writers, code is also in the SET list. It is assigned its own
                // where-key value, so the row's code does not change.
                sql = sql + " code = " + wkrinji_rec.code;                           // 得意先コード
                sql = sql + ",ki_den = " + wkrinji_rec.ki_den;                            // 今月伝票残高
                sql = sql + ",ki_kurikin = " + wkrinji_rec.ki_kurikin;                        // 今月繰越し残高
                sql = sql + ",ki_nyu_harai = " + wkrinji_rec.ki_nyu_harai;                      // 今月入金支払額
                sql = sql + ",ki_cyousei = " + wkrinji_rec.ki_cyousei;                        // 今月調整金額
                sql = sql + ",ki_uri_sir = " + wkrinji_rec.ki_uri_sir;                        // 今月売上仕入
                sql = sql + ",ki_hen_nebiki = " + wkrinji_rec.ki_hen_nebiki;                    // 今月返品値引
                sql = sql + ",ki_zeikin = " + wkrinji_rec.ki_zeikin;                         // 今月消費税額
                sql = sql + ",ni_kurikin = " + wkrinji_rec.ni_kurikin;                       // 仮払金等

                // str is reused for each list and reset to empty before each one.
                string str;
                str = "";
                // Five values are written for each ni_ list and 13 for each zn_ list, matching the
                // sizes in wkrinji_type.
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_uri_sir[i]) + ",";
                }
                sql = sql + ",ni_uri_sir = '" + str + "'";                       // 仮売上仕入

                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_hen_nebiki[i]) + ",";
                }
                sql = sql + ",ni_hen_nebiki ='" + str + "'";                    // 仮返品値引

                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_zeikin[i]) + ",";
                }
                sql = sql + ",ni_zeikin ='" + str + "'";                        // 仮消費税額

                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_nyu_harai[i]) + ",";
                }
                sql = sql + ",ni_nyu_harai ='" + str + "'";                     // 仮入金支払額

                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_cyousei[i]) + ",";
                }
                sql = sql + ",ni_cyousei ='" + str + "'";                       // 仮調整額

                // The sy_ values go in without quotes between the two groups of lists.
                sql = sql + ",sy_kurisu = " + wkrinji_rec.sy_kurisu;                      // 仕入数量
                sql = sql + ",sy_kurikin = " + wkrinji_rec.sy_kurikin;                     // 仕入金額
                sql = sql + ",sy_zaisu = " + wkrinji_rec.sy_zaisu;                       // 在庫数量
                sql = sql + ",sy_zaikin = " + wkrinji_rec.sy_zaikin;                      // 在庫金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mnyu[i]) + ",";
                }
                sql = sql + ",zn_mnyu ='" + str + "'";                          // 毎月入金

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mcyo[i]) + ",";
                }
                sql = sql + ",zn_mcyo ='" + str + "'";                          // 毎月調整

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_muri[i]) + ",";
                }
                sql = sql + ",zn_muri ='" + str + "'";                          // 毎月売上

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mhen[i]) + ",";
                }
                sql = sql + ",zn_mhen ='" + str + "'";                          // 毎月返品

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mara[i]) + ",";
                }
                sql = sql + ",zn_mara ='" + str + "'";                          // 毎月値引

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mzei[i]) + ",";
                }
                sql = sql + ",zn_mzei ='" + str + "'";                         // 毎月値引

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mhani[i]) + ",";
                }
                sql = sql + ",zn_mhani ='" + str + "'";                         // 毎月値引

                // 条件式
                sql = sql + " where code = " + wkrinji_rec.code;

            }
            else
            {
                // 新規なので、insertで記入する場合のSQLをつくる

                sql = "insert into 臨時データ表示 ( ";
                // The INSERT column list runs code, the eight single ki_ and ni_ amounts, the five
                // ni_ lists, the four sy_ values, then the seven zn_ lists. The values below
                // follow the same order.
                sql = sql + " code";                                                      // 得意先コード
                sql = sql + ",ki_den";                                                      // 今月伝票残高
                sql = sql + ",ki_kurikin";                                                      // 今月繰越し残高
                sql = sql + ",ki_nyu_harai";                                                     // 今月入金支払額
                sql = sql + ",ki_cyousei";                                                      // 今月調整金額
                sql = sql + ",ki_uri_sir";                                                      // 今月売上仕入
                sql = sql + ",ki_hen_nebiki";                                                     // 今月返品値引
                sql = sql + ",ki_zeikin";                                                      // 今月消費税額
                sql = sql + ",ni_kurikin";                                                    // 仮払金等
                sql = sql + ",ni_uri_sir";                                                     // 仮売上仕入
                sql = sql + ",ni_hen_nebiki";                                                   // 仮返品値引き
                sql = sql + ",ni_zeikin";                                                    // 仮消費税額
                sql = sql + ",ni_nyu_harai";                                                   // 仮入金支払額
                sql = sql + ",ni_cyousei";                                                    // 仮調整額
                sql = sql + ",sy_kurisu";                                                    // 仕入数量
                sql = sql + ",sy_kurikin";                                                    // 仕入金額
                sql = sql + ",sy_zaisu";                                                    // 在庫数量
                sql = sql + ",sy_zaikin";                                                    // 在庫金額
                sql = sql + ",zn_mnyu";                                                    // 毎月入金
                sql = sql + ",zn_mcyo";                                                    // 毎月調整
                sql = sql + ",zn_muri";                                                    // 毎月売上
                sql = sql + ",zn_mhen";                                                    // 毎月返品
                sql = sql + ",zn_mara";                                                    // 毎月値引
                sql = sql + ",zn_mzei";                                                    // 毎月値引
                sql = sql + ",zn_mhani";                                                   // 毎月値引
                sql = sql + " ) VALUES ( ";
                // The values start with code and the eight single amounts, in the order of the
                // column list.
                sql = sql + " " + wkrinji_rec.code;                                       // 得意先コード
                sql = sql + "," + wkrinji_rec.ki_den;                                        // 今月伝票残高
                sql = sql + "," + wkrinji_rec.ki_kurikin;                                      // 今月繰越し残高
                sql = sql + "," + wkrinji_rec.ki_nyu_harai;                                     // 今月入金支払額
                sql = sql + "," + wkrinji_rec.ki_cyousei;                                       // 今月調整金額
                sql = sql + "," + wkrinji_rec.ki_uri_sir;                                      // 今月売上仕入
                sql = sql + "," + wkrinji_rec.ki_hen_nebiki;                                    // 今月返品値引
                sql = sql + "," + wkrinji_rec.ki_zeikin;                                       // 今月消費税額
                sql = sql + "," + wkrinji_rec.ni_kurikin;                                      // 仮払金等

                string str;
                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_uri_sir[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                     // 仮売上仕入

                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_hen_nebiki[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 仮返品値引

                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_zeikin[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 仮消費税額

                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_nyu_harai[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                    // 仮入金支払額

                str = "";
                for (i = 0; i < 5; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.ni_cyousei[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 仮調整額

                sql = sql + "," + wkrinji_rec.sy_kurisu;                                     // 仕入数量
                sql = sql + "," + wkrinji_rec.sy_kurikin;                                    // 仕入金額
                sql = sql + "," + wkrinji_rec.sy_zaisu;                                      // 在庫数量
                sql = sql + "," + wkrinji_rec.sy_zaikin;                                     // 在庫金額

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mnyu[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 毎月入金

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mcyo[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 毎月調整

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_muri[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 毎月売上

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mhen[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 毎月返品

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mara[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 毎月値引

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mzei[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 毎月値引

                str = "";
                for (i = 0; i < 13; i++)
                {
                    str = str + com.ConvToString(wkrinji_rec.zn_mhani[i]) + ",";
                }
                sql = sql + ",'" + str + "'";                                   // 毎月値引

                sql = sql + " )";

            }
            // Runs the statement, and 0 is returned either way.
            m_WORK.Open(sql, db.GetConnection);
            return 0;
        }

        //*************************************************************************
        //* 売上管理表ファイル関
        //*************************************************************************

        // 売上管理表ファイルＤＢ読込み処理
        public int wkanri_read()
        {
            // レコード初期化
            wkkanri_rec = new wkkanri_type();

            // レコードセット
            int ret = 99;

            // Returns 0 when wkanri_sql yields a row of 売上管理表, and 99 otherwise.
            if ((m_wkanri.Open(wkanri_sql, db.GetConnection) && !m_wkanri.EOF()))
            {
                ret = 0;
                wkkanri_rec.code = com.ConvToInt(m_wkanri.OReader("code"));      		// コード
                // ymd_moji is held as text, not as a number.
                wkkanri_rec.ymd_moji = com.ConvToString(m_wkanri.OReader("ymd_moji"));      		// 日付文字
                wkkanri_rec.denno = com.ConvToInt(m_wkanri.OReader("denno"));  		// 伝票番号
                wkkanri_rec.gyo = com.ConvToInt(m_wkanri.OReader("gyo"));       		// 行
                wkkanri_rec.tname = com.ConvToString(m_wkanri.OReader("tname"));   		// 取引先名称
                wkkanri_rec.hinname = com.ConvToString(m_wkanri.OReader("hinname"));   		// 商品名称
                wkkanri_rec.kbn = com.ConvToInt(m_wkanri.OReader("kbn"));              // 現金掛等区分
                wkkanri_rec.suryo = com.ConvToInt(m_wkanri.OReader("suryo"));          // 数量
                wkkanri_rec.tanka = com.ConvToInt(m_wkanri.OReader("tanka"));       // 単価　一円単位
                wkkanri_rec.kingaku = com.ConvToInt(m_wkanri.OReader("kingaku"));      // 金額　一円単位
                wkkanri_rec.zei = com.ConvToInt(m_wkanri.OReader("zei"));        // 消費税
                wkkanri_rec.genka = com.ConvToInt(m_wkanri.OReader("genka"));          // 原価　　
                wkkanri_rec.bumon = com.ConvToInt(m_wkanri.OReader("bumon"));          // 部門
                // bumonkin is a comma-terminated list. The loop has no cap, so the stored text
                // must hold at most ten values, which is what the writers produce.
                string[] item;
                item = com.ConvToString(m_wkanri.OReader("bumonkin")).Split(',');        // 部門金額
                int jj = item.GetLength(0);
                if (jj >= 1)
                {
                    for (int i = 0; i < jj - 1; i++)
                    {
                        wkkanri_rec.bumonkin[i] = com.ConvToInt(item[i]);
                    }
                }
                // tanto is a name held as text here, not a numeric code as in the detail record.
                wkkanri_rec.tanto = com.ConvToString(m_wkanri.OReader("tanto"));       // 担当者名称
            }
            else
            {
                // On a miss the text fields become empty and the numbers 0.
                wkkanri_rec.code = 0;                                         // コード
                wkkanri_rec.ymd_moji = "";                                      // 日付文字
                wkkanri_rec.denno = 0;                                   // 伝票番号
                wkkanri_rec.gyo = 0;                                    // 行
                wkkanri_rec.tname = "";                                 // 名称
                wkkanri_rec.hinname = "";                                // 商品名称
                wkkanri_rec.kbn = 0;                                      // 現金掛等区分
                wkkanri_rec.suryo = 0;                                    // 数量
                wkkanri_rec.tanka = 0;                                   // 単価　一円単位
                wkkanri_rec.kingaku = 0;                                 // 金額　一円単位
                wkkanri_rec.zei = 0;                                     // 消費税
                wkkanri_rec.genka = 0;                                   // 原価　　
                wkkanri_rec.bumon = 0;                                   // 部門
                // bumonkin has ten slots.
                for (int i = 0; i < 10; i++)
                {
                    wkkanri_rec.bumonkin[i] = 0;                         // 部門金額
                }
                wkkanri_rec.tanto = "";                                   // 担当者名称
            }
            return ret;
        }

        // 売上管理表ファイル・ＤＢ記入処理
        public int wkanri_write()
        {
            // i and str serve the bumonkin list on both paths.
            int i;
            string str;

            // 先に有無を調べて、有ならＵＰＤＡＴＥ　無なら新規
            string sql = "select * from 売上管理表 where code = " + wkkanri_rec.code;
            // This is an upsert keyed on code alone, so a later call with the same code overwrites
            // the whole row, including denno and gyo. wkanri_write1 adds a row without this
            // lookup.
            if ((m_WORK.Open(sql, db.GetConnection) && !m_WORK.EOF()))
            {
                // あるので、Ｕｐｄａｔｅで記入する場合のSQLをつくる
                sql = "UPDATE 売上管理表 SET ";
                // code is also assigned in the SET list, with the same value as the where key.
                sql = sql + " code = " + wkkanri_rec.code;                                // コード
                sql = sql + ",ymd_moji = '" + SqlText(wkkanri_rec.ymd_moji) + "'";                            // 売上日付
                sql = sql + ",denno = " + wkkanri_rec.denno;                            // 伝票番号
                sql = sql + ",gyo = " + wkkanri_rec.gyo;                               // 伝票行
                sql = sql + ",tname = '" + SqlText(wkkanri_rec.tname) + "'";                        // 得意先名前
                sql = sql + ",hinname = '" + SqlText(wkkanri_rec.hinname) + "'";                      // 商品名前
                sql = sql + ",kbn = " + wkkanri_rec.kbn;                               // 区分
                sql = sql + ",suryo = " + wkkanri_rec.suryo;                             // 数量
                sql = sql + ",tanka = " + wkkanri_rec.tanka;                             // 単価

                sql = sql + ",kingaku = " + wkkanri_rec.kingaku;
                sql = sql + ",zei = " + wkkanri_rec.zei;
                sql = sql + ",genka = " + wkkanri_rec.genka;                            // 原価
                sql = sql + ",bumon = " + wkkanri_rec.bumon;
                // bumonkin is written as ten values, each followed by a comma.
                str = "";
                for (i = 0; i < 10; i++)
                {
                    str = str + com.ConvToString(wkkanri_rec.bumonkin[i]) + ",";
                }

                sql = sql + ",bumonkin = '" + str + "'";
                sql = sql + ",tanto = '" + SqlText(wkkanri_rec.tanto) + "'";   // 担当者名
                // 条件式
                sql = sql + " where code = " + wkkanri_rec.code;

            }
            else
            {

                // 登録用インサートSQL文をつくる
                sql = "" +
                "insert into 売上管理表 ( " +
                " code" +
                ",ymd_moji" +
                ",denno" +
                ",gyo" +
                ",tname" +
                ",hinname" +
                ",kbn" +
                ",suryo" +
                ",tanka" +
                ",kingaku" +
                ",zei" +
                ",genka" +
                ",bumon" +
                ",bumonkin" +
                ",tanto" +
                " ) VALUES ( " +
                " " + wkkanri_rec.code +                 // コード
                ",'" + SqlText(wkkanri_rec.ymd_moji) + "'" +                 // 売上日付
                "," + wkkanri_rec.denno +                // 伝票番号
                "," + wkkanri_rec.gyo +                  // 伝票行
                ",'" + SqlText(wkkanri_rec.tname) + "'" +                 // 得意先名
                ",'" + SqlText(wkkanri_rec.hinname) + "'" +                 // 商品名
                "," + wkkanri_rec.kbn +                  // 区分
                "," + wkkanri_rec.suryo +                // 数量
                "," + wkkanri_rec.tanka +                // 単価
                "," + wkkanri_rec.kingaku +              // 金額
                "," + wkkanri_rec.zei +                 // 消費税
                "," + wkkanri_rec.genka +                // 原価
                "," + wkkanri_rec.bumon;                // 部門


                // The list and the escaped tanto follow bumon, matching the last two column names.
                str = "";
                for (i = 0; i < 10; i++)
                {
                    str = str + com.ConvToString(wkkanri_rec.bumonkin[i]) + ",";
                }
                sql = sql + ",'" + str + "'";
                sql = sql + ",'" + SqlText(wkkanri_rec.tanto) + "'";                  // 担当者名
                sql = sql + " )";
            }
            // Runs the statement, and 0 is returned either way.
            m_WORK.Open(sql, db.GetConnection);
            return 0;
        }

        // 売上管理表ファイル・ＤＢ記入処理
        public int wkanri_write1()
        {
            // This method always inserts, with no lookup. Repeated calls with the same code add
            // separate rows, as far as the table's keys allow.
            int i;
            string str;

            // 新規として記入する
            string sql = "insert into 売上管理表 ( ";
            sql = sql + " code";
            sql = sql + ",ymd_moji";
            sql = sql + ",denno";
            sql = sql + ",gyo";
            sql = sql + ",tname";
            sql = sql + ",hinname";
            sql = sql + ",kbn";
            sql = sql + ",suryo";
            sql = sql + ",tanka";
            sql = sql + ",kingaku";
            sql = sql + ",zei";
            sql = sql + ",genka";
            sql = sql + ",bumon";
            sql = sql + ",bumonkin";
            sql = sql + ",tanto";
            sql = sql + " ) VALUES ( ";
            // The values follow the column list exactly as in wkanri_write's INSERT, and text
            // fields are escaped with SqlText.
            sql = sql + " " + wkkanri_rec.code;                 // コード
            sql = sql + ",'" + SqlText(wkkanri_rec.ymd_moji) + "'";                 // 売上日付
            sql = sql + "," + wkkanri_rec.denno;                // 伝票番号
            sql = sql + "," + wkkanri_rec.gyo;                  // 伝票行
            sql = sql + ",'" + SqlText(wkkanri_rec.tname) + "'";                 // 得意先名
            sql = sql + ",'" + SqlText(wkkanri_rec.hinname) + "'";                 // 商品名
            sql = sql + "," + wkkanri_rec.kbn;                  // 区分
            sql = sql + "," + wkkanri_rec.suryo;                // 数量
            sql = sql + "," + wkkanri_rec.tanka;                // 単価
            sql = sql + "," + wkkanri_rec.kingaku;              // 金額
            sql = sql + "," + wkkanri_rec.zei;                 // 消費税
            sql = sql + "," + wkkanri_rec.genka;                // 原価
            sql = sql + "," + wkkanri_rec.bumon;                // 部門

            // bumonkin is written as ten values, each followed by a comma.
            str = "";
            for (i = 0; i < 10; i++)
            {
                str = str + com.ConvToString(wkkanri_rec.bumonkin[i]) + ",";
            }
            sql = sql + ",'" + str + "'";
            sql = sql + ",'" + SqlText(wkkanri_rec.tanto) + "'";                  // 担当者名
            sql = sql + " )";
            // Runs the INSERT, and 0 is returned whatever Open reports.
            m_WORK.Open(sql, db.GetConnection);
            return 0;
        }

        //*****************************************************************************
        //* 型定義
        //*****************************************************************************

        public class mtran_type
        {
            /// <summary>
            /// Holds one 明細ファイル line. A new object starts with null strings and with cd_dum as five
            /// zeros. hinmei_dm, kikaku_dm, dummy and cd_dum have no column in the read or write
            /// methods.
            /// </summary>
            public int kbn;                 // データ区分
            public int ymd;                 // 日付
            public int denno;               // 伝票番号
            public int gyo;                 // 行
            public int tcode;               // 得意先コード
            public int scode;               // 仕れ先コード
            public int bun;                 // 分類種類
            public int tanto;               // 担当者
            public int tiku;                // 地区
            public int gen_kake_kbn;        // 現金掛等区分
            public int basyo;               // 場所
            public int gkbn;                // 現金掛区分入力専用
            public int bumon;               // 部門
            public string hincd;                  // 摘要コード
            public string hinmei;                 // 摘要名称
            public string hinmei_dm;              // 摘要印字名称
            public string kikaku;                 // 規格
            public string kikaku_dm;              // 規格印字名称
            public int suryo;               // 数量
            public int tani;                // 単位
            public int tanka;               // 単価　一円単位
            public int kingaku;             // 金額　一円単位
            public int gtanka;              // 原単価一円単位
            public int genka;               // 原価　　〃
            public int arari;               // 粗利　　〃
            public int sflag;               // 再請求使用区分
            public int jflag;               // 製品自動出庫使用フラグ
            public int n_kbn;               // 入金種類
            public int n_ymd;               // 期限日付●
            public int n_kin;               // 入金額
            public int n_cyo;               // 入金調整額
            public string r_tekiyo;               // 売掛摘要
            public int kritu;               // 消費税率
            public int teika;               // 定価
            public int kigen_dya;           // 期限日付
            public int syo_no;              // 照会No
            public string syo_moji;               // 照会文
            public string dummy;                  // 空白調整用

            public int[] cd_dum = new int[5];      // 収納ﾏｽﾀ関係
        }

        /// <summary>
        /// Holds one 履歴ファイル line: the detail fields up to r_tekiyo, without kritu, teika,
        /// kigen_dya, syo_no and syo_moji.
        /// </summary>
        public class rireki_type
        {
            public int kbn;                 // データ区分
            public int ymd;                 // 日付
            public int denno;               // 伝票番号
            public int gyo;                 // 行
            public int tcode;               // 得意先コード
            public int scode;               // 仕れ先コード
            public int bun;                 // 分類種類
            public int tanto;               // 担当者
            public int tiku;                // 地区
            public int gen_kake_kbn;        // 現金掛等区分
            public int basyo;               // 場所
            public int gkbn;                // 現金掛区分入力専用
            public int bumon;               // 部門
            public string hincd;                  // 摘要コード
            public string hinmei;                 // 摘要名称
            public string hinmei_dm;              // 摘要印字名称
            public string kikaku;                 // 規格
            public string kikaku_dm;              // 規格印字名称
            public int suryo;               // 数量
            public int tani;                // 単位
            public int tanka;               // 単価　一円単位
            public int kingaku;             // 金額　一円単位
            public int gtanka;              // 原単価一円単位
            public int genka;               // 原価　　〃
            public int arari;               // 粗利　　〃
            public int sflag;               // 再請求使用区分
            public int jflag;               // 製品自動出庫使用フラグ
            public int n_kbn;               // 入金種類
            public int n_ymd;               // 期限日付
            public int n_kin;               // 入金額
            public int n_cyo;               // 入金調整額
            public string r_tekiyo;               // 売掛摘要
            public string dummy;                  // 空白調整用
            public int[] cd_dum = new int[5];       // 収納ﾏｽﾀ関係

        }

        /// <summary>
        /// Holds a customer master record. in_dum, sh_dum and dummy have no column in Tokmas_read
        /// or Tokmas_write.
        /// </summary>
        public class tokmas_type
        {
            public int code;                // コード
            public string kana;                 // フリガナ
            public string name1;                // 取引先名称１
            public string name2;                // 取引先名称２
            /// <summary>
            /// In the table, keisyo is stored as its two values, each followed by a comma.
            /// </summary>
            public int[] keisyo = new int[2];     // 敬称
            public string add1;                 // 住所
            public string add2;                 // 住所２
            public string yubin;                // 郵便番号
            public string tel;                  // 電話番号
            public string fax;                  // ＦＡＸ番号
            public int tiku;                // 地区コード
            public int tanto;               // 担当者コード
            public int in_dum;              // 得意先の商品コード
            public int sime;                // 締日０～３１
            public int sh_dum;              // 締日繰り延べの日数
            public int sdd;                 // 締日差日数
            public int zkbn;                // 税区分
            public int nkbn;                // 入金区分
            public int tegata;              // 手形期日
            public string dummy;                // 空白調整用

        }

        /// <summary>
        /// Holds one customer's figures for one nendo. The three-slot arrays and the 13-slot
        /// monthly arrays are stored as comma-terminated lists. Their sizes here set the bounds
        /// that the read caps and write loops assume.
        /// </summary>
        public class tokdata_type
        {
            public int code;                // コード
            public int nendo;               // 年度
            /// <summary>
            /// mei is stored as a plain integer column.
            /// </summary>
            public int mei;                 // 月別明細保存位置

            public int[] den = new int[3];      // 伝票　　０：入　１：売　２：返品
            public int[] kuri = new int[3];     // 繰越し残  ０：入　１：売　２：返品
            public int[] nyu = new int[3];      // 入金
            public int[] cyo = new int[3];      // 調整
            public int[] uri = new int[3];      // 売上
            public int[] hen = new int[3];      // 返品
            public int[] ara = new int[3];      // 値引
            public int[] zei = new int[3];      // 消費税
            public int[] mnyu = new int[13];    // 毎月残入金
            public int[] mcyo = new int[13];    // 毎月残調整
            public int[] muri = new int[13];    // 毎月残売上
            public int[] mhen = new int[13];    // 毎月残返品
            public int[] mara = new int[13];    // 毎月残値引
            public int[] mzei = new int[13];    // 毎月残消費税
            public int[] mhani = new int[13];   // 毎月原値
            public string dummy;                // 空白調整用

        }

        /// <summary>
        /// Holds a per-customer price for one product, keyed on tokcode and the text hincode.
        /// </summary>
        public class toktan_type
        {
            public int tokcode;             // 得意先コード
            public string hincode;              // 商品コード
            public int ymd;                 // 前回登録日付
            public int tanka;               // 個別単価
            public int j_ymd;               // 実行日付（次回〜）
            public int j_tanka;             // 実行単価（次回〜）
            public string dummy;                // 空白調整用

        }

        /// <summary>
        /// Holds a supplier master record. Compared with tokmas_type, it has ryakusyo but no tiku
        /// or in_dum.
        /// </summary>
        public class sirmas_type
        {
            public int code;                // コード
            public string kana;                 // フリガナ
            public string name1;                // 取引先名称１
            public string name2;                // 取引先名称２
            public int[] keisyo = new int[2];     // 敬称
            public string add1;                 // 住所
            public string add2;                 // 住所２
            public string yubin;                // 郵便番号
            public string tel;                  // 電話番号
            public string fax;                  // ＦＡＸ番号
            public int tanto;               // 担当者コード
            public int sime;                // 締日０～３１
            public int zkbn;                // 税区分
            public int sh_dum;              // 締日繰延べ日数
            public int sdd;                 // 締日差日数
            public int nkbn;                // 入金区分
            public int tegata;              // 手形期日
            public string ryakusyo;               // 略称
            public string dummy;                  // 空白調整用

        }

        /// <summary>
        /// Holds one supplier's figures for one nendo, stored as comma-terminated lists of three or
        /// 13 values.
        /// </summary>
        public class sirdata_type
        {
            public int code;                // コード
            public int nendo;               // 年度
            public int mei;                 // 月別明細保存位置

            public int[] den = new int[3];      // 伝票　　０：入　１：仕入　２：返品
            public int[] kuri = new int[3];     // 繰越し残  ０：入　１：仕入　２：返品
            public int[] harai = new int[3];    // 支払い
            public int[] cyo = new int[3];      // 調整
            public int[] sir = new int[3];      // 仕入
            public int[] hen = new int[3];      // 返品
            public int[] zei = new int[3];      // 消費税
            public int[] mharai = new int[13];  // 毎月残入金
            public int[] mcyo = new int[13];    // 毎月残調整
            public int[] msir = new int[13];    // 毎月残仕入
            public int[] mhen = new int[13];    // 毎月残返品
            public int[] mzei = new int[13];    // 毎月残消費税
            public string dummy;                // 空白調整用

        }

        /// <summary>
        /// Holds a product master record keyed on the text code; name maps to the name1 column.
        /// </summary>
        public class hinmas_type
        {
            public string code;                 // コード
            public string kana;                 // フリガナ
            public string name;                 // 取引先名称１
            public string kikaku;               // 規格
            public int bun;                 // 商品分類
            public int tani;                // 単位
            public int gkbn;                // 原価区分
            public int zeiritu;             // 消費税率
            public int teika;               // 定価単価
            public int baika;               // 売価単価
            public int genka;               // 原価単価
            public int kkbn;                // 消費税区分
            public int bumon;               // 集計部門
            public string dummy;                // 空白調整用

        }

        /// <summary>
        /// Has the same fields as hinmas_type. No read or write method in this class fills it.
        /// </summary>
        public class whinmas_type
        {
            public string code;                 // コード
            public string kana;                 // フリガナ
            public string name;                 // 取引先名称１
            public string kikaku;               // 規格
            public int bun;                 // 商品分類
            public int tani;                // 単位
            public int gkbn;                // 原価区分
            public int zeiritu;             // 消費税率
            public int teika;               // 定価単価
            public int baika;               // 売価単価
            public int genka;               // 原価単価
            public int kkbn;                // 消費税区分
            public int bumon;               // 集計部門
            public string dummy;                // 空白調整用

        }

        /// <summary>
        /// Holds one product's figures for one nendo. The six monthly arrays are stored as
        /// comma-terminated lists of 13 values, and the rest as single integers.
        /// </summary>
        public class hindata_type
        {
            public string code;                 // コード
            public int nendo;               // 年度

            public int kurisu;              // ２．前年繰越し数量
            public int kurikin;             // ３．前年繰越し金額
            public int[] nyukosu = new int[13]; // ４．月別　入庫　数量
            public int[] syukosu = new int[13]; // ５．月別　出庫　数量
            public int[] nyukokin = new int[13];    // ６．月別　入庫　金額
            public int[] syukokin = new int[13];    // ７．月別　出庫　金額
            public int[] ararikin = new int[13];    // ８．月別　荒利　金額
            public int[] urikin = new int[13];  // ９．月別　売上　金額
            public int g_kurisu;                // １０．累計　前年繰越し数量
            public int nyusu;               // １１．累計　入庫　数量
            public int syusu;               // １２．累計　出庫　数量
            public int g_kuri;              // １３．累計　前年繰越し金額
            public int nyu;                 // １４．累計　入庫配品原価
            public int syu;                 // １５．累計　出庫製品原価
            public int ara;                 // １６．累計　荒利　金額
            public int uri;                 // １７．累計　売上　金額
            public string dummy;                  // 空白調整用

        }

        /// <summary>
        /// Holds a staff record per code and nendo. mkin has two slots and the four monthly arrays
        /// have 13.
        /// </summary>
        public class tanto_type
        {
            public int code;                // コード
            public int nendo;               // 年度

            public string name;                   // 名称１
            public int[] umok = new int[13];    // 売上目標
            public int[] amok = new int[13];    // 粗利目標
            public int[] uri = new int[13];     // 売上実績
            public int[] ara = new int[13];     // 粗利実績
            public int[] mkin = new int[2];     // 通知
            public string dummy;                  // 空白調整用
        }

        /// <summary>
        /// Holds a category record per code and nendo. mkin, szei and szei1 have two slots, and the
        /// monthly arrays have 13.
        /// </summary>
        public class bunrui_type
        {
            public int code;                // コード
            public int nendo;               // 年度

            public string name;                   // 名称１
            public int[] umok = new int[13];    // 売上目標
            public int[] amok = new int[13];    // 粗利目標
            public int[] uri = new int[13];     // 売上実績
            public int[] ara = new int[13];     // 粗利実績
            public int[] mkin = new int[2];     // 通知
            public int[] szei = new int[2];     // 仕入消費税
            public int[] szei1 = new int[2];    // 仕入消費税１
            public int szei_hi;             // 消費税変更日
            public int szei_hi1;            // 消費税変更日
            public int zaikeikbn;           // 在庫計算区分
            public int bun;                 // 分類分類
            public string dummy;                  // 空白調整用
        }

        /// <summary>
        /// Holds a customer code together with a place code and name. No read or write method in
        /// this class fills it.
        /// </summary>
        public class basyo_type
        {
            public int tcode;               // 得意先コード
            public int bcode;               // 場所コード
            public string bname;                  // 場所名称
            public string dummy;                  // 空白用
        }

        /// <summary>
        /// Holds a print layout row: header integers plus an eight-slot int array per printed item,
        /// each stored as a comma-terminated list. dam1 and dummy are not read from the table.
        /// </summary>
        public class prfmt_type
        {
            public int code;                // データ番号
            public int ymax;                // 高さ
            public int xmax;                // 幅
            public int ystep;               // 行間隔
            public int xstep;               // 文字幅固定比率
            public int linemax;             // 明細行数
            public int linestep;            // 明細行間隔
            public int yset;                // 印字位置調整
            public int xset;                // 印字位置調整
            public int gset;                // 印字位置調整
            public int datamax;             // データ数
            public int size;                // フォントサイズ
            public string dummy;                  // 空白用
            public int[] dam1 = new int[4];       // 空白用
            public int[] tokcode = new int[8];    // 商品データ番号
            public int[] tokname1 = new int[8];   // 商品データ番号
            public int[] tokkei1 = new int[8];    // 商品データ番号
            public int[] tokname2 = new int[8];   // 商品データ番号
            public int[] tokkei2 = new int[8];    // 商品データ番号
            public int[] tokyuubin = new int[8];  // 商品データ番号
            public int[] tokadd1 = new int[8];    // 商品データ番号
            public int[] tokadd2 = new int[8];    // 商品データ番号
            public int[] yy = new int[8];         // 商品データ番号
            public int[] mm = new int[8];         // 商品データ番号
            public int[] dd = new int[8];         // 商品データ番号
            public int[] tanto = new int[8];      // 商品データ番号
            public int[] denno = new int[8];      // 商品データ番号
            public int[] title1 = new int[8];     // 商品データ番号
            public int[] title2 = new int[8];     // 商品データ番号
            public int[] title3 = new int[8];     // 商品データ番号
            public int[] title4 = new int[8];     // 商品データ番号
            public int[] title5 = new int[8];     // 商品データ番号
            public int[] kbn = new int[8];        // 商品データ番号
            public int[] hincode = new int[8];    // 商品データ番号
            public int[] name = new int[8];       // 商品データ番号
            public int[] kikaku = new int[8];     // 商品データ番号
            public int[] suryo = new int[8];      // 商品データ番号
            public int[] tani = new int[8];       // 商品データ番号
            public int[] tanka = new int[8];      // 商品データ番号
            public int[] kingaku = new int[8];    // 商品データ番号
            public int[] bikou = new int[8];      // 商品データ番号
            public int[] syokei = new int[8];     // 商品データ番号
            public int[] zei = new int[8];        // 商品データ番号
            public int[] gokei = new int[8];      // 商品データ番号
            public int[] yymmdd = new int[8];     // 商品データ番号
            public int[] sime = new int[8];       // 商品データ番号
            public int[] seino = new int[8];      // 商品データ番号
            public int[] page = new int[8];       // 商品データ番号
            public int[] tzan = new int[8];       // 商品データ番号
            public int[] tnyu = new int[8];       // 商品データ番号
            public int[] tcyo = new int[8];       // 商品データ番号
            public int[] tkuri = new int[8];      // 商品データ番号
            public int[] turi = new int[8];       // 商品データ番号
            public int[] tzei = new int[8];       // 商品データ番号
            public int[] tsei = new int[8];     // 商品データ番号
            public int[] zandaka = new int[8];    // 商品データ番号
            public int[] nyukin = new int[8];     // 商品データ番号
            public int[] meiymd = new int[8];     // 商品データ番号
            public int[] title6 = new int[8];     // 商品データ番号
            public int[] title7 = new int[8];     // 商品データ番号
            public int[] harai = new int[8];      // 商品データ番号
            public int[] den_su = new int[8];     // 商品データ番号
            public int[] mei_zei = new int[8];    // 商品データ番号
        }

        /// <summary>
        /// Holds one row of the flow table read by prflow_read; select is stored in the select1
        /// column.
        /// </summary>
        public class prflow_type
        {
            public int style_no;                // スタイルデータ番号
            public int module_no;               // モジュールデータ番号
            public int turn_no;                 // フローデータ番号
            public int ymax;                    // 印刷位置
            public int line_max;                // 繰り返し行
            public int command;                 // コマンド
            public int select;                  // コマンド形態
            public int timing;                  // 実行タイミング
            public string instr;                  // 印字データ
            public string dummy;                  // 空白用
        }

        public class tack_type
        {
            public int code;                // コード
            public string name;                   // 締日名称
            public string bmap;                   // ビットマップ
            public int retu;                // 列数
            public int gyo;                 // 行数
            public int up_space;            // 上間隔
            public int left_space;          // 左間隔
            public int xtab;                // 横タブ幅
            public int ytab;                // 縦タブ幅
            public int mm_point;            // fontmii表示開始位置
            public int size;                // データ領域サイズ
            public int tate;                // タック縦
            public int yoko;                // タック横
            public string dummy;                  // 空白用
        }

        /// <summary>
        /// Type of the tnarab_rec field. It pairs an id and a customer code with a double amount
        /// and a name, and no method in this class reads or writes it.
        /// </summary>
        public class tnarab_type
        {
            public int id;                  // 項目
            public int code;                // 得意先コード
            public double uri_age;            // 売上額
            public string name;                   // 得意先名
            public string dummy;                  // 項目用
        }

        /// <summary>
        /// Type of the hnarab_rec field. It pairs an id and a text product code with a double
        /// amount and a name, and no method in this class reads or writes it.
        /// </summary>
        public class hnarab_type
        {
            public int id;                  // 項目
            public string hincode;                // 得意先コード
            public double kingaku;            // 金額
            public string name;                   // 得意先名
            public string dummy;                  // 項目用
        }

        /// <summary>
        /// Type of the wktegata_rec field. It carries dates, codes, an amount and a text number,
        /// and no method in this class reads or writes it.
        /// </summary>
        public class wktegata_type
        {
            public int ymd;                 // 入力年月日
            public int kbn;                 // 伝票区分
            public int manki_ymd;           // 満期年月日
            public int code;                // 得意先コード
            public int tcode;               // 相手先コード
            public string tname;                  // 相手先名
            public int kingaku;             // 金額
            public string tegata_no;              // 手形No
            public int syubetu;             // 振出人区分
            public string dummy;                  // ダミー
        }

        /// <summary>
        /// Holds one 売上管理表 row as used by wkanri_read and the two writers; bumonkin has ten slots.
        /// </summary>
        public class wkkanri_type
        {
            public int code;
            public string ymd_moji;            // 売上日付
            public int denno;      // 伝票番号
            public int gyo;        // 伝票行
            public string tname;       // 得意先名前
            public string hinname;     // 商品名前
            public int kbn;          // 区分
            public int suryo;        // 数量
            public int tanka;       // 単価
            public int kingaku;     // 金額
            public int zei;          // 消費税
            public int genka;       // 原価
            public int bumon;        // 部門
            public int[] bumonkin = new int[10]; // 部門別金額
            public string tanto;       // 担当者名
        }

        /// <summary>
        /// Holds one 臨時データ表示 row: nine single amounts, the five-slot ni_ lists, four sy_ values and
        /// the 13-slot zn_ lists.
        /// </summary>
        public class wkrinji_type
        {
            public int code;             // 得意先コード
            public int ki_den;             // 今月伝票残高
            public int ki_kurikin;             // 今月繰越し残高
            public int ki_nyu_harai;             // 今月入金支払額
            public int ki_cyousei;             // 今月調整金額
            public int ki_uri_sir;             // 今月売上仕入
            public int ki_hen_nebiki;             // 今月返品値引
            public int ki_zeikin;               // 今月消費税額
            public int ni_kurikin;             // 仮払金等

            public int[] ni_uri_sir = new int[5];   // 仮売上仕入
            public int[] ni_hen_nebiki = new int[5];   // 仮返品値引
            public int[] ni_zeikin = new int[5];   // 仮消費税額
            public int[] ni_nyu_harai = new int[5];   // 仮入金支払額
            public int[] ni_cyousei = new int[5]; // 仮調整額
            public int sy_kurisu;             // 仕入数量
            public int sy_kurikin;            // 仕入金額
            public int sy_zaisu;             // 在庫数量
            public int sy_zaikin;           // 在庫金額
            public int[] zn_mnyu = new int[13];            // 毎月入金
            public int[] zn_mcyo = new int[13];            // 毎月調整
            public int[] zn_muri = new int[13];            // 毎月売上
            public int[] zn_mhen = new int[13];            // 毎月返品
            public int[] zn_mara = new int[13];            // 毎月値引
            public int[] zn_mzei = new int[13];            // 毎月値引
            public int[] zn_mhani = new int[13];            // 毎月値引

            /// <summary>
            /// Resets every field to 0 in place, so other references to the same object see the
            /// cleared values. wkrinji_read, in contrast, replaces wkrinji_rec with a new object.
            /// </summary>
            public void memset()
            {
                code = 0;             // 得意先コード
                ki_den = 0;             // 今月伝票残高
                ki_kurikin = 0;             // 今月繰越し残高
                ki_nyu_harai = 0;             // 今月入金支払額
                ki_cyousei = 0;             // 今月調整金額
                ki_uri_sir = 0;             // 今月売上仕入
                ki_hen_nebiki = 0;             // 今月返品値引
                ki_zeikin = 0;               // 今月消費税額
                ni_kurikin = 0;             // 仮払金等

                // The ni_ arrays have five slots and the zn_ arrays have 13, matching the loops in
                // wkrinji_write.
                for (int i = 0; i < 5; i++)
                {
                    ni_uri_sir[i] = 0;   // 仮売上仕入
                    ni_hen_nebiki[i] = 0;   // 仮返品値引
                    ni_zeikin[i] = 0;   // 仮消費税額
                    ni_nyu_harai[i] = 0;   // 仮入金支払額
                    ni_cyousei[i] = 0; // 仮調整額
                }
                sy_kurisu = 0;             // 仕入数量
                sy_kurikin = 0;            // 仕入金額
                sy_zaisu = 0;             // 在庫数量
                sy_zaikin = 0;           // 在庫金額

                for (int i = 0; i < 13; i++)
                {
                    zn_mnyu[i] = 0;            // 毎月入金
                    zn_mcyo[i] = 0;            // 毎月調整
                    zn_muri[i] = 0;            // 毎月売上
                    zn_mhen[i] = 0;            // 毎月返品
                    zn_mara[i] = 0;            // 毎月値引
                    zn_mzei[i] = 0;            // 毎月値引
                    zn_mhani[i] = 0;            // 毎月値引
                }
            }
        }
    }
}
