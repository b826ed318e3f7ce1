/*
 * Helpers for the grid control that turn the default font into pixel sizes, find how far the grid
 * can scroll, check cell input rules, build the display text of number and date cells, parse
 * packed date strings, and place merged-cell groups against the shown region. All of them read
 * layout from m_cGridData, where column and row index 0 is added only when its size is positive, 1
 * through nFrameFixedX/nFrameFixedY are the frozen ones, and each cell's pixel size is its stored
 * size plus line width and margins. m_sizeCellPlus is shared scratch: several methods overwrite
 * its Width for each column they visit, while its Height is only read, so it must already have
 * been set. Merge groups are Rectangles whose Width and Height hold inclusive end indices rather
 * than sizes, and m_rectXY_Full.X of -1 means the whole grid is shown, which the merge helpers
 * treat as "no merged layout".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorvoZa.Control
{
	public partial class FcGrid : UserControl
    {
        #region 内部処理
        /// <summary>
        /// 指定方向に存在するpixelサイズをチェックし返却
        /// </summary>
        /// <returns></returns>
        private bool fuc_GetPixels( ref string[] strFormatLength, bool bX )
        {
            // Rewrites each string in strFormatLength in place as a pixel size. It measures "A" in
            // the grid's default font on a scratch 300x300 bitmap, then converts counts only when
            // the width unit is Characters. Otherwise the parsed value is written back unchanged.
            // It always returns true.
            if( bDev ) Console.WriteLine( "fuc_GetPixels" );
            int nFont;
            Font ftTest;
            Bitmap bmpTest = new Bitmap( 300, 300 );
            Graphics gTest;
            Size mojiSize;

            ftTest = new Font( m_cGridData.strDefFontName, m_cGridData.nDefFontSize, m_cGridData.eDefFontStyle );
            gTest = Graphics.FromImage( bmpTest );
            mojiSize = TextRenderer.MeasureText( gTest, "A", ftTest );

            for( int i = 0; i < strFormatLength.Length; i++ )
            {
                Int32.TryParse( strFormatLength[i], out nFont );
                // Entry 0 is left alone when it is zero, so a zero-sized lane stays zero. Every
                // later entry is converted even when it is zero.
                if( (i > 0 || (i == 0 && nFont != 0)) )
                {
                    if( m_cGridData.eWidthUnit == eWidthUnit.Characters )
                    {
                        // Integer arithmetic. With "A" 12 px wide, a count of 10 gives 12*10/2+6 =
                        // 66 px. With "A" 18 px high, 1 row gives 18+3 = 21 px. A non-numeric
                        // entry parses as 0, so after index 0 it becomes 6 (X) or 3 (Y).
                        if( bX ) nFont = (mojiSize.Width * nFont) / 2 + 6;
                        if( !bX ) nFont = mojiSize.Height * nFont + 3;
                    }
                }
                strFormatLength[i] = nFont.ToString();
            }
            bmpTest.Dispose();
            bmpTest = null;
            ftTest.Dispose();
            ftTest = null;
            GC.Collect();
            return true;
        }

        /// <summary>
        /// 指定方向に存在するpixelサイズをチェックし返却
        /// </summary>
        /// <returns></returns>
        private bool fuc_GetPixelSolo()
        {
            // Sets m_nCellSoloY to the height of one text line in the default font plus 3 px, the
            // same result fuc_GetPixels gives for a row count of 1. It always returns true.
            if( bDev ) Console.WriteLine( "fuc_GetPixelSolo" );
            Font ftTest;
            Bitmap bmpTest = new Bitmap( 300, 300 );
            Graphics gTest;
            Size mojiSize;

            ftTest = new Font( m_cGridData.strDefFontName, m_cGridData.nDefFontSize, m_cGridData.eDefFontStyle );
            gTest = Graphics.FromImage( bmpTest );
            mojiSize = TextRenderer.MeasureText( gTest, "A", ftTest );

            m_nCellSoloY = (mojiSize.Height + 3);                   //セル１つの標準高さ

            bmpTest.Dispose();
            bmpTest = null;
            ftTest.Dispose();
            ftTest = null;
            GC.Collect();
            return true;
        }

        /// <summary>
        /// 一番右にスクロールした時の固定列を除いた先頭セル番号を取得
        /// </summary>
        /// <returns></returns>
        private int fuc_GetScrollDirectModX()
        {
            // Finds how many trailing columns fit in the display width once column 0 and the
            // frozen columns are reserved. Each column's cost is lstXWidth plus line width and
            // both margins. Returns 0 in Edit mode or when every column fits. Leaves
            // m_sizeCellPlus.Width holding the last column visited.
            if( bDev ) Console.WriteLine( "fuc_GetScrollDirectModX" );
            int nScrollModX = 0;
            int i;
            int nCount = 0;

            if( m_eSelectMode == eSelectMode.Edit ) return 0;

            // Column 0 takes space only when it has a positive width.
            if( m_cGridData.lstXWidth[0] > 0 )
            {
                m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[0] + m_cGridData.lstMarginRight[0];
                nScrollModX = m_cGridData.lstXWidth[0] + m_sizeCellPlus.Width;
            }
            for( i = 1; i <= m_cGridData.nFrameFixedX; i++ )
            {
                m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[i] + m_cGridData.lstMarginRight[i];
                nScrollModX += m_cGridData.lstXWidth[i] + m_sizeCellPlus.Width;
            }
            // Walks from the last column leftward until the running total passes
            // m_rectPX_Disp.Width. Example: 300 px available, 50 px reserved, columns costing 100
            // each: the totals are 150 and 250 (nCount becomes 2), then 350 overflows, so it
            // returns 1.
            for( i = m_cGridData.nXCount - 1; i >= 1; i-- )
            {
                m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[i] + m_cGridData.lstMarginRight[i];
                nScrollModX += m_cGridData.lstXWidth[i] + m_sizeCellPlus.Width;
                if( m_rectPX_Disp.Width < nScrollModX )
                    return nCount - 1;        //-1 一つ前のセルの先頭でストップする必要あり
                nCount++;
            }
            return 0;
        }
        /// <summary>
        /// 一番下にスクロールした時の固定列を除いた先頭セル番号を取得
        /// </summary>
        /// <returns></returns>
        private int fuc_GetScrollDirectModY()
        {
            // Row counterpart of fuc_GetScrollDirectModX, measured against m_rectPX_Disp.Height.
            // Every row is charged the same m_sizeCellPlus.Height, which is read as already set
            // and never recomputed here.
            if( bDev ) Console.WriteLine( "fuc_GetScrollDirectModY" );
            int nScrollModY = 0;
            int i;
            int nCount = 0;

            if( m_eSelectMode == eSelectMode.Edit ) return 0;

            if( m_cGridData.lstYHeight[0] > 0 )
            {
                nScrollModY = m_cGridData.lstYHeight[0] + m_sizeCellPlus.Height;
            }
            for( i = 1; i <= m_cGridData.nFrameFixedY; i++ )
            {
                nScrollModY += m_cGridData.lstYHeight[i] + m_sizeCellPlus.Height;
            }
            for( i = m_cGridData.nYCount - 1; i >= 1; i-- )
            {
                nScrollModY += m_cGridData.lstYHeight[i] + m_sizeCellPlus.Height;
                if( m_rectPX_Disp.Height < nScrollModY )
                    return nCount - 1;                          //-1 一つ前のセルの先頭でストップする必要あり
                nCount++;
            }
            return 0;
        }

        /// <summary>
        /// 指定したセルが入力チェックを通っているか否か
        /// </summary>
        /// <param name="X">x位置</param>
        /// <param name="Y">y位置</param>
        /// <returns>入力チェックを通った場合true</returns>
        private bool fuc_IsValidate( int X, int Y )
        {
            // Applies every input rule enabled on cell (X, Y) and returns false if any of them
            // fails. All checks run, and none stops early.
            if( bDev ) Console.WriteLine( "fuc_IsValidate" );
            bool bRtn = true;

            // The required-value rule applies only to rows whose bUsed is set. Empty data fails
            // for every data style.
            if( m_cGridData.lstGyo[Y].lstCell[X].bIsValidateNotNull && m_cGridData.lstGyo[Y].bUsed )
            {
                if( m_cGridData.getDataStyle( X, Y ) == eDataStyle.Number )
                {
                    if( m_cGridData.lstGyo[Y].lstCell[X].strCellData.Length == 0 )
                        bRtn = false;
                }
                else
                {
                    if( m_cGridData.lstGyo[Y].lstCell[X].strCellData.Length == 0 )
                        bRtn = false;
                }
                // A Number cell also fails the required rule when its data is "0", so zero counts
                // as missing.
                if( m_cGridData.getDataStyle( X, Y ) == eDataStyle.Number &&
                   (m_cGridData.lstGyo[Y].lstCell[X].strCellData == "0" || m_cGridData.lstGyo[Y].lstCell[X].strCellData == "") )
                    bRtn = false;
            }
            // The length limit applies to Text cells whatever the row's bUsed state. A length
            // equal to nValidateMaxLength passes.
            if( m_cGridData.lstGyo[Y].lstCell[X].bIsValidateMaxLength && m_cGridData.getDataStyle( X, Y ) == eDataStyle.Text )
            {
                if( m_cGridData.lstGyo[Y].lstCell[X].strCellData.Length > m_cGridData.lstGyo[Y].lstCell[X].nValidateMaxLength )
                    bRtn = false;
            }

            // Date cells are checked on their display text, not the stored data, so an empty
            // strCellDispData fails.
            if( m_cGridData.lstGyo[Y].lstCell[X].bIsValidateDatetime && m_cGridData.getDataStyle( X, Y ) == eDataStyle.Date && m_cGridData.lstGyo[Y].bUsed )
            {
                if( m_cGridData.lstGyo[Y].lstCell[X].strCellDispData.Length == 0 )
                    bRtn = false;
            }
            if( m_cGridData.lstGyo[Y].lstCell[X].bIsValidateRange_int && m_cGridData.getDataStyle( X, Y ) == eDataStyle.Number && m_cGridData.lstGyo[Y].bUsed )
            {
                int nTemp;
                // Text that does not parse becomes 0, so it is compared as zero. With a range of
                // [1,10], "abc" fails and "" fails too. Both bounds are inclusive.
                Int32.TryParse( m_cGridData.lstGyo[Y].lstCell[X].strCellData, out nTemp );
                if( m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_int[0] > nTemp || m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_int[1] < nTemp )
                    bRtn = false;
            }
            if( m_cGridData.lstGyo[Y].lstCell[X].bIsValidateRange_decimal && m_cGridData.getDataStyle( X, Y ) == eDataStyle.Number && m_cGridData.lstGyo[Y].bUsed )
            {
                decimal nTemp;
                // Same inclusive range test as the integer rule, with decimal parsing. Unparsable
                // text is treated as 0.
                Decimal.TryParse( m_cGridData.lstGyo[Y].lstCell[X].strCellData, out nTemp );
                if( m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_decimal[0] > nTemp || m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_decimal[1] < nTemp )
                    bRtn = false;
            }
            return bRtn;
        }

        /// <summary>
        /// 数値を表示用文字列に変更
        /// </summary>
        /// <param name="nData">数値</param>
        private void fuc_NumberSampleText( FcGridData.FcGridCell cCell, decimal nData )
        {
            // Builds strCellDispData for a number cell from strCustomFormat. The integer part is
            // formatted with the part of the pattern before '.', and the fraction is cut or padded
            // to the pattern's fraction digits. Zero suppression, the yen form, brackets and the
            // minus sign are then applied in that order, and negatives may recolor the cell. Only
            // the absolute value is formatted, and the sign is added at the end.
            if( bDev ) Console.WriteLine( "fuc_NumberSampleText" );
            int nPtrP, nPtrC, nPtrD;
            string strRtLF, strRtRF;
            string strRtDT = String.Empty;
            string strRtText = String.Empty;
            long lData = 0;
            string strSosuF = String.Empty;
            string strSosuL = String.Empty;
            string strFormatLength = String.Empty;
            string nDataWK = nData.ToString();
            Boolean bMinus = false;

            // nWk keeps the signed original, which later decides whether brackets apply to a
            // non-zero value.
            decimal nWk = nData;
            
            if( nData < 0 )
            {
                bMinus = true;
                nData *= -1;
            }
            nDataWK = nDataWK.Replace( "-", "" );

            // Fallback display text, chosen from the zero flag, money style and brackets, for an
            // empty working string.
            if( nDataWK == String.Empty )
            {
                if( cCell.strBracketsLeft.Length + cCell.strBracketsRight.Length > 0 )
                {
                    if( cCell.bZeroDispFlg && cCell.eMoneyDispFlg == FcNumber.eMoneyDisp.YenSymbol ) cCell.strCellDispData = cCell.strBracketsLeft + "\\0" + cCell.strBracketsRight;
                    if( cCell.bZeroDispFlg && cCell.eMoneyDispFlg == FcNumber.eMoneyDisp.YenKanji ) cCell.strCellDispData = cCell.strBracketsLeft + "0 円" + cCell.strBracketsRight;
                    if( cCell.bZeroDispFlg ) cCell.strCellDispData = cCell.strBracketsLeft + "0" + cCell.strBracketsRight;
                }
                else
                {
                    if( cCell.bZeroDispFlg && cCell.eMoneyDispFlg == FcNumber.eMoneyDisp.YenSymbol ) cCell.strCellDispData = "\\0";
                    if( cCell.bZeroDispFlg && cCell.eMoneyDispFlg == FcNumber.eMoneyDisp.YenKanji ) cCell.strCellDispData = cCell.strCellDispData = "0 円";
                    if( cCell.bZeroDispFlg ) cCell.strCellDispData = "0";
                }
                if( !cCell.bZeroDispFlg && cCell.eMoneyDispFlg == FcNumber.eMoneyDisp.YenSymbol ) cCell.strCellDispData = "\\";
                if( !cCell.bZeroDispFlg && cCell.eMoneyDispFlg == FcNumber.eMoneyDisp.YenKanji ) cCell.strCellDispData = " 円"; if( !cCell.bZeroDispFlg ) cCell.strCellDispData = "";
            }
            // Splits off the fraction. For 1234.5 this gives nDataWK "1234" and strRtDT ".5".
            // nPtrD stays -1 when there is no point.
            nPtrD = nDataWK.IndexOf( "." );
            if( nPtrD >= 0 )
            {
                strRtDT = nDataWK.Substring( nPtrD );
                strRtDT = strRtDT.Replace( ",", "" );
                strRtDT = strRtDT.Replace( ".", "" );
                strRtDT = "." + strRtDT;
                nDataWK = nDataWK.Substring( 0, nPtrD );
            }

            nPtrP = cCell.strCustomFormat.IndexOf( "." );
            if( nPtrP > 0 )
            {
                strFormatLength = cCell.strCustomFormat.Substring( 0, nPtrP ).Replace( ",", "" );
            }
            else
            {
                strFormatLength = cCell.strCustomFormat.Replace( ",", "" );
            }
            // An integer part too large for Int64 fails to parse and is formatted as 0.
            Int64.TryParse( nDataWK, out lData );
            nPtrP = cCell.strCustomFormat.IndexOf( "." );
            // The fraction is handled only when the pattern has '.' after its first character.
            // Otherwise the else branch formats the integer alone and drops the fraction.
            if( nPtrP > 0 )
            {
                strSosuL = cCell.strCustomFormat.Substring( nPtrP );
                strSosuF = cCell.strCustomFormat.Substring( 0, nPtrP );
                strRtLF = lData.ToString( strSosuF );
                strRtText = strRtLF;
                if( strRtText == "" && nDataWK == "" && nPtrD == 0 ) strRtText = "0";
                // A value such as 0.5 under a pattern like "#,###.##" formats its integer part as
                // "", so a leading "0" is restored.
                if( strRtText == "" && nDataWK == "0" && nPtrD == 1 ) strRtText = "0";
                // strRtDT and strSosuL both include the point. With 1.2345 and "#,##0.00", ".2345"
                // is longer than ".00", so it is cut to ".23", truncating without rounding, and
                // the text is "1.23".
                if( strRtDT.Length > strSosuL.Length )
                {
                    strRtText = strRtText + strRtDT.Substring( 0, strSosuL.Length );
                }
                else
                {
                    // Pads the fraction. Only the non-'#' digits of the pattern's fraction count.
                    // With 1.5 and "0.00", nData becomes 0.5*100 = 50, formatted "00" as "50",
                    // which gives "1.50". A whole 3 gives "3.00".
                    strSosuL = cCell.strCustomFormat.Substring( nPtrP + 1 );
                    strSosuL = strSosuL.Replace( "#", "" );
                    if( strSosuL.Length > 0 )
                    {
                        nPtrC = strSosuL.Length;
                        nData %= 1;
                        for( int i2 = 0; i2 < nPtrC; i2++ )
                        {
                            nData *= 10;
                        }
                        strRtText = strRtText + "." + nData.ToString( strSosuL );
                    }
                    else
                    {
                        // A fraction pattern made only of '#' keeps the value's own fraction as it
                        // is, for example ".5", or nothing.
                        strRtText += strRtDT;
                    }
                }
            }
            else
            {
                strRtLF = lData.ToString( cCell.strCustomFormat );
                strRtText = strRtLF;
            }
            // A zero integer part whose format produced nothing still shows "0".
            if( strRtText == "" && nDataWK == "0" ) strRtText = "0";
            if( cCell.bZeroDispFlg && strRtText == String.Empty ) strRtText += "0";

            // With zero display off, any result that parses to 0 becomes blank. Text that fails to
            // parse also counts as 0 under TryParse and is blanked.
            if( !cCell.bZeroDispFlg )
            {
                Decimal.TryParse( strRtText, out nData );
                if( nData == 0 ) strRtText = "";
            }
            // The money mark wraps the number before the brackets do.
            if( cCell.eMoneyDispFlg == FcNumber.eMoneyDisp.YenSymbol ) strRtText = "\\" + strRtText;
            if( cCell.eMoneyDispFlg == FcNumber.eMoneyDisp.YenKanji ) strRtText += " 円";
            // Brackets wrap non-zero values always, and zero values only when zero display is on,
            // so a hidden zero stays empty.
            if( nWk != 0 )
            {
                if( cCell.strBracketsLeft.Length > 0 ) strRtText = cCell.strBracketsLeft + strRtText;
                if( cCell.strBracketsRight.Length > 0 ) strRtText += cCell.strBracketsRight;
            }
            else if( cCell.bZeroDispFlg )
            {
                if( cCell.strBracketsLeft.Length > 0 ) strRtText = cCell.strBracketsLeft + strRtText;
                if( cCell.strBracketsRight.Length > 0 ) strRtText += cCell.strBracketsRight;
            }
            // The sign goes outside everything else. For -1234 with "#,##0", YenSymbol and "("
            // ")", the text is "-(\1,234)". Other eMinusSymbol values add no sign.
            if( bMinus )
            {
                switch( cCell.eMinusSymbol )
                {
                    case FcNumber.eMinusSymbol.Symbol_minus: strRtText = "-" + strRtText; break;
                    case FcNumber.eMinusSymbol.Symbol_Square: strRtText = "▲" + strRtText; break;
                }
                switch( cCell.eMinusColor )
                {
                    // The fore color is changed only for negatives, so a cell keeps whatever color
                    // it had when it is non-negative.
                    case FcNumber.eMinusColor.Color_Origin: cCell.clCellForeColor = Color.Black; break;
                    case FcNumber.eMinusColor.Color_Red: cCell.clCellForeColor = Color.Red; break;
                }
            }

            // This assignment replaces anything set earlier in the method, including the fallback
            // text for an empty working string.
            cCell.strCellDispData = strRtText;
        }

        /// <summary>
        /// 日付型データから、表示用文字列作成
        /// </summary>
        /// <param name="dtData">日付型データ</param>
        private void fuc_DateSampleText( FcGridData.FcGridCell cCell, DateTime? dtData )
        {
            int nNengo = -1;

            // A missing value shows as empty text before any formatting.
            if( !dtData.HasValue )
            {
                cCell.strCellDispData = "";
                return;
            }
            if( bDev ) Console.WriteLine( "fuc_DateSampleText" );

            string strDispStyleLinkand;
            string[] strDispStyle = new string[20];
            strDispStyle[0] = "YYYY/MM/dd";
            strDispStyle[1] = "YYYY年MM月dd日";
            strDispStyle[2] = "NG jj/MM/dd";
            strDispStyle[3] = "NG jj年MM月dd日";
            strDispStyle[4] = "YYYY/MM";
            strDispStyle[5] = "YYYY年MM月";
            strDispStyle[6] = "NG jj/MM";
            strDispStyle[7] = "NG jj年MM月";
            strDispStyle[8] = "YYYY";
            strDispStyle[9] = "YYYY年";
            strDispStyle[10] = "NG jj";
            strDispStyle[11] = "NG jj年";
            strDispStyle[12] = "NG jj年MM月dd日 (WWW)";
            strDispStyle[13] = "NG jj年MM月dd日 (w)";
            strDispStyle[14] = "YYYY/MM/dd HH:mm:ss";
            strDispStyle[15] = "YYYY年MM月dd日 HH時mm分ss秒";
            strDispStyle[16] = "NG jj/MM/dd tt hh:mm:ss";
            strDispStyle[17] = "NG jj年MM月dd日 tt hh時mm分ss秒";
            strDispStyle[18] = "tt hh:mm:ss";
            strDispStyle[19] = "tt hh時mm分ss秒";

            // eDateFromat values 0 to 19 pick a preset pattern, and any other value uses the
            // cell's strCustomFormat.
            int nStype = (int)cCell.eDateFromat;

            if( nStype >= 0 && nStype <= 19 )
            {
                strDispStyleLinkand = strDispStyle[nStype];
            }
            else
            {
                strDispStyleLinkand = cCell.strCustomFormat;
            }

            int nWK, nYear, nMonth, nDay, nHour, nHour2, nMinute, nSecond;
            // Packs the date as yyyymmdd and the time as hhmmss. For 14:07:09, nInpTm is 140709.
            int nInpDt = dtData.Value.Year * 10000 + dtData.Value.Month * 100 + dtData.Value.Day;
            int nInpTm = dtData.Value.Hour * 10000 + dtData.Value.Minute * 100 + dtData.Value.Second;
            // The weekday is taken before nInpDt may be turned into an era date below.
            string strWeek = FcPriCom.GetWeekString( nInpDt );
            // Any pattern text containing "NG", "n" or "g" switches to era dates. xml_SeiToWa then
            // replaces nInpDt with the era-year form and sets nNengo.
            if( strDispStyleLinkand.IndexOf( "NG" ) >= 0 || strDispStyleLinkand.IndexOf( "n" ) >= 0 || strDispStyleLinkand.IndexOf( "g" ) >= 0 )
            {
                FcPriCom.xml_SeiToWa( ref nInpDt, ref nNengo );
                // An era index outside 0 to 4, or a zero result, falls back to converting today's
                // date, so the cell shows the current day rather than failing.
                if( nNengo < 0 || nNengo > 4 || nInpDt == 0 )
                {
                    nInpDt = FcPriCom.GetNowDate();
                    FcPriCom.xml_SeiToWa( ref nInpDt, ref nNengo );
                }
                switch( cCell.eNengoSelect )
                {
                    case FcDate.eNengoSelect.Nomal: strDispStyleLinkand = strDispStyleLinkand.Replace( "NG", FcPriCom.m_strNengoName[nNengo] ); break;
                    case FcDate.eNengoSelect.ShortName: strDispStyleLinkand = strDispStyleLinkand.Replace( "NG", FcPriCom.m_strNengoShortName[nNengo] ); break;
                    case FcDate.eNengoSelect.SymbolName: strDispStyleLinkand = strDispStyleLinkand.Replace( "NG", FcPriCom.m_strNengoSymbolName[nNengo] ); break;
                }
            }

            // nWK is the year part of nInpDt, which is the era year after conversion. "YYYY"
            // prints it as four digits and "jj" as two.
            nWK = nInpDt / 10000;
            nYear = nWK % 100;           //西暦下二桁 
            nWK = nInpDt / 10000;
            nMonth = (nInpDt % 10000 / 100);
            nDay = (nInpDt % 100);

            nHour = nInpTm / 10000;
            // 12-hour value: 13 becomes 1, while both 0 and 12 become 0.
            nHour2 = nHour;
            if( !(nHour2 < 12) ) nHour2 = nHour2 - 12;
            nMinute = (nInpTm % 10000 / 100);
            nSecond = (nInpTm % 100);

            // Replace is case-sensitive, so "MM" (month) and "mm" (minute), and "HH" and "hh", do
            // not collide. "WWW" is replaced before "w". With 14:07:09, "HH:mm:ss" gives
            // "14:07:09" and "tt hh" gives "PM 02".
            strDispStyleLinkand = strDispStyleLinkand.Replace( "YYYY", nWK.ToString( "0000" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "yy", nYear.ToString( "00" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "jj", nWK.ToString( "00" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "MM", nMonth.ToString( "00" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "dd", nDay.ToString( "00" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "HH", nHour.ToString( "00" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "hh", nHour2.ToString( "00" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "mm", nMinute.ToString( "00" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "ss", nSecond.ToString( "00" ) );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "WWW", strWeek + "曜日" );
            strDispStyleLinkand = strDispStyleLinkand.Replace( "w", strWeek );

            // "tt" becomes AM/PM or 午前/午後 from the 24-hour value, and any other eTimeZoneSelect
            // leaves it as written.
            switch( cCell.eTimeZoneSelect )
            {
                case FcDate.eTimeZoneSelect.Nomal: strDispStyleLinkand = strDispStyleLinkand.Replace( "tt", nHour < 12 ? "AM" : "PM" ); break;
                case FcDate.eTimeZoneSelect.Kanji: strDispStyleLinkand = strDispStyleLinkand.Replace( "tt", nHour < 12 ? "午前" : "午後" ); break;
            }

            cCell.strCellDispData = strDispStyleLinkand;
        }

        /// <summary>
        /// 日付文字列を数値文字列に変更
        /// </summary>
        /// <param name="strDate">日付・時間文字列</param>
        /// <returns>数値文字列</returns>
        private DateTime? fuc_stringToDatetimeQ( string strDate )
        {
            // Parses packed strings into a DateTime using the current culture's
            // Convert.ToDateTime.
            DateTime? dtRtn;

            dtRtn = null;
            try
            {
                // Length 8 is read as yyyyMMdd, 6 as HHmmss on 1900/01/01 (so "123045" is
                // 12:30:45), and 14 as both. Any other length returns null.
                switch( strDate.Length )
                {
                    case 8: strDate = strDate.Substring( 0, 4 ) + "/" + strDate.Substring( 4, 2 ) + "/" + strDate.Substring( 6, 2 );
                        dtRtn = Convert.ToDateTime( strDate );
                        break;
                    case 6: strDate = strDate.Substring( 0, 2 ) + ":" + strDate.Substring( 2, 2 ) + ":" + strDate.Substring( 4, 2 );
                        dtRtn = Convert.ToDateTime( "1900/01/01 " + strDate );
                        break;
                    case 14: strDate = strDate.Substring( 0, 4 ) + "/" + strDate.Substring( 4, 2 ) + "/" + strDate.Substring( 6, 2 ) + " " + strDate.Substring( 8, 2 ) + ":" + strDate.Substring( 10, 2 ) + ":" + strDate.Substring( 12, 2 );
                        dtRtn = Convert.ToDateTime( strDate );
                        break;
                }
            }
            catch
            {
                // A null string or an impossible date ends here and yields null rather than an
                // exception.
                dtRtn = null;
            }
            return dtRtn;
        }

        /// <summary>
        /// X,Y位置が結合範囲の場合、結合範囲の開始X,Y,長さを返却
        /// </summary>
        /// <param name="rectXY">論理座標の結合範囲</param>
        /// <param name="rectPX">ピクセル座標の結合3範囲開始X,Y,長さ</param>
        /// <param name="sizeJoinPX">ピクセル座標の結合範囲長さ</param>
        /// <param name="nPosX"></param>
        /// <param name="nPosY"></param>
        /// <returns>結合範囲の場合True、X,Y位置が存在しない場合、もしくは結合範囲でない場合False</returns>
        private bool fuc_GetJointRect( out Rectangle rectXY, out Rectangle rectPX, out Size sizeJoinPX, int nPosX, int nPosY )
        {
            // For a merged cell, returns its group as inclusive indices in rectXY. rectPX gets the
            // group's left or top pixel offset in X/Y, and in Width/Height the pixel offset of the
            // far edge of its last column or row. sizeJoinPX gets the group's full pixel size.
            // Returns false for unmerged cells and in whole-grid view, though rectXY is already
            // filled in the latter case.
            if( bDev ) Console.WriteLine( "fuc_GetJointRect" );

            rectXY = new Rectangle( 0, 0, 0, 0 );
            rectPX = new Rectangle( 0, 0, 0, 0 );
            sizeJoinPX = new Size( 0, 0 );

            if( m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo == 0 ) return false;   //結合範囲ではない
            // nJointGroupNo is 1-based, and 0 means unmerged, so the list index is one less.
            rectXY = m_cGridData.lstJoinGroup[m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo - 1];
            if( m_rectXY_Full.X == -1 ) return false;                       //全体表示の場合は結合行列画表示していないのでパス

            //対象行に表示されているセル幅を計算
            if( m_cGridData.lstXWidth[0] > 0 )
            {
                // Example: line width 1 and margins 2 and 3 give 6 px extra per column, column 0
                // is 40, other columns are 50, the group is columns 2 to 3, there are no frozen
                // columns, and m_rectXY_Full.X is 1. Then X = 46+56 = 102, Width = 46+3*56 = 214,
                // and sizeJoinPX.Width = 112.
                m_sizeCellPlus.Width = (m_cGridData.nLineWidth
                                               + m_cGridData.lstMarginLeft[0]
                                               + m_cGridData.lstMarginRight[0]);
                if( rectXY.X > 0 )
                {
                    rectPX.X += m_cGridData.lstXWidth[0] + m_sizeCellPlus.Width;
                }
                rectPX.Width += m_cGridData.lstXWidth[0] + m_sizeCellPlus.Width;
            }
            if( m_cGridData.nFrameFixedX > 0 )
            {
                //固定行が存在する場合は 先頭行に表示されるセル長さを計算
                for( int nX = 1; nX <= m_cGridData.nFrameFixedX; nX++ )
                {
                    m_sizeCellPlus.Width = (m_cGridData.nLineWidth
                                                   + m_cGridData.lstMarginLeft[nX]
                                                   + m_cGridData.lstMarginRight[nX]);
                    if( nX < rectXY.X ) //X位置調整
                    {
                        rectPX.X += m_cGridData.lstXWidth[nX] + m_sizeCellPlus.Width;
                    }
                    if( nX <= rectXY.Width )//Width調整
                    {
                        rectPX.Width += m_cGridData.lstXWidth[nX] + m_sizeCellPlus.Width;
                    }
                }
            }
            // Only scrolled columns from the first shown one onward add to the offsets. Frozen
            // columns were counted by the loop above.
            for( int nX = m_rectXY_Full.X; nX <= rectXY.Width; nX++ )
            {
                m_sizeCellPlus.Width = (m_cGridData.nLineWidth
                                               + m_cGridData.lstMarginLeft[nX]
                                               + m_cGridData.lstMarginRight[nX]);
                if( nX < rectXY.X ) //X位置を調整
                {
                    rectPX.X += m_cGridData.lstXWidth[nX] + m_sizeCellPlus.Width;
                }
                rectPX.Width += m_cGridData.lstXWidth[nX] + m_sizeCellPlus.Width;
            }
            //対象行のy位置見幅計算
            if( m_cGridData.lstYHeight[0] > 0 )
            {
                // Rows use m_sizeCellPlus.Height as already set, while m_sizeCellPlus.Width is
                // overwritten per column as scratch.
                if( rectXY.Y > 0 )
                {
                    rectPX.Y += m_cGridData.lstYHeight[0] + m_sizeCellPlus.Height;
                }
                rectPX.Height += m_cGridData.lstYHeight[0] + m_sizeCellPlus.Height;
            }
            if( m_cGridData.nFrameFixedY > 0 )
            {
                //固定行が存在する場合は 先頭行に表示されるセル長さを計算
                for( int nY = 1; nY <= m_cGridData.nFrameFixedY; nY++ )
                {
                    if( nY < rectXY.Y ) //x位置調整
                    {
                        rectPX.Y += m_cGridData.lstYHeight[nY] + m_sizeCellPlus.Height;
                    }
                    if( nY <= rectXY.Height )//width調整
                    {
                        rectPX.Height += m_cGridData.lstYHeight[nY] + m_sizeCellPlus.Height;
                    }
                }
            }
            for( int nY = m_rectXY_Full.Y; nY <= rectXY.Height; nY++ )
            {
                if( nY < rectXY.Y )
                {
                    rectPX.Y += m_cGridData.lstYHeight[nY] + m_sizeCellPlus.Height;
                }
                rectPX.Height += m_cGridData.lstYHeight[nY] + m_sizeCellPlus.Height;
            }
            // The full size ignores scrolling and sums every column and row from the group's start
            // to its end.
            for( int nX = rectXY.X; nX <= rectXY.Width; nX++ )
            {
                m_sizeCellPlus.Width = (m_cGridData.nLineWidth
                                               + m_cGridData.lstMarginLeft[nX]
                                               + m_cGridData.lstMarginRight[nX]);
                sizeJoinPX.Width += (m_cGridData.lstXWidth[nX] + m_sizeCellPlus.Width);
            }
            for( int nY = rectXY.Y; nY <= rectXY.Height; nY++ )
            {
                sizeJoinPX.Height += (m_cGridData.lstYHeight[nY] + m_sizeCellPlus.Height);
            }

            return true;
        }

        /// <summary>
        /// 結合集合範囲がすべて描画範囲内か
        /// </summary>
        /// <param name="nPosX">結合を調査するX位置</param>
        /// <param name="nPosY">結合を調査するY位置</param>
        /// <returns></returns>
        private bool fuc_GetJointCheckFull( int nPosX, int nPosY )
        {
            // Tells whether a merged group lies wholly inside m_rectXY_Full. Unmerged cells count
            // as fully drawn, and whole-grid view returns false. The test compares start indices
            // with starts and end indices with ends.
            if( bDev ) Console.WriteLine( "fuc_GetjointRect" );

            if( m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo == 0 ) return true;   //結合範囲ではないので、すべて描画しているとみなす
            Rectangle rectJoin = m_cGridData.lstJoinGroup[m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo - 1];
            if( m_rectXY_Full.X == -1 ) return false;                       //全体表示の場合は結合行列画表示していないのでパス
            //全体座標から見て、左上の位置が結合範囲外である場合はこの時点でパス
            if( m_rectXY_Full.X > rectJoin.X || m_rectXY_Full.Width < rectJoin.Width ) return false;
            if( m_rectXY_Full.Y > rectJoin.Y || m_rectXY_Full.Height < rectJoin.Height ) return false;

            return true;
        }

        /// <summary>
        /// 編集中で結合集合開始セル用
        /// </summary>
        /// <param name="nPosX">結合を調査するX位置</param>
        /// <param name="nPosY">結合を調査するY位置</param>
        /// <returns></returns>
        private bool fuc_GetJointCutSize( int nPosX, int nPosY, out Size sizePX, out eJoinAngle eJoin )
        {
            // For a merged cell in edit use, reports which edges of its group are cut off by the
            // shown range, as eJoin. sizePX gets the pixel size of the part that is shown. Each
            // flag is true when that edge is inside m_rectXY_Full.
            if( bDev ) Console.WriteLine( "fuc_GetJointCutSize" );
            int nSx = 0, nSy = 0, nWidth2 = 0, nHeight2 = 0;      //編集中座標
            Rectangle rectJoin = new Rectangle( 0, 0, 0, 0 );
            bool bUpArrow = false;
            bool bDownArrow = false;
            bool bLeftArrow = false;
            bool bRightArrow = false;

            sizePX = new Size( 0, 0 );
            eJoin = eJoinAngle.Err;

            if( m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo == 0 ) return false;   //結合範囲ではないので、すべて描画しているとみなす
            if( m_rectXY_Full.X == -1 ) return false;                       //全体表示の場合は結合行列画表示していないのでパス
            rectJoin = m_cGridData.lstJoinGroup[m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo - 1];

            if( !(m_rectXY_Full.X > rectJoin.X) ) bLeftArrow = true;
            if( !(m_rectXY_Full.Width < rectJoin.Width) ) bRightArrow = true;
            if( !(m_rectXY_Full.Y > rectJoin.Y) ) bUpArrow = true;
            if( !(m_rectXY_Full.Height < rectJoin.Height) ) bDownArrow = true;

            // A group that is only column 0, or only row 0, counts as fully shown on that axis.
            if( rectJoin.X == 0 && rectJoin.Width == 0 )
            {
                bLeftArrow = true;
                bRightArrow = true;
            }
            if( rectJoin.Y == 0 && rectJoin.Height == 0 )
            {
                bUpArrow = true;
                bDownArrow = true;
            }
            // An edge lying in a frozen column or row is always on screen, so it counts as shown.
            if( rectJoin.X >= 1 && rectJoin.X <= m_cGridData.nFrameFixedX ) bLeftArrow = true;
            if( rectJoin.Width >= 1 && rectJoin.Width <= m_cGridData.nFrameFixedX ) bRightArrow = true;
            if( rectJoin.Y >= 1 && rectJoin.Y <= m_cGridData.nFrameFixedY ) bUpArrow = true;
            if( rectJoin.Height >= 1 && rectJoin.Height <= m_cGridData.nFrameFixedY ) bDownArrow = true;

            // Only nine flag combinations are named. Two opposite cut edges, or three cut edges,
            // leave Err, and the method returns false.
            if( bUpArrow && bDownArrow && bLeftArrow && bRightArrow )
            { eJoin = eJoinAngle.Full; }
            if( !bUpArrow && bDownArrow && bLeftArrow && bRightArrow )
            { eJoin = eJoinAngle.Top; }
            if( bUpArrow && !bDownArrow && bLeftArrow && bRightArrow )
            { eJoin = eJoinAngle.Bottom; }
            if( bUpArrow && bDownArrow && !bLeftArrow && bRightArrow )
            { eJoin = eJoinAngle.Left; }
            if( bUpArrow && bDownArrow && bLeftArrow && !bRightArrow )
            { eJoin = eJoinAngle.Right; }
            if( !bUpArrow && bDownArrow && !bLeftArrow && bRightArrow )
            { eJoin = eJoinAngle.TopLeft; }
            if( !bUpArrow && bDownArrow && bLeftArrow && !bRightArrow )
            { eJoin = eJoinAngle.TopRight; }
            if( bUpArrow && !bDownArrow && !bLeftArrow && bRightArrow )
            { eJoin = eJoinAngle.BottomLeft; }
            if( bUpArrow && !bDownArrow && bLeftArrow && !bRightArrow )
            { eJoin = eJoinAngle.BottomRight; }
            if( eJoin == eJoinAngle.Err ) return false;

            // The shown span starts and ends at the group's own edges where they are visible, and
            // at the shown range's edges otherwise. Example: group rows 5 to 9 with shown rows 7
            // to 20 gives Top and sums the heights of rows 7 to 9.
            if( bLeftArrow ) nSx = rectJoin.X; else nSx = m_rectXY_Full.X;
            if( bRightArrow ) nWidth2 = rectJoin.Width; else nWidth2 = m_rectXY_Full.Width;

            for( int nX = nSx; nX <= nWidth2; nX++ )
            {
                m_sizeCellPlus.Width = (m_cGridData.nLineWidth
                                               + m_cGridData.lstMarginLeft[nX]
                                               + m_cGridData.lstMarginRight[nX]);
                sizePX.Width += (m_cGridData.lstXWidth[nX] + m_sizeCellPlus.Width);
            }

            if( bUpArrow ) nSy = rectJoin.Y; else nSy = m_rectXY_Full.Y;
            if( bDownArrow ) nHeight2 = rectJoin.Height; else nHeight2 = m_rectXY_Full.Height;

            for( int nY = nSy; nY <= nHeight2; nY++ )
            {
                sizePX.Height += (m_cGridData.lstYHeight[nY] + m_sizeCellPlus.Height);
            }

            return true;
        }

        /// <summary>
        /// 指定セルがd結合セルか調査
        /// </summary>
        /// <param name="nPosX">結合を調査するX位置</param>
        /// <param name="nPosY">結合を調査するY位置</param>
        /// <returns></returns>
        private bool fuc_CheckJointFullDisp( int nPosX, int nPosY, out eJoinAngle eJoin )
        {
            // Classifies a merged group against the displayed index range m_rectXY_Disp rather
            // than m_rectXY_Full, with no frozen-column exception. It uses the same nine edge
            // combinations as fuc_GetJointCutSize and returns no size.
            if( bDev ) Console.WriteLine( "fuc_CheckJointFullDisp" );
            int nSx = 0, nSy = 0, nWidth2 = 0, nHeight2 = 0;
            Rectangle rectJoin = new Rectangle( 0, 0, 0, 0 );
            eJoin = eJoinAngle.Err;

            if( m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo == 0 ) return false;   //結合範囲ではない
            if( m_rectXY_Full.X == -1 ) return false;                       //全体表示の場合は結合行列画表示していないのでパス
            rectJoin = m_cGridData.lstJoinGroup[m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo - 1];

            // nSx, nWidth2, nSy and nHeight2 mark the left, right, top and bottom edges as shown
            // (1) or cut (0). For example, left and top shown with right and bottom cut gives
            // BottomRight.
            if( !(m_rectXY_Disp.X > rectJoin.X) ) nSx = 1;
            if( !(m_rectXY_Disp.Width < rectJoin.Width) ) nWidth2 = 1;
            if( !(m_rectXY_Disp.Y > rectJoin.Y) ) nSy = 1;
            if( !(m_rectXY_Disp.Height < rectJoin.Height) ) nHeight2 = 1;
            if( nSx != 0 && nSy != 0 && nWidth2 != 0 && nHeight2 != 0 ) eJoin = eJoinAngle.Full;
            if( nSx != 0 && nSy == 0 && nWidth2 != 0 && nHeight2 != 0 ) eJoin = eJoinAngle.Top;
            if( nSx != 0 && nSy != 0 && nWidth2 != 0 && nHeight2 == 0 ) eJoin = eJoinAngle.Bottom;
            if( nSx == 0 && nSy != 0 && nWidth2 != 0 && nHeight2 != 0 ) eJoin = eJoinAngle.Left;
            if( nSx != 0 && nSy != 0 && nWidth2 == 0 && nHeight2 != 0 ) eJoin = eJoinAngle.Right;
            if( nSx == 0 && nSy == 0 && nWidth2 != 0 && nHeight2 != 0 ) eJoin = eJoinAngle.TopLeft;
            if( nSx != 0 && nSy == 0 && nWidth2 == 0 && nHeight2 != 0 ) eJoin = eJoinAngle.TopRight;
            if( nSx == 0 && nSy != 0 && nWidth2 != 0 && nHeight2 == 0 ) eJoin = eJoinAngle.BottomLeft;
            if( nSx != 0 && nSy != 0 && nWidth2 == 0 && nHeight2 == 0 ) eJoin = eJoinAngle.BottomRight;
            if( eJoin == eJoinAngle.Err ) return false;	//error
            return true;
        }

        /// <summary>
        /// 対象セルの他の結合セルを描画するか（左上のセル）
        /// </summary>
        /// <param name="nPosX">対象X位置</param>
        /// <param name="nPosY">対象Y位置</param>
        /// <returns></returns>
        private bool fuc_CheckJointOtherMember( int nPosX, int nPosY )
        {
            // Returns true only for a member of a merge group that is not the group's top-left
            // cell. The anchor, unmerged cells and whole-grid view all return false.
            if( bDev ) Console.WriteLine( "fuc_CheckJointOtherMember" );
            Rectangle rectJoin = new Rectangle( 0, 0, 0, 0 );

            if( m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo == 0 ) return false;   //結合範囲ではない
            if( m_rectXY_Full.X == -1 ) return false;                       //全体表示の場合は結合行列画表示していないのでパス
            rectJoin = m_cGridData.lstJoinGroup[m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo - 1];
            if( nPosX == rectJoin.X && nPosY == rectJoin.Y ) return false;

            return true;
        }

        /// <summary>
        /// Xスクロールバーを調整
        /// </summary>
        /// <param name="nX">X位置</param>
        private void SetScrollBarValueX( int nX )
        {
            // Positions outside 0 to hScrollBar.Maximum are ignored silently, and both the field
            // and the bar keep their old values.
            if( bDev ) Console.WriteLine( "SetScrollBarValueX" );
            if( nX >= 0 && nX <= hScrollBar.Maximum )
            {
                // The field is assigned before Value, so any ValueChanged handler already sees the
                // new position in it.
                m_nScrollverMoveX = nX;
                hScrollBar.Value = nX;
            }
        }

        /// <summary>
        /// Yスクロールバーを調整
        /// </summary>
        /// <param name="nY">Y位置</param>
        private void SetScrollBarValueY( int nY )
        {
            // Vertical counterpart of SetScrollBarValueX, with the same silent range check.
            if( bDev ) Console.WriteLine( "SetScrollBarValueY" );
            if( nY >= 0 && nY <= vScrollBar.Maximum )
            {
                m_nScrollverMoveY = nY;
                vScrollBar.Value = nY;
            }
        }

        /// <summary>
        /// 行単位スクロール時の後処理
        /// </summary>
        /// <param name="nTargetT"></param>
        /// <param name="bUpFlag"></param>
        /// <param name="bDownFlag"></param>
        /// <returns></returns>
        private bool fuc_TaniScroll_AfterY( ref int nTargetT, bool bUpFlag, bool bDownFlag )
        {
            // Snaps a target row to a multiple of m_nTaniScrollLine (2 or 3) in the scroll
            // direction, and leaves it unchanged for any other line count. Example with 2: target
            // 5 becomes 4 going up and 6 going down. It always returns true.
            if( m_nTaniScrollLine == 2 )
            {
                if( nTargetT % 2 == 1 )
                {
                    if( bUpFlag ) { if( nTargetT > 0 ) nTargetT = nTargetT - 1; }
                    if( bDownFlag ) { if( nTargetT < m_cGridData.nYCount ) nTargetT = nTargetT + 1; }
                }
            }
            if( m_nTaniScrollLine == 3 )
            {
                // With 3 lines, target 8 (remainder 2) becomes 6 going up or 9 going down. Either
                // result has remainder 0, so the remainder-1 branch below does not fire again.
                // Target 7 (remainder 1) becomes 6 or 9.
                if( nTargetT % 3 == 2 )
                {
                    if( bUpFlag ) { if( nTargetT > 0 ) nTargetT = nTargetT - 2; }
                    if( bDownFlag ) { if( nTargetT < m_cGridData.nYCount ) nTargetT = nTargetT + 1; }
                }
                if( nTargetT % 3 == 1 )
                {
                    if( bUpFlag ) { if( nTargetT > 0 ) nTargetT = nTargetT - 1; }
                    if( bDownFlag ) { if( nTargetT < m_cGridData.nYCount ) nTargetT = nTargetT + 2; }
                }
            }
            return true;
        }
        #endregion
    }
}
