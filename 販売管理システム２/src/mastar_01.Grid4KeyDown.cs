/*
 * Handles keys pressed in fcGrid4, moving the current row within rows 1 to 100 and sending F9 and
 * F12 to the form's button handlers.
 */
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class mastar_01 : Form
    {

        private void fcGrid4_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            // --- キー操作
            if (sender == null) return;
            switch (keyData)
            {
                case Keys.Return:       // [Enter]キー
                case Keys.Down:         // [↓]キー
                    // Moves down one row, clamped at 100: from 99 it goes to 100, and from 100 it
                    // stays at 100.
                    if (g.nOldPosY <= 99)
                    {
                        fcGrid4.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                    }
                    else
                    {
                        fcGrid4.GridScroll(g.nOldPosX, 100);
                    }
                    break;
                case Keys.Up:           // [↑]キー
                    // Moves up one row, but never above row 1: from 1 it stays at 1, and from 5 it
                    // goes to 4.
                    if (g.nOldPosY <= 1)
                    {
                        fcGrid4.GridScroll(g.nOldPosX, 1);
                    }
                    else
                    {
                        fcGrid4.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                    }
                    break;
                // F9 runs button5_Click and F12 runs button6_Click, both with null arguments.
                case Keys.F9:           // [F9]キー
                    button5_Click(null, null);
                    break;
                case Keys.F12:          // [F12]キー
                    button6_Click(null, null);
                    break;
                default:
                    break;
            }
        }
    }
}
