/*
 * Tests for the staff master screen mastar_03 and the classification master screen mastar_04, each
 * run on a fresh data folder inside Ui.Run. A test opens the form, fills FcGrid cells by column
 * and row, clicks a button, then reads the stored rows back by code with Value against the path
 * TestData returned. The duplicate-code check is reached by calling the form's private grid
 * KeyDown handler by reflection, with a GridEventArgs that carries the cell Enter was pressed on.
 * Message boxes are collected in Ui.Messages. The tests clear that list before opening a form, so
 * an assertion only sees boxes raised by that test.
 */
using System.Reflection;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Masters
{
    /// <summary>mastar_03 担当者マスタ入力 and mastar_04 分類マスタ入力: grid screens that save and close.</summary>
    public class StaffAndClassMasterTests
    {
        /// <summary>
        /// In the grid, column 1 holds the code as a number and column 2 the name as text. Rows
        /// count from 1, and each row is saved under the code typed into it.
        /// </summary>
        [Fact]
        public void Staff_rows_are_saved()
        {
            Ui.Run(() =>
            {
                // The returned folder path is what Value later opens to read the saved rows.
                string data = TestData.FreshWithServPass();
                var f = Open(new mastar_03());
                var g = Get<FcGrid>(f, "fcGrid1");
                g.SetCell_ValueNumber(1, 1, 5);
                g.SetCell_ValueString(2, 1, "佐藤");
                g.SetCell_ValueNumber(1, 2, 6);
                g.SetCell_ValueString(2, 2, "高橋");
                // One click on button4 has to store both grid rows. The two asserts tie row 1 to
                // code 5 and row 2 to code 6.
                Click(f, "button4");

                Assert.Equal("佐藤", Value(data, "select name1 from 担当者マスタファイル where code = ?", 5));
                Assert.Equal("高橋", Value(data, "select name1 from 担当者マスタファイル where code = ?", 6));
            });
        }

        /// <summary>
        /// Rows 1 and 2 both receive code 5, and only row 2's code cell gets the Enter. So the
        /// message must come from comparing that cell against the other row, not from the database.
        /// </summary>
        [Fact]
        public void A_staff_code_used_twice_is_pointed_out()
        {
            Ui.Run(() =>
            {
                TestData.FreshWithServPass();
                // Cleared so that a duplicate message left over from an earlier test cannot
                // satisfy Contains.
                Ui.Messages.Clear();
                // Set up before the form opens, so boxes raised during Open are already covered.
                Ui.AnswerMessageBoxes();
                var f = Open(new mastar_03());
                var g = Get<FcGrid>(f, "fcGrid1");
                g.SetCell_ValueNumber(1, 1, 5);
                g.SetCell_ValueNumber(1, 2, 5);
                // Enter on the code of row 2, as the grid reports it.
                typeof(mastar_03).GetMethod("fcGrid1_FcGrid_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { g, Keys.Return, new GridEventArgs { nOldPosX = 1, nOldPosY = 2 } });
                // The assertion runs only after Close, so it also sees any box raised while the
                // form shuts.
                f.Close();

                Assert.Contains(Ui.Messages, m => m.Contains("すでに使用されています"));
            });
        }

        /// <summary>
        /// Row 1's code is never set. Enter on it must not be treated as a code already in use,
        /// although other messages are not ruled out.
        /// </summary>
        [Fact]
        public void Enter_on_an_empty_code_warns_of_nothing()
        {
            Ui.Run(() =>
            {
                TestData.FreshWithServPass();
                Ui.Messages.Clear();
                Ui.AnswerMessageBoxes();
                var f = Open(new mastar_03());
                var g = Get<FcGrid>(f, "fcGrid1");
                // This is the same reflective call as in the duplicate test, at position (1, 1).
                typeof(mastar_03).GetMethod("fcGrid1_FcGrid_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { g, Keys.Return, new GridEventArgs { nOldPosX = 1, nOldPosY = 1 } });
                f.Close();

                Assert.DoesNotContain(Ui.Messages, m => m.Contains("すでに使用されています"));
            });
        }

        /// <summary>
        /// mkin is stored as comma-separated text. Three Enters pass over the code, the name and
        /// the target without editing them, and saving must write the text back exactly as it was.
        /// </summary>
        [Fact]
        public void Enter_walks_a_staff_row_keeping_its_values()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                // The row is inserted directly, so the screen has to load it. The test never types
                // it in.
                Exec(data, "INSERT INTO 担当者マスタファイル (code, nendo, name1, mkin) VALUES (5, 0, '佐藤', '100,50,')");
                // Enter on the code, the name and the sales target, then 登録/F9 (which closes the screen).
                WhenOpen<mastar_03>(f => TypeKeys(f, "Return Return Return F9"));
                // ShowDialog blocks until F9 closes the screen. The WhenOpen hook is therefore
                // registered first, so the keys are typed once the dialog is up.
                new mastar_03().ShowDialog();

                // The result must still be the exact stored text, including its trailing comma.
                Assert.Equal("100,50,", Value(data, "select mkin from 担当者マスタファイル where code = ?", 5));
            });
        }

        [Fact]
        public void Class_rows_are_saved()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                // One Yes answer is queued for the save on button4.
                Ui.AnswerMessageBoxes(DialogResult.Yes);
                var f = Open(new mastar_04());
                var g = Get<FcGrid>(f, "fcGrid1");
                g.SetCell_ValueNumber(1, 1, 1);
                g.SetCell_ValueString(2, 1, "食品");
                g.SetCell_ValueNumber(1, 2, 2);
                g.SetCell_ValueString(2, 2, "雑貨");
                Click(f, "button4");

                Assert.Equal("食品", Value(data, "select name1 from 分類マスタファイル where code = ?", 1));
                Assert.Equal("雑貨", Value(data, "select name1 from 分類マスタファイル where code = ?", 2));
            });
        }

        /// <summary>
        /// Rows 1 and 2 start with bun 2 and 3. After row 1 is deleted, the row with code 2 must
        /// still hold its own bun, 3, and not take the value 2 from the row it replaces.
        /// </summary>
        [Fact]
        public void A_deleted_class_row_keeps_the_department_of_the_rows_below()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                Exec(data, "insert into 分類マスタファイル (code, nendo, name1, bun) values (1, 0, '食品', 2)");
                Exec(data, "insert into 分類マスタファイル (code, nendo, name1, bun) values (2, 0, '雑貨', 3)");
                // Two Yes answers are queued, enough for both clicks below if each asks once.
                Ui.AnswerMessageBoxes(DialogResult.Yes, DialogResult.Yes);
                var f = Open(new mastar_04());
                // The private field y1 is set to 1 by reflection, which points the delete on
                // button1 at row 1.
                typeof(mastar_04).GetField("y1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, 1);
                Click(f, "button1");   // 削除 of row 1
                Click(f, "button4");   // 更新

                // Null means the row with code 1 no longer exists in the table.
                Assert.Null(Value(data, "select name1 from 分類マスタファイル where code = ?", 1));
                // bun comes back from the reader as a long, so the expected value is 3L.
                Assert.Equal(3L, Value(data, "select bun from 分類マスタファイル where code = ?", 2));
            });
        }
    }
}
