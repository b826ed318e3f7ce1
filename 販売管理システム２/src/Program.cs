/*
 * Starts the application with visual styles on and runs mein_menu as the main form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace 販売管理システム２
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mein_menu());
        }
    }
}
