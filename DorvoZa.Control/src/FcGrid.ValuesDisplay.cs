/*
 * Partial FcGrid members that let calling code configure, read and change the grid's cells. The
 * setters write border line styles, border visibility, line modes, join groups and combo item
 * lists into the shared m_cGridData row/cell lists. The getters first pull any value still held by
 * the in-place editor, then convert the stored cell string. GridMake or GridMakeAdd builds the
 * layout and sets m_bDispFlg; until that flag is set, GridDisp_inner and GridScroll do nothing.
 * The clear, copy and scroll methods change cells or positions and then redraw through
 * GridDisp_inner.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    public partial class FcGrid : System.Windows.Forms.UserControl
    {
        #region 外部からの操作メソッド
        /// <summary>
        /// Cellの線種を変える
        /// </summary>
        /// <param name="X"></param>開始X
        /// <param name="Y"></param>開始Y
        /// <param name="X2"></param>終了X
        /// <param name="Y2"></param>終了Y
        /// <param name="eCellDirection"></param>方向
        /// <param name="eLineType"></param>線種
        public void SetCell_LineType(
            int X, int Y,
            int X2, int Y2,
            eCellDirection eCellDirection,
            DashStyle eLineType)
        {
            // Nothing is changed unless fuc_memoryChk accepts the whole rectangle from X,Y to
            // X2,Y2.
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;

            // Both loops include their end values, so X==X2 and Y==Y2 touch a single cell.
            for (int y = Y; y <= Y2; y++)
            {
                for (int x = X; x <= X2; x++)
                {
                    // eLineType slots are 0 left, 1 top, 2 right, 3 bottom. Only the outer edges
                    // of the range are styled. For X=2..4 with Left, only column 2 gets a new left
                    // style; Box styles all four outer edges.
                    if ((eCellDirection == eCellDirection.Box || eCellDirection == eCellDirection.Left) && x == X)
                        m_cGridData.lstGyo[y].lstCell[x].eLineType[0] = eLineType;//Left
                    if ((eCellDirection == eCellDirection.Box || eCellDirection == eCellDirection.Top) && y == Y)
                        m_cGridData.lstGyo[y].lstCell[x].eLineType[1] = eLineType;//Top
                    if ((eCellDirection == eCellDirection.Box || eCellDirection == eCellDirection.Right) && x == X2)
                        m_cGridData.lstGyo[y].lstCell[x].eLineType[2] = eLineType;//Right
                    if ((eCellDirection == eCellDirection.Box || eCellDirection == eCellDirection.Bottom) && y == Y2)
                        m_cGridData.lstGyo[y].lstCell[x].eLineType[3] = eLineType;//Bottom

                    // The same style is also written to the facing side of the cell outside the
                    // range (its right side here), so both cells sharing that border hold one
                    // style. This happens only when x is above 1.
                    if (x > 1 && (eCellDirection == eCellDirection.Box || eCellDirection == eCellDirection.Left) && x == X)
                        m_cGridData.lstGyo[y].lstCell[x - 1].eLineType[2] = eLineType;//Left
                    if (y > 1 && (eCellDirection == eCellDirection.Box || eCellDirection == eCellDirection.Top) && y == Y)
                        m_cGridData.lstGyo[y - 1].lstCell[x].eLineType[3] = eLineType;//Top
                    // The outside neighbour exists only while x is below the last column index
                    // nXCount-1; the last column has no right neighbour to update.
                    if (x < m_cGridData.nXCount - 1 && (eCellDirection == eCellDirection.Box || eCellDirection == eCellDirection.Right) && x == X2)
                        m_cGridData.lstGyo[y].lstCell[x + 1].eLineType[0] = eLineType;//Right
                    // The lower neighbour is written only when y is below nYCount-1, which keeps
                    // y+1 inside lstGyo.
                    if (y < m_cGridData.nYCount - 1 && (eCellDirection == eCellDirection.Box || eCellDirection == eCellDirection.Bottom) && y == Y2)
                        m_cGridData.lstGyo[y + 1].lstCell[x].eLineType[1] = eLineType;//Bottom
                }
            }
        }

        /// <summary>
        /// Cellの表示線有無を変える
        /// </summary>
        /// <param name="X"></param>開始X
        /// <param name="Y"></param>開始Y
        /// <param name="bLeft"></param>左
        /// <param name="bTop"></param>上
        /// <param name="bRight"></param>右
        /// <param name="bBottom"></param>下
        public void SetCell_LineEnabled(
            int X, int Y,
            bool bLeft, bool bTop, bool bRight, bool bBottom)
        {
            // A single cell that fails fuc_memoryChk is ignored, with no error.
            if (!fuc_memoryChk(X, Y)) return;

            // bLineEnabled uses the same slot order as eLineType: 0 left, 1 top, 2 right, 3
            // bottom.
            m_cGridData.lstGyo[Y].lstCell[X].bLineEnabled[0] = bLeft;
            m_cGridData.lstGyo[Y].lstCell[X].bLineEnabled[1] = bTop;
            m_cGridData.lstGyo[Y].lstCell[X].bLineEnabled[2] = bRight;
            m_cGridData.lstGyo[Y].lstCell[X].bLineEnabled[3] = bBottom;

            //周りの線に反映
            if (X > 1) m_cGridData.lstGyo[Y].lstCell[X - 1].bLineEnabled[2] = bLeft;
            // The upper neighbour's bottom flag follows bTop only for rows above 1, in the same
            // way as the left neighbour above.
            if (Y > 1) m_cGridData.lstGyo[Y - 1].lstCell[X].bLineEnabled[3] = bTop;

            // Right and bottom neighbours are written only when the cell is not in the last column
            // or row, which keeps x+1 and y+1 in range.
            if (X < m_cGridData.nXCount - 1) m_cGridData.lstGyo[Y].lstCell[X + 1].bLineEnabled[0] = bRight;
            if (Y < m_cGridData.nYCount - 1) m_cGridData.lstGyo[Y + 1].lstCell[X].bLineEnabled[1] = bBottom;
        }

        /// <summary>
        /// Cellの表示線有無を変える
        /// </summary>
        /// <param name="X"></param>開始X
        /// <param name="Y"></param>開始Y
        /// <param name="X2"></param>終了X
        /// <param name="Y2"></param>終了Y
        /// <param name="bLeft"></param>左
        /// <param name="bTop"></param>上
        /// <param name="bRight"></param>右
        /// <param name="bBottom"></param>下
        public void SetCell_LineEnabled(
            int X, int Y,
            int X2, int Y2,
            bool bLeft, bool bTop, bool bRight, bool bBottom)
        {
            // The range overload applies the same four flags to every cell, not only the outer
            // edges.
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;
            for (int y = Y; y <= Y2; y++)
            {
                for (int x = X; x <= X2; x++)
                {
                    // Mirroring inside the range overwrites shared edges in loop order. With
                    // bLeft=false and bRight=true on cells 2 and 3, cell 2 first sets cell 3's
                    // left to true, then cell 3 sets its own left to false and cell 2's right to
                    // false. Interior borders therefore end with the later cell's left or top
                    // value.
                    m_cGridData.lstGyo[y].lstCell[x].bLineEnabled[0] = bLeft;
                    m_cGridData.lstGyo[y].lstCell[x].bLineEnabled[1] = bTop;
                    m_cGridData.lstGyo[y].lstCell[x].bLineEnabled[2] = bRight;
                    m_cGridData.lstGyo[y].lstCell[x].bLineEnabled[3] = bBottom;

                    //周りの線に反映
                    if (x > 1) m_cGridData.lstGyo[y].lstCell[x - 1].bLineEnabled[2] = bLeft;
                    if (y > 1) m_cGridData.lstGyo[y - 1].lstCell[x].bLineEnabled[3] = bTop;

                    if (x < m_cGridData.nXCount - 1) m_cGridData.lstGyo[y].lstCell[x + 1].bLineEnabled[0] = bRight;
                    if (y < m_cGridData.nYCount - 1) m_cGridData.lstGyo[y + 1].lstCell[x].bLineEnabled[1] = bBottom;
                }
            }
        }

        /// <summary>
        /// Cellの表示線と編集時の動きを変える
        /// </summary>
        /// <param name="X"></param>対象Cel X
        /// <param name="Y"></param>対象Cel Y
        /// <param name="eDisableLineData"></param>表示線と動き
        public void SetCell_DisableLineMode(
            int X, int Y,
            eDisableLine eDisableLineData)
        {
            if (!fuc_memoryChk(X, Y)) return;

            // Only the mode value is stored. Drawing and editing read it later.
            m_cGridData.lstGyo[Y].lstCell[X].eDisableLine = eDisableLineData;
        }

        /// <summary>
        /// Cellの表示線と編集時の動きを変える
        /// </summary>
        /// <param name="X"></param>開始X
        /// <param name="Y"></param>開始Y
        /// <param name="X2"></param>終了X
        /// <param name="Y2"></param>終了Y
        /// <param name="eDisableLineData"></param>表示線と動き
        public void SetCell_DisableLineMode(
            int X, int Y,
            int X2, int Y2,
            eDisableLine eDisableLineData)
        {
            // The range version assigns the same eDisableLine value to every cell from X,Y to
            // X2,Y2, both ends included.
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;
            for (int y = Y; y <= Y2; y++)
            {
                for (int x = X; x <= X2; x++)
                {
                    m_cGridData.lstGyo[y].lstCell[x].eDisableLine = eDisableLineData;
                }
            }
        }

        /// <summary>
        /// Cellグループを指定する
        /// </summary>
        /// <param name="X"></param>開始X
        /// <param name="Y"></param>開始Y
        /// <param name="X2"></param>終了X
        /// <param name="Y2"></param>終了Y
        public void SetCell_Join(
            int X, int Y,
            int X2, int Y2)
        {
            // There is no check for overlap with earlier groups. A cell that was already in a
            // group is moved to the new group number.
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;

            // Start coordinates go into X,Y and end coordinates into the Width and Height slots of
            // the Rectangle. Code that reads lstJoinGroup must treat Width and Height as end
            // positions, not sizes.
            m_cGridData.lstJoinGroup.Add(new Rectangle(X, Y, X2, Y2));
            // lstJoinBmpFlg is kept index-aligned with lstJoinGroup, so each new group gets its
            // own flag, starting as false.
            m_cGridData.lstJoinBmpFlg.Add(false);

            // The group number is the list count after the Add, which is the new entry's index
            // plus one. The first join gets 1, the second gets 2.
            int nCount = m_cGridData.lstJoinGroup.Count;
            for (int y = Y; y <= Y2; y++)
            {
                for (int x = X; x <= X2; x++)
                {
                    m_cGridData.lstGyo[y].lstCell[x].nJointGroupNo = nCount;
                }
            }
        }

        /// <summary>
        /// セルのString値を取得
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public string GetCell_ValueString(int X, int Y)
        {
            // An out-of-range cell returns an empty string instead of throwing.
            if (!fuc_memoryChk(X, Y)) return "";

            //ｺﾝﾄﾛｰﾙの中にあるなら値取り直し
            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
            {
                // The editor is read back only when the grid is in Edit mode and the requested
                // cell is the one being edited. Every other cell is read straight from
                // strCellData.
                GetControlData(m_nEditPosX, m_nEditPosY);
            }

            // The raw stored string is returned as is, whatever the cell's data style.
            return m_cGridData.lstGyo[Y].lstCell[X].strCellData;
        }

        /// <summary>
        /// セルのDecimal値を取得
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public decimal GetCell_ValueDecimal(int X, int Y)
        {
            // An out-of-range cell gives 0, which cannot be told apart from a stored zero.
            if (!fuc_memoryChk(X, Y)) return 0;

            //ｺﾝﾄﾛｰﾙの中にあるなら値取り直し
            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
            {
                GetControlData(m_nEditPosX, m_nEditPosY);
            }

            // The local copy is padded for parsing; the stored value is not changed.
            string l_strCellData = m_cGridData.lstGyo[Y].lstCell[X].strCellData;
            // Date cells hold digits only. An 8-character date-only value is padded with six '0'
            // characters to the 14-character date-time form, so both forms compare on the same
            // scale.
            if (m_cGridData.lstGyo[Y].lstCell[X].eDataStyle == eDataStyle.Date
                && l_strCellData.Length < 14)
            {//時分秒がないものは強制で00:00:00足す
                l_strCellData = l_strCellData.PadRight(14,'0');
            }

            decimal l_ret = 0;
            // The TryParse result is ignored. Text that does not parse, including an empty string,
            // gives 0.
            decimal.TryParse(l_strCellData, out l_ret);
            return l_ret;
        }

        /// <summary>
        /// セルのInt値を取得
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public int GetCell_ValueInt(int X, int Y)
        {
            // Out-of-range cells return 0, the same value a failed parse gives.
            if (!fuc_memoryChk(X, Y)) return 0;
            //ｺﾝﾄﾛｰﾙの中にあるなら値取り直し
            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
            {
                GetControlData(m_nEditPosX, m_nEditPosY);
            }

            string l_strCellData = m_cGridData.lstGyo[Y].lstCell[X].strCellData;
            // A full 14-digit date-time is far larger than int.MaxValue (2,147,483,647, ten
            // digits), so int.TryParse would fail on it. Keeping the first eight digits makes it
            // fit.
            if (m_cGridData.lstGyo[Y].lstCell[X].eDataStyle == eDataStyle.Date
                && l_strCellData.Length > 8)
            {//時分秒は削る
                // Only the local copy is trimmed; the stored cell keeps its time part.
                l_strCellData = l_strCellData.Substring(0, 8);
            }

            int l_ret = 0;
            // Non-date text that is too long or not numeric gives 0 without an exception.
            int.TryParse(l_strCellData, out l_ret);
            return l_ret;
        }

        /// <summary>
        /// セルのDateTime値を取得
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public DateTime? GetCell_ValueDatetime(int X, int Y)
        {
            // Out-of-range cells return null, not a default DateTime.
            if (!fuc_memoryChk(X, Y)) return null;
            //ｺﾝﾄﾛｰﾙの中にあるなら値取り直し
            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
            {
                GetControlData(m_nEditPosX, m_nEditPosY);
            }

            // A new FcDateCommon is created on each call only to do the conversion.
            FcDateCommon l_cFcDateCommon = new FcDateCommon();
            DateTime? l_ret = null;

            //YMDとHmsに分ける
            int l_nYMD = 0;
            // Both parts start at 0 and stay 0 when the string is too short or the substring does
            // not parse. Conv_NumToDateTime then receives those zeros.
            int l_nHms = 0;
            string l_strCellData = m_cGridData.lstGyo[Y].lstCell[X].strCellData;
            // Characters 0-7 are read as the date number. Anything shorter than 8 characters
            // leaves l_nYMD at 0.
            if (l_strCellData.Length >= 8)
                int.TryParse(l_strCellData.Substring(0, 8), out l_nYMD);
            // Characters 8-13 are the time number. This is read only when at least 14 characters
            // exist, so a date-only value gets time 0.
            if (l_strCellData.Length >= 14)
                int.TryParse(l_strCellData.Substring(8, 6), out l_nHms);

            // The result, null or not, comes entirely from Conv_NumToDateTime.
            l_ret = l_cFcDateCommon.Conv_NumToDateTime(l_nYMD, l_nHms);
            return l_ret;
        }

        /// <summary>
        /// セルのBool値を取得
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public bool GetCell_ValueCheckBool(int X, int Y)
        {
            // Out-of-range cells read as unchecked.
            if (!fuc_memoryChk(X, Y))  return false;
            
            bool l_ret = false;

            //ｺﾝﾄﾛｰﾙの中にあるなら値取り直し
            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
            {
                GetControlData(m_nEditPosX, m_nEditPosY);
            }

            // The comparison is exact and case-sensitive: only the lowercase string "true" counts
            // as checked, so "True" or "1" give false.
            if (m_cGridData.lstGyo[Y].lstCell[X].strCellData == "true") l_ret = true;
            return l_ret;
        }

        /// <summary>
        /// セルのコンボボックスのId値を取得
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public string GetCell_ValueComboId(int X, int Y)
        {
            // For combo cells, strCellData holds the Id of the chosen item, and this getter
            // returns it unchanged.
            if (!fuc_memoryChk(X, Y)) return "";

                //ｺﾝﾄﾛｰﾙの中にあるなら値取り直し
                if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
                {
                    GetControlData(m_nEditPosX, m_nEditPosY);
                }

                return m_cGridData.lstGyo[Y].lstCell[X].strCellData;
        }

        /// <summary>
        /// セルのコンボボックスのSelectIndex値を取得
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public int GetCell_ValueComboSelectIndex(int X, int Y)
        {
            // -1 is returned for an out-of-range cell, the same value that means no selection.
            if (!fuc_memoryChk(X, Y)) return -1;

                //ｺﾝﾄﾛｰﾙの中にあるなら値取り直し
                if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
                {
                    GetControlData(m_nEditPosX, m_nEditPosY);
                }

                // The index is the stored nCellSelectIndex after any refresh from the editor.
                return m_cGridData.lstGyo[Y].lstCell[X].nCellSelectIndex;
        }

        /// <summary>
        /// セルのコンボボックスのName値を取得
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public string GetCell_ValueComboName(int X, int Y)
        {
            // The name comes from strCellDispData, the display text, not from strCellData as the
            // Id getter uses.
            if (!fuc_memoryChk(X,Y)) return "";

                //ｺﾝﾄﾛｰﾙの中にあるなら値取り直し
                if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
                {
                    GetControlData(m_nEditPosX, m_nEditPosY);
                }

                return m_cGridData.lstGyo[Y].lstCell[X].strCellDispData;
        }

        /// <summary>
        /// ｺﾝﾎﾞﾊﾟﾀｰﾝ設定
        /// </summary>
        /// <param name="CountNo"></param>コンボパターン登録Noを指定(1～)
        /// <param name="strData"></param>パターンテキストを配列で
        public bool SetComboPattern(int CountNo, string[] strData)
        {
            if (bDev) Console.WriteLine("SetComboPattern");

            // An empty array is rejected before the pattern is cleared, so an existing pattern
            // survives a failed call.
            if (strData.Length == 0) return false;
            // CountNo is 1-based against the preset lstListItem entries. 0, negative numbers and
            // numbers past the count return false; no entry is added.
            if (CountNo <= 0 || CountNo > m_cGridData.lstListItem.Count) return false;

            // Ids and texts are cleared together so both lists stay the same length.
            m_cGridData.lstListItem[CountNo - 1].lstStrId.Clear();
            m_cGridData.lstListItem[CountNo - 1].lstStrData.Clear();
            // m_nComboPattern is reset to 0 each time a pattern is replaced.
            m_nComboPattern = 0;

            for (int i = 0; i < strData.Length; i++)
            {
                // Ids are generated from the array position, so the texts a, b, c get the Ids "0",
                // "1", "2".
                m_cGridData.lstListItem[CountNo - 1].lstStrId.Add(i.ToString());
                m_cGridData.lstListItem[CountNo - 1].lstStrData.Add(strData[i]);
            }

            return true;
        }

        /// <summary>
        /// ｺﾝﾎﾞﾊﾟﾀｰﾝ設定
        /// </summary>
        /// <param name="CountNo"></param>コンボパターン登録Noを指定(1～)
        /// <param name="strData"></param>パターンテキストを配列で
        public bool SetComboPattern(int CountNo, string[] strId, string[] strData)
        {
            if (bDev) Console.WriteLine("SetComboPattern");

            // Both arrays are checked before anything is cleared, so a rejected call leaves the
            // old pattern untouched.
            if (strData.Length == 0) return false;
            // Ids and texts are paired by position, so their lengths must match.
            if (strId.Length != strData.Length) return false;
            if (CountNo <= 0 || CountNo > m_cGridData.lstListItem.Count) return false;

            m_cGridData.lstListItem[CountNo - 1].lstStrId.Clear();
            m_cGridData.lstListItem[CountNo - 1].lstStrData.Clear();
            m_nComboPattern = 0;

            for (int i = 0; i < strData.Length; i++)
            {
                // Caller Ids are stored as given, with no duplicate check.
                m_cGridData.lstListItem[CountNo - 1].lstStrId.Add(strId[i]);
                m_cGridData.lstListItem[CountNo - 1].lstStrData.Add(strData[i]);
            }

            return true;
        }

        /// <summary>
        /// 未対応機能の保存変数Setter
        /// </summary>
        /// <param name="Y"></param>
        /// <param name="CountNo"></param>
        /// <param name="strData"></param>
        public void SetFreeData_ValueString(int Y, int CountNo, string strData)
        {
            if (bDev)  Console.WriteLine("SetFreeData_ValueString");

            // Only the row is validated here; column 1 is passed just to satisfy fuc_memoryChk.
            // CountNo is handed to setFreeData unchecked.
            if (!fuc_memoryChk(1, Y)) return;

            m_cGridData.setFreeData(Y, CountNo, strData);
        }

        /// <summary>
        /// 未対応機能の保存変数Getter
        /// </summary>
        /// <param name="Y"></param>
        /// <param name="CountNo"></param>
        /// <returns></returns>
        public string GetFreeData_ValueString(int Y, int CountNo)
        {
            if (bDev)  Console.WriteLine("SetFreeData_ValueString");

            // An out-of-range row returns an empty string. The slot number goes to getFreeData
            // without a check.
            if (!fuc_memoryChk(1, Y)) return "";

            return m_cGridData.getFreeData(Y, CountNo);
        }


        /// <summary>
        /// グリッドを作成
        /// </summary>
        public void GridMake()
        {
            if (bDev) Console.WriteLine("GridMake");

            //適当に-1にしとく
            m_rectXY_Disp.X = -1;
            // -1 display and backup rectangles mark that no visible range has been computed yet.
            m_rectXY_Disp.Y = -1;
            m_rectXY_Disp.Width = -1;
            m_rectXY_Disp.Height = -1;
            m_rectXY_Backup.X = -1;
            m_rectXY_Backup.Y = 0;
            m_rectXY_Backup.Width = 0;
            m_rectXY_Backup.Height = 0;

            m_rectPX_Full.Width = 0;
            m_rectPX_Full.Height = 0;
            // The editing position returns to the first data cell, 1,1; row and column 0 are
            // outside this range.
            m_nEditPosY = 1;
            m_nEditPosX = 1;

            // -1 for the old size makes any later size comparison see a change.
            m_sizeChangePX_Old.Width = -1;
            m_sizeChangePX_Old.Height = -1;

            // With only one column or one row, no data cell exists beyond the header, so the grid
            // is switched to Static mode.
            if (m_cGridData.nXCount == 1 || m_cGridData.nYCount == 1)
            {//ｾﾙ数が足りない場合は静的ﾓｰﾄﾞ
                m_eSelectMode = eSelectMode.Static;
            }


            // Extra pixels per cell: line width plus both margins. A line width of 1 with left and
            // right margins of 2 gives 5.
            m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.pdMargin.Left + m_cGridData.pdMargin.Right;
            m_sizeCellPlus.Height = m_cGridData.nLineWidth + m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom;

            //ｸﾞﾘｯﾄﾞ作成関数
            m_bDispFlg = true;
            // m_bDispFlg must be true before anything is drawn; GridDisp_inner and GridScroll
            // return early while it is false.
            GridCreate();

            //選択確定中のものは選択位置リセット
            if (m_eSelectMode != eSelectMode.Edit)
            {
                // Outside Edit mode the selection returns to cell 1,1. In Select mode the first
                // data row is also marked selected.
                m_nSelectPosY = 1;
                m_nSelectPosX = 1;

                if (m_eSelectMode == eSelectMode.Select) m_cGridData.lstGyo[1].bSelect = true;
                Size l_size = new Size(1, 1);
                // The text box is shrunk to 1x1 when no editing is in progress.
                CtrlTextBox.Size = l_size;
            }
            
            //Grid情報計算
            GridInfo();

            //色関連
            SetCell_BackColor(eGridArea.LeftHead, m_cGridData.clTemplate_LeftHead_BackColor[m_cGridData.nColorPattern - 1]);
            // nColorPattern is 1-based; subtracting one indexes the colour template arrays, and
            // the area colours are applied after GridCreate and GridInfo.
            SetCell_BackColor(eGridArea.TopHead, m_cGridData.clTemplate_TopHead_BackColor[m_cGridData.nColorPattern - 1]);
            SetCell_BackColor(eGridArea.Data, m_cGridData.clTemplate_Data_BackColor[m_cGridData.nColorPattern - 1]);
            SetCell_ForeColor(eGridArea.LeftHead, m_cGridData.clTemplate_LeftHead_ForeColor[m_cGridData.nColorPattern - 1]);
            SetCell_ForeColor(eGridArea.TopHead, m_cGridData.clTemplate_TopHead_ForeColor[m_cGridData.nColorPattern - 1]);
            SetCell_ForeColor(eGridArea.Data, m_cGridData.clTemplate_Data_ForeColor[m_cGridData.nColorPattern - 1]);

        }

        /// <summary>
        /// 行追加する場合のグリッドを作成
        /// </summary>
        public void GridMakeAdd(int nAddYCount)
        {
            if (bDev) Console.WriteLine("GridMakeAdd");

            // The old row count is saved before GridCreateAdd changes nYCount; it marks the first
            // new row and the template row l_nY-1.
            int l_nY = m_cGridData.nYCount;

            #region リセット
            //適当に-1にしとく
            m_rectXY_Disp.X = -1;
            // The same reset as in GridMake, so the next draw recomputes the visible range.
            m_rectXY_Disp.Y = -1;
            m_rectXY_Disp.Width = -1;
            m_rectXY_Disp.Height = -1;
            m_rectXY_Backup.X = -1;
            m_rectXY_Backup.Y = 0;
            m_rectXY_Backup.Width = 0;
            m_rectXY_Backup.Height = 0;

            m_rectPX_Full.Width = 0;
            m_rectPX_Full.Height = 0;
            m_nEditPosY = 1;
            m_nEditPosX = 1;

            m_sizeChangePX_Old.Width = -1;
            m_sizeChangePX_Old.Height = -1;
            #endregion

            //ｸﾞﾘｯﾄﾞ作成関数
            m_bDispFlg = true;
            // GridCreateAdd is given the number of rows to add. The copy below relies on the new
            // rows existing afterwards.
            GridCreateAdd(nAddYCount);

            #region ｾﾚｸﾄ
            if (m_eSelectMode != eSelectMode.Edit)
            {
                m_nSelectPosY = 1;
                m_nSelectPosX = 1;

                // As in GridMake, the selection returns to row 1 whenever the grid is not in Edit
                // mode.
                if (m_eSelectMode == eSelectMode.Select) m_cGridData.lstGyo[1].bSelect = true;
                Size l_size = new Size(1, 1);
                CtrlTextBox.Size = l_size;
            }
            #endregion
            
            //Grid情報計算
            GridInfo();

            //データコピー

            for (int y = l_nY; y < l_nY + nAddYCount; y++)
            {
                // Each new row gets every cell, header column included, copied from the last old
                // row, so new rows take on that row's cell setup.
                for (int x = 0; x < m_cGridData.nXCount; x++)
                {
                    // For l_nY=10 and nAddYCount=2, rows 10 and 11 are both copied from row 9.
                    m_cGridData.CellDataCopy(x, l_nY - 1, x, y);
                }
            }

            // All new rows have their data cleared.
            DataClr(0, l_nY, m_cGridData.nXCount-1, l_nY + nAddYCount-1); 
        }

        /// <summary>
        /// グリッド更新public
        /// </summary>
        public void GridDisp(bool bScrollReset = false)
        {

            // m_bGridDispFlg is raised only for a direct call, not when m_bEventCallFlg shows the
            // call comes from an event. It is lowered again after drawing.
            if (!m_bEventCallFlg) m_bGridDispFlg = true;
            GridDisp_inner(bScrollReset,-1,-1);
            m_bGridDispFlg = false;

        }

        /// <summary>
        /// グリッド更新public
        /// </summary>
        public void GridDisp(bool bScrollReset,int nYstart ,int nYend )
        {

            // A positive nYstart limits the display calculation to rows nYstart..nYend; -1
            // recalculates everything.
            if (!m_bEventCallFlg) m_bGridDispFlg = true;
            GridDisp_inner(bScrollReset, nYstart, nYend);
            m_bGridDispFlg = false;

        }

        /// <summary>
        /// グリッド更新private
        /// </summary>
        private void GridDisp_inner(bool bScrollReset)
        {
            // Forwarding -1,-1 selects the full calculation.
            GridDisp_inner(bScrollReset, -1, -1);
        }
        /// <summary>
        /// グリッド更新
        /// </summary>
        /// <param name="bScrollReset"></param>コンボボックスの切り替わりも含む場合はｽｸﾛｰﾙﾊﾞｰをﾘｾｯﾄする
        /// <param name="nYstart"></param>
        /// <param name="nYend"></param>
        public void GridDisp_inner( bool bScrollReset,int nYstart,int nYend)
        {
            if (bDev) Console.WriteLine("GridDisp");
            if (bDev3) strDev3.Append("GridDisp,");
            // GridDisp_inner does nothing until GridMake or GridMakeAdd has set m_bDispFlg.
            if (!m_bDispFlg) return;


            #region ｺﾝﾄﾛｰﾙ入力してたらControlからGrid側へ転送
            // The editor value is written back before drawing; without this, the redraw would show
            // the old cell value.
            if (m_eSelectMode == eSelectMode.Edit && this.Enabled==true)
            {
                if (fuc_memoryChk(m_nEditPosX , m_nEditPosY))
                {
                    GetControlData(m_nEditPosX, m_nEditPosY);
                }
            }
            #endregion

            #region ｽｸﾛｰﾙ位置強制ﾘｾｯﾄ
            // fuc_SetFontControl(0) runs first when the scroll position is being reset.
            if (bScrollReset)
            {
                fuc_SetFontControl(0);
            }
            #endregion

            //適当に-1にしとく
            if (bScrollReset)
            {
                // Rectangles return to the unknown state, and the next move is a Direct jump to
                // cell 1,1.
                m_rectXY_Disp.X = -1;
                m_rectXY_Disp.Y = -1;
                m_rectXY_Disp.Width = -1;
                m_rectXY_Disp.Height = -1;
                m_rectXY_Backup.X = -1;
                m_rectXY_Backup.Y = 0;
                m_rectXY_Backup.Width = 0;
                m_rectXY_Backup.Height = 0;

                m_eScrollInner_Input = eScrollInner.Direct;
                m_nDirectPosY = 1;
                m_nDirectPosX = 1;
            }
            // m_bSumFlg is true only while GridCalc_CalcDisp runs.
            m_bSumFlg = true;
            
            /*----------
             *Start処理 
            ----------*/
            if (nYstart == -1) GridCalc_CalcDisp(-1, -1);
            // nYstart 0 matches neither branch, so no display calculation runs and only the
            // rectangle, bitmap and drawing steps below are done.
            if (nYstart > 0) GridCalc_CalcDisp(-1, -1, nYstart, nYend);

            m_bSumFlg = false;
            // The order matters: rectangles are computed, then bitmaps built from them, then
            // drawn.
            GetRect_Main();
            BitmapCreate_Main();
            GraphicsDisp_Main();

            #region ﾊﾟﾈﾙ枠付コントロール非表示
            // Outside Edit mode, or when the control is disabled, all five editor controls are
            // hidden so none is left over the drawn grid.
            if (m_eSelectMode != eSelectMode.Edit || this.Enabled==false)
            {
                CtrlTextBox.Visible = false;
                ((System.Windows.Forms.Control)CtrlNumber).Visible = false;
                ((System.Windows.Forms.Control)CtrlDate).Visible = false;
                CtrlCheckBox.Visible = false;
                CtrlComboBox.Visible = false;
            }
            #endregion

            #region 初期化
            // Pending change coordinates and skip flags are cleared after each redraw.
            m_nDataChangeY = 0;
            m_nDataChangeX = 0;

            m_bScrollBarSkipFlg = false;
            m_bKeySkipFlg = false;
            #endregion

            // SetCell_ReversNow runs last, after the redraw.
            SetCell_ReversNow();

        }



        /// <summary>
        /// スクロール
        /// </summary>
        /// <param name="eScrollSelect"></param>
        /// <returns></returns>falseはせれなかった時
        public bool GridScroll(eScroll eScrollSelect)
        {
            if (bDev) Console.WriteLine("GridScroll");
            if (bDev3) strDev3.Append("GridScroll,");

            // Before GridMake has run, no scroll is attempted and false is returned.
            if (!m_bDispFlg) return false;

            bool l_ret = false;
            // Both move flags are raised before KeyDown_Sub runs.
            m_bCellMoveFlg = true;
            m_bCellMovingFlg = true;

            // Each public eScroll value maps to the eScrollInner value of the same name. A value
            // not listed leaves the result false.
            switch (eScrollSelect)
            {
                case eScroll.Enter:
                    l_ret = KeyDown_Sub(eScrollInner.Enter, false); 
                    break;

                case eScroll.Up:
                    l_ret = KeyDown_Sub(eScrollInner.Up, false);
                    break;

                case eScroll.Down:
                    l_ret = KeyDown_Sub(eScrollInner.Down, false);
                    break;

                case eScroll.Left:
                    l_ret = KeyDown_Sub(eScrollInner.Left, false);
                    break;

                case eScroll.Right:
                    l_ret = KeyDown_Sub(eScrollInner.Right, false);
                    break;

                case eScroll.UpPage:
                    l_ret = KeyDown_Sub(eScrollInner.UpPage, false);
                    break;

                case eScroll.DownPage:
                    l_ret = KeyDown_Sub(eScrollInner.DownPage, false);
                    break;

                case eScroll.LeftPage:
                    l_ret = KeyDown_Sub(eScrollInner.LeftPage, false);
                    break;

                case eScroll.RightPage:
                    l_ret = KeyDown_Sub(eScrollInner.RightPage, false);
                    break;
            }

            // The key-skip flag is cleared after every call, whichever branch ran.
            m_bKeySkipFlg = false;

            // In Edit mode the key-down position is synced to where editing ended up.
            if (m_eSelectMode == eSelectMode.Edit)
            {
                m_nKeyDownX = m_nEditPosX;
                m_nKeyDownY = m_nEditPosY;
            }
            
            return l_ret;
        }

        /// <summary>
        /// 入力されているセルにスクロール
        /// </summary>
        /// <param name="X"></param>X移動先
        /// <param name="Y"></param>Y移動先
        /// <returns></returns>
        public bool GridScroll(int X, int Y)
        {
            // The move flags are set before the range checks, so they stay raised even when false
            // is returned.
            bool l_ret = false;
            m_bCellMoveFlg = true;
            m_bCellMovingFlg = true;

            // Only data cells are accepted: 1..nXCount-1 and 1..nYCount-1. Header row and column 0
            // and positions past the end return false.
            if (X <= 0) return false;
            if (X >= m_cGridData.nXCount) return false;
            if (Y <= 0) return false; 
            if (Y >= m_cGridData.nYCount) return false;

            // The target is passed through m_nDirectPosX and m_nDirectPosY, which KeyDown_Sub
            // reads for the Direct move.
            m_nDirectPosY = Y;
            m_nDirectPosX = X;
            l_ret = KeyDown_Sub(eScrollInner.Direct, false);



            m_bKeySkipFlg = false;

            if (m_eSelectMode == eSelectMode.Edit)
            {
                m_nKeyDownX = m_nEditPosX;
                m_nKeyDownY = m_nEditPosY;
            }
            
            return l_ret;
        }

        /// <summary>
        /// 指定されているセルを左上にスクロール
        /// </summary>
        /// <param name="X"></param>X移動先
        /// <param name="Y"></param>Y移動先
        /// <returns></returns>
        public bool GridScrollTopLeft(int X, int Y)
        {
            // As in GridScroll(X,Y), the flags are raised before validation.
            bool l_ret = false;
            m_bCellMoveFlg = true;
            m_bCellMovingFlg = true;

            if (X <= 0) return false;
            if (X >= m_cGridData.nXCount) return false;
            if (Y <= 0) return false;
            if (Y >= m_cGridData.nYCount) return false;

            // The target goes through m_nTopLeftX and m_nTopLeftY for the TopLeft move, which
            // places this cell at the top-left of the view.
            m_nTopLeftY = Y;
            m_nTopLeftX = X;
            l_ret = KeyDown_Sub(eScrollInner.TopLeft, false);



            m_bKeySkipFlg = false;

            if (m_eSelectMode == eSelectMode.Edit)
            {
                m_nKeyDownX = m_nEditPosX;
                m_nKeyDownY = m_nEditPosY;
            }

            return l_ret;
        }

        /// <summary>
        /// データ初期化
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <param name="X2"></param>
        /// <param name="Y2"></param>
        public void DataClr(int X, int Y, int X2, int Y2)
        {
            // This overload always redraws afterwards.
            DataClr(X, Y, X2, Y2, true);
        }

        /// <summary>
        /// データ初期化
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <param name="X2"></param>
        /// <param name="Y2"></param>
        /// <param name="bGridDisp"></param>
        public void DataClr(int X, int Y, int X2, int Y2, bool bGridDisp)
        {
            // If any corner is out of range, nothing is cleared and nothing is redrawn.
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;
            if (bDev3) strDev3.Append("DataClr,");
            for (int y = Y; y <= Y2; y++)
            {
                for (int x = X; x <= X2; x++)
                {

                    // The stored value is cleared first; the editor is then cleared only if it is
                    // showing this cell.
                    m_cGridData.setDataClr(x, y);

                    //ｺﾝﾄﾛｰﾙも値削除
                    if (m_nEditPosX == x && m_nEditPosY == y && m_eSelectMode == eSelectMode.Edit)
                    {
                        // The editor control to reset follows the cell's data style. Static cells
                        // reset the combo box, the same as ComboBox cells.
                        switch (m_cGridData.getDataStyle(x, y))
                        {
                            case eDataStyle.Text:
                                CtrlTextBox.Text = "";
                                break;
                            case eDataStyle.Number:
                                CtrlNumber.ValueNumber = 0;
                                break;
                            case eDataStyle.Date:
                                CtrlDate.ValueNumberDate = 0;
                                break;
                            case eDataStyle.CheckBox:
                                CtrlCheckBox.Checked = false;
                                break;
                            case eDataStyle.ComboBox:
                                CtrlComboBox.SelectedIndex = -1;
                                break;
                            case eDataStyle.Static:
                                CtrlComboBox.SelectedIndex = -1;
                                break;
                        }
                    }
                }

            }

            // The redraw passes true, so the scroll position and display rectangles are reset as
            // well.
            if (bGridDisp) GridDisp_inner(true);
        }

        /// <summary>
        /// データ初期化
        /// </summary>
        /// <param name="eArea"></param>
        public void DataClr(eGridArea eArea)
        {
            DataClr(eArea, true);
        }

        /// <summary>
        /// データ初期化
        /// </summary>
        /// <param name="eArea"></param>
        /// <param name="bGridDisp"></param>
        public void DataClr(eGridArea eArea, bool bGridDisp)
        {
            int x;
            int y;
            Rectangle l_rectangle;
            Rectangle l_rectangle2;

            // fuc_GetArea returns an outer rectangle and an inner excluded rectangle. Both store
            // start in X,Y and inclusive end in Width,Height, as the loops below use them.
            fuc_GetArea(eArea, out l_rectangle, out l_rectangle2);

            // m_bComboSelectFlg is held true while the combo index is cleared and lowered right
            // after.
            m_bComboSelectFlg = true;
            CtrlComboBox.SelectedIndex = -1;
            m_bComboSelectFlg = false;

            // The loop runs from X,Y to Width,Height with both ends included, treating those
            // fields as end coordinates.
            for (y = l_rectangle.Y; y <= l_rectangle.Height; y++)
            {
                for (x = l_rectangle.X; x <= l_rectangle.Width; x++)
                {

                    // Only cells outside the inner rectangle are cleared; cells inside it keep
                    // their data.
                    if (y < l_rectangle2.Y || y > l_rectangle2.Height || x < l_rectangle2.X || x > l_rectangle2.Width)
                    {
                        m_cGridData.setDataClr( x, y);

                        //ｺﾝﾄﾛｰﾙも値削除
                        if (m_nEditPosX == x && m_nEditPosY == y && m_eSelectMode == eSelectMode.Edit)
                        {
                            switch (m_cGridData.getDataStyle(x, y))
                            {
                                case eDataStyle.Text:
                                    CtrlTextBox.Text = "";
                                    break;
                                case eDataStyle.Number:
                                    CtrlNumber.ValueNumber = 0;
                                    break;
                                case eDataStyle.Date:
                                    CtrlDate.ValueNumberDate = 0;
                                    break;
                                case eDataStyle.CheckBox:
                                    CtrlCheckBox.Checked = false;
                                    break;
                                case eDataStyle.ComboBox:
                                    CtrlComboBox.SelectedIndex = -1;
                                    break;
                                case eDataStyle.Static:
                                    CtrlComboBox.SelectedIndex = -1;
                                    break;
                            }
                        }
                    }
                }
            }

            //	現在の描画位置を呼び出し
            if (eArea == eGridArea.Data || eArea == eGridArea.Full)
            {
                // Passing nYstart 0 skips GridCalc_CalcDisp, so only the rectangle, bitmap and
                // drawing steps run on this path.
                if (bGridDisp) GridDisp_inner(true, 0, 0);

                // After the redraw, the edit, select, move and key-down positions all return to
                // the first data cell 1,1.
                m_nEditPosY = 1;
                m_nEditPosX = 1;

                m_nSelectPosY = 1;
                m_nSelectPosX = 1;

                m_nCellMoveY = 1;
                m_nCellMoveX = 1;

                m_nKeyDownY = 1;
                m_nKeyDownX = 1;

            }
            else
            {
                // Header-only areas redraw with a full recalculation and keep the current
                // positions.
                if (bGridDisp) GridDisp_inner(true);
            }
        }

        //一行クリア
        public void DataClearY(int nY)
        {
            DataClearY(nY, false);
        }
        //一行クリア
        public void DataClearY(int nY, bool bHeadClear)
        {
            // Only the row is validated; column 1 is used as a dummy for the check.
            if (!fuc_memoryChk(1, nY)) return;

            // Column 0 is kept unless bHeadClear is true.
            int nFrom = 1;
            if (bHeadClear == true) nFrom = 0;

            #region ｺﾝﾄﾛｰﾙ入力してたらControlからGrid側へ転送
            if (m_eSelectMode == eSelectMode.Edit)
            {
                // In Edit mode the editor value is saved first, so a pending edit on another row
                // is not lost by the redraw below.
                GetControlData(m_nEditPosX, m_nEditPosY);
            }
            #endregion

            for (int i = nFrom; i < m_cGridData.nXCount; i++)
            {
                m_cGridData.setDataClr(i, nY);
            }

            // Input mode None, and false for the redraw, keep the current scroll position.
            m_eScrollInner_Input = eScrollInner.None;
            GridDisp_inner(false);

        }

        /// <summary>
        /// 行のコピー
        /// </summary>
        /// <param name="YTo"></param>コピー先
        /// <param name="YFrom"></param>コピー元
        /// <param name="bHeadCopy"></param>ﾍｯﾄﾞⅡｴﾘｱコピー
        public void DataCopyY(int YFrom, int YTo, bool bHeadCopy)
        {
            // Both rows are checked with column 1. If either is out of range, nothing is copied.
            if (!fuc_memoryChk(1, YFrom, 1, YTo)) return;

            #region ｺﾝﾄﾛｰﾙ入力してたらControlからGrid側へ転送
            if (m_eSelectMode == eSelectMode.Edit)
            {
                GetControlData(m_nEditPosX, m_nEditPosY);
            }
            #endregion

            // m_bRunningFlg stays true for the whole copy and redraw.
            m_bRunningFlg = true;

            int i;
            int nFrom = 1;
            // Column 0 is copied only when bHeadCopy is true.
            if (bHeadCopy) nFrom = 0;
            for (i = nFrom; i < m_cGridData.nXCount; i++)
            {
                // Stored data, display text, decimal value and combo index are copied for each
                // column, so all four stay consistent in the target row.
                m_cGridData.setData(i, YTo, m_cGridData.getData(i, YFrom));
                m_cGridData.setDispData(i, YTo, m_cGridData.getDispData(i, YFrom));

                m_cGridData.lstGyo[YTo].lstCell[i].decCellData = m_cGridData.lstGyo[YFrom].lstCell[i].decCellData;
                m_cGridData.lstGyo[YTo].lstCell[i].nCellSelectIndex = m_cGridData.lstGyo[YFrom].lstCell[i].nCellSelectIndex;
            }

            //選択状態
            m_cGridData.lstGyo[YFrom].bSelect = false;
            // The source row is deselected; its input and used flags are carried over to the
            // target.
            m_cGridData.lstGyo[YTo].bDataInput = m_cGridData.lstGyo[YFrom].bDataInput;
            m_cGridData.lstGyo[YTo].bUsed = m_cGridData.lstGyo[YFrom].bUsed;

            // Target free slots are blanked first, then overwritten from the source by index.
            for (i = 0; i < m_cGridData.lstGyo[YTo].lstFree.Count; i++)
            {
                m_cGridData.lstGyo[YTo].lstFree[i] = "";
            }
            for (i = 0; i < m_cGridData.lstGyo[YFrom].lstFree.Count; i++)
            {
                m_cGridData.lstGyo[YTo].lstFree[i] = m_cGridData.lstGyo[YFrom].lstFree[i];
            }

            // Redraw without resetting the scroll position.
            m_eScrollInner_Input = eScrollInner.None;
            GridDisp_inner(false);
            m_bRunningFlg = false;

        }

        /// <summary>
        /// 行挿入
        /// </summary>
        /// <param name="nY"></param>
        public void DataInsertY(int nY)
        {
            // Defaults: header not included, one row.
            DataInsertY_pri(nY, false, 1);
        }

        /// <summary>
        /// Inserts nRowCount rows at nY with the header column left as is.
        /// </summary>
        public void DataInsertY(int nY, int nRowCount)
        {
            DataInsertY_pri(nY, false, nRowCount);
        }

        /// <summary>
        /// Inserts a single row; bHeadDelete is passed straight through.
        /// </summary>
        public void DataInsertY(int nY, bool bHeadDelete)
        {
            DataInsertY_pri(nY, bHeadDelete, 1);
        }

        /// <summary>
        /// Every overload ends here with explicit values.
        /// </summary>
        public void DataInsertY(int nY, bool bHeadDelete, int nRowCount)
        {
            DataInsertY_pri(nY, bHeadDelete, nRowCount);
        }

        #endregion
    }
}
