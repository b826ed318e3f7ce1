/*
 * Holds a grid control's whole model in memory: a list of rows, each holding its cells and its
 * free strings, plus per-column lists and grid-wide layout, font, colour and database settings.
 * Callers reach a cell as lstGyo[y].lstCell[x] through get/set pairs that do no bounds checks, so
 * the row and cell lists must be filled before any accessor is used. setData keeps each row's
 * bDataInput and bUsed flags in step with the cell text it writes, and setSelectIndexData routes a
 * combo choice through setData and setDispData. Sort reorders whole rows by one column while
 * column 0 stays by position, SortDB reorders by keys already stored, and FcGridDataDispose
 * empties every list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    /// <summary>
    /// 表データ格納クラス
    /// </summary>
    public class FcGridData
    {
        /// <summary>
        /// <X列の幅  pixl(デフォルト)
        /// </summary>
        public const int cst_X_DefaultWidth = 10;

        /// <summary>
        /// <X列の高  pixl(デフォルト)
        /// </summary>
        public const int cst_Y_DefaultHeight = 1;

        /// <summary>
        /// ループ時  の　列位置目印
        /// </summary>
        public int nLoop;

        /// <summary>
        /// ループ時　の数位置目印
        /// </summary>
        public int nSub;

        #region 表データ格納
        /// <summary>
        /// 表データ格納
        /// </summary>
        public List<FcGridY> lstGyo;

        /// <summary>
        /// 列の幅・高  格納
        /// </summary>
        public List<int> lstXWidth;

        /// <summary>
        /// 行の高さ　格納
        /// </summary>
        public List<int> lstYHeight;

        /// <summary>
        /// フォント格納
        /// </summary>
        public List<Font> lstFont;



        /// <summary>
        /// 入力チェック用桁数
        /// </summary>
        public List<int> lstXKeta;

        /// <summary>
        /// コンボボックス用・リストボックス用項目一覧
        /// </summary>
        public List<GridListItem> lstListItem;

        /// <summary>
        /// 再計算セル設定
        /// </summary>
        public List<GridCalc> lstCalc;

        /// <summary>
        /// ジョイントグループ(結合して使うグループ)
        /// </summary>
        public List<Rectangle> lstJoinGroup;

        /// <summary>
        /// 結合セルを「画像」で作成しているか
        /// </summary>
        public List<bool> lstJoinBmpFlg;

        /// <summary>
        /// 左側のすこしあけ
        /// </summary>
        public List<int> lstMarginLeft;
        /// <summary>
        /// 右側のすこしあけ
        /// </summary>
        public List<int> lstMarginRight;
        #endregion

        #region 表情報格納
        /// <summary>
        /// X軸表示数
        /// </summary>
        public int nXCount;

        /// <summary>
        /// Y軸表示数
        /// </summary>
        public int nYCount;

        /// <summary>
        /// カラムの幅の単位
        /// </summary>
        public FcGrid.eWidthUnit eWidthUnit;

        /// <summary>
        /// カラムの幅
        /// </summary>
        public string strXWidth;

        /// <summary>
        /// 行の高さ
        /// </summary>
        public string strYHeight;

        /// <summary>
        /// 未使用
        /// </summary>
        public FcGrid.eScrollBer eScrollBer;

        /// <summary>
        /// X軸スクロールバーの高さ
        /// </summary>
        public int nXScrollBarHeight;

        /// <summary>
        /// Y軸スクロールバーの幅
        /// </summary>
        public int nYScrollBarWidth;

        /// <summary>
        /// 表の線Color
        /// </summary>
        public Color clLineColor;
        /// <summary>
        /// 表の線Width
        /// </summary>
        public int nLineWidth;
        /// <summary>
        /// 表の線Type
        /// </summary>
        public DashStyle eLineType;

        /// <summary>
        /// 表全体左右端公白
        /// </summary>
        public Padding pdMargin;

        /// <summary>
        /// 1cell複数行表示  1各セル何行表示するか
        /// </summary>
        public int nMultiLine;

        /// <summary>
        /// 規定Font名称
        /// </summary>
        public string strDefFontName;

        /// <summary>
        /// 規定Fontサイズ
        /// </summary>
        public float nDefFontSize;

        /// <summary>
        /// 規定Fontスタイル
        /// </summary>
        public FontStyle eDefFontStyle;

        /// <summary>
        /// 小グリッド用・規定Font名称
        /// </summary>
        public string strDefFontName2;

        /// <summary>
        /// 小グリッド用・規定Fontサイズ
        /// </summary>
        public float nDefFontSize2;

        /// <summary>
        /// 小グリッド用・規定Fontスタイル
        /// </summary>
        public FontStyle eDefFontStyle2;

        /// <summary>
        /// プルダウン・リストボックス用・フォント名称
        /// </summary>
        public string strDefFontName3;

        /// <summary>
        /// プルダウン・リストボックス用・フォントサイズ
        /// </summary>
        public float nDefFontSize3;

        /// <summary>
        /// プルダウン・リストボックス用・フォントスタイル
        /// </summary>
        public FontStyle eDefFontStyle3;

        /// <summary>
        /// プルダウンフォントサイズ
        /// </summary>
        public float nComboFontSize;


        /// <summary>
        /// 未使用(背景色)
        /// </summary>
        public Brush brDammyBackColor;
        /// <summary>
        /// 未使用(選択フォント色)
        /// </summary>
        public Color clSelectForeColor;
        /// <summary>
        /// 未使用(選択色)
        /// </summary>
        public Color clSelectBackColor;

        /// <summary>
        /// 1行あたりの自由データ数
        /// </summary>
        public int nFreeDataCount;

        /// <summary>
        /// 配色パターン
        /// </summary>
        public int nColorPattern;
        /// <summary>
        /// Three colour templates, at index 0, 1 and 2, each giving a fore and back colour for the
        /// top header, the left header and the data cells; the constructor fills every slot of all
        /// six arrays.
        /// </summary>
        public Color[] clTemplate_TopHead_ForeColor = new Color[3];
        public Color[] clTemplate_TopHead_BackColor = new Color[3];
        public Color[] clTemplate_LeftHead_ForeColor = new Color[3];
        public Color[] clTemplate_LeftHead_BackColor = new Color[3];
        public Color[] clTemplate_Data_ForeColor = new Color[3];
        public Color[] clTemplate_Data_BackColor = new Color[3];

        /// <summary>
        /// コンボボックス用項目パターン数
        /// </summary>
        public int nComboPatternCount;

        /// <summary>
        /// 固定列数
        /// </summary>
        public int nFrameFixedY;
        /// <summary>
        /// 固定行数
        /// </summary>
        public int nFrameFixedX;

        /// <summary>
        /// 10行毎に太線で表示
        /// </summary>
        public bool bInputRowBold;


        /// <summary>
        /// 画面情報 DB_USE
        /// </summary>
        public bool bDbUse;

        /// <summary>
        /// コンビネーション用情報の格納
        /// </summary>
        public List<FcGridDbCulunm> lstDbCulunm;

        /// <summary>
        /// レコード件数
        /// </summary>
        public int nDbRecordCount;

        /// <summary>
        /// Not allocated by the constructor, so it stays null until assigned, and FcGridDataDispose
        /// leaves it as it is.
        /// </summary>
        public bool[] bDbSelect;

        #endregion

        //コンストラクタ
        public FcGridData()
        {
            // Every list starts empty, lstGyo included, and nothing in this class adds rows or
            // cells, so any per-cell accessor below throws ArgumentOutOfRangeException until rows
            // and cells exist.
            lstGyo = new List<FcGridY>();
            lstXWidth = new List<int>();
            lstYHeight = new List<int>();
            lstFont = new List<Font>();
            lstXKeta = new List<int>();
            lstListItem = new List<GridListItem>();
            lstCalc = new List<GridCalc>();
            lstJoinGroup = new List<Rectangle>();
            lstJoinBmpFlg = new List<bool>();
            lstMarginLeft = new List<int>();
            lstMarginRight = new List<int>();

            // The defaults describe an 11 by 11 grid, and strXWidth and strYHeight each hold 11
            // comma-separated entries to match those counts.
            nXCount = 11;
            nYCount = 11;
            eWidthUnit = FcGrid.eWidthUnit.Characters;
            strXWidth = "15,20,20,20,20,20,20,20,20,20,20";
            strYHeight = "1,1,1,1,1,1,1,1,1,1,1";
            eScrollBer = FcGrid.eScrollBer.Auto;
            nYScrollBarWidth = 17;
            nXScrollBarHeight = 17;
            clLineColor = System.Drawing.Color.Black;
            nLineWidth = 1;
            eLineType = System.Drawing.Drawing2D.DashStyle.Solid;
            // Padding takes left, top, right, bottom, so the grid gets 2 pixels on the left, top
            // and right and none at the bottom.
            pdMargin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            nMultiLine = 1;
            // Brushes.WhiteSmoke is a shared brush owned by System.Drawing, so it must not be
            // disposed through this field; FcGridDataDispose does not touch it.
            brDammyBackColor = Brushes.WhiteSmoke;

            // Three default font sets are stored only as name, size and style, all starting the
            // same; no Font object is created from them in this class.
            strDefFontName = "MS UI Gothic";
            nDefFontSize = 12;
            eDefFontStyle = FontStyle.Regular;
            strDefFontName2 = "MS UI Gothic";
            nDefFontSize2 = 12;
            eDefFontStyle2 = FontStyle.Regular;
            strDefFontName3 = "MS UI Gothic";
            nDefFontSize3 = 12;
            eDefFontStyle3 = FontStyle.Regular;
            nComboFontSize = 10;

            clSelectBackColor = System.Drawing.Color.RoyalBlue;
            clSelectForeColor = System.Drawing.Color.White;

            nFreeDataCount = 0;

            // Index 0 of each template array forms one colour set, index 1 a second and index 2 a
            // third; all three sets give data cells black text on white and differ only in the
            // header colours.
            clTemplate_TopHead_ForeColor[0] = Color.White;
            clTemplate_TopHead_BackColor[0] = Color.SlateBlue;
            clTemplate_LeftHead_ForeColor[0] = Color.Black;
            clTemplate_LeftHead_BackColor[0] = Color.LightCoral;
            clTemplate_Data_ForeColor[0] = Color.Black;
            clTemplate_Data_BackColor[0] = Color.White;

            clTemplate_TopHead_ForeColor[1] = Color.Black;
            clTemplate_TopHead_BackColor[1] = Color.LightSkyBlue;
            clTemplate_LeftHead_ForeColor[1] = Color.Black;
            clTemplate_LeftHead_BackColor[1] = Color.LightGray;
            clTemplate_Data_ForeColor[1] = Color.Black;
            clTemplate_Data_BackColor[1] = Color.White;

            clTemplate_TopHead_ForeColor[2] = Color.Black;
            clTemplate_TopHead_BackColor[2] = Color.SpringGreen;
            clTemplate_LeftHead_ForeColor[2] = Color.Black;
            clTemplate_LeftHead_BackColor[2] = Color.LightSkyBlue;
            clTemplate_Data_ForeColor[2] = Color.Black;
            clTemplate_Data_BackColor[2] = Color.White;

            // Cells start with nComboPattern 0 (see FcGridCell), which the combo methods below
            // treat as having no list, and no rows or columns are frozen.
            nColorPattern = 1;
            nComboPatternCount = 0;
            nFrameFixedY = 0;
            nFrameFixedX = 0;
            bInputRowBold = false;

            //画面情報 DB_USE
            bDbUse = false;
            // The database column list starts empty, with bDbUse false and no records counted.
            lstDbCulunm = new List<FcGridDbCulunm>();

            //レコード件数
            nDbRecordCount = 0;
        }

        /// <summary>
        /// FcGridDataオブジェクト削除時呼び出し
        /// </summary>
        public void FcGridDataDispose()
        {
            // Each Font wraps a native GDI+ resource, so it is disposed explicitly before its slot
            // is nulled and the list cleared; a null entry already in lstFont would throw
            // NullReferenceException here.
            for (int i = 0; i < lstFont.Count; ++i)
            {
                lstFont[i].Dispose();
                lstFont[i] = null;
            }
            lstFont.Clear();

            // Each row's own cell and free-data lists are emptied before the row list, so a row
            // object still held elsewhere loses its contents as well.
            for (int i = 0; i < lstGyo.Count; ++i)
            {
                lstGyo[i].lstCell.Clear();
                lstGyo[i].lstFree.Clear();
            }
            lstGyo.Clear();
            // Scalar settings such as nXCount, the template colours and bDbSelect are not reset;
            // afterwards every list is empty and any cell accessor throws until rows are added
            // again.
            lstXWidth.Clear();
            lstYHeight.Clear();

            lstXKeta.Clear();
            lstListItem.Clear();
            lstCalc.Clear();
            lstJoinGroup.Clear();
            lstJoinBmpFlg.Clear();
            lstMarginLeft.Clear();
            lstMarginRight.Clear();

            // DB
            lstDbCulunm.Clear();
        }

        /// <summary>
        /// グリッドの項目情報を個別設定する
        /// </summary>
        /// <param name="xCount">X添字</param>
        /// <param name="yCount">Y添字</param>
        /// <param name="cellData">設定内容</param>
        public void setCell(int xCount, int yCount, FcGridCell cellData)
        {
            // Replaces the cell object itself rather than copying into it, so the grid then shares
            // cellData with the caller and later changes through either reference show in both;
            // the row's bUsed and bDataInput flags are not recomputed.
            lstGyo[yCount].lstCell[xCount] = cellData;
        }

        /// <summary>
        /// グリッドの項目情報を個別取得する
        /// </summary>
        /// <param name="xCount">X添字</param>
        /// <param name="yCount">Y添字</param>
        public FcGridCell getCell(int xCount, int yCount)
        {
            // Returns the live cell object, so changes made to it go straight into the grid
            // without the flag upkeep setData does.
            return lstGyo[yCount].lstCell[xCount];
        }

        /// <summary>
        /// セルに項目をセットする
        /// </summary>
        /// <param name="xCount">X添字</param>
        /// <param name="yCount">Y添字</param>
        /// <param name="cellData">項目内容</param>
        public bool setData(int xCount, int yCount, string cellData)
        {
            // bDateFlg becomes the result: true only when the stored text really changes, and it
            // is also what setSelectIndexData passes back to its caller.
            bool bDateFlg = false;
            // 入力チェック用
            if (lstGyo[yCount].lstCell[xCount].strCellData != cellData)
            {
                // Any change marks the row as input, and the flag stays true until setDataClr is
                // called on column 1; writing the old value back later does not reset it.
                lstGyo[yCount].bDataInput = true;
            }
            if (lstGyo[yCount].lstCell[xCount].strCellData != cellData)
            {
                bDateFlg = true;
            }
            // The new text is stored before the used check, so the rescan below sees the new value
            // in column xCount.
            lstGyo[yCount].lstCell[xCount].strCellData = cellData;

            // Only data cells take part in the used check: row 0 and column 0 are skipped and the
            // method just reports whether the text changed.
            if (xCount > 0 && yCount > 0)
            {
                bool bUse = true;
                // A cell counts as used when it is non-empty; a Number cell also counts as empty
                // when it is exactly "0", so text such as "0.0" or " 0" counts as used because the
                // test is a plain string comparison.
                if (getDataStyle(xCount, yCount) != FcGrid.eDataStyle.Number)
                {
                    if (cellData.Length == 0)
                    {
                        bUse = false;
                    }
                }
                else
                {
                    if (cellData == "0" || cellData == "")
                    {
                        bUse = false;
                    }
                }
                // One used cell is enough to mark the whole row used, so a used new value settles
                // bUsed without looking at other columns.
                if (bUse)
                {
                    lstGyo[yCount].bUsed = bUse;
                    return bDateFlg;
                }
                else
                {
                    // An empty new value only leaves the row unused if every data cell is empty,
                    // so columns 1 to nXCount - 1 are rescanned, stopping at the first used one.
                    // Example: nXCount 4 and a Number row holding "", "0", "12" in columns 1 to 3;
                    // setting column 1 to "" finds columns 1 and 2 empty and "12" in column 3, so
                    // bUsed ends true.
                    lstGyo[yCount].bUsed = false;
                    for (int i = 1; i < nXCount; ++i)
                    {
                        if (getDataStyle(i, yCount) != FcGrid.eDataStyle.Number)
                        {
                            // Reads Length directly, so every cell's strCellData must be non-null,
                            // as the FcGridCell constructor makes it.
                            if (lstGyo[yCount].lstCell[i].strCellData.Length > 0)
                            {
                                bUse = true;
                            }
                        }
                        else
                        {
                            if (lstGyo[yCount].lstCell[i].strCellData != "0" && lstGyo[yCount].lstCell[i].strCellData != "")
                            {
                                bUse = true;
                            }
                        }
                        if (bUse)
                        {
                            lstGyo[yCount].bUsed = bUse;
                            return bDateFlg;
                        }
                    }
                }
            }
            // Reached for row 0 or column 0, or when the rescan finds no used cell, in which case
            // bUsed was already set false above.
            return bDateFlg;
        }
        /// <summary>
        /// グリッドの指定セルのデータ取得
        /// </summary>
        public string getData(int xCount, int yCount)
        {
            // Returns the stored value; the text shown to the user is kept separately and read
            // through getDispData.
            return lstGyo[yCount].lstCell[xCount].strCellData;
        }

        /// <summary>
        /// エディット項目情報の表示前テキストをセットする
        /// </summary>
        /// <param name="xCount">X添字</param>
        /// <param name="yCount">Y添字</param>
        /// <param name="cellData">項目内容</param>
        public void setDispData(int xCount, int yCount, string cellData)
        {
            // Only the display text changes; strCellData and the row's bUsed and bDataInput flags
            // are left as they are.
            lstGyo[yCount].lstCell[xCount].strCellDispData = cellData;
        }

        /// <summary>
        /// 指定セルのデータ取得
        /// </summary>
        public string getDispData(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].strCellDispData;
        }

        /// <summary>
        /// コンボボックスの項目情報を設定する
        /// </summary>
        /// <param name="xCount">X添字</param>
        /// <param name="yCount">Y添字</param>
        /// <param name="cellData">項目の添字</param>
        /// <returns>選択が変化したかどうか</returns>
        public bool setSelectIndexData(int xCount, int yCount, int cellData)
        {
            // A negative index is ignored and reported as no change, leaving the cell untouched.
            if (cellData < 0)
            {
                return false;
            }
            // nComboPattern is 1-based: 0, the cell default, means the cell has no list, and
            // pattern p reads lstListItem[p - 1].
            if (lstGyo[yCount].lstCell[xCount].nComboPattern < 1)
            {
                return false;
            }

            bool bDateFlg = false;
            // The index is stored before the lookups, so an index past the end of the pattern's
            // lists throws ArgumentOutOfRangeException after nCellSelectIndex has already changed.
            lstGyo[yCount].lstCell[xCount].nCellSelectIndex = cellData;
            // The chosen item's id becomes the stored value through setData, so bUsed and
            // bDataInput are kept as for typed input, and its text becomes the display data.
            // Example: pattern 2 with index 3 stores lstListItem[1].lstStrId[3] and shows
            // lstListItem[1].lstStrData[3].
            bDateFlg = this.setData(xCount, yCount, lstListItem[lstGyo[yCount].lstCell[xCount].nComboPattern - 1].lstStrId[cellData]);
            this.setDispData(xCount, yCount, lstListItem[lstGyo[yCount].lstCell[xCount].nComboPattern - 1].lstStrData[cellData]);

            return bDateFlg;
        }

        /// <summary>
        /// コンボボックスの項目の添字情報を取得する
        /// </summary>
        /// <param name="xCount">X添字</param>
        /// <param name="yCount">Y添字</param>
        public int getSelectIndexData(int xCount, int yCount)
        {
            // Returns the index last stored, which setDataClr resets to 0 rather than -1.
            return lstGyo[yCount].lstCell[xCount].nCellSelectIndex;
        }

        /// <summary>
        /// Looks an item up by id instead: a linear search of the cell's pattern returns the first
        /// position whose id equals strId, or -1 when the cell has no pattern or nothing matches;
        /// the cell itself is not changed.
        /// </summary>
        public int getSelectIndexData(int xCount, int yCount, string strId)
        {
            int nc = lstGyo[yCount].lstCell[xCount].nComboPattern;
            if (nc < 1)
            {
                return -1;
            }

            for (int i = 0; i < lstListItem[nc - 1].lstStrId.Count; ++i)
            {
                if (strId == lstListItem[nc - 1].lstStrId[i])
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// グリッドの指定セルのデータクリア（使用チェックデータも含む）
        /// </summary>
        public void setDataClr(int xCount, int yCount)
        {
            // Resets the value, display text, selected index and decimal value, but keeps the
            // cell's style, colours, borders and validation settings.
            lstGyo[yCount].lstCell[xCount].strCellData = "";
            lstGyo[yCount].lstCell[xCount].strCellDispData = "";
            lstGyo[yCount].lstCell[xCount].nCellSelectIndex = 0;
            lstGyo[yCount].lstCell[xCount].decCellData = 0;

            // 入力チェック用
            if (xCount == 1)
            {
                // Only clearing column 1 resets the row-wide flags and blanks each free-data slot,
                // keeping the slot count; clearing any other column leaves bUsed, bSelect and
                // bDataInput as they were, even if the row is now empty.
                lstGyo[yCount].bDataInput = false;
                lstGyo[yCount].bSelect = false;
                lstGyo[yCount].bUsed = false;
                for (int i = 0; i < lstGyo[yCount].lstFree.Count; ++i)
                {
                    lstGyo[yCount].lstFree[i] = "";
                }
            }
        }

        /// <summary>
        /// 1行の自由データの格納
        /// Xの位置以外の箇所に値を記録することができる。
        /// </summary>
        /// <param name="yCount">Y添字</param>
        /// <param name="freeData">自由データ</param>
        public void setFreeData(int yCount, int nCountNo, string freeData)
        {
            // nCountNo is 1-based, so slot 1 is lstFree[0]; the slot must already exist because
            // this assigns by index and never grows the list.
            lstGyo[yCount].lstFree[nCountNo - 1] = freeData;
        }

        /// <summary>
        /// 1行の自由データの取得
        /// </summary>
        public string getFreeData(int yCount, int nCountNo)
        {
            // Same 1-based slot numbering as setFreeData, so nCountNo 0 throws
            // ArgumentOutOfRangeException.
            return lstGyo[yCount].lstFree[nCountNo - 1];
        }

        /// <summary>
        /// グリッドの指定セルの文字色を変更する
        /// </summary>
        public void setForeColor(int xCount, int yCount, Color cellData)
        {
            // Colour accessors write and read the cell's own fields only; nothing here redraws the
            // grid.
            lstGyo[yCount].lstCell[xCount].clCellForeColor = cellData;
        }

        /// <summary>
        /// グリッドの指定セルの文字色を取得する
        /// </summary>
        public Color getForeColor(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].clCellForeColor;
        }

        /// <summary>
        /// グリッドの指定セルの背景色を変更する
        /// </summary>
        public void setBackColor(int xCount, int yCount, Color cellData)
        {
            lstGyo[yCount].lstCell[xCount].clCellBackColor = cellData;
        }

        /// <summary>
        /// グリッドの指定セルの背景色を取得する
        /// </summary>
        public Color getBackColor(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].clCellBackColor;
        }

        /// <summary>
        /// グリッドの指定セルのフォントコードを変更する
        /// </summary>
        public void setFontCode(int xCount, int yCount, int cellData)
        {
            // The font code is stored as a plain number; this class does not relate it to lstFont.
            lstGyo[yCount].lstCell[xCount].nFontCode = cellData;
        }

        /// <summary>
        /// グリッドの指定セルのフォントコードを取得する
        /// </summary>
        public int getFontCode(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].nFontCode;
        }

        /// <summary>
        /// グリッドの指定セルの入力時横アライメントを変更する
        /// </summary>
        public void setTextAlignInp(int xCount, int yCount, HorizontalAlignment cellData)
        {
            // The input alignment is kept apart from eTextAlign, which setTextAlign and
            // getTextAlign handle; this class offers no getter for it.
            lstGyo[yCount].lstCell[xCount].eTextAlignInp = cellData;
        }

        /// <summary>
        /// グリッドの指定セルの横アライメントを変更する
        /// </summary>
        public void setTextAlign(int xCount, int yCount, HorizontalAlignment cellData)
        {
            lstGyo[yCount].lstCell[xCount].eTextAlign = cellData;
        }

        /// <summary>
        /// グリッドの指定セルの横アライメントを取得する
        /// </summary>
        public HorizontalAlignment getTextAlign(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].eTextAlign;
        }

        /// <summary>
        /// グリッドの指定セルの縦アライメントを変更する
        /// </summary>
        public void setTextVerticalAlign(int xCount, int yCount, StringAlignment cellData)
        {
            lstGyo[yCount].lstCell[xCount].eTextVerticalAlign = cellData;
        }

        /// <summary>
        /// グリッドの指定セルの縦アライメントを取得する
        /// </summary>
        public StringAlignment getTextVerticalAlign(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].eTextVerticalAlign;
        }

        /// <summary>
        /// グリッドの指定セルの複数行変更可/不可を変更する
        /// </summary>
        public void setTextMultiline(int xCount, int yCount, bool cellData)
        {
            lstGyo[yCount].lstCell[xCount].bTextMultiline = cellData;
        }

        /// <summary>
        /// グリッドの指定セルの複数行変更可/を取得する
        /// </summary>
        public bool getTextMultiline(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].bTextMultiline;
        }
        /// <summary>
        /// グリッドの指定セルのReadonlyプロパティを変更する
        /// </summary>
        public void setTextReadonly(int xCount, int yCount, bool cellData)
        {
            lstGyo[yCount].lstCell[xCount].bTextReadonly = cellData;
        }
        /// <summary>
        /// グリッドの指定セルのReadonlyプロパティを取得する
        /// </summary>
        public bool getTextReadonly(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].bTextReadonly;
        }

        /// <summary>
        /// グリッドの指定セルの項目タイプを変更する
        /// </summary>
        public void setDataStyle(int xCount, int yCount, FcGrid.eDataStyle cellData)
        {
            // The data style drives setData's used check and Sort's choice of key; Sort reads the
            // style from row 1 only, so styles set on other rows of a column do not change how
            // that column sorts.
            lstGyo[yCount].lstCell[xCount].eDataStyle = cellData;
        }

        /// <summary>
        /// グリッドの指定セルの項目タイプを取得する
        /// </summary>
        public FcGrid.eDataStyle getDataStyle(int xCount, int yCount)
        {
            return lstGyo[yCount].lstCell[xCount].eDataStyle;
        }

        /// <summary>
        /// グリッドの指定セルの線タイプを変更する
        /// </summary>
        public void setLineType(int xCount, int yCount, FcGrid.eCellDirection eCellDirection, DashStyle cellData)
        {
            // All three border arrays share one layout: index 0 Left, 1 Top, 2 Right, 3 Bottom;
            // the setters ignore any other direction value.
            switch (eCellDirection)
            {
                case FcGrid.eCellDirection.Left:
                    lstGyo[yCount].lstCell[xCount].eLineType[0] = cellData;
                    break;
                case FcGrid.eCellDirection.Top:
                    lstGyo[yCount].lstCell[xCount].eLineType[1] = cellData;
                    break;
                case FcGrid.eCellDirection.Right:
                    lstGyo[yCount].lstCell[xCount].eLineType[2] = cellData;
                    break;
                case FcGrid.eCellDirection.Bottom:
                    lstGyo[yCount].lstCell[xCount].eLineType[3] = cellData;
                    break;
            }
        }

        /// <summary>
        /// グリッドの指定セルの線タイプを取得する
        /// </summary>
        public DashStyle getLineType(int xCount, int yCount, FcGrid.eCellDirection eCellDirection)
        {
            // An unknown direction falls back to the Left entry at index 0 instead of failing.
            switch (eCellDirection)
            {
                case FcGrid.eCellDirection.Left:
                    return lstGyo[yCount].lstCell[xCount].eLineType[0];
                case FcGrid.eCellDirection.Top:
                    return lstGyo[yCount].lstCell[xCount].eLineType[1];
                case FcGrid.eCellDirection.Right:
                    return lstGyo[yCount].lstCell[xCount].eLineType[2];
                case FcGrid.eCellDirection.Bottom:
                    return lstGyo[yCount].lstCell[xCount].eLineType[3];
                default:
                    return lstGyo[yCount].lstCell[xCount].eLineType[0];
            }
        }

        /// <summary>
        /// グリッドの指定セルの線色を変更する
        /// </summary>
        public void setLineColor(int xCount, int yCount, FcGrid.eCellDirection eCellDirection, Color cellData)
        {
            // Same index layout as the line type arrays: 0 Left, 1 Top, 2 Right, 3 Bottom.
            switch (eCellDirection)
            {
                case FcGrid.eCellDirection.Left:
                    lstGyo[yCount].lstCell[xCount].clLineColor[0] = cellData;
                    break;
                case FcGrid.eCellDirection.Top:
                    lstGyo[yCount].lstCell[xCount].clLineColor[1] = cellData;
                    break;
                case FcGrid.eCellDirection.Right:
                    lstGyo[yCount].lstCell[xCount].clLineColor[2] = cellData;
                    break;
                case FcGrid.eCellDirection.Bottom:
                    lstGyo[yCount].lstCell[xCount].clLineColor[3] = cellData;
                    break;
            }
        }

        /// <summary>
        /// グリッドの指定セルの線色を取得する
        /// </summary>
        public Color getLineColor(int xCount, int yCount, FcGrid.eCellDirection eCellDirection)
        {
            // Unknown directions again read the Left colour.
            switch (eCellDirection)
            {
                case FcGrid.eCellDirection.Left:
                    return lstGyo[yCount].lstCell[xCount].clLineColor[0];
                case FcGrid.eCellDirection.Top:
                    return lstGyo[yCount].lstCell[xCount].clLineColor[1];
                case FcGrid.eCellDirection.Right:
                    return lstGyo[yCount].lstCell[xCount].clLineColor[2];
                case FcGrid.eCellDirection.Bottom:
                    return lstGyo[yCount].lstCell[xCount].clLineColor[3];
                default:
                    return lstGyo[yCount].lstCell[xCount].clLineColor[0];
            }
        }

        /// <summary>
        /// グリッドの指定セルの線の表示有無を変更する
        /// </summary>
        public void setLineEnabled(int xCount, int yCount, FcGrid.eCellDirection eCellDirection, bool cellData)
        {
            // A false entry here switches off that side's border for the cell, kept per side in
            // the same 0 to 3 layout.
            switch (eCellDirection)
            {
                case FcGrid.eCellDirection.Left:
                    lstGyo[yCount].lstCell[xCount].bLineEnabled[0] = cellData;
                    break;
                case FcGrid.eCellDirection.Top:
                    lstGyo[yCount].lstCell[xCount].bLineEnabled[1] = cellData;
                    break;
                case FcGrid.eCellDirection.Right:
                    lstGyo[yCount].lstCell[xCount].bLineEnabled[2] = cellData;
                    break;
                case FcGrid.eCellDirection.Bottom:
                    lstGyo[yCount].lstCell[xCount].bLineEnabled[3] = cellData;
                    break;
            }
        }

        /// <summary>
        /// グリッドの指定セルの線の表示有無を取得する
        /// </summary>
        public bool getLineEnabled(int xCount, int yCount, FcGrid.eCellDirection eCellDirection)
        {
            // Unknown directions read the Left flag, like the other border getters.
            switch (eCellDirection)
            {
                case FcGrid.eCellDirection.Left:
                    return lstGyo[yCount].lstCell[xCount].bLineEnabled[0];
                case FcGrid.eCellDirection.Top:
                    return lstGyo[yCount].lstCell[xCount].bLineEnabled[1];
                case FcGrid.eCellDirection.Right:
                    return lstGyo[yCount].lstCell[xCount].bLineEnabled[2];
                case FcGrid.eCellDirection.Bottom:
                    return lstGyo[yCount].lstCell[xCount].bLineEnabled[3];
                default:
                    return lstGyo[yCount].lstCell[xCount].bLineEnabled[0];
            }
        }

        /// <summary>
        /// 指定セルの設定値を丸ごとコピーする
        /// </summary>
        public void CellDataCopy(int x, int y, int x2, int y2)
        {
            // Copies field by field from (x, y) to (x2, y2) instead of sharing the source object,
            // so both cells stay independent afterwards. Row y2's bUsed and bDataInput are not
            // updated, and bByteLength and bTextReadonly keep the target's own values since they
            // are not in the list.
            lstGyo[y2].lstCell[x2].strCellData = lstGyo[y].lstCell[x].strCellData;
            lstGyo[y2].lstCell[x2].strCellDispData = lstGyo[y].lstCell[x].strCellDispData;
            lstGyo[y2].lstCell[x2].nCellSelectIndex = lstGyo[y].lstCell[x].nCellSelectIndex;
            lstGyo[y2].lstCell[x2].decCellData = lstGyo[y].lstCell[x].decCellData;
            lstGyo[y2].lstCell[x2].clCellForeColor = lstGyo[y].lstCell[x].clCellForeColor;
            lstGyo[y2].lstCell[x2].clCellBackColor = lstGyo[y].lstCell[x].clCellBackColor;
            lstGyo[y2].lstCell[x2].nFontCode = lstGyo[y].lstCell[x].nFontCode;
            lstGyo[y2].lstCell[x2].eDataStyle = lstGyo[y].lstCell[x].eDataStyle;
            lstGyo[y2].lstCell[x2].eTextAlign = lstGyo[y].lstCell[x].eTextAlign;
            lstGyo[y2].lstCell[x2].eTextAlignInp = lstGyo[y].lstCell[x].eTextAlignInp;
            lstGyo[y2].lstCell[x2].eTextVerticalAlign = lstGyo[y].lstCell[x].eTextVerticalAlign;
            lstGyo[y2].lstCell[x2].bRevers = lstGyo[y].lstCell[x].bRevers;
            lstGyo[y2].lstCell[x2].bZeroDispFlg = lstGyo[y].lstCell[x].bZeroDispFlg;
            lstGyo[y2].lstCell[x2].eMinusColor = lstGyo[y].lstCell[x].eMinusColor;
            lstGyo[y2].lstCell[x2].bNullInfoDispFlg = lstGyo[y].lstCell[x].bNullInfoDispFlg;
            lstGyo[y2].lstCell[x2].strNullInfo = lstGyo[y].lstCell[x].strNullInfo;
            lstGyo[y2].lstCell[x2].eMoneyDispFlg = lstGyo[y].lstCell[x].eMoneyDispFlg;
            lstGyo[y2].lstCell[x2].eMinusSymbol = lstGyo[y].lstCell[x].eMinusSymbol;
            lstGyo[y2].lstCell[x2].strBracketsLeft = lstGyo[y].lstCell[x].strBracketsLeft;
            lstGyo[y2].lstCell[x2].strBracketsRight = lstGyo[y].lstCell[x].strBracketsRight;
            lstGyo[y2].lstCell[x2].eDateFromat = lstGyo[y].lstCell[x].eDateFromat;
            lstGyo[y2].lstCell[x2].bDefaultDate = lstGyo[y].lstCell[x].bDefaultDate;
            lstGyo[y2].lstCell[x2].eNengoSelect = lstGyo[y].lstCell[x].eNengoSelect;
            lstGyo[y2].lstCell[x2].eTimeZoneSelect = lstGyo[y].lstCell[x].eTimeZoneSelect;
            lstGyo[y2].lstCell[x2].strCustomFormat = lstGyo[y].lstCell[x].strCustomFormat;
            lstGyo[y2].lstCell[x2].strStaticCaption = lstGyo[y].lstCell[x].strStaticCaption;
            lstGyo[y2].lstCell[x2].eEnterScroll = lstGyo[y].lstCell[x].eEnterScroll;
            lstGyo[y2].lstCell[x2].nEnterScrollX = lstGyo[y].lstCell[x].nEnterScrollX;
            lstGyo[y2].lstCell[x2].nEnterScrollY = lstGyo[y].lstCell[x].nEnterScrollY;
            lstGyo[y2].lstCell[x2].bIsValidateNotNull = lstGyo[y].lstCell[x].bIsValidateNotNull;
            lstGyo[y2].lstCell[x2].bIsValidateDatetime = lstGyo[y].lstCell[x].bIsValidateDatetime;
            lstGyo[y2].lstCell[x2].bIsValidateMaxLength = lstGyo[y].lstCell[x].bIsValidateMaxLength;
            lstGyo[y2].lstCell[x2].nValidateMaxLength = lstGyo[y].lstCell[x].nValidateMaxLength;
            lstGyo[y2].lstCell[x2].bIsValidateRange_int = lstGyo[y].lstCell[x].bIsValidateRange_int;
            // Array fields are copied element by element into the target's own arrays; assigning
            // the arrays would leave both cells sharing one array, so a later range or border
            // change on one would show on the other.
            for (int i = 0; i < 2; ++i)
                lstGyo[y2].lstCell[x2].nValidateRange_int[i] = lstGyo[y].lstCell[x].nValidateRange_int[i];
            lstGyo[y2].lstCell[x2].bIsValidateRange_decimal = lstGyo[y].lstCell[x].bIsValidateRange_decimal;
            for (int i = 0; i < 2; ++i)
                lstGyo[y2].lstCell[x2].nValidateRange_decimal[i] = lstGyo[y].lstCell[x].nValidateRange_decimal[i];
            lstGyo[y2].lstCell[x2].bIsValidateRange_datetime = lstGyo[y].lstCell[x].bIsValidateRange_datetime;
            for (int i = 0; i < 2; ++i)
                lstGyo[y2].lstCell[x2].nValidateRange_datetime[i] = lstGyo[y].lstCell[x].nValidateRange_datetime[i];
            lstGyo[y2].lstCell[x2].eImeMode = lstGyo[y].lstCell[x].eImeMode;
            lstGyo[y2].lstCell[x2].nMaxLength = lstGyo[y].lstCell[x].nMaxLength;
            // Each border array has four entries, one per side.
            for (int i = 0; i < 4; ++i)
                lstGyo[y2].lstCell[x2].clLineColor[i] = lstGyo[y].lstCell[x].clLineColor[i];
            for (int i = 0; i < 4; ++i)
                lstGyo[y2].lstCell[x2].eLineType[i] = lstGyo[y].lstCell[x].eLineType[i];
            for (int i = 0; i < 4; ++i)
                lstGyo[y2].lstCell[x2].bLineEnabled[i] = lstGyo[y].lstCell[x].bLineEnabled[i];
            lstGyo[y2].lstCell[x2].bBigText = lstGyo[y].lstCell[x].bBigText;
            lstGyo[y2].lstCell[x2].nComboPattern = lstGyo[y].lstCell[x].nComboPattern;
            lstGyo[y2].lstCell[x2].eDisableLine = lstGyo[y].lstCell[x].eDisableLine;
            lstGyo[y2].lstCell[x2].nJointGroupNo = lstGyo[y].lstCell[x].nJointGroupNo;
            lstGyo[y2].lstCell[x2].bTextMultiline = lstGyo[y].lstCell[x].bTextMultiline;
            lstGyo[y2].lstCell[x2].strCalcId = lstGyo[y].lstCell[x].strCalcId;
        }

        /// <summary>
        /// 昇順ソート用デリゲード
        /// </summary>
        private static int CompareIT(FcGridY x, FcGridY y)
        {
            // Ascending by the decimal key; List.Sort is not stable, so Sort builds keys that
            // never tie to keep equal values in their former order.
            return x.nSort.CompareTo(y.nSort);
        }
        /// <summary>
        /// 降順ソート用デリゲード
        /// </summary>
        private static int CompareIF(FcGridY x, FcGridY y)
        {
            // Descending by the decimal key, used by the descending number and date sorts.
            return y.nSort.CompareTo(x.nSort);
        }
        private static int CompareST(FcGridY x, FcGridY y)
        {
            // Compares text first with string.CompareTo, which follows the current culture; nSort
            // only breaks ties, so equal texts keep their former order in the ascending text sort.
            int c = x.strSort.CompareTo(y.strSort);
            if (c != 0)
            {
                return c;
            }
            return x.nSort.CompareTo(y.nSort);
        }
        private static int CompareSF(FcGridY x, FcGridY y)
        {
            // Descending by text alone; the descending text sort appends a counter to each key so
            // that no two keys are equal.
            return y.strSort.CompareTo(x.strSort);
        }

        /// <summary>
        /// ソート
        /// </summary>
        public void Sort(int X,bool bSortFlag)
        {
            // Reorders whole rows by column X, ascending when bSortFlag is true. Rows 1 to nYCount
            // - 1 are keyed by their data, rows from nYCount to the end are keyed after them, and
            // row 0 gets a fixed extreme key; Number and Date styles use the decimal nSort, every
            // other style the string strSort.
            decimal dec;
            string strWork;
            int i;
            int n = 0;
            // Counts every row, including those past nYCount; the method needs at least two rows
            // because it reads row 1's style, and nYCount must not exceed this count.
            int nLastIndex = lstGyo.Count;


            // Column 0 is saved by position and written back at the end, so its text stays with
            // the row position rather than travelling with the row.
            string[] strName = new string[nLastIndex];
            for (i = 0; i < nLastIndex; ++i)
            {
                strName[i] = lstGyo[i].lstCell[0].strCellData;
            }

            // Only row 1's style in column X picks the branch; the Number and Date tests are
            // separate ifs, but a cell has one style, so at most one runs, and the text branch
            // handles any other style.
            if (lstGyo[1].lstCell[X].eDataStyle == FcGrid.eDataStyle.Number)
            {
                if (bSortFlag)
                {
                    // Row 0 gets a large negative fixed key so it sorts ahead of ordinary values
                    // in ascending order.
                    lstGyo[0].nSort = -99999999999999;
                    for (i = 1; i < nYCount; ++i)
                    {
                        // TryParse leaves dec at 0 when the text does not parse, so empty, invalid
                        // and zero cells are all handled alike.
                        decimal.TryParse(getData(X, i), out dec);
                        n++;
                        // Zero-like cells get 99999999800000 + n, placing them after real values
                        // but ahead of the rows past nYCount, whose base is 99999999900000.
                        if (dec == 0)
                        {
                            dec = 99999999800000 + n;
                        }
                        // Scaling by 10000 and adding the running counter n makes each key
                        // distinct while equal values keep their old order. Example: "5", "" and
                        // "3" in rows 1 to 3 give 50001, 999999998000020002 and 30003, so the
                        // order becomes the "3" row, the "5" row, then the blank row.
                        lstGyo[i].nSort = (dec * 10000) + n;
                    }
                    // Rows past the visible count keep their relative order and end up last.
                    for (i = nYCount; i < nLastIndex; ++i)
                    {
                        n++;
                        dec = 99999999900000 + n;
                        lstGyo[i].nSort = (dec * 10000) + n;
                    }
                    lstGyo.Sort(CompareIT);
                }
                else
                {
                    // Mirrors the ascending case with the signs flipped: row 0 gets a large
                    // positive key, zero-like cells and rows past nYCount large negative ones, and
                    // n is subtracted so that under CompareIF the earlier of two equal values
                    // still comes first. Example: two rows of "7" with n 1 and 2 give 69999 and
                    // 69998, so the row with n 1 leads.
                    lstGyo[0].nSort = 99999999999999;
                    for (i = 1; i < nYCount; ++i)
                    {
                        decimal.TryParse(getData(X, i), out dec);
                        n++;
                        if (dec == 0)
                        {
                            dec = -99999999800000 - n;
                        }
                        lstGyo[i].nSort = (dec * 10000) - n;
                    }
                    for (i = nYCount; i < nLastIndex; ++i)
                    {
                        n++;
                        dec = -99999999900000 - n;
                        lstGyo[i].nSort = (dec * 10000) - n;
                    }
                    lstGyo.Sort(CompareIF);
                }
            }
            if (lstGyo[1].lstCell[X].eDataStyle == FcGrid.eDataStyle.Date)
            {
                if (bSortFlag)
                {
                    lstGyo[0].nSort = -99999999999999;
                    for (i = 1; i < nYCount; ++i)
                    {
                        decimal.TryParse(getData(X, i), out dec);
                        // Values above 99999999 are divided by 1000000, so 12345678901234 becomes
                        // 12345678.901234; decimal division keeps the fraction, and the key is
                        // then built as for numbers.
                        if (dec > 99999999)
                            dec = dec / 1000000; 
                        n++;
                        if (dec == 0)
                        {
                            dec = 99999999800000 + n;
                        }
                        lstGyo[i].nSort = (dec * 10000) + n;
                    }
                    for (i = nYCount; i < nLastIndex; ++i)
                    {
                        n++;
                        dec = 99999999900000 + n;
                        lstGyo[i].nSort = (dec * 10000) + n;
                    }
                    lstGyo.Sort(CompareIT);
                }
                else
                {
                    lstGyo[0].nSort = 99999999999999;
                    for (i = 1; i < nYCount; ++i)
                    {
                        decimal.TryParse(getData(X, i), out dec);
                        // The same scaling applies in descending order before the sign-flipped
                        // keys are built.
                        if (dec > 99999999)
                            dec = dec / 1000000; 
                        n++;
                        if (dec == 0)
                        {
                            dec = -99999999800000 - n;
                        }
                        lstGyo[i].nSort = (dec * 10000) - n;
                    }
                    for (i = nYCount; i < nLastIndex; ++i)
                    {
                        n++;
                        dec = -99999999900000 - n;
                        lstGyo[i].nSort = (dec * 10000) - n;
                    }
                    lstGyo.Sort(CompareIF);
                }
            }
            if (lstGyo[1].lstCell[X].eDataStyle != FcGrid.eDataStyle.Number)
                if (lstGyo[1].lstCell[X].eDataStyle != FcGrid.eDataStyle.Date)
                {
                    if (bSortFlag)
                    {
                        // Row 0's key is one ideographic space (U+3000); where it lands among cell
                        // texts depends on the current culture's comparison.
                        lstGyo[0].strSort = "\u3000";
                        for (i = 1; i < nYCount; ++i)
                        {
                            strWork = getData(X, i);
                            n++;
                            if (strWork.Length == 0)
                            {
                                // Blank cells get 龟 followed by n as five digits, so n 4 gives
                                // 龟00004 and blank rows keep their order among themselves; their
                                // place relative to real texts again rests on the culture
                                // comparison.
                                strWork = "龟" + n.ToString("00000");
                            }
                            // n is kept in nSort as a tie-breaker, which CompareST uses only when
                            // the text keys are equal, so equal values keep their row order.
                            lstGyo[i].strSort = strWork;
                            lstGyo[i].nSort = n;
                        }
                        for (i = nYCount; i < nLastIndex; ++i)
                        {
                            n++;
                            strWork = "龟" + n.ToString("00000");
                            // Rows past nYCount carry the counter twice, so n 12 gives 龟0001212,
                            // with nSort set to n for the tie-break.
                            lstGyo[i].strSort = strWork + n.ToString();
                            lstGyo[i].nSort = n;
                        }
                        lstGyo.Sort(CompareST);
                    }
                    else
                    {
                        // The descending text sort counts n down from 9999999 and appends it to
                        // every key, real texts included, so equal texts differ only in the suffix
                        // and the earlier row, with the larger n, comes first under CompareSF.
                        // Example: "abc" in rows 1 and 2 gives abc9999998 and abc9999997.
                        n = 9999999;
                        // Row 0 gets 龟 alone as its fixed key here, and nSort is not set in this
                        // branch because CompareSF never reads it.
                        lstGyo[0].strSort = "龟";
                        for (i = 1; i < nYCount; ++i)
                        {
                            strWork = getData(X, i);
                            n--;
                            if (strWork.Length == 0)
                            {
                                // With a seven-digit n the "00000" format adds no padding, so a
                                // blank cell at n 9999996 becomes 0000099999969999996 once the
                                // suffix is added; rows past nYCount are keyed the same way.
                                strWork = "00000" + n.ToString("00000");
                            }
                            lstGyo[i].strSort = strWork + n.ToString();
                        }
                        for (i = nYCount; i < nLastIndex; ++i)
                        {
                            n--;
                            strWork = "00000" + n.ToString("00000");
                            lstGyo[i].strSort = strWork + n.ToString();
                        }
                        lstGyo.Sort(CompareSF);
                    }
                }

            // Writes the saved column 0 texts back by position into both value and display text,
            // so the first column reads as before while the other columns have moved; the display
            // text is set to the saved value, not to its former display text.
            for (i = 0; i < nLastIndex; ++i)
            {
                lstGyo[i].lstCell[0].strCellData = strName[i];
                lstGyo[i].lstCell[0].strCellDispData = strName[i];
            }
        }

        /// <summary>
        /// DB
        /// </summary>
        public void SortDB()
        {
            // Sorts ascending by whatever nSort values rows already hold, so rows 1 onward must
            // have their keys filled first; row 0 gets -1 and so precedes every row keyed 0 or
            // more, while rows with equal keys may swap because List.Sort is not stable.
            lstGyo[0].nSort = -1;
            lstGyo.Sort(CompareIT);
        }
        /// <summary>
        /// One grid row: its cells indexed by column, its free-data strings, and row-level flags
        /// kept by setData, setDataClr and the sorts.
        /// </summary>
        public class FcGridY
        {
            /// <summary>
            /// 表示項目格納
            /// </summary>
            public List<FcGridCell> lstCell;

            /// <summary>
            /// 自由項目格納
            /// </summary>
            public List<string> lstFree;

            /// <summary>
            /// ソート用 列毎に必要
            /// </summary>
            public bool bSelect;

            /// <summary>
            /// 行にデータが格納されているか
            /// </summary>
            public bool bUsed;

            /// <summary>
            /// ソートで使用するため
            /// </summary>
            public decimal nSort;

            /// <summary>
            /// ソートで使用するため
            /// </summary>
            public string strSort;

            /// <summary>
            ///  入力チェック用
            /// </summary>
            public bool bDataInput;

            //コンストラクタ
            public FcGridY()
            {
                // Both lists start empty and nothing in this class adds to them; the accessors
                // above assume a cell or slot already exists for each index they are given.
                lstCell = new List<FcGridCell>();
                lstFree = new List<string>();
                bSelect = false;
                bUsed = false;
                // nSort and strSort are scratch keys overwritten on every Sort call; SortDB
                // instead uses nSort as already set.
                nSort = 0;
                strSort = "";
                bDataInput = false;
            }

        }

        /// <summary>
        /// Value and settings of one cell; a new cell is left-aligned Text, black on white, with
        /// all four borders solid, black and shown.
        /// </summary>
        public class FcGridCell
        {
            /// <summary>
            /// 実値
            /// </summary>
            public string strCellData;

            /// <summary>
            /// 表示用
            /// </summary>
            public string strCellDispData;
            /// <summary>
            /// Position within the cell's combo pattern, written by setSelectIndexData; decCellData
            /// is reset by setDataClr and copied by CellDataCopy but not otherwise read in this
            /// class.
            /// </summary>
            public int nCellSelectIndex;
            public decimal decCellData;
            public Color clCellForeColor;
            public Color clCellBackColor;
            public int nFontCode;
            public FcGrid.eDataStyle eDataStyle;

            public HorizontalAlignment eTextAlign;      //横アライメント
            public HorizontalAlignment eTextAlignInp;
            public StringAlignment eTextVerticalAlign;

            public bool bByteLength;
            public int nMaxLength;      //入力可能桁数
            public bool bTextReadonly;
            public bool bRevers;
            public bool bZeroDispFlg;
            public FcNumber.eMinusColor eMinusColor;
            public bool bNullInfoDispFlg;
            public string strNullInfo;
            public FcNumber.eMoneyDisp eMoneyDispFlg;
            public FcNumber.eMinusSymbol eMinusSymbol;
            public string strBracketsLeft;
            public string strBracketsRight;
            public FcDate.eDateFromat eDateFromat;
            public bool bDefaultDate;

            public FcDate.eNengoSelect eNengoSelect;
            public FcDate.eTimeZoneSelect eTimeZoneSelect;
            public string strCustomFormat;
            public string strStaticCaption;
            public FcGrid.eEnterScroll_inner eEnterScroll;
            public int nEnterScrollX;
            public int nEnterScrollY;
            public bool bIsValidateNotNull;
            public bool bIsValidateDatetime;
            public bool bIsValidateMaxLength;
            public int nValidateMaxLength;
            public bool bIsValidateRange_int;
            /// <summary>
            /// Two-element ranges: the constructor zeroes the int and decimal ranges, while the
            /// DateTime range keeps default(DateTime), which is DateTime.MinValue, in both slots.
            /// </summary>
            public int[] nValidateRange_int = new int[2];
            public bool bIsValidateRange_decimal;
            public decimal[] nValidateRange_decimal = new decimal[2];
            public bool bIsValidateRange_datetime;
            public DateTime[] nValidateRange_datetime = new DateTime[2];

            public ImeMode eImeMode;
            /// <summary>
            /// Border settings indexed 0 Left, 1 Top, 2 Right, 3 Bottom, as the line accessors in
            /// FcGridData use them.
            /// </summary>
            public Color[] clLineColor = new Color[4];
            public DashStyle[] eLineType = new DashStyle[4];
            public bool[] bLineEnabled = new bool[4];
            public bool bBigText;
            /// <summary>
            /// 1-based index into FcGridData.lstListItem; 0 means the cell has no list.
            /// </summary>
            public int nComboPattern;
            public FcGrid.eDisableLine eDisableLine;
            public int nJointGroupNo;
            public bool bTextMultiline;
            public string strCalcId;

            //コンストラクタ
            public FcGridCell()
            {
                // Starts as an empty string rather than null, which setData's length checks rely
                // on.
                strCellData = string.Empty;                                                                 // 実値
                strCellDispData = string.Empty;                                                             // 表示用
                nCellSelectIndex = 0;
                decCellData = 0;
                clCellForeColor = Color.Black;
                clCellBackColor = Color.White;
                nFontCode = 0;
                eDataStyle = FcGrid.eDataStyle.Text;
                eTextAlign = HorizontalAlignment.Left;
                eTextAlignInp = HorizontalAlignment.Left;
                eTextVerticalAlign = StringAlignment.Near;
                bByteLength = false;
                nMaxLength = 0;
                bTextReadonly = false;
                bRevers = false;
                bZeroDispFlg = true;
                eMinusColor = FcNumber.eMinusColor.Color_Origin;
                bNullInfoDispFlg = false;
                strNullInfo = string.Empty;
                eMoneyDispFlg = FcNumber.eMoneyDisp.None;
                eMinusSymbol = FcNumber.eMinusSymbol.Symbol_minus;
                strBracketsLeft = string.Empty;
                strBracketsRight = string.Empty;
                eDateFromat = FcDate.eDateFromat.DateYMD_Model1;
                bDefaultDate = false;
                eNengoSelect = FcDate.eNengoSelect.Nomal;
                eTimeZoneSelect = FcDate.eTimeZoneSelect.Kanji;
                // A .NET custom numeric format with group separators, used as the starting custom
                // format.
                strCustomFormat = "###,###,###";
                strStaticCaption = string.Empty;
                eEnterScroll = FcGrid.eEnterScroll_inner.Auto;
                nEnterScrollX = 1;
                nEnterScrollY = 1;
                bIsValidateNotNull = false;
                bIsValidateDatetime = false;
                bIsValidateMaxLength = false;
                nValidateMaxLength = 0;
                bIsValidateRange_int = false;
                nValidateRange_int[0] = 0;
                nValidateRange_int[1] = 0;
                bIsValidateRange_decimal = false;
                nValidateRange_decimal[0] = 0;
                nValidateRange_decimal[1] = 0;

                eImeMode = ImeMode.Off;
                clLineColor[0] = Color.Black;
                clLineColor[1] = Color.Black;
                clLineColor[2] = Color.Black;
                clLineColor[3] = Color.Black;
                eLineType[0] = DashStyle.Solid;
                eLineType[1] = DashStyle.Solid;
                eLineType[2] = DashStyle.Solid;
                eLineType[3] = DashStyle.Solid;
                // Every border side starts shown.
                bLineEnabled[0] = true;
                bLineEnabled[1] = true;
                bLineEnabled[2] = true;
                bLineEnabled[3] = true;

                bBigText = false;
                nComboPattern = 0;
                eDisableLine = FcGrid.eDisableLine.None;

                nJointGroupNo = 0;
                bTextMultiline = false;

                strCalcId = "";
            }
        }

        /// <summary>
        ///画面情報 DB_USE
        /// </summary>
        public class FcGridDbCulunm
        {
            /// <summary>
            ///項目の型
            /// </summary>
            public FcGrid.eDB_CulunmType eCulunmType;

            /// <summary>
            /// カラム名(DBで指定されている物理名)
            /// </summary>
            public string strCulunmName;

            //コンストラクタ
            public FcGridDbCulunm()
            {
                // A new database column starts with an empty name and the DB_string type.
                strCulunmName = "";
                eCulunmType = FcGrid.eDB_CulunmType.DB_string;
            }
        }
    }
}
