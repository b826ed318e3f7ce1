/*
 * Tests FcGrid on its own: the grid is built on a plain form, filled cell by cell and driven by
 * keys through KeyedGrid. MakeGrid gives every test the same 3 × 5 grid of number cells, and
 * InDateCell swaps cell (1, 1) to dates. Values are read back through the grid's getters, and the
 * displayed text through the private grid data that Shown reaches. The last test instead opens a
 * real screen and checks where its grid sits.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Controls
{
    public class FcGridTests
    {
        /// <summary>
        /// ProcessCmdKey is protected, so this subclass exposes it through Press, with an empty
        /// Message, to send keys the way the grid's own key handling receives them.
        /// </summary>
        class KeyedGrid : FcGrid
        {
            public void Press(Keys key)
            {
                var m = new Message();
                ProcessCmdKey(ref m, key);
            }
        }

        static KeyedGrid MakeGrid(Form form)
        {
            // The grid is added to the form before GridMake, and its sizes are set before GridMake
            // builds the cells.
            var grid = new KeyedGrid { Width = 500, Height = 300 };
            form.Controls.Add(grid);
            grid.SetGrid_XCount = 3;
            grid.SetGrid_YCount = 5;
            // Four widths for three columns: the first entry is for column 0.
            grid.SetGrid_XWidth = "0,10,10,10";
            grid.SetGrid_YHeight = "1,1,1";
            grid.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;
            grid.GridMake();
            // Every data cell, columns 1..3 by rows 1..5, starts as a number cell.
            grid.SetCell_DataStyle(1, 1, 3, 5, FcGrid.eDataStyle.Number);
            return grid;
        }

        // The text a cell shows, as the grid formatted it.
        static string Shown(FcGrid grid, int x, int y) =>
            ((FcGridData)typeof(FcGrid).GetField("m_cGridData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(grid)).getDispData(x, y);

        [Fact]
        public void Cells_are_filled_and_moving_raises_CellMove_and_KeyDown()
        {
            Ui.Run(() =>
            {
                using (var form = new Form { Width = 600, Height = 400 })
                {
                    var grid = MakeGrid(form);
                    grid.SetCell_ValueNumber(1, 1, 12.5m);
                    grid.SetCell_ValueString(2, 1, "7");
                    var seen = new List<string>();
                    // Each handler records what it saw, so the assert checks both events and their
                    // order: the move from (1,1) to (1,2) comes before the key.
                    grid.FcGrid_CellMove += (s, e) => seen.Add($"move {e.nOldPosX},{e.nOldPosY}->{e.nPosX},{e.nPosY}");
                    grid.FcGrid_KeyDown += (s, key, e) => seen.Add("key " + key);
                    form.Show();
                    grid.GridDisp(true);

                    Assert.Equal(12.5m, grid.GetCell_ValueDecimal(1, 1));
                    // The text "7" set into a number cell reads back as the int 7.
                    Assert.Equal(7, grid.GetCell_ValueInt(2, 1));

                    grid.Press(Keys.Down);
                    Assert.Equal(new[] { "move 1,1->1,2", "key Down" }, seen);
                }
            });
        }

        [Fact]
        public void A_formula_cell_is_computed_through_the_JScript_replacement()
        {
            Ui.Run(() =>
            {
                using (var form = new Form { Width = 600, Height = 400 })
                {
                    var grid = MakeGrid(form);
                    grid.SetCell_ValueNumber(1, 1, 12.5m);
                    grid.SetCell_ValueNumber(2, 1, 3m);
                    // [1,1]*[2,1]-(-2)/4 = 12.5 × 3 + 0.5 = 38. ROUND<12.5/3,2> = 4.1666… rounded
                    // to 4.17.
                    grid.GridCalc_Set(3, 1, "[1,1]*[2,1]-(-2)/4");
                    grid.GridCalc_Set(3, 2, "ROUND<[1,1]/[2,1],2>");
                    grid.GridCalc_Set(3, 3, "[1,1]/0");         // evaluation error: the cell gets 0
                    form.Show();
                    grid.GridDisp(true);

                    Assert.Equal(38m, grid.GetCell_ValueDecimal(3, 1));
                    Assert.Equal(4.17m, grid.GetCell_ValueDecimal(3, 2));
                    Assert.Equal(0m, grid.GetCell_ValueDecimal(3, 3));
                }
            });
        }

        [Fact]
        public void A_column_formula_fills_its_rows_through_the_last_and_later_formulas_still_run()
        {
            Ui.Run(() =>
            {
                using (var form = new Form { Width = 600, Height = 400 })
                {
                    var grid = MakeGrid(form);
                    for (int y = 1; y <= 5; y++) grid.SetCell_ValueNumber(1, y, y);
                    // Row 0 in the formula makes it a column formula, applied to each row y as
                    // [1,y]*2, so row 5 gives 5 × 2 = 10. The row formula at (3, 1) must still run
                    // after it: 1 + 100 = 101.
                    grid.GridCalc_Set(2, 0, "[1,0]*2");
                    grid.GridCalc_Set(3, 1, "[1,1]+100");
                    form.Show();
                    grid.GridDisp(true);
                    Assert.Equal(10m, grid.GetCell_ValueDecimal(2, 5));
                    Assert.Equal(101m, grid.GetCell_ValueDecimal(3, 1));

                    grid.SetCell_ValueNumber(1, 4, 40m);
                    // Redisplaying only column 2 of row 4 recomputes that cell from the new 40 to
                    // 80.
                    grid.GridDisp(false, 2, 4);
                    Assert.Equal(80m, grid.GetCell_ValueDecimal(2, 4));
                }
            });
        }

        [Fact]
        public void Enter_aimed_at_a_disabled_cell_leaves_the_grid_usable()
        {
            Ui.Run(() =>
            {
                using (var form = new Form { Width = 600, Height = 400 })
                {
                    var grid = MakeGrid(form);
                    grid.SetCell_DataStyle(3, 1, FcGrid.eDataStyle.Disable);
                    // Enter in row 1 moves across to column 3, which is disabled. The Down that
                    // follows must still move the cursor, to row 2.
                    grid.SetCell_EnterScroll(1, 1, 3, 1);
                    form.Show();
                    grid.GridDisp(true);

                    grid.Press(Keys.Enter);
                    grid.Press(Keys.Down);
                    Assert.Equal(2, grid.GetGrid_Y);
                }
            });
        }

        [Fact]
        public void With_a_three_row_scroll_unit_scrolling_down_keeps_the_top_row_on_the_unit()
        {
            Ui.Run(() =>
            {
                using (var form = new Form { Width = 600, Height = 400 })
                {
                    var grid = MakeGrid(form);
                    // The row count is changed after MakeGrid, so GridMake runs again to rebuild
                    // the cells.
                    grid.SetGrid_YCount = 30;
                    grid.GridMake();
                    grid.SetGrid_SetTaniScroll = 3;
                    form.Show();
                    grid.GridDisp(true);
                    var tops = new List<int>();
                    // 29 Down presses from row 1. Every top row must be 1, 4, 7 and so on, and the
                    // last one must be past 1, which shows the grid really scrolled.
                    for (int i = 0; i < 29; i++) { grid.Press(Keys.Down); tops.Add(grid.GetGrid_TopY); }
                    Assert.All(tops, t => Assert.Equal(0, (t - 1) % 3));
                    Assert.True(tops.Last() > 1, string.Join(",", tops));
                }
            });
        }

        // A grid whose cell (1, 1) holds dates, on a form, on the UI thread.
        static void InDateCell(System.Action<KeyedGrid> act) => Ui.Run(() =>
        {
            using (var form = new Form { Width = 600, Height = 400 })
            {
                var grid = MakeGrid(form);
                // This replaces the number style that MakeGrid gave cell (1, 1).
                grid.SetCell_DataStyle(1, 1, FcGrid.eDataStyle.Date);
                act(grid);
            }
        });

        [Fact]
        public void A_date_cell_with_a_weekday_format_shows_the_weekday_of_its_date()
        {
            InDateCell(grid =>
            {
                grid.SetCell_DateFromat(1, 1, FcDate.eDateFromat.JpnDateWeek_Model1);
                // The cell takes the date as yyyymmdd text.
                grid.SetCell_ValueString(1, 1, "20240101");     // a Monday
                Assert.EndsWith("(月曜日)", Shown(grid, 1, 1));
            });
        }

        [Fact]
        public void A_date_cell_with_a_time_format_shows_afternoon_for_an_afternoon_time()
        {
            InDateCell(grid =>
            {
                grid.SetCell_DateFromat(1, 1, FcDate.eDateFromat.Time_Model1);
                // 15:04:09 shows in 12-hour form as 午後 03:04:09.
                grid.SetCell_ValueString(1, 1, "150409");
                Assert.Equal("午後 03:04:09", Shown(grid, 1, 1));
            });
        }

        [Fact]
        public void A_date_cell_set_to_no_date_is_cleared()
        {
            InDateCell(grid =>
            {
                grid.SetCell_ValueDatetime(1, 1, new System.DateTime(2024, 1, 1));
                // Setting null after a date must empty the shown text and make the int value 0.
                grid.SetCell_ValueDatetime(1, 1, null);
                Assert.Equal(("", 0), (Shown(grid, 1, 1), grid.GetCell_ValueInt(1, 1)));
            });
        }

        /// <summary>The grid of a screen opened as the menu opens it keeps to its designed place in the form.</summary>
        [Fact]
        public void A_screens_grid_stays_inside_the_screen_clear_of_its_buttons()
        {
            Ui.Run(() =>
            {
                // TestData.FreshWithServPass prepares the data that mastar_03 needs before
                // Screen.Open shows it. The grid must then lie wholly inside its parent's client
                // area and overlap none of the parent's buttons.
                TestData.FreshWithServPass();
                var f = Screen.Open(new mastar_03());
                var g = Screen.Get<FcGrid>(f, "fcGrid1");
                Assert.True(g.Parent.ClientRectangle.Contains(g.Bounds), g.Bounds + " outside " + g.Parent.ClientRectangle);
                Assert.DoesNotContain(g.Parent.Controls.OfType<Button>(), b => b.Bounds.IntersectsWith(g.Bounds));
                f.Close();
            });
        }
    }
}
