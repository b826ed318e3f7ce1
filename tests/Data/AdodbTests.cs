/*
 * Checks ComDBAccess and ComDBRecordset as the forms call them, each test on a newly made
 * database. Open takes every kind of statement and returns whether it ran. A failing statement
 * shows a message box, which the tests capture in Ui.Messages. Reads go through OReader,
 * RecordCount, MoveNext and EOF on the last opened result. The cases cover Jet-style SQL forms,
 * parameter passing, a missing database file, writes over a second connection, and trailing blanks
 * in text keys.
 */
using System;
using CalsaLio;
using Xunit;

namespace HanbaiKanri.Tests.Data
{
    /// <summary>The data layer as the forms use it: ComDBAccess and ComDBRecordset over the ADODB stand-in, on a database made from the schema.</summary>
    public class AdodbTests
    {
        /// <summary>Runs the body on the UI thread (a failing statement shows a message box) with a connected fresh database.</summary>
        static void OnFreshDatabase(Action<ComDBAccess, ComDBRecordset> body)
        {
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                // Clearing Ui.Messages first means each assertion sees only the messages of its
                // own body.
                Ui.Messages.Clear();
                var db = new ComDBAccess();
                db.path_word = TestData.Fresh();
                // The database must be connected before the body runs, and it is disconnected
                // after.
                Assert.True(db.ConnectionDataBase());
                body(db, new ComDBRecordset());
                db.UnConnectionDataBase();
            });
        }

        [Fact]
        public void Rows_are_inserted_read_back_updated_and_deleted_as_the_forms_do()
        {
            OnFreshDatabase((db, rs) =>
            {
                Assert.True(rs.Open("INSERT INTO 得意先マスタファイル (code, name1, kana) VALUES (1, '山田商店', 'ﾔﾏﾀﾞ')", db.GetConnection));
                // A statement that returns no rows leaves the recordset closed (state 0).
                Assert.Equal(0, (int)rs.GetRecordset.State);
                rs.Open("INSERT INTO 得意先マスタファイル (code, name1) VALUES (2, '鈴木商会')", db.GetConnection);
                Assert.True(rs.Open("UPDATE 得意先マスタファイル SET name1 = '鈴木商事' WHERE code = 2", db.GetConnection));

                Assert.True(rs.Open("SELECT * FROM 得意先マスタファイル ORDER BY code", db.GetConnection));
                Assert.Equal(2, rs.RecordCount());
                // Column names match regardless of case, and the numeric code reads back as a
                // long.
                Assert.Equal(1L, rs.OReader("CODE"));
                Assert.Equal("ﾔﾏﾀﾞ", rs.OReader("kana"));
                rs.MoveNext();
                Assert.Equal("鈴木商事", rs.OReader("name1"));
                // A column never written reads back as DBNull.
                Assert.Equal(DBNull.Value, rs.OReader("kana"));
                rs.MoveNext();
                Assert.True(rs.EOF());

                // The Jet form "DELETE * FROM" is accepted.
                Assert.True(rs.Open("DELETE * FROM 得意先マスタファイル", db.GetConnection));
                rs.Open("SELECT * FROM 得意先マスタファイル", db.GetConnection);
                Assert.True(rs.EOF());
                // An empty result gives a count of 0, unlike the −1 after a failed statement.
                Assert.Equal(0, rs.RecordCount());
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void A_missing_database_file_gives_false()
        {
            var db = new ComDBAccess();
            db.path_word = TestData.Fresh() + "/none";
            Assert.False(db.ConnectionDataBase());
            // A failed connect leaves the connection in the closed state.
            Assert.True(db.GetConnection.State == ADODB.ObjectStateEnum.adStateClosed);
        }

        [Fact]
        public void The_parameter_overload_passes_values_as_they_are()
        {
            OnFreshDatabase((db, rs) =>
            {
                // The quote and the dashes are stored as text, unchanged, and a null parameter is
                // stored as a null field.
                Assert.True(rs.Open("INSERT INTO 得意先マスタファイル (code, name1, kana) VALUES (?, ?, ?)", db.GetConnection, 7, "O'Brien -- 1and", null));
                Assert.True(rs.Open("SELECT name1, kana FROM 得意先マスタファイル WHERE code = ?", db.GetConnection, 7));
                Assert.Equal(1, rs.RecordCount());
                Assert.Equal("O'Brien -- 1and", rs.OReader("name1"));
                Assert.Equal(DBNull.Value, rs.OReader("kana"));
            });
        }

        [Fact]
        public void A_wrong_column_name_raises_from_OReader()
        {
            OnFreshDatabase((db, rs) =>
            {
                rs.Open("INSERT INTO 得意先マスタファイル (code) VALUES (1)", db.GetConnection);
                rs.Open("SELECT * FROM 得意先マスタファイル", db.GetConnection);
                // An unknown column name throws, with no message box and no default value.
                Assert.ThrowsAny<Exception>(() => rs.OReader("hincode"));
            });
        }

        [Fact]
        public void A_failing_statement_shows_its_message_and_gives_false()
        {
            OnFreshDatabase((db, rs) =>
            {
                // The m_debug text appears in the failure message along with the statement.
                rs.m_debug = "tok";
                Assert.False(rs.Open("SELECT * FROM 無いテーブル", db.GetConnection));
                Assert.Contains(Ui.Messages, m => m.Contains("tok") && m.Contains("無いテーブル"));
                Assert.True(rs.EOF());
                // After a failure the recordset reports EOF and a count of −1.
                Assert.Equal(-1, rs.RecordCount());
            });
        }

        [Fact]
        public void Jet_forms_run_and_literals_stay_as_written()
        {
            OnFreshDatabase((db, rs) =>
            {
                // MEMO is accepted as a column type in ALTER TABLE.
                Assert.True(rs.Open("alter table 明細ファイル ADD 照会文 MEMO", db.GetConnection));
                // SQL words inside a quoted literal stay text, and '0012' keeps its leading zeros.
                rs.Open("INSERT INTO 明細ファイル (denno, kbn, r_tekiyo, 照会文) VALUES (5, 11, 'DELETE * FROM 11and', '0012')", db.GetConnection);
                rs.Open("INSERT INTO 明細ファイル (denno, kbn) VALUES (6, 30)", db.GetConnection);
                // Numbers written straight against keywords, as in "11and" and "5order", still
                // parse. Only slip 5 matches, since slip 6 has kind 30.
                Assert.True(rs.Open("SELECT * FROM 明細ファイル where kbn between 11and 27 and denno = 5order by denno", db.GetConnection));
                Assert.Equal(1, rs.RecordCount());
                Assert.Equal("DELETE * FROM 11and", rs.OReader("r_tekiyo"));
                Assert.Equal("0012", rs.OReader("照会文"));
                // Extra spaces around * are also accepted.
                Assert.True(rs.Open("DELETE  *  FROM 明細ファイル WHERE denno = 6", db.GetConnection));
                rs.Open("SELECT * FROM 明細ファイル", db.GetConnection);
                // Only slip 5 remains after slip 6 is deleted.
                Assert.Equal(1, rs.RecordCount());
            });
        }

        [Fact]
        public void Another_connection_writes_while_a_recordset_is_open()
        {
            OnFreshDatabase((db, rs) =>
            {
                // A second connection to the same file writes while rows are still being read
                // through the first.
                var db2 = new ComDBAccess { path_word = db.path_word };
                Assert.True(db2.ConnectionDataBase());
                var w = new ComDBRecordset();
                for (int code = 1; code <= 3; code++)
                    rs.Open("INSERT INTO 得意先マスタファイル (code) VALUES (" + code + ")", db.GetConnection);
                rs.Open("SELECT * FROM 得意先マスタファイル", db.GetConnection);
                while (!rs.EOF())
                {
                    Assert.True(w.Open("INSERT INTO 臨時データ表示 (code) VALUES (" + rs.OReader("code") + ")", db2.GetConnection));
                    rs.MoveNext();
                }
                // The rows written through the second connection are visible through the first:
                // all 3.
                w.Open("SELECT * FROM 臨時データ表示", db.GetConnection);
                Assert.Equal(3, w.RecordCount());
                db2.UnConnectionDataBase();
            });
        }

        [Fact]
        public void Product_codes_match_with_trailing_blanks_ignored()
        {
            OnFreshDatabase((db, rs) =>
            {
                rs.Open("INSERT INTO 商品マスタファイル (code, name1) VALUES ('A1 ', 'ボールペン')", db.GetConnection);
                // 'A1 ' is stored with a trailing blank and still matches 'A1'.
                rs.Open("SELECT * FROM 商品マスタファイル WHERE code = 'A1'", db.GetConnection);
                Assert.Equal(1, rs.RecordCount());
            });
        }
    }
}
