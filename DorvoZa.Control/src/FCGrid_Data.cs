using System.Windows;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    /// <summary>
    /// データ取込
    /// </summary>
    public partial class FcGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// データベースに接続して指定テーブルのデータを取得
        /// 取得指定は移動と、ページ番号
        /// </summary>
        /// <param name="eMove">移動指定（先頭、末尾、前、次、指定ページ）</param>
        /// <param name="nRecNo">レコード番号（指定なし=0、先頭=0、末尾=0、前=-1、次=+1、指定ページ=ページ番号）</param>
        private void ReadDatabase(eDB_Move eMove, int nRecNo)
        {
        }
    }
}
