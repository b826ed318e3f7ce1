/*
 * Evaluates the grid's formulas. A formula is compiled once into a calc entry that records its
 * output cell and a list of sub-entries. Inside the formula text, each cell reference, ROUND and
 * IF is replaced by a five-character placeholder "$nnnn" that points to one of those sub-entries.
 * At run time, GridCalc_CalcDisp picks the calc entries to run and writes each result with
 * SetCell_ValueNumber. GridCalc_OuterCalc and GridCalc_InnerCalc call each other recursively: the
 * inner call swaps each placeholder for the value of its sub-entry, then hands the plain
 * arithmetic to the JScript evaluator. Every method catches its own exceptions, logs them, and
 * returns what it has so far, so a faulty formula yields 0 or a partial value instead of throwing.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using Microsoft.JScript;
using Microsoft.JScript.Vsa;


namespace DorvoZa.Control{
    /// <summary>
    /// 数値描画
    /// </summary>
    public partial class FcGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 数値部分描画
        /// </summary>
        /// <param name="nX">更新したX座標</param>
        /// <param name="nY">更新したY座標</param>
        /// <param name="nYstart">描画を開始する行</param>
        /// <param name="nYend">描画を終了する行</param>
        private void GridCalc_CalcDisp(int nX , int nY , int nYstart , int nYend)
        {
            int nOutId = 0;
            int nOutX, nOutY, nLoopY;
            decimal decValue;
            // Progress marker included in the log text, so a logged failure shows which step was
            // running.
            int nErr_Position = 1;
            if (bDev) Console.WriteLine("GridCalc_CalcDisp");
            try
            {
                // A positive column means a single cell changed and only its dependent formulas
                // run. Zero or negative means a full recalculation of every calc entry whose
                // output row lies between nYstart and nYend.
                if (nX > 0)
                {
                    nErr_Position = 11;
                    // The chain is only followed from the cell being hand-edited or from the cell
                    // last recorded as a calc target. Any other coordinate returns without
                    // computing anything.
                    if (nX == this.m_nDataChangeX && nY == this.m_nDataChangeY)
                    {
                        //手入力中のセルからの計算
                    }
                    else
                    {
                        if (nX == this.m_nCalcTargetX && nY == this.m_nCalcTargetY)
                        {
                            //計算対象としたセルからの計算
                        }
                        else
                        {
                            return;
                        }
                    }

                    // A cell's strCalcId is a comma-separated list of 1-based calc entry numbers.
                    // For example, "2,5" runs lstCalc[1] and lstCalc[4].
                    string strTargetCalcId = this.m_cGridData.lstGyo[nY].lstCell[nX].strCalcId;
                    string[] strCalcIds = strTargetCalcId.Split(',');

                    nLoopY = 0;
                    for (; nLoopY < strCalcIds.Length; nLoopY++)
                    {
                        nErr_Position = 12;
                        // Entries that are blank or not numeric parse to 0 and are skipped by the
                        // test below.
                        int.TryParse(strCalcIds[nLoopY], out nOutId);

                        if (nOutId > 0)
                        {
                            nErr_Position = 13;
                            // Sub-entry 0 holds the fully rewritten expression written by
                            // GridCalc_Compile, so evaluation starts there.
                            decValue = this.GridCalc_OuterCalc(nX, nY, nOutId - 1 , 0);

                            nOutX = this.m_cGridData.lstCalc[nOutId-1].nOutX;
                            nOutY = this.m_cGridData.lstCalc[nOutId-1].nOutY;

                            // An output coordinate of 0 means "the cell that triggered the
                            // calculation". For example, a calc with nOutX = 0 and nOutY = 7 fired
                            // from cell (3,7) writes to (3,7).
                            if (nOutX == 0) nOutX = nX;
                            if (nOutY == 0) nOutY = nY;

                            //出力先の座標にセットする
                            this.SetCell_ValueNumber(nOutX, nOutY, decValue);
                            // If the written cell feeds other formulas, it is recorded as the calc
                            // target, which is the coordinate pair the guard above accepts, and
                            // its own formulas are then run. Each result can therefore set off
                            // further recalculation in turn.
                            if (this.m_cGridData.lstGyo[nOutY].lstCell[nOutX].strCalcId.Length > 0)
                            {
                                //値が変わったセルを再計算にいれる
                                this.m_nCalcTargetX = nOutX;
                                this.m_nCalcTargetY = nOutY;
                                GridCalc_CalcDisp(nOutX, nOutY);
                            }
                        }
                    }
                }
                else
                {
                    // In the full pass, nX and nY are not cell positions, so a reference that
                    // defaults to "the current cell" resolves to a coordinate of 0 or less, and
                    // GridCalc_SumCalc returns 0 for it.
                    nErr_Position = 21;
                    int nMax = this.m_cGridData.lstCalc.Count;
                    nOutId = 0;
                    for (; nOutId < nMax; nOutId++)
                    {
                        nOutX = this.m_cGridData.lstCalc[nOutId].nOutX;
                        nOutY = this.m_cGridData.lstCalc[nOutId].nOutY;
                        nErr_Position = 22;
                        // A calc entry with both output coordinates set writes one fixed cell, but
                        // only when that cell's row is inside the requested row range.
                        if (nOutX > 0 && nOutY > 0)
                        {
                            if (nOutY >= nYstart && nOutY <= nYend)
                            {
                                decValue = this.GridCalc_OuterCalc(nX, nY, nOutId, 0);
                                this.SetCell_ValueNumber(nOutX, nOutY, decValue);
                            }
                        }
                        //出力先が縦列一列分
                        nErr_Position = 23;
                        // With the column left at 0, the formula is evaluated once per column from
                        // 1 to nXCount-1. Each column number is passed as nX, so references
                        // without a column pick up that column, and each result is written into
                        // row nOutY.
                        if (nOutX == 0 && nOutY > 0)
                        {
                            if (nOutY >= nYstart && nOutY <= nYend)
                            {
                                nLoopY = 1;
                                for (; nLoopY < this.m_cGridData.nXCount; nLoopY++)
                                {
                                    decValue = this.GridCalc_OuterCalc(nLoopY, nY, nOutId, 0);
                                    this.SetCell_ValueNumber(nLoopY, nOutY, decValue);
                                }
                            }
                        }

                        //出力先が横並び一行分
                        nErr_Position = 24;
                        // A target with a fixed column and Y = 0 fills that column for every row
                        // from nYstart through nYend, the same as the row-range branch
                        // above, stopping at the last row of the grid.
                        if (nOutX > 0 && nOutY == 0)
                        {
                            nLoopY = nYstart;
                            for (; nLoopY <= nYend && nLoopY < this.m_cGridData.nYCount; nLoopY++)
                            {
                                decValue = this.GridCalc_OuterCalc(nX, nLoopY, nOutId, 0);
                                this.SetCell_ValueNumber(nOutX, nLoopY, decValue);
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // Any failure, such as an out-of-range row or cell index, ends the whole pass.
                // Cells already written keep their new values.
                ErrLog("FcGrid計算ERR1 [ " + nErr_Position.ToString() + " ]" + e.Message);
            }
        }
        /// <summary>
        /// 外部計算
        /// </summary>
        /// <param name="nX"></param>
        /// <param name="nY"></param>
        /// <param name="nCalcId">計算のID</param>
        /// <param name="nCalcSubId">SUMの右の数字or 表示パターンのサブ計算</param>
        /// <returns></returns>
        private decimal GridCalc_OuterCalc(int nX, int nY, int nCalcId, int nCalcSubId)
        {
            bool bRet = true;
            decimal decRet = 0;
            decimal decRight = 0;
            decimal decLeft = 0;
            int nErrPoint = 1;
            
            try
            {
                // nSw selects the kind of sub-entry. 0 is a plain expression, 1 is an IF, 2 to 4
                // are ROUND, ROUNDUP and ROUNDDOWN, 5 is a single cell, and 6 is a rectangular
                // sum. Any other value falls through and the result is 0.
                int nCalcKbn = this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nSw;

                switch (nCalcKbn)
                {
                    case 0:
                        nErrPoint = 11;
                        decRet = GridCalc_InnerCalc(nX, nY, nCalcId, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].strInnerText[0]);
                        break;
                    case 1:
                        nErrPoint = 21;
                        // strInnerText holds the pieces written by GridCalc_Compile_IF: [0] left
                        // operand, [1] right operand, [2] value if true, [3] value if false. Both
                        // operands are evaluated before they are compared.
                        bRet = true;
                        decLeft = GridCalc_InnerCalc(nX, nY, nCalcId, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].strInnerText[0]);
                        decRight = GridCalc_InnerCalc(nX, nY, nCalcId, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].strInnerText[1]);

                        nErrPoint = 22;
                        // Operator codes set in GridCalc_Compile_IF: 1 is =, 2 is <, 3 is >, 4 is
                        // !=, 5 is <=, 6 is >=. An unknown code leaves bRet true, so the true
                        // branch is used.
                        nCalcKbn = this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nOpId;
                        switch(nCalcKbn)
                        {
                            case 1:
                                if (decLeft == decRight) bRet = true;
                                else bRet = false;
                                break;
                            case 2:
                                if (decLeft < decRight) bRet = true;
                                else bRet = false;
                                break;
                            case 3:
                                if (decLeft > decRight) bRet = true;
                                else bRet = false;
                                break;
                            case 4:
                                if (decLeft != decRight) bRet = true;
                                else bRet = false;
                                break;
                            case 5:
                                if (decLeft <= decRight) bRet = true;
                                else bRet = false;
                                break;
                            case 6:
                                if (decLeft >= decRight) bRet = true;
                                else bRet = false;
                                break;
                        }
                        // Only the chosen branch is evaluated. For example, with left 5, right 3
                        // and code 3 (>), only strInnerText[2] is computed.
                        nErrPoint = 23;
                        if(bRet)decRet = GridCalc_InnerCalc(nX, nY, nCalcId, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].strInnerText[2]);
                        else decRet = GridCalc_InnerCalc(nX, nY, nCalcId, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].strInnerText[3]);

                        break;
                    case 2:
                        // Kinds 2, 3 and 4 map to round modes 1, 2 and 3 of GridCalc_RoundCalc
                        // (nearest, up, down). The digit count comes from the optional ",n" inside
                        // the ROUND tag.
                        nErrPoint = 31;
                        decRet = GridCalc_InnerCalc(nX, nY, nCalcId, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].strInnerText[0]);
                        decRet = GridCalc_RoundCalc(1, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nRoundDigits, decRet);
                        break;
                    case 3:
                        nErrPoint = 41;
                        decRet = GridCalc_InnerCalc(nX, nY, nCalcId, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].strInnerText[0]);
                        decRet = GridCalc_RoundCalc(2, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nRoundDigits, decRet);
                        break;
                    case 4:
                        nErrPoint = 51;
                        decRet = GridCalc_InnerCalc(nX, nY, nCalcId, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].strInnerText[0]);
                        decRet = GridCalc_RoundCalc(3, this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nRoundDigits, decRet);
                        break;
                    case 5:
                        nErrPoint = 61;
                        // Kinds 5 and 6 share GridCalc_SumCalc, which reads nSw again to choose
                        // between a single cell and a rectangle.
                        decRet = GridCalc_SumCalc(nX, nY, nCalcId, nCalcSubId);
                        break;
                    case 6:
                        nErrPoint = 71;
                        decRet = GridCalc_SumCalc(nX, nY, nCalcId, nCalcSubId);
                        break;
                }
            }
            catch (Exception e)
            {
                ErrLog("FcGrid計算ERR2 [ " + nErrPoint.ToString() + " ]" + e.Message);
            }
            // Returns 0 when the kind is unknown or an exception occurred before any value was
            // assigned.
            return decRet;
        }
        /// <summary>
        /// 内部計算
        /// </summary>
        /// <param name="nX"></param>
        /// <param name="nY"></param>
        /// <param name="nCalcId"></param>
        /// <param name="strCalcText"></param>
        /// <returns></returns>
        private decimal GridCalc_InnerCalc(int nX , int nY, int nCalcId, string strCalcText )
        {
            int nId = 0;
            int nData = 0;
            decimal decTemp = 0;
            decimal decRet = 0;
            string strReplace;
            int nErrPoint = 1;
            try
            {
                // Placeholders are resolved one at a time from the left. The text is searched
                // again after each replacement, because the replacement changes later positions.
                nId = strCalcText.IndexOf("$",0);

                while (!(nId<0) )
                {
                    nErrPoint = 11;
                    // A placeholder is always "$" followed by four digits, so five characters are
                    // cut. For example, "$0003" becomes sub-entry 3.
                    strReplace = strCalcText.Substring(nId, 5);
                    int.TryParse(strReplace.Substring(1), out nData);
                    nErrPoint = 12;
                    // A placeholder may point to another IF, ROUND or reference, so this call can
                    // recurse down through nested sub-entries.
                    decTemp = GridCalc_OuterCalc(nX, nY, nCalcId, nData);
                    nErrPoint = 13;
                    // Replace swaps every copy of the same placeholder at once. The leading space
                    // stops a negative value from merging with a preceding minus sign. For
                    // example, "2-$0001" with -3 becomes "2- -3" rather than "2--3".
                    strCalcText = strCalcText.Replace(strReplace, " " + decTemp.ToString());

                    nId = strCalcText.IndexOf("$", 0);
                }
                nErrPoint = 14;
                // By this point the text contains only numbers and operators. For example, " 4*
                // 1.5" evaluates to 6.
                decRet = GridCalc_MathCalc(strCalcText);
                
            }
            catch (Exception e)
            {
                ErrLog("FcGrid計算ERR3 [ " + nErrPoint.ToString() + " ]" + e.Message);
            }
            return decRet;
        }
        /// <summary>
        /// SUM計算
        /// </summary>
        /// <param name="nX"></param>
        /// <param name="nY"></param>
        /// <param name="nCalcId"></param>
        /// <param name="nCalcSubId"></param>
        /// <returns></returns>
        private decimal GridCalc_SumCalc(int nX, int nY, int nCalcId, int nCalcSubId)
        {
            int nErrPoint = 1;
            decimal decRet = 0;
            try
            {
                int nX1, nY1;
                // Kind 5 reads one value, either a cell's stored decimal or, when the reference
                // had an F prefix, a per-row free-data string.
                if (this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nSw == 5)
                {
                    nErrPoint = 11;
                    nX1 = m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nCalcX1;
                    nY1 = m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nCalcY1;
                    
                    //X、Yの指定がない場合は計算を行った座標とする
                    if (nX1 <= 0) nX1 = nX;
                    // Coordinates of 0 or less fall back to the cell being calculated. In the full
                    // pass, that position can itself be 0 or less, and the checks below then
                    // return 0.
                    if (nY1 <= 0) nY1 = nY;

                    if (nX1 <= 0) return 0;
                    if (nY1 <= 0) return 0;

                    nErrPoint = 12;

                    if (m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].bFreedataUse)
                    {
                        if (nX1 > 0 && nX1 <= this.m_cGridData.nFreeDataCount)
                        {
                            // Free-data columns are 1-based in the formula, so F2 reads
                            // lstFree[1]. A column outside 1 to nFreeDataCount, or text that does
                            // not parse, leaves the result at 0.
                            decimal.TryParse(this.m_cGridData.lstGyo[nY1].lstFree[nX1 - 1], out decRet);
                        }
                    }
                    else
                    {
                        decRet = this.m_cGridData.lstGyo[nY1].lstCell[nX1].decCellData;
                    }
                }

                // Kind 6 sums the inclusive rectangle (X1,Y1) to (X2,Y2). For example, [1,2:3,4]
                // adds columns 1 to 3 of rows 2 to 4, which is nine cells. If a start is greater
                // than its end, the loop runs zero times and the result is 0.
                if (m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nSw == 6)
                {
                    nErrPoint = 21;
                    int nX1i = m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nCalcX1;
                    int nY1i = m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nCalcY1;
                    int nX2i = m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nCalcX2;
                    int nY2i = m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[nCalcSubId].nCalcY2;

                    //X、Yの指定がない場合は計算を行った座標とする
                    if (nX1i <= 0) nX1i = nX;
                    if (nY1i <= 0) nY1i = nY;
                    if (nX2i <= 0) nX2i = nX;
                    if (nY2i <= 0) nY2i = nY;

                    if (nX1i <= 0) return 0;
                    if (nY1i <= 0) return 0;
                    if (nX2i <= 0) return 0;
                    if (nY2i <= 0) return 0;

                    for (nY1 = nY1i; nY1 <= nY2i; nY1++)
                    {
                        for (nX1 = nX1i; nX1 <= nX2i; nX1++)
                        {
                            nErrPoint = 22;
                            decRet += this.m_cGridData.lstGyo[nY1].lstCell[nX1].decCellData;
                        }
                    }
                    

                }
            }
            catch (Exception e)
            {
                ErrLog("FcGrid計算ERR4 [ " + nErrPoint.ToString() + " ]" + e.Message);
            }
            return decRet;
        }
        /// <summary>
        /// 数式計算
        /// </summary>
        /// <param name="strCalcText"></param>
        /// <returns></returns>
        private decimal GridCalc_MathCalc(string strCalcText)
        {
            int nErrPoint = 1;
            object objRet;
            decimal decRet = 0;
            try
            {
                // m_ve is the JScript engine instance that every evaluation shares.
                objRet = Eval.JScriptEvaluate(strCalcText, this.m_ve);

                // JScript returns numbers as double. Infinity or NaN, for example from a division
                // by zero, cannot be converted to decimal, so they end up in the catch below.
                decRet = System.Convert.ToDecimal(objRet);
            }
            catch (Exception)
            {
                // A syntax error or unconvertible result gives 0 without any log entry, unlike the
                // other calc methods.
                decRet = 0;
            }
            return decRet;
        }
        /// <summary>
        /// 丸め
        /// </summary>
        /// <param name="nRoundKbn">丸め区分</param>
        /// <param name="nDigits">残す桁数</param>
        /// <param name="nData"></param>
        /// <returns></returns>
        private decimal GridCalc_RoundCalc(int nRoundKbn , int nDigits , decimal nData)
        {
            decimal decRet=0;
            decimal decTemp;
            int nErrPoint = 1;
            bool bMinus = false;
            try
            {
                // The sign is removed first so that every mode works on the magnitude. Up
                // therefore rounds away from zero and down rounds toward zero. For example, -1.234
                // rounded up to 2 digits gives 1.234 to 1.24, which becomes -1.24.
                if (nData < 0)
                {
                    bMinus = true;
                    nData *= -1;
                }
                switch (nRoundKbn)
                {
                    case 1:
                        // Ties go away from zero, so 2.345 with 2 digits gives 2.35. A negative
                        // digit count throws, and the catch returns 0.
                        decRet = Math.Round(nData, nDigits, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        // The value is scaled by 10^digits and ceilinged, then scaled back. For
                        // example, 1.231 with 2 digits gives 123.1, then 124, then 1.24. With -1
                        // digits the scale is 0.1, which rounds to tens.
                        decTemp = (decimal)Math.Pow(10, nDigits);
                        decRet = Math.Ceiling(nData * decTemp) / decTemp;
                        break;
                    case 3:
                        decTemp = (decimal)Math.Pow(10, nDigits);
                        decRet = Math.Floor(nData * decTemp) / decTemp;
                        break;
                }
                if (bMinus)
                {
                    decRet *= -1;
                }
            }
            catch (Exception e)
            {
                // Returns 0 for an unknown mode or a failed rounding.
                ErrLog("FcGrid計算ERR6 [ " + nErrPoint.ToString() + " ]" + e.Message);
            }
            return decRet;

        }
        /// <summary>
        /// 計算用テキストの変換
        /// </summary>
        /// <param name="nOutX"></param>
        /// <param name="nOutY"></param>
        /// <param name="strCalcText"></param>
        private void GridCalc_Compile(int nOutX , int nOutY , string strCalcText)
        {
            int nErrPoint = 1;
            try
            {
                //計算リストを作る
                //とりあえず、出力先の指定座標、計算タイプでリストを作成
                this.m_cGridData.lstCalc.Add(new GridCalc(nOutX, nOutY, strCalcText));
                // The calc entry's number is its index in lstCalc. Cell strCalcId lists refer to
                // it as this index plus 1.
                int nCalcId = this.m_cGridData.lstCalc.Count - 1;
                
                nErrPoint = 11;
                //タイプ別ごとにサブクラスを作る
                this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData.Add( new GridCalc_Sub( 0));

                //内部計算の[50,2]とかを変換する
                nErrPoint = 12;
                // Cell references are rewritten first, so the ROUND and IF parsers below see only
                // "$nnnn" placeholders and do not confuse reference commas with their own argument
                // commas. Sub-entry numbering starts at 1 because entry 0 already exists.
                strCalcText = this.GridCalc_Compile_XY(nCalcId, strCalcText);

                //内部計算のROUNDを変換する
                nErrPoint = 13;
                // ROUND runs before IF, so a rounded operand inside an IF is already a single
                // placeholder when the IF is split on commas.
                strCalcText = this.GridCalc_Compile_Round(nCalcId, strCalcText);

                //条件式を変換する
                nErrPoint = 14;
                strCalcText = this.GridCalc_Compile_IF(nCalcId, strCalcText);

                //計算式をセットする
                nErrPoint = 15;
                // What remains after all three rewrites is the top-level expression that
                // evaluation starts from.
                this.m_cGridData.lstCalc[nCalcId].lst_nCalcSubData[0].strInnerText[0] = strCalcText;
            }
            catch (Exception e)
            {
                ErrLog("FcGrid計算ERR7 [ " + nErrPoint.ToString() + " ]" + e.Message);
            }
        }
        /// <summary>
        /// ２次元計算
        /// </summary>
        /// <param name="nId"></param>
        /// <param name="strCalcText"></param>
        /// <returns></returns>
        private string GridCalc_Compile_XY(int nId , string strCalcText)
        {
            int nStart= 0;
            int nEnd = 0;
            int nKbn = 0;
            string strReplace;
            string strTemp;
            string[] strXY1;
            string[] strXY2;
            string[] strXY;
            int nX1,nY1,nX2,nY2;
            int nRet;

            int nErr_Position=1;
            bool bFree = false;

            try
            {

                // Repeats until no "[" is left. The same search also stops with the text unchanged
                // if a "[" has no matching "]".
                while (!(nStart == -1) )
                {
                    nStart = strCalcText.IndexOf('[', 0);
                    if (!(nStart < 0 ))
                    {
                        nEnd = strCalcText.IndexOf(']', nStart + 1);
                        if (!(nEnd < 0 ))
                        {
                            // strTemp keeps the bracketed text exactly as written, so the Replace
                            // below can find it in the formula.
                            strReplace = strCalcText.Substring(nStart, nEnd- nStart + 1);
                            strTemp = strReplace;
                            // A colon marks a range, "[x1,y1:x2,y2]", which becomes kind 6.
                            // Without one, "[x,y]" becomes kind 5. Parts that do not parse become
                            // 0, which means "the current cell's coordinate".
                            if (strReplace.IndexOf(':') >0)
                            {
                                strReplace = strReplace.Replace("[", "");
                                strReplace = strReplace.Replace("]", "");
                                strXY = strReplace.Split(':');
                                strXY1 = strXY[0].Split(',');
                                strXY2 = strXY[1].Split(',');

                                int.TryParse(strXY1[0], out nX1);
                                int.TryParse(strXY2[0], out nX2);
                                int.TryParse(strXY1[1], out nY1);
                                int.TryParse(strXY2[1], out nY2);
                                 nKbn = 6;
                            }
                            else
                            {
                                bFree = false;
                                strReplace = strReplace.Replace("[", "");
                                strReplace = strReplace.Replace("]", "");
                                strXY1 = strReplace.Split(',');
                                // An F in the column part switches to free data. For example,
                                // "[F2,5]" reads free column 2 of row 5.
                                if (strXY1[0].IndexOf('F') >= 0)
                                {
                                    bFree = true;
                                    strXY1[0] = strXY1[0].Replace("F", "");
                                }
                                int.TryParse(strXY1[0], out nX1);
                                int.TryParse(strXY1[1], out nY1);
                                nX2 = 0;
                                nY2 = 0;
                                nKbn = 5;
                            }

                            this.m_cGridData.lstCalc[nId].lst_nCalcSubData.Add(
                            new GridCalc_Sub(
                                nKbn,
                                nX1,
                                nY1,
                                nX2,
                                nY2,
                                bFree)
                                );

                            nRet = this.m_cGridData.lstCalc[nId].lst_nCalcSubData.Count -1 ;
                            // All copies of an identical reference share one sub-entry. For
                            // example, "[3,5]+[3,5]*2" becomes "$0001+$0001*2".
                            strCalcText = strCalcText.Replace(strTemp, "$" +nRet.ToString("0000"));
                        }
                        else
                        {
                            return strCalcText;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                ErrLog("FcGrid計算ERR8 [ " + nErr_Position.ToString() + " ]" + e.Message);
            }
            return strCalcText;
        }
        private string GridCalc_Compile_Round(int nId , string strCalcText)
        {
            int nStart = 0;
            int nPos1 = 0;
            int nPos2;
            int nPos3 = 0;
            int nRetDigit = 0;
            int nPosNext = 0;
            int nRoundKbn = 0;
            string strReplace = "";
            string strTemp = "";
            string strTemp2;
            int nK;

            int nErr_Position = 1;
            try
            {
                // Each pass handles the last ROUND in the text. Because an inner tag comes after
                // the start of its outer tag, nested roundings are replaced innermost first, and
                // the outer tag then contains only a placeholder.
                nStart = strCalcText.IndexOf("ROUND", 0);
                while (!(nStart < 0))
                {
                    //配置で一番うしろの丸めの部分を探す
                    while (!(nStart < 0))
                    {
                        nPos1 = nStart;
                        nStart = strCalcText.IndexOf("ROUND", nPos1 + 1);
                    }

                    nPos2 = 0;
                    // The tags are ROUND<...>, ROUNDUP<...> and ROUNDDOWN<...>, stored as kinds 2,
                    // 3 and 4. "ROUNDUP<" does not match the six-character test, so the order of
                    // the tests is safe.
                    if (strCalcText.Substring(nPos1, 6) == "ROUND<")
                    {
                        nPos2 = nPos1 + 6;
                        nRoundKbn = 2;
                    }
                    else if (strCalcText.Substring(nPos1, 8) == "ROUNDUP<")
                    {
                        nPos2 = nPos1 + 8;
                        nRoundKbn = 3;
                    }
                    else if (strCalcText.Substring(nPos1, 10) == "ROUNDDOWN<")
                    {
                        nPos2 = nPos1 + 10;
                        nRoundKbn = 4;
                    }

                    nPosNext = strCalcText.IndexOf(">", nPos2);
                    nPos3 = strCalcText.IndexOf(",", nPos2);
                    // A comma after the closing ">" belongs to surrounding text, not to this tag,
                    // so it is ignored.
                    if (nPos3 > nPosNext) nPos3 = -1;
                    strReplace = strCalcText.Substring(nPos1, nPosNext - nPos1 + 1);

                    // The optional part after the comma is the digit count. For example,
                    // "ROUND<$0001*1.08,2>" stores "$0001*1.08" with 2 digits. Without a comma the
                    // count is 0.
                    if (nPos3 > 0)
                    {
                        strTemp = strCalcText.Substring(nPos2, nPos3 - nPos2);
                        strTemp2 = strCalcText.Substring(nPos3 + 1, nPosNext - nPos3 - 1);
                        int.TryParse(strTemp2, out nRetDigit);
                    }
                    else
                    {
                        strTemp = strCalcText.Substring(nPos2, nPosNext - nPos2);
                        nRetDigit = 0;
                    }

                    strTemp = strTemp.Trim();

                    this.m_cGridData.lstCalc[nId].lst_nCalcSubData.Add(
                        new GridCalc_Sub(
                            nRoundKbn,
                            nRetDigit,
                            strTemp)
                    );
                    nK = this.m_cGridData.lstCalc[nId].lst_nCalcSubData.Count - 1;

                    // The whole tag, including its delimiters, becomes a placeholder. The search
                    // then restarts from the beginning because positions have shifted.
                    strCalcText = strCalcText.Replace(strReplace, "$" + nK.ToString("0000"));

                    //戻って次の丸めタグの始まり文字列を探す
                    nStart = strCalcText.IndexOf("ROUND", 0);
                    nPos1 = 0;
                    nPos2 = 0;
                    nPosNext = 0;
                }
            }
            catch (Exception e)
            {
                ErrLog("FcGrid計算ERR9 [ " + nErr_Position.ToString() + " ]" + e.Message);
            }

            return strCalcText;
        }
        /// <summary>
        /// 条件文の展開
        /// </summary>
        /// <param name="nId"></param>
        /// <param name="strCalcText"></param>
        /// <returns></returns>
        private string GridCalc_Compile_IF(int nId , string strCalcText)
        {
            int nStart= 0;
            int nEnd = 0;
            int nIfPos = 0;
            int nOpId = 0;
            int nOpIdLength = 0;
            int nRet = 0;
            string strReplace = "";
            string strTemp;
            string strLeft;
            string strRight;
            int nK;
            string[] strCalc;

            int nErr_Position = 1;
            try
            {
                // IFs are likewise rewritten from the last one backwards, so nested IFs are
                // reduced innermost first.
                nStart = strCalcText.IndexOf("IF", 0);
                //最終のIFを探す
                while (!(nStart < 0)) 
                {
                    while (!(nStart < 0))
                    {
                        nIfPos = nStart; 
                        nStart = strCalcText.IndexOf("IF", nIfPos + 1);
                    }

                    //nIfPos はIFの位置
                    //nStart はIFの次の文字
                    nStart = nIfPos + 2;

                    //}を探す
                    nEnd = strCalcText.IndexOf("}", nStart);

                    // The IF runs up to the first "}" after it. The three characters "IF" plus the
                    // opening delimiter are dropped, along with the closing brace. For example,
                    // "IF{$0001>0,$0002,0}" leaves "$0001>0,$0002,0", which splits into condition,
                    // true value and false value.
                    strReplace = strCalcText.Substring(nIfPos, nEnd - nIfPos + 1);
                    strTemp = strReplace.Substring(3, strReplace.Length - 4);
                    // Two-character operators are tested before "=", "<" and ">" so that "<=" is
                    // not read as "<". nRet is the operator's length, and nOpIdLength is the
                    // operator code that GridCalc_OuterCalc switches on.
                    strCalc = strTemp.Split(',');

                    //if文を記録
                    if (strCalc[0].IndexOf("!=",0)>0)
                    {
                       nOpId = strCalc[0].IndexOf("!=", 0);
                       nOpIdLength = 4;
                       nRet = 2;
                    }
                    else if (strCalc[0].IndexOf("<=", 0) > 0)
                    {
                        nOpId = strCalc[0].IndexOf("<=", 0);
                        nOpIdLength = 5;
                        nRet = 2;
                    }
                    else if (strCalc[0].IndexOf(">=", 0) > 0)
                    {
                        nOpId = strCalc[0].IndexOf(">=", 0);
                        nOpIdLength = 6;
                        nRet = 2;
                    }
                    else if (strCalc[0].IndexOf("=", 0) > 0)
                    {
                        nOpId = strCalc[0].IndexOf("=", 0);
                        nOpIdLength = 1;
                        nRet = 1;
                    }
                    else if (strCalc[0].IndexOf("<", 0) > 0)
                    {
                        nOpId = strCalc[0].IndexOf("<", 0);
                        nOpIdLength = 2;
                        nRet = 1;
                    }
                    else if (strCalc[0].IndexOf(">", 0) > 0)
                    {
                        nOpId = strCalc[0].IndexOf(">", 0);
                        nOpIdLength = 3;
                        nRet = 1;
                    }
                    strLeft = strCalc[0].Substring(0, nOpId);
                    // Continuing the example, ">" is found at position 5, which gives left "$0001"
                    // and right "0", and the stored operator code is 3.
                    strRight = strCalc[0].Substring(nOpId + nRet, strCalc[0].Length - nOpId - nRet);

                    this.m_cGridData.lstCalc[nId].lst_nCalcSubData.Add(
                       new GridCalc_Sub(
                           1,
                           nOpIdLength,
                           strLeft,
                           strRight,
                           strCalc[1],
                           strCalc[2])
                   );
                    nK = this.m_cGridData.lstCalc[nId].lst_nCalcSubData.Count - 1;
                    // After replacement, the IF is a single placeholder, so any enclosing IF now
                    // holds no braces of its own before its closing brace.
                    strCalcText = strCalcText.Replace(strReplace, "$" + nK.ToString("0000"));

                    nStart = strCalcText.IndexOf("IF", 0);
                    nIfPos = 0;
                    nEnd = 0;

                }
            }
            catch (Exception e)
            {
                ErrLog("FcGrid計算ERR10 [ " + nErr_Position.ToString() + " ]" + e.Message);
            }

            return strCalcText;
        }
    }

}
