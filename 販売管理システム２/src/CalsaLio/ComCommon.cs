/*
 * Collects shared helpers for the application: rounding with a small epsilon nudge, type
 * conversion that swallows exceptions, Shift_JIS byte-width string cutting and padding, a stateful
 * printing wrapper around one PrintDocument, file and folder utilities, and conversion between
 * Western yyyyMMdd integers and Japanese era dates. Two pieces of instance state tie the methods
 * together. The era tables are filled from DorvoZa.xml in the constructor and read by
 * xml_seitowa_com1/com2, ConvertWaToSei2, ConvertWaToSei_Zenkaku, the ConvertSeiToWa methods
 * without the _b suffix, and through them DateString, DateString2, Date, Date2 and SeiToWa. The
 * print state (m_prnInit, font, color, brush, pen) is set by PrnInit and then by the PrnSet
 * methods. Until PrnInit succeeds, every other Prn method returns false, zero or an empty
 * rectangle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Xml;
using System.Globalization;
using Microsoft.VisualBasic;

namespace CalsaLio
{
    /// <summary>
    /// 共通処理
    /// </summary>
    public class ComCommon
    {
        public int gen;
        /// <summary>
        /// ret_gen and ret_nen hold SeiToWa's result: the era table index and the era year. Both
        /// are 0 when the year cannot be placed in an era.
        /// </summary>
        public int ret_gen;
        public int ret_nen;
        /// <summary>
        /// Running total of byte widths that mojisu_Check adds to for every character it scans, 1
        /// or 2 per character. Nothing in this class resets it, so it keeps growing across calls.
        /// </summary>
        public int mojisu;

        /// <summary>
        /// Becomes true only when PrnInit finds the requested paper size. Every other Prn method
        /// checks it first and does nothing until then, and nothing sets it back to false.
        /// </summary>
        private bool m_prnInit;
        /// <summary>
        /// Drawing state shared by the Prn methods. PrnSetFont and PrnSetLineStyle dispose the
        /// previous font or pen before they create the new one.
        /// </summary>
        private Font m_prnFont;
        /// <summary>
        /// m_prnColor is read only when PrnSetLineStyle creates a pen. Text is drawn with
        /// m_prnBrush instead, so a color change reaches lines only after the next PrnSetLineStyle
        /// call.
        /// </summary>
        private Color m_prnColor;
        /// <summary>
        /// The brush is stored as given and never disposed here, which suits shared system brushes
        /// such as the Brushes.Black that PrnInit passes.
        /// </summary>
        private Brush m_prnBrush;
        private Pen m_prnPen;
        /// <summary>
        /// The caller's PrintDocument. PrnInit changes its name, orientation and paper size in
        /// place, and the rectangle getters read its DefaultPageSettings.
        /// </summary>
        private PrintDocument m_pDoc;

        #region     元号用
        /// <summary>
        /// The four era tables are parallel: index i holds the i-th nengo element of DorvoZa.xml,
        /// with room for five. Name, short name and symbol are what xml_seitowa_com2 returns for sw
        /// 1, 2 and 3. The symbol or the name is also what the string parsers match input against.
        /// </summary>
        public string[] m_strNengoName = new string[5];
        public string[] m_strNengoShortName = new string[5];
        public string[] m_strNengoSymbolName = new string[5];
        /// <summary>
        /// Era start dates as yyyyMMdd integers, made by removing dashes from the startDate
        /// attribute, so 2000-04-15 becomes 20000415. xml_seitowa_com1 scans these in index order
        /// and treats 0 as the end of the table, so the file must list eras in ascending start
        /// order with no gaps.
        /// </summary>
        public int[] m_strNengoStartYmd = new int[5];
        #endregion
        public ComCommon()
        {
            #region     元号用
            // The era tables are filled from DorvoZa.xml when the object is created, so each
            // instance reads the file once. All era conversions that go through xml_seitowa_com1
            // or the name arrays depend on this.
            xmlInitReadDate();
            #endregion
        }
        #region     四捨五入　切り捨て　切り上げ

        /// <summary>
        /// 切り上げ処理
        /// </summary>
        /// <param name="decimal decValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で切り上げられた同等の数値。</returns>
        public decimal ToRoundUp(decimal decValue, int iDigits)
        {
            // The decimal is converted to double for the arithmetic and back, so decimal digits
            // beyond double precision are lost before rounding. The long and int overloads take
            // the same route and cast the double result back.
            return (decimal)this.ToRoundUp_main((double)decValue, iDigits);
        }

        /// <summary>
        /// 切り上げ処理
        /// </summary>
        /// <param name="double dblValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で切り上げられた同等の数値。</returns>
        public double ToRoundUp(double dblValue, int iDigits)
        {
            return this.ToRoundUp_main(dblValue, iDigits);
        }

        /// <summary>
        /// 切り上げ処理
        /// </summary>
        /// <param name="long lValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で切り上げられた同等の数値。</returns>
        public long ToRoundUp(long lValue, int iDigits)
        {
            return (long)this.ToRoundUp_main((double)lValue, iDigits);
        }

        /// <summary>
        /// 切り上げ処理
        /// </summary>
        /// <param name="int nValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で切り上げられた同等の数値。</returns>
        public int ToRoundUp(int nValue, int iDigits)
        {
            return (int)this.ToRoundUp_main((double)nValue, iDigits);
        }

        /// <summary>
        /// Rounds away from zero at iDigits decimal places: positives take the ceiling of the
        /// scaled value and negatives the floor. With iDigits 2, 1.231 becomes 1.230999, scales to
        /// 123.0999, ceils to 124 and returns 1.24, and -1.231 mirrors to -1.24. A negative iDigits
        /// works on tens: 123 with -1 scales to about 12.3, ceils to 13 and returns 130.
        /// </summary>
        private double ToRoundUp_main(double dblValue, int iDigits)
        {
            double dblRet = dblValue;
            if (dblValue > 0)
            {
                // The 1e-6 nudge toward zero absorbs binary error before ceiling: 1.1 * 100 is
                // 110.00000000000001, which would round up to 1.11. Inputs within 1e-6 above a
                // step stay at it.
                dblRet = dblValue - 0.000001;
            }
            else if (dblValue < 0)
            {
                dblRet = dblValue + 0.000001;
            }
            //引数の桁数分移動
            double dblDigits = Math.Pow(10, iDigits);
            // The branch follows the sign of the original value. Zero falls into the Floor branch
            // and returns 0 unchanged.
            if (dblValue > 0)
            {
                return Math.Ceiling(dblRet * dblDigits) / dblDigits;
            }
            else
            {
                return Math.Floor(dblRet * dblDigits) / dblDigits;
            }
        }

        /// <summary>
        /// 切り捨て処理
        /// </summary>
        /// <param name="decimal decValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で切り捨てられた同等の数値。</returns>
        public decimal ToRoundDown(decimal decValue, int iDigits)
        {
            return (decimal)this.ToRoundDown_main((double)decValue, iDigits);
        }

        /// <summary>
        /// 切り捨て処理
        /// </summary>
        /// <param name="double dblValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で切り捨てられた同等の数値。</returns>
        public double ToRoundDown(double dblValue, int iDigits)
        {
            return this.ToRoundDown_main(dblValue, iDigits);
        }

        /// <summary>
        /// 切り捨て処理
        /// </summary>
        /// <param name="long lValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で切り捨てられた同等の数値。</returns>
        public long ToRoundDown(long lValue, int iDigits)
        {
            return (long)this.ToRoundDown_main((double)lValue, iDigits);
        }

        /// <summary>
        /// 切り捨て処理
        /// </summary>
        /// <param name="int nValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で切り捨てられた同等の数値。</returns>
        public int ToRoundDown(int nValue, int iDigits)
        {
            return (int)this.ToRoundDown_main((double)nValue, iDigits);
        }

        /// <summary>
        /// Truncates toward zero at iDigits places. The 1e-6 nudge goes away from zero, the
        /// opposite of ToRoundUp_main, because here binary error falls short of a step: 0.29 * 100
        /// is 28.999999999999996 and would floor to 28, but 0.290001 * 100 floors to 29 and returns
        /// 0.29. As a side effect, values within 1e-6 below a step are lifted onto it.
        /// </summary>
        private double ToRoundDown_main(double dblValue, int iDigits)
        {
            double dblRet = dblValue;
            if (dblValue > 0)
            {
                dblRet = dblValue + 0.000001;
            }
            else if (dblValue < 0)
            {
                dblRet = dblValue - 0.000001;
            }
            //引数の桁数分移動
            double dblDigits = Math.Pow(10, iDigits);
            // The sign test uses the nudged value. With 2 digits, -1.239 becomes -123.9001 after
            // scaling, Ceiling moves it toward zero to -123, and the result is -1.23. Zero goes to
            // the Ceiling branch and returns 0.
            if (dblRet > 0)
            {
                return Math.Floor(dblRet * dblDigits) / dblDigits;
            }
            else
            {
                return Math.Ceiling(dblRet * dblDigits) / dblDigits;
            }
        }

        /// <summary>
        /// 四捨五入指定の桁で四捨五入した数値を返す
        /// </summary>
        /// <param name="decimal decValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で四捨五入された同等の数値。</returns>
        public decimal ToHalfJust(decimal decValue, int iDigits)
        {
            // The decimal, long and int overloads all pass through the double overload, which
            // calls ToHalfJust_main. Results are cast back to the caller's type, and for int and
            // long that cast truncates any fraction left by a positive iDigits.
            return (decimal)this.ToHalfJust((double)decValue, iDigits);
        }

        /// <summary>
        /// 四捨五入指定の桁で四捨五入した数値を返す
        /// </summary>
        /// <param name="double dblValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で四捨五入された同等の数値。</returns>
        public double ToHalfJust(double dblValue, int iDigits)
        {
            return this.ToHalfJust_main(dblValue, iDigits);
        }

        /// <summary>
        /// 四捨五入指定の桁で四捨五入した数値を返す
        /// </summary>
        /// <param name="long lValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で四捨五入された同等の数値。</returns>
        public long ToHalfJust(long lValue, int iDigits)
        {
            return (long)this.ToHalfJust((double)lValue, iDigits);
        }

        /// <summary>
        /// 四捨五入指定の桁で四捨五入した数値を返す
        /// </summary>
        /// <param name="int nValue">変換する10進数値。</param>
        /// <param name="int iDigits">戻り値の有効桁数。</param>
        /// <returns>指定した桁数で四捨五入された同等の数値。</returns>
        public int ToHalfJust(int nValue, int iDigits)
        {
            return (int)this.ToHalfJust((double)nValue, iDigits);
        }

        /// <summary>
        /// Rounds half away from zero: it adds 0.5 and floors for positives, and subtracts 0.5 and
        /// ceils for negatives. The 1e-6 nudge away from zero makes stored halves that fall just
        /// short still round outward. With 2 digits, 2.345 scales to 234.5001, plus 0.5 gives
        /// 235.0001, the floor is 235 and the result is 2.35; -2.345 mirrors to -2.35. Zero takes
        /// the negative branch and returns 0.
        /// </summary>
        private double ToHalfJust_main(double dblValue, int iDigits)
        {
            double dblRet = dblValue;
            if (dblValue > 0)
            {
                dblRet = dblValue + 0.000001;
            }
            else if (dblValue < 0)
            {
                dblRet = dblValue - 0.000001;
            }
            //引数の桁数分移動
            double dblDigits = Math.Pow(10, iDigits);
            if (dblRet > 0)
            {
                return Math.Floor((dblRet * dblDigits) + 0.5) / dblDigits;
            }
            else
            {
                return Math.Ceiling((dblRet * dblDigits) - 0.5) / dblDigits;
            }
        }
        #endregion
        #region     値型変換

        /// <summary>
        /// 戻り値がの型object数値と判定し10進数値に変換して返す
        /// </summary>
        /// <param name="objData">数値を指定してください。</param>
        /// <returns>戻り値を10進数値変換した値を返します。</returns>
        public decimal ConvToDecimal(object objData)
        {
            // Returns 0 for null, as Convert.ToDecimal does, and also whenever conversion throws,
            // such as for text that is not a number or a value outside the decimal range. A result
            // of 0 therefore cannot tell a real zero from a failure. Strings are parsed with the
            // current culture.
            decimal decRet = 0;
            try
            {
                decRet = Convert.ToDecimal(objData);
            }
            catch (Exception ex)
            {
                //取得文字列に数値変換できない値がありました
            }
            return decRet;
        }

        /// <summary>
        /// 文字列の型string数値と判定し10進数値に変換して返す
        /// </summary>
        /// <param name="objData">文字列数値を指定してください。</param>
        /// <returns>戻り値を10進数値変換した値を返します。</returns>
        public decimal ConvToDecimal(string strText)
        {
            // A null string gives 0 from Convert.ToDecimal itself. Text such as "12a", or an empty
            // string, throws, and the catch turns that into 0.
            decimal decRet = 0;
            try
            {
                decRet = Convert.ToDecimal(strText);
            }
            catch (Exception ex)
            {
                //取得文字列に数値変換できない値がありました
            }
            return decRet;
        }

        /// <summary>
        /// 戻り値がの型object数値と判定し実型として返す
        /// </summary>
        /// <param name="objData">数値を指定してください。</param>
        /// <returns>戻り値を実型変換した値を返します。</returns>
        public double ConvToDouble(object objData)
        {
            // Same failure rule as ConvToDecimal: null, or anything that cannot be converted,
            // gives 0.
            double dblRet = 0;
            try
            {
                dblRet = Convert.ToDouble(objData);
            }
            catch (Exception ex)
            {
                //取得文字列に数値変換できない値がありました
            }
            return dblRet;
        }

        /// <summary>
        /// 戻り値がの型string数値と判定し実型として返す
        /// </summary>
        /// <param name="strText">文字列数値を指定してください。</param>
        /// <returns>戻り値を実型変換した値を返します。</returns>
        public double ConvToDouble(string strText)
        {
            double dblRet = 0;
            try
            {
                // Parsing follows the current culture, so the decimal and group separators
                // accepted depend on the machine's regional settings.
                dblRet = Convert.ToDouble(strText);
            }
            catch (Exception ex)
            {
                //取得文字列に数値変換できない値がありました
            }
            return dblRet;
        }

        /// <summary>
        /// 戻り値がの型object数値と判定し整数値に変換して返す
        /// </summary>
        /// <param name="objData">数値を指定してください。</param>
        /// <returns>戻り値を整数値変換した値を返します。</returns>
        public long ConvToLong(object objData)
        {
            // The value goes through decimal, so results cover the long range. A value outside it
            // gives 0.
            long lVal = 0;
            try
            {
                lVal = Convert.ToInt64(ConvToDecimal(objData));
            }
            catch (Exception ex)
            {
                //取得文字列に数値変換できない値がありました
            }
            return lVal;
        }

        /// <summary>
        /// 戻り値がの型string数値と判定し整数値に変換して返す
        /// </summary>
        /// <param name="objData">文字列数値を指定してください。</param>
        /// <returns>戻り値を整数値変換した値を返します。</returns>
        public long ConvToLong(string strText)
        {
            return ConvToInt(strText);
        }

        /// <summary>
        /// 戻り値がの型object数値と判定し整数値に変換して返す
        /// </summary>
        /// <param name="objData">数値を指定してください。</param>
        /// <returns>戻り値を整数値変換した値を返します。</returns>
        public int ConvToInt(object objData)
        {
            int nVal = 0;
            try
            {
                // The value goes through decimal first, then Convert.ToInt32 rounds to the nearest
                // integer with ties to even: 2.5 gives 2, 3.5 gives 4 and -2.5 gives -2. A value
                // outside the int range throws OverflowException, and the catch returns 0.
                nVal = Convert.ToInt32(ConvToDecimal(objData));
            }
            catch (Exception ex)
            {
                //取得文字列に数値変換できない値がありました
            }
            return nVal;
        }

        /// <summary>
        /// 戻り値がの型string数値と判定し整数値に変換して返す
        /// </summary>
        /// <param name="objData">文字列数値を指定してください。</param>
        /// <returns>戻り値を整数値変換した値を返します。</returns>
        public int ConvToInt(string strText)
        {
            int nVal = 0;
            try
            {
                // Text takes the same path: "7.5" becomes 7.5m and then 8. Unparseable text is
                // already 0 when ConvToDecimal returns.
                nVal = Convert.ToInt32(ConvToDecimal(strText));
            }
            catch (Exception ex)
            {
                //取得文字列に数値変換できない値がありました
            }
            return nVal;
        }
        /// <summary>
        /// 文字列型に変換して返す
        /// </summary>
        /// <param name="objData">文字列数値を指定してください。</param>
        /// <returns>戻り値を文字列型変換した値を返します。</returns>
        public string ConvToString(decimal decData)
        {
            string strText = "";
            try
            {
                // Convert.ToString formats the decimal with the current culture's decimal
                // separator.
                strText = Convert.ToString(decData);
            }
            catch (Exception ex)
            {
                //取得文字列に文字列変換できない値がありました
            }
            return strText;
        }
        /// <summary>
        /// 文字列型に変換して返す
        /// </summary>
        /// <param name="objData">文字列数値を指定してください。</param>
        /// <returns>戻り値を文字列型変換した値を返します。</returns>
        public string ConvToString(object objData)
        {
            string strText = "";
            try
            {
                // Convert.ToString returns an empty string for null, so null input and a failed
                // conversion both give "".
                strText = Convert.ToString(objData);
            }
            catch (Exception ex)
            {
                //取得文字列に文字列変換できない値がありました
            }

            return strText;
        }
        /// <summary>
        /// 文字列型に変換して返す
        /// </summary>
        /// <param name="objData">文字列数値を指定してください。</param>
        /// <returns>戻り値を文字列型変換した値を返します。</returns>
        public string ConvToString(double dblData)
        {
            string strText = "";
            try
            {
                strText = Convert.ToString(dblData);
            }
            catch (Exception ex)
            {
                //取得文字列に文字列変換できない値がありました
            }
            return strText;
        }
        /// <summary>
        /// 文字列型に変換して返す
        /// </summary>
        /// <param name="objData">文字列数値を指定してください。</param>
        /// <returns>戻り値を文字列型変換した値を返します。</returns>
        public string ConvToString(long lData)
        {
            string strText = "";
            try
            {
                strText = Convert.ToString(lData);
            }
            catch (Exception ex)
            {
                //取得文字列に文字列変換できない値がありました
            }
            return strText;
        }
        /// <summary>
        /// 文字列型に変換して返す
        /// </summary>
        /// <param name="objData">文字列数値を指定してください。</param>
        /// <returns>戻り値を文字列型変換した値を返します。</returns>
        public string ConvToString(int nData)
        {
            string strText = "";
            try
            {
                strText = Convert.ToString(nData);
            }
            catch (Exception ex)
            {
                //取得文字列に文字列変換できない値がありました
            }
            return strText;
        }
        #endregion
        #region     ２直線の交点
        /// <summary>
        /// 2直線の交点
        /// 引数：kbn：0 取得しない 1交点を求める
        /// </summary>
        public int GetKouten(short kbn, long p1x, long p1y, long p2x, long p2y, long p3x, long p3y, long p4x, long p4y, ref long ret_kx, ref long ret_ky)
        {
            // Tests whether segment p1-p2 crosses segment p3-p4 and, when kbn is not 0, computes
            // the crossing point. ret starts at 1, meaning no crossing, and the out coordinates
            // start at 0, so a caller that gets 1 also sees (0, 0).
            int ret;
            ret = 1;

            ret_kx = 0;
            ret_ky = 0;

            // Each factor is a 2D cross product whose sign tells which side of one segment's line
            // a point lies on. The first product is negative only when p3 and p4 lie on strictly
            // opposite sides of line p1-p2, and the second only when p1 and p2 lie on opposite
            // sides of line p3-p4. Both must hold, so touching at an endpoint or lying on the same
            // line counts as no crossing.
            if (((p1x - p2x) * (p3y - p1y) + (p1y - p2y) * (p1x - p3x)) * ((p1x - p2x) * (p4y - p1y) + (p1y - p2y) * (p1x - p4x)) < 0
                && ((p3x - p4x) * (p1y - p3y) + (p3y - p4y) * (p3x - p1x)) * ((p3x - p4x) * (p2y - p3y) + (p3y - p4y) * (p3x - p2x)) < 0)
            {
                ret = 0;
            }

            if (ret == 0)
            {
                double a1, a2, b1, b2, c1, c2;
                a1 = p1y - p2y;
                a2 = p3y - p4y;
                b1 = p2x - p1x;
                b2 = p4x - p3x;
                if (a1 * b2 - a2 * b1 == 0)
                {
                    a2 = p1y - p4y;
                    b2 = p4x - p1x;
                    if (a1 * b2 - a2 * b1 == 0)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 2;
                    }
                }
                // With kbn 0 only the crossing test is answered, and the coordinates stay 0.
                if (kbn == 0)
                {
                    return ret;
                }
                if (ret == 0)
                {
                    // a, b and c are the coefficients of each line written as a*x + b*y + c = 0;
                    // substituting p1 into the first equation gives 0, which shows how the signs
                    // were chosen.
                    c1 = p1x * p2y - p2x * p1y;
                    c2 = p3x * p4y - p4x * p3y;
                    // Cramer's rule on the two line equations, truncated to long. For
                    // (0,0)-(10,10) against (0,10)-(10,0): a1 is -10, b1 10, c1 0, a2 10, b2 10
                    // and c2 -100. The determinant is -200, so x = (10 * -100) / -200 = 5 and y =
                    // (-10 * -100) / 200 = 5.
                    ret_kx = (long)((b1 * c2 - b2 * c1) / (a1 * b2 - a2 * b1));
                    ret_ky = (long)((a1 * c2 - a2 * c1) / (a2 * b1 - a1 * b2));
                }
            }
            return ret;
        }

        /// <summary>
        /// Intersects the two infinite lines through (s1, e1) and (s2, e2) without checking whether
        /// the segments reach each other. It returns 0 with cx and cy set, or 1 for parallel lines,
        /// in which case cx and cy keep whatever the caller passed in.
        /// </summary>
        public int GetKouten2(long s1_x, long s1_y, long e1_x, long e1_y, long s2_x, long s2_y, long e2_x, long e2_y, ref long cx, ref long cy)
        {
            double w1, w2, w3, w4, w5;
            double eps = 0.00001;
            w1 = s1_x - e1_x;
            w2 = e1_y - s1_y;
            w3 = s2_x - e2_x;
            w4 = e2_y - s2_y;
            w5 = w1 * w4 - w3 * w2;
            // w5 is the cross product of the two direction vectors and is zero for parallel lines.
            // The inputs are integers, so w5 is a whole number and the 1e-5 tolerance only
            // separates exactly zero from nonzero.
            if (Math.Abs(w5) > eps)
            {     //平行でない
                double a, b;
                a = (s1_y * e1_x) - (s1_x * e1_y);
                b = (s2_y * e2_x) - (s2_x * e2_y);
                // For (0,0)-(10,10) and (0,10)-(10,0): w1 is -10, w2 10, w3 -10, w4 -10, w5 200, a
                // 0 and b 100. So cx = (0 - 100 * -10) / 200 = 5 and cy = (10 * 100 - 0) / 200 =
                // 5. The casts truncate toward zero: 2.9 becomes 2 and -2.9 becomes -2.
                cx = (long)((a * w3 - b * w1) / w5);
                cy = (long)((w2 * b - w4 * a) / w5);
                return (0);
            }
            return (1);
        }
        #endregion
        #region     文字列操作
        /// <summary>
        /// 文字列の一部を取得する（エラー時は空白）
        /// </summary>
        public string SubString(string strData, int nIndex, int nLength)
        {
            // Any exception from Substring, such as a null string, a negative index or a range
            // past the end, gives an empty string rather than a shortened one: ("abc", 1, 5)
            // returns "". A length of 0 or less means the rest of the string, so ("abcdef", 2, 0)
            // returns "cdef".
            try
            {
                if (nLength <= 0)
                {
                    strData = strData.Substring(nIndex);
                }
                else
                {
                    strData = strData.Substring(nIndex, nLength);
                }
            }
            catch (Exception ex)
            {
                //エラー時は空白を設定
                strData = "";
            }
            return strData;
        }
        /// <summary>
        /// 指定文字で文字列を配列化
        /// </summary>
        public string[] Split(string strData, char cSplitText)
        {
            string[] strRet = null;
            try
            {
                // On null input the catch leaves strRet null, so callers receive null rather than
                // an empty array. An empty string gives a one-element array holding "".
                strRet = strData.Split(cSplitText);
            }
            catch (Exception ex)
            {
                //エラー時はnullを返却
            }
            return strRet;
        }
        /// <summary>
        /// 文字列の最後の指定文字列以降の文字列を渡す
        /// </summary>
        public string GetLastSplit(string strData, string nChar)
        {
            try
            {
                // Returns the text after the last occurrence of nChar: ("a/b/c", "/") finds index
                // 3, takes "/c" and removes the delimiter to give "c". If nChar does not occur,
                // the input comes back unchanged; a null input gives "".
                int nSplitCount = strData.LastIndexOf(nChar);
                if (nSplitCount >= 0)
                {
                    strData = strData.Substring(nSplitCount);
                    strData = strData.Replace(nChar, "");
                }
            }
            catch (Exception ex)
            {
                //エラー時は空白を設定
                strData = "";
            }
            return strData;
        }
        /// <summary>
        /// 余分な文字列を除外する
        /// </summary>
        public string RemoveFormatText(string strData)
        {
            //余分な文字を除外
            try
            {
                // Strips the kanji for year, month and day plus full-width and half-width spaces,
                // so "2023年12月31日" becomes "20231231". A null input throws inside the try and is
                // returned as null.
                strData = strData.Replace("年", "");
                strData = strData.Replace("月", "");
                strData = strData.Replace("日", "");
                strData = strData.Replace("　", "");
                strData = strData.Replace(" ", "");
            }
            catch (Exception ex)
            {
                //エラー時なにもしない
            }
            return strData;
        }

        public int GetLengthB(string strText)
        {
            // Length in Shift_JIS bytes: ASCII and half-width katakana count 1 and other Japanese
            // characters 2, so "AB" plus one hiragana gives 4. MtoM, mojisu_Check, mojisu_Check1
            // and Zenkaku_Check use this width measure. A null string throws.
            int nSize = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(strText);
            return nSize;
        }

        /// <summary>
        /// 文字列を半角から全角へまたはその反対に変換します。
        /// </summary>
        /// <param name="strText">変換したい文字列</param>
        /// <param name="sw">変換する際の種類（2:半角 それ以外:全角）</param>
        /// <returns>変換した文字列</returns>
        /// <remarks>VB-FC E_Client.ComCommon.mdlText_GetStringConv similar</remarks>
        public string GetStringConv(string strText, int sw)
        {
            string ret = "";

            // Only sw 2 narrows to half-width; every other value widens to full-width.
            // xml_seitowa_com2 relies on this when it passes 1 to make an era symbol full-width.
            if (sw != 2)
            {
                ret = Strings.StrConv(strText, VbStrConv.Wide);
            }
            if (sw == 2)
            {
                ret = Strings.StrConv(strText, VbStrConv.Narrow);
            }
            return ret;
        }
        /// <summary>
        /// 先頭から指定したバイト数分の文字列を取得します。
        /// </summary>
        /// <param name="strText">指定文字列</param>
        /// <param name="nByteSize">バイト数</param>
        /// <returns>取得した文字列</returns>
        /// <remarks>VB-FC E_Client.ComCommon.mdlText_LeftB similar</remarks>
        public string LeftB(string strText, int nByteSize)
        {
            // Byte-counted prefix. A double-byte character that would be split at the end is
            // dropped, so the result can be one byte shorter than nByteSize.
            return MidB(strText, 0, nByteSize);
        }
        /// <summary>
        /// 指定文字位置から文字列を取得します。
        /// </summary>
        /// <param name="strText">指定文字列</param>
        /// <param name="nStartByteSize">指定文字位置</param>
        /// <returns>取得した文字列</returns>
        public string SubstringB(string strText, int nStartByteSize)
        {
            return MidB(strText, nStartByteSize);
        }
        /// <summary>
        /// 指定文字列から、指定文字位置 start_byte から n byte分の文字列を取得して返す
        /// </summary>
        public string SubstringB(string strText, int nStartByteSize, int nByteSize)
        {
            return MidB(strText, nStartByteSize, nByteSize);
        }
        /// <summary>
        /// 指定文字位置以降から文字列を取得します。
        /// </summary>
        /// <param name="strText">指定文字列</param>
        /// <param name="nStartByteSize">指定文字位置</param>
        /// <returns>取得した文字列</returns>
        /// <remarks>VB-FC E_Client.ComCommon.mdlText_MidB similar</remarks>
        public string MidB(string strText, int nStartByteSize)
        {
            // The remaining byte count is the total bytes minus the start. A start at or past the
            // end makes it zero or negative, and MidB then returns "".
            int nByteSize = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(strText).Length - nStartByteSize;
            return MidB(strText, nStartByteSize, nByteSize);
        }
        /// <summary>
        /// 指定文字列から、指定文字位置 start_byteから n byte分の文字列を取得して返す
        /// </summary>
        /// <param name="strText">指定文字列</param>
        /// <param name="nStartByteSize">指定文字位置</param>
        /// <param name="nByteSize">取得文字数</param>
        /// <returns>取得した文字列</returns>
        public string MidB(string strText, int nStartByteSize, int nByteSize)
        {
            System.Text.Encoding Enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            byte[] bytTmp = Enc.GetBytes(strText);

            // Empty text, a start outside the byte array or a non-positive length all give an
            // empty string before any decoding.
            if (bytTmp.Length == 0 || bytTmp.Length <= nStartByteSize || nStartByteSize < 0 || nByteSize <= 0)
            {
                return "";
            }

            // A requested length past the end is shortened to what remains, so MidB("abc", 1, 10)
            // returns "bc".
            if (bytTmp.Length < nStartByteSize + nByteSize)
            {
                nByteSize = bytTmp.Length - nStartByteSize;
            }
            // Decoding an arbitrary byte slice can begin on the second byte of a double-byte
            // character or end on its first byte. Those broken halves decode to characters that
            // are not in the original, and the two checks below remove them.
            string strRet = Enc.GetString(bytTmp, nStartByteSize, nByteSize);

            //文字の途中で切れていないかの確認
            string tmp = Enc.GetString(bytTmp, 0, nStartByteSize + 1);
            // Decoding bytes 0 through start gives a string whose last character is the one
            // containing byte nStartByteSize, so tmp.Length - 1 indexes that character in strText.
            // If it differs from the first decoded character, the slice began inside a character
            // and that piece is dropped. For three hiragana (6 bytes), MidB(s, 1, 4) begins on the
            // trail byte of the first kana, so the first piece is removed.
            char ch = strText[tmp.Length - 1];

            if (strRet != "" && ch != strRet[0])
            {
                strRet = strRet.Substring(1);
            }
            // The same test at the end: decoding bytes 0 through start + length - 1 ends with the
            // character holding the last requested byte, and a mismatch means the slice ended on a
            // lead byte. In the three-kana example, bytes 1 to 4 end on the lead byte of the third
            // kana, so that piece is dropped and only the middle kana remains. The empty checks
            // stop a slice that was fully dropped from indexing an empty string.
            tmp = Enc.GetString(bytTmp, 0, nStartByteSize + nByteSize);
            ch = strText[tmp.Length - 1];

            if (strRet != "" && ch != strRet[strRet.Length - 1])
            {
                strRet = strRet.Substring(0, strRet.Length - 1);
            }
            return strRet;
        }
        #endregion
        #region     印刷処理
        /// <summary>
        /// プリンタ初期化
        /// </summary>
        /// <param name="strDocTitle">ドキュメントタイトル</param>
        /// <param name="PaperSize">用紙サイズ</param>
        /// <param name="bDirection">用紙方向</param>
        public void PrnInit(PrintDocument pDoc, string strDocTitle, System.Drawing.Printing.PaperKind PaperSize, bool bDirection)
        {
            // Configures the given document for one print job and then sets the defaults: ＭＳ 明朝 at
            // 10 points, black, and a solid 0.2 line. Landscape takes bDirection directly, with
            // true meaning landscape.
            m_pDoc = pDoc;

            //	''ドキュメント名設定
            m_pDoc.DocumentName = strDocTitle;

            //	''用紙方向設定
            m_pDoc.DefaultPageSettings.Landscape = bDirection;

            //	''用紙サイズ設定

            int nPos = 0;
            int nSize = -1;

            //	''現在設定されているプリンタで利用できる用紙一覧によって
            //  ''指定用紙が利用できるかを判定し、nSizeに対象サイズのINDEXを取得して利用する
            PrinterSettings.PaperSizeCollection ret = m_pDoc.PrinterSettings.PaperSizes;
            // nPos always equals i here, so nSize ends as the index of the first paper size whose
            // Kind matches, or stays -1 when the current printer offers none.
            for (int i = 0; i < ret.Count; i++)
            {
                if (ret[i].Kind == PaperSize)
                {
                    nSize = nPos;
                    break;
                }
                nPos++;
            }

            //	''指定用紙が利用できなかった場合は処理を抜ける
            if (nSize < 0)
            {
                // On failure a message box is shown and m_prnInit is left as it was, so after a
                // failed first call every later Prn method keeps returning false.
                MessageBox.Show("指定用紙は利用できません。");
                return;
            }

            //	''用紙サイズを設定
            m_pDoc.DefaultPageSettings.PaperSize = ret[nSize];

            //	''印刷情報の初期化完了
            m_prnInit = true;

            //	''印刷フォント・色・罫線設定
            PrnSetFont("ＭＳ 明朝", 10, FontStyle.Regular);
            // PrnSetFont, PrnSetColor and PrnSetLineStyle all refuse to work until m_prnInit is
            // true, so they must follow the flag assignment. Color must also come before line
            // style because the pen is built from m_prnColor.
            PrnSetColor(Color.Black, Brushes.Black);
            PrnSetLineStyle(DashStyle.Solid, 0.2f);
        }

        /// <summary>
        /// 紙サイズの矩形（長方形）を返す。
        /// </summary>
        /// <returns>矩形領域</returns>
        /// <remarks>
        /// 用紙の左上の座標を (0, 0) として返す。
        /// 用紙の大きさはピクセル単位。
        /// </remarks>
        public Rectangle PrnGetPaperRectangle()
        {
            // Before a successful PrnInit this returns an empty rectangle instead of reading
            // m_pDoc, which is still null before the first PrnInit call.
            if (!m_prnInit)
            {
                return new Rectangle(0, 0, 0, 0);
            }
            // PageSettings.Bounds is in hundredths of an inch and already reflects the landscape
            // setting, so width and height swap with orientation.
            return m_pDoc.DefaultPageSettings.Bounds;
        }

        /// <summary>
        /// 印刷可能領域を返す
        /// </summary>
        /// <returns>印刷可能領域(用紙に対して相対的)</returns>
        public RectangleF PrnGetPageRectangle()
        {
            if (!m_prnInit)
            {
                return new Rectangle(0, 0, 0, 0);
            }
            return m_pDoc.DefaultPageSettings.PrintableArea;
        }

        /// <summary>
        /// グラフィックスオブジェクトに単位をセットする
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="oGraphicsUnit">セットする単位</param>
        public bool PrnSetMapMode(Graphics oGrf, GraphicsUnit oGraphicsUnit)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // PageUnit changes how later coordinates on this Graphics are read. The Graphics
            // overload of PrnSetFont takes its unit from here, so call this method before that
            // overload.
            oGrf.PageUnit = oGraphicsUnit;
            return true;
        }

        /// <summary>
        /// 印刷に使用するフォントを変更する
        /// </summary>
        /// <param name="strFontFaceName">フォント名</param>
        /// <param name="fSize">フォントサイズ</param>
        /// <param name="oFontStyle">フォントスタイル(通常、太字、下線、イタリック、取り消し線)</param>
        private bool PrnSetFont(string strFontFaceName, float fSize, FontStyle oFontStyle)
        {
            if (!m_prnInit)
            {
                return false;
            }
            if (m_prnFont != null)
            {
                m_prnFont.Dispose();
            }
            // With no unit given, the Font size is in points, so PrnInit's 10 gives a 10-point
            // font. PrnGetCharSize later reads this size back.
            m_prnFont = new Font(strFontFaceName, fSize, oFontStyle);
            return true;
        }

        /// <summary>
        /// 印刷に使用するフォントを変更する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="strFontFaceName">フォント名</param>
        /// <param name="fSize">フォントサイズ</param>
        /// <param name="oFontStyle">フォントスタイル(通常、太字、下線、イタリック、取り消し線)</param>
        public bool PrnSetFont(Graphics oGrf,string strFontFaceName, float fSize, FontStyle oFontStyle)
        {
            if (!m_prnInit)
            {
                return false;
            }
            if (m_prnFont != null)
            {
                m_prnFont.Dispose();
            }
            // The font size is taken in the Graphics PageUnit. After PrnSetMapMode with
            // Millimeter, a size of 5 means a 5 mm em height, and PrnGetCharSize then reports 5 by
            // 2.5 in that unit.
            m_prnFont = new Font(strFontFaceName, fSize, oFontStyle, oGrf.PageUnit);
            return true;
        }
        /// <summary>
        /// 印刷に使用する色を設定。文字の指定は色コードをoColorに渡す。図形の指定はBrushesオブジェクトをoBrsColorに渡す。
        /// </summary>
        /// <param name="oColor">設定する色Color情報(文字指定)</param>
        /// <param name="oBrsColor">設定する色Color情報(図形指定)</param> 
        public bool PrnSetColor(Color oColor, Brush oBrsColor)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // Color and brush are stored separately: the brush draws text, while the color is
            // copied into the next pen that PrnSetLineStyle creates.
            m_prnColor = oColor;
            m_prnBrush = oBrsColor;
            return true;
        }
        /// <summary>
        /// 罫線の種類と太さを設定
        /// </summary>
        /// <param name="oLineStyle">線の種類</param>
        /// <param name="fThickness">太さ</param>
        public bool PrnSetLineStyle(DashStyle oLineStyle, float fThickness)
        {
            if (!m_prnInit)
            {
                return false;
            }
            if (m_prnPen != null)
            {
                m_prnPen.Dispose();
            }
            // The pen takes the color current at this moment, and later PrnSetColor calls do not
            // change an existing pen. The thickness is read in the Graphics page unit at drawing
            // time.
            m_prnPen = new Pen(m_prnColor, fThickness);
            m_prnPen.DashStyle = oLineStyle;
            return true;
        }

        /// <summary>
        /// 文字の１バイト文字のサイズを返す
        /// </summary>
        /// <returns>１文字のサイズ</returns>
        public SizeF PrnGetCharSize()
        {
            SizeF sf = new SizeF(0, 0);

            if (!m_prnInit)
            {
                return sf;
            }

            // The size is not measured: height is the font's em size and width is half of it,
            // treating a half-width character as half an em. A 10-point font gives 10 by 5 in the
            // font's own unit, which PrnTable multiplies by its row and column counts.
            sf.Height = m_prnFont.Size;
            sf.Width = (m_prnFont.Size / 2);
            return sf;
        }

        /// <summary>
        /// 指定フォントで指定した文字列の表示サイズを返す。
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="strText">表示サイズを取得する文字列</param>
        /// <returns>戻り値：描画した文字列の大きさを保持する Size 構造体。</returns>
        public Size PrnGetTextSize(Graphics oGrf, string strText)
        {
            Size szRet = new Size(0, 0);

            if (!m_prnInit)
            {
                return szRet;
            }
            // TextRenderer measures with GDI and returns an integer Size, independent of the
            // font-size arithmetic that PrnGetCharSize uses.
            return TextRenderer.MeasureText(oGrf, strText, m_prnFont);
        }

        /// <summary>
        /// 印刷情報のセットされたフォント・色を使って１行印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX">ｘ座標</param>
        /// <param name="fY">ｙ座標</param>
        /// <param name="strText">印刷する文字列</param>
        public bool PrnText(Graphics oGrf, float fX, float fY, string strText)
        {
            return this.PrnText(oGrf, fX, fY, strText, false);
        }

        /// <summary>
        /// 印刷情報のセットされたフォント・色を使って１行印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX">ｘ座標</param>
        /// <param name="fY">ｙ座標</param>
        /// <param name="strText">印刷する文字列</param>
        /// <param name="bType">縦書き固定指定(普通はfalse:横書き)</param> 
        public bool PrnText(Graphics oGrf, float fX, float fY, string strText, bool bType)
        {
            if (!m_prnInit)
            {
                return false;
            }

            //縦書きの場合と横書きの場合の記述
            if (bType)
            {
                //縦書きの場合
                System.Drawing.StringFormat sfVertical = new StringFormat();
                //縦書きにして描画する
                sfVertical.FormatFlags = StringFormatFlags.DirectionVertical;
                // DirectionVertical stacks the characters downward from (fX, fY). A new
                // StringFormat is created on each vertical call.
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX, fY, sfVertical);
            }
            else
            {
                //横書きの場合
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX, fY);
            }
            return true;
        }

        /// <summary>
        /// 印刷情報のセットされたフォント・色を使って１行印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX">ｘ座標</param>
        /// <param name="fY">ｙ座標</param>
        /// <param name="nCharCnt">印刷する文字数</param>
        /// <param name="strText">印刷する文字列</param>
        public bool PrnTextAve(Graphics oGrf, float fX, float fY, int nCharCnt, string strText)
        {
            if (!m_prnInit)
            {
                return false;
            }

            return this.PrnText(oGrf, fX, fY, strText);
        }

        /// <summary>
        /// 印刷情報のセットされたフォント・色を使って領域内に複数行印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX">ｘ座標</param>
        /// <param name="fY">ｙ座標</param>
        /// <param name="fW">幅</param>
        /// <param name="fH">高さ</param>
        /// <param name="strText">印刷する文字列</param>
        public bool PrnTextRect(Graphics oGrf, float fX1, float fY1, float fW, float fH, string strText)
        {
            if (!m_prnInit)
            {
                return false;
            }
            RectangleF rt = new RectangleF(fX1, fY1, fW, fH);
            // Drawing into a rectangle lets GDI+ wrap the text at word boundaries and clip
            // whatever does not fit within fW by fH.
            oGrf.DrawString(strText, m_prnFont, m_prnBrush, rt);
            return true;
        }

        /// <summary>
        /// 印刷情報のセットされている罫線を使って表を印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX">ｘ座標</param>
        /// <param name="fY">ｙ座標</param>
        /// <param name="strTableFmtRow">各行の文字数,を区切りとした文字列</param>
        /// <param name="strTableFmtCol">各列の文字数,を区切りとした文字列</param>
        public bool PrnTable(Graphics oGrf, float fX, float fY, string strTableFmtRow, string strTableFmtCol)
        {
            return PrnTable(oGrf, fX, fY, strTableFmtRow, strTableFmtCol, 1);
        }

        /// <summary>
        /// 印刷情報のセットされている罫線を使って表を印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX">ｘ座標</param>
        /// <param name="fY">ｙ座標</param>
        /// <param name="strTableFmtRow">各行の文字数,を区切りとした文字列</param>
        /// <param name="strTableFmtCol">各列の文字数,を区切りとした文字列</param>
        /// <param name="fAutoSpace">行の高さの倍率</param>
        public bool PrnTable(Graphics oGrf, float fX, float fY, string strTableFmtRow, string strTableFmtCol, float fAutoSpace)
        {
            // Draws grid lines only, no text. Each comma-separated row value is a height in
            // character heights, and each column value a width in half-width character widths.
            // With a 10-point font, fAutoSpace 1, rows "2,3" and columns "10,20", cells are 10
            // high and 5 wide. Horizontal lines fall at fY + 0, 20 and 50, and vertical lines at
            // fX + 0, 50 and 150.
            if (!m_prnInit)
            {
                return false;
            }

            int i, j;
            float fCharSizeX, fCharSizeY;
            float fTableSizeX, fTableSizeY;
            float fLastY;
            string[] strRows = this.Split(strTableFmtRow, ',');
            string[] strCols = this.Split(strTableFmtCol, ',');

            if (strRows.Length < 1 || strCols.Length < 1)
            {
                return false;
            }

            // fAutoSpace scales only the row height, so 1.5 spreads the rows without widening the
            // columns. Non-numeric entries convert to 0 and add no space.
            fCharSizeX = PrnGetCharSize().Width;
            fCharSizeY = PrnGetCharSize().Height * fAutoSpace;
            fTableSizeX = 0;
            fTableSizeY = 0;

            //  ''指定書式枠の文字サイズを計算
            for (i = 0; i < strRows.Length; i++)
            {
                fTableSizeY = fTableSizeY + (ConvToInt(strRows[i]) * fCharSizeY);
            }

            for (i = 0; i < strCols.Length; i++)
            {
                fTableSizeX = fTableSizeX + (ConvToInt(strCols[i]) * fCharSizeX);
            }

            //  ''横線を書く
            fLastY = 0;
            // One line is drawn at the top of each row, then a closing line below the last row at
            // the total height. fLastY counts characters, not drawing units.
            for (i = 0; i < strRows.Length; i++)
            {
                //水平線を引く
                PrnLine(oGrf, fX, fY + (fLastY * fCharSizeY), fX + fTableSizeX, fY + (fLastY * fCharSizeY));
                fLastY = fLastY + ConvToInt(strRows[i]);
            }
            if (i > 0)
            {
                PrnLine(oGrf, fX, fY + (fLastY * fCharSizeY), fX + fTableSizeX, fY + (fLastY * fCharSizeY));
            }

            //  ''縦線を書く
            fLastY = 0;
            // fLastY is reused as a running column count. Each vertical line spans the full table
            // height computed above.
            for (j = 0; j < strCols.Length; j++)
            {
                PrnLine(oGrf, fX + (fLastY * fCharSizeX), fY, fX + (fLastY * fCharSizeX), fY + fTableSizeY);
                fLastY = fLastY + ConvToInt(strCols[j]);
            }
            if (j > 0)
            {
                PrnLine(oGrf, fX + (fLastY * fCharSizeX), fY, fX + (fLastY * fCharSizeX), fY + fTableSizeY);
            }
            return true;
        }

        /// <summary>
        /// 印刷情報のセットされた罫線を使って直線を印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX1">ｘ座標(始点)</param>
        /// <param name="fY1">ｙ座標(始点)</param>
        /// <param name="fX2">ｘ座標(終点)</param>
        /// <param name="fY2">ｙ座標(終点)</param>
        public bool PrnLine(Graphics oGrf, float fX1, float fY1, float fX2, float fY2)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // Uses the current pen, so dash style, width and color come from the last
            // PrnSetLineStyle call.
            oGrf.DrawLine(m_prnPen, fX1, fY1, fX2, fY2);
            return true;
        }

        /// <summary>
        /// 印刷情報のセットされた罫線を使って四角を印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX1">ｘ座標(左上)</param>
        /// <param name="fY1">ｙ座標(左上)</param>
        /// <param name="fX2">幅</param>
        /// <param name="fY2">高さ</param>
        public bool PrnBox(Graphics oGrf, float fX1, float fY1, float fX2, float fY2)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // The last two arguments are width and height, not a second corner: (10, 10, 20, 5)
            // draws from (10, 10) to (30, 15).
            oGrf.DrawRectangle(m_prnPen, fX1, fY1, fX2, fY2);
            return true;
        }

        /// <summary>
        /// 印刷情報のセットされた罫線を使って円を印刷する
        /// </summary>
        /// <param name="oGrf">グラフィックス オブジェクト</param>
        /// <param name="fX1">ｘ座標(左上)</param>
        /// <param name="fY1">ｙ座標(左上)</param>
        /// <param name="fW">幅</param>
        /// <param name="fH">高さ</param>
        public bool PrnCircle(Graphics oGrf, float fX1, float fY1, float fW, float fH)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // Draws the ellipse that fits the given bounding box; equal width and height give a
            // circle.
            oGrf.DrawEllipse(m_prnPen, fX1, fY1, fW, fH);
            return true;
        }
#endregion

#region     ファイル・フォルダ操作

        #region     ファイル操作

        /// <summary>
        /// ファイルのコピー
        /// True 上書きを許可する False 許可しない
        /// </summary>
        public bool CopyFile(string strFromFilePath, string strToFilePath, bool bMode)
        {
            // With bMode false, an existing destination file makes File.Copy throw, which is
            // reported as false like any other failure, such as a missing source.
            bool bRet = true;
            try
            {
                //ファイルを上書きしないときは例外
                File.Copy(strFromFilePath, strToFilePath, bMode);
            }
            catch (Exception ex)
            {
                //例外が発生したとき
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// ファイルを移動
        /// </summary>
        public bool MoveFile(string strFromFilePath, string strToFilePath)
        {
            bool bRet = true;
            try
            {
                // File.Move throws when the destination file already exists. Every exception is
                // reported as false.
                System.IO.File.Move(strFromFilePath, strToFilePath);
            }
            catch (Exception ex)
            {
                //エラーの場合
                bRet = false;
            }
            return bRet;

        }

        /// <summary>
        /// ファイル削除
        /// </summary>
        public void DeleteFile(string strFilePath)
        {
            // The call is not wrapped in try, so failures such as a locked file reach the caller.
            // File.Delete does not throw when the file is simply absent.
            File.Delete(strFilePath);
        }
        #endregion

        #region    フォルダ操作
        /// <summary>
        /// フォルダの削除
        /// </summary>
        /// <param name="strDirectoryPath">削除するフォルダパス</param>
        public void DeleteDirectory(string strDirectoryPath)
        {
            try
            {
                // Read-only attributes are cleared across the whole tree first, because a
                // recursive delete throws on read-only files. Any failure is swallowed, so the
                // caller cannot tell whether the folder is gone.
                DirectoryInfo diRev = new DirectoryInfo(strDirectoryPath);
                RemoveReadonlyAttribute(diRev);

                diRev.Delete(true);
            }
            catch (Exception ex)
            {
                //削除に失敗した場合は何もしない
            }

        }

        /// <summary>
        /// 読み取り専用属性がある場合は、読み取り専用を解除する
        /// </summary>
        private void RemoveReadonlyAttribute(DirectoryInfo dirInfo)
        {
            try
            {
                //フォルダの属性を調べ、ReadOnlyが付いていたら削除
                if ((dirInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // Setting Normal replaces every attribute, so hidden or system flags on these
                    // folders and files are cleared as well.
                    dirInfo.Attributes = FileAttributes.Normal;
                }

                //フォルダ内のすべてのファイルについて
                //ファイルの属性を調べ、ReadOnlyが付いていたら削除
                foreach (FileInfo fi in dirInfo.GetFiles())
                {
                    if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        fi.Attributes = FileAttributes.Normal;
                    }
                }

                //サブフォルダについて再帰的に呼び出す
                foreach (DirectoryInfo di in dirInfo.GetDirectories())
                {
                    // Each recursive call has its own catch, so an error inside one subfolder ends
                    // only that subfolder's walk, and the parent continues with the next.
                    RemoveReadonlyAttribute(di);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// ディレクトリを丸ごとコピーする
        /// 戻り値：true 全てコピーした　false エラーで途中まで
        /// 引　数：コピー元　コピー先
        /// </summary>
        public bool CopyDirectory(string sourceDirName, string destDirName)
        {
            try
            {
                if (!Directory.Exists(destDirName))
                {
                    Directory.CreateDirectory(destDirName);
                }
                // A trailing separator is added when missing, so file and folder names can be
                // appended by plain string concatenation below.
                if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                    destDirName = destDirName + Path.DirectorySeparatorChar;

                // Files are overwritten. An error stops the copy partway and gives false.
                string[] files = Directory.GetFiles(sourceDirName);
                foreach (string file in files)
                {
                    File.Copy(file, destDirName + Path.GetFileName(file), true);
                }
                string[] dirs = Directory.GetDirectories(sourceDirName);
                foreach (string dir in dirs)
                {
                    // The recursion creates the matching subfolder. A false from any level stops
                    // the whole copy and leaves what was already copied.
                    if (!CopyDirectory(dir, destDirName + Path.GetFileName(dir)))
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 指定したディレクトリのファイルのサイズを合計する
        /// </summary>
        public long GetDirectorySize(DirectoryInfo dirInfo)
        {
            // Sums file lengths in bytes across the whole tree by recursion. There is no catch, so
            // an inaccessible folder throws to the caller instead of being skipped.
            long DirSize = 0;
            foreach (FileInfo file in dirInfo.GetFiles())
            {
                //ファイルのサイズを加算
                DirSize += file.Length;
            }
            foreach (DirectoryInfo dir in dirInfo.GetDirectories())
            {
                //サブフォルダのサイズを加算(再帰呼出しにて)
                DirSize += GetDirectorySize(dir);
            }

            return DirSize;
        }

        /// <summary>
        /// folder 以下の files にファイルパスを列挙
        /// </summary>
        /// <param name="folder"></param>
        public void GetAllFiles(string folder, string searchPattern, ref ArrayList files)
        {
            // Recursion into subfolders is switched on by passing true.
            GetAllFiles(folder, searchPattern, true, ref files);
        }

        /// <summary>
        /// folder 以下の files にファイルパスを列挙
        /// </summary>
        /// <param name="folder"></param>
        public void GetAllFiles(string folder, string searchPattern, bool bMode, ref ArrayList files)
        {
            //選択フォルダ直下のファイル一覧
            string[] files_in_folder = Directory.GetFiles(folder, searchPattern);
            // Results are appended to the caller's list, which must already exist. The list is not
            // cleared, so repeated calls accumulate paths.
            files.AddRange(files_in_folder);

            if (bMode == true)
            {
                //フォルダ直下のフォルダ一覧
                string[] subdir_path = Directory.GetDirectories(folder);
                //フォルダ直下のフォルダの中のファイル一覧を再帰呼出し
                foreach (var d in subdir_path)
                {
                    // The recursive call goes through the overload that passes true, so bMode only
                    // decides whether the top folder is descended; once inside, every level is
                    // searched. searchPattern filters files only, and all subfolders are visited.
                    GetAllFiles(d, searchPattern, ref files);
                }
            }
        }


        /// <summary>
        /// 指定フォルダ以下の全フォルダ名を subFolders へ列挙する。
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="subFolders"></param>
        public void GetFolders(string folderName, bool bMode, ref ArrayList subFolders)
        {
            //指定フォルダ直下のフォルダ一覧を取得する
            string[] subdires = Directory.GetDirectories(folderName);
            //その都度アドレスを保存
            foreach (var d in subdires)
            {
                // Pre-order: each folder is added before its own subfolders, so a parent always
                // comes before its descendants in the list. With bMode false only the direct
                // children are listed.
                subFolders.Add(d);

                if (bMode == true)
                {
                    //サブフォルダ内のフォルダも併せて取得する
                    GetFolders(d, true, ref subFolders);
                }
            }

        }

        #endregion
        #endregion

#region     システム日時取得
        /// <summary>
        /// システム日時（ローカルタイム）を yyyyMMddHHmmss 形式の文字列で返す
        /// </summary>
        /// <returns>日時文字列</returns>
        public string GetDateTime()
        {
            System.DateTime dt = System.DateTime.Now;
            // Each field is zero-padded to a fixed width, giving a 14-character yyyyMMddHHmmss
            // string that sorts in time order as text. Hours use the 24-hour clock.
            return dt.Year.ToString().PadLeft(4, '0') +
                        dt.Month.ToString().PadLeft(2, '0') +
                            dt.Day.ToString().PadLeft(2, '0') +
                                dt.Hour.ToString().PadLeft(2, '0') +
                                    dt.Minute.ToString().PadLeft(2, '0') +
                                        dt.Second.ToString().PadLeft(2, '0');
        }

#endregion 
#region     日付計算関数群

        /// <summary>
        /// Excelの日付シリアル値を日付(yyyyMMdd)に変換する
        /// </summary>
        public int ExcelDateAddDay(int nDay)
        {
            // Excel counts the first day of 1900 as serial 1 and also counts a 29 February 1900
            // that never existed, so serials after that day run two ahead of a day count from the
            // base date. Serial 61 gives 19000301, returned as a yyyyMMdd integer.
            DateTime dt = new DateTime(1900, 1, 1);
            dt = dt.AddDays(nDay - 2);
            int nDate = dt.Year * 10000 + dt.Month * 100 + dt.Day;
            return nDate;
        }
        /// <summary>
        /// 日付を加算する
        /// </summary>
        /// <param name="nDate"></param>
        /// <param name="nAddYear"></param>
        /// <param name="nAddMonth"></param>
        /// <param name="nAddDay"></param>
        /// <returns></returns>
        public int AddDateTime(int nDate, int nAddYear, int nAddMonth, int nAddDay)
        {
            try
            {
                // The yyyyMMdd integer is split with / and %, so 20230131 gives year 2023, month
                // 1, day 31. An impossible date such as 20230230 makes the constructor throw, and
                // the input is returned unchanged. Adding one month to 20230131 gives 20230228
                // because AddMonths clamps the day.
                System.DateTime dtDate = new System.DateTime(nDate / 10000, (nDate % 10000) / 100, nDate % 100);
                dtDate = this.AddDateTime(dtDate, nAddYear, nAddMonth, nAddDay);

                nDate = dtDate.Year * 10000 + dtDate.Month * 100 + dtDate.Day;

            }
            catch
            {
                //問題が生じた場合は変更しないものとみなす
                return nDate;
            }
            return nDate;
        }

        /// <summary>
        /// 日付を加算する
        /// </summary>
        public System.DateTime AddDateTime(System.DateTime dtDate, int nAddYear, int nAddMonth, int nAddDa)
        {
            try
            {
                // Years, then months, then days are applied, and the order matters at month ends.
                // From 20230130, adding 1 month and then 1 day goes to 20230228 and then 20230301,
                // while adding the day first would end at 20230228. If a step leaves the DateTime
                // range, the value reached so far is returned.
                if (nAddYear != 0)
                {
                    dtDate = dtDate.AddYears(nAddYear);
                }
                if (nAddMonth != 0)
                {
                    dtDate = dtDate.AddMonths(nAddMonth);
                }
                if (nAddDa != 0)
                {
                    dtDate = dtDate.AddDays(nAddDa);
                }
            }
            catch
            {
                //問題が生じた場合はそこまでの値を返す
                return dtDate;
            }
            return dtDate;
        }

        /// <summary>
        /// 和暦日付を西暦日付に変換する
        /// </summary>
        public int ConvertWaToSei(int nEra, int nYear, int nMonth, int nDay)
        {
            // These are the last days of the four eras Meiji, Taisho, Showa and Heisei.
            // JapaneseCalendar.ToDateTime throws on impossible dates, and the switch then rejects
            // a date later than the end of its era. Era numbers follow JapaneseCalendar; only 1 to
            // 4 have an upper bound here.
            DateTime dtMeiJi64 = new DateTime(1912, 7, 29);
            DateTime dtTaiSho15 = new DateTime(1926, 12, 24);
            DateTime dtShoWa64 = new DateTime(1989, 1, 7);
            DateTime dtHeiSei31 = new DateTime(2019, 4, 30);

            DateTime dtNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DateTime dtCheck;

            int nRet = 0;
            string strErr = string.Empty;

            try
            {
                //年月日の存在チェック
                dtCheck = new JapaneseCalendar().ToDateTime(nYear, nMonth, nDay, 0, 0, 0, 0, nEra);
                //和暦年月日設定値のチェック
                switch (nEra)
                {
                    case 1:     //明治
                        if (dtCheck > dtMeiJi64)
                        {
                            strErr = "範囲外の年月日が指定されています。";
                        }
                        break;
                    case 2:     //大正
                        if (dtCheck > dtTaiSho15)
                        {
                            strErr = "範囲外の年月日が指定されています。";
                        }
                        break;
                    case 3:     //昭和
                        if (dtCheck > dtShoWa64)
                        {
                            strErr = "範囲外の年月日が指定されています。";
                        }
                        break;
                    case 4:     //平成
                        if (dtCheck > dtHeiSei31)
                        {
                            strErr = "範囲外の年月日が指定されています。";
                        }
                        break;
                }
                // Only a date that passed the era check is turned into yyyyMMdd; otherwise nRet
                // stays 0. Era 3, year 64, month 1, day 7 gives 19890107, while any later day in
                // that era year yields 0.
                if (strErr == string.Empty)
                {
                    //西暦での日付年月日を設定
                    nRet = Int32.Parse(dtCheck.ToString("yyyyMMdd"));
                }
            }
            catch
            {
                // Any exception from JapaneseCalendar, such as day 31 in a 30-day month or an
                // unknown era number, returns 0.
                nRet = 0;
            }
            return nRet;
        }

        /// <summary>
        /// 和暦日付を西暦日付に変換する
        /// </summary>
        /// <param name="strWaYmd">和暦日付（元号記号＋年月日）</param>
        /// <param name="eYmdSelect">年＝Y、年月＝YM、年月日＝YMD</param>
        /// <returns></returns>
        public int ConvertWaToSei2(string strWaYmd, eYmdSelect eYmdSelect)
        {
            // Parses a fixed-position string: one era symbol character, then a two-digit year,
            // month and day, with eYmdSelect saying which parts are required. Take a symbol X
            // whose start in the table is 20000415. "X050401" as YMD reads year 5, month 4, day 1
            // and returns (2000 + 5 - 1) * 10000 + 401 = 20040401. Every rejection returns -1.
            string strEra;

            string strYear = "0";
            string strMonth = "0";
            string strDay = "0";
            int nRet = -1;

            int nWaYear, nWaMonth, nWaDay, nWaSeiYear, nSeiYearTmp, nSeiMonthTmp, nSeiDayTmp;
            int keta;
            int nseiYear1 = 0;
            int nseiMonth1 = 0;
            int nseiDay1 = 0;

            //和暦形式チェック
            if (strWaYmd.Length < 2)
            {
                //エラー
                return -1;

            }

            //和暦年月日の存在チェック

            //年号
            strEra = strWaYmd.Substring(0, 1);
            //大文字に変換
            strEra = strEra.ToUpper();
            //年
            if (strWaYmd.Length == 2)
            {
                // The year starts at position 1. A two-character input has a one-digit year and
                // longer inputs take two digits, so a one-digit year followed by a month needs a
                // leading zero.
                strYear = strWaYmd.Substring(1, 1);
            }
            else if (strWaYmd.Length > 2)
            {
                strYear = strWaYmd.Substring(1, 2);
            }
            // TryParse leaves 0 for non-digits. The checks below reject 0 for the parts that
            // eYmdSelect requires, and optional parts simply become 0.
            int.TryParse(strYear, out nWaYear);



            //年月形式チェック
            if (eYmdSelect == eYmdSelect.YM || eYmdSelect == eYmdSelect.YMD)
            {
                if (strWaYmd.Length < 4)
                {
                    //エラー
                    return -1;
                }
            }

            // The month sits at positions 3 and 4; a length of exactly 4 means a single month
            // digit.
            if (strWaYmd.Length == 4)
            {
                strMonth = strWaYmd.Substring(3, 1);
            }
            else if (strWaYmd.Length > 4)
            {
                strMonth = strWaYmd.Substring(3, 2);
            }
            int.TryParse(strMonth, out nWaMonth);


            //年月日形式チェック
            if (eYmdSelect == eYmdSelect.YMD)
            {
                if (strWaYmd.Length < 6)
                {
                    //エラー
                    return -1;
                }
            }
            if (strWaYmd.Length == 6)
            {
                strDay = strWaYmd.Substring(5, 1);
            }
            else if (strWaYmd.Length > 6)
            {
                strDay = strWaYmd.Substring(5, 2);
            }
            int.TryParse(strDay, out nWaDay);
            // The symbol match is an exact comparison, and the input character was upper-cased
            // above, so a lower-case symbol in the table never matches. If several slots share a
            // symbol, the last one wins because the loop does not stop.
            for (int i1 = 0; i1 < 5; i1++)
            {
                if (m_strNengoSymbolName[i1] == strEra)
                {
                    //開始日時
                    keta = m_strNengoStartYmd[i1];

                    //---------------------------
                    //和暦年の先頭の西暦年
                    //---------------------------
                    nseiYear1 = keta / 10000;
                    //月の取出し
                    nseiMonth1 = (keta % 10000) / 100;
                    //日の取出し
                    nseiDay1 = (keta % 100);
                }
            }

            //--------------------------
            //内部処理用変数に代入する
            //--------------------------
            //年
            nSeiYearTmp = nWaYear;
            //月
            nSeiMonthTmp = nWaMonth;
            //日
            nSeiDayTmp = nWaDay;

            //----------------------------------------------------------------------
            //入力項目の存在確認
            //----------------------------------------------------------------------
            if (eYmdSelect == eYmdSelect.Y)
            {
                //年入力の場合
                //入力年が０のとき
                if (nWaYear <= 0)
                {
                    //エラー
                    return -1;
                }
            }
            if (eYmdSelect == eYmdSelect.YM)
            {
                //年月の場合
                if (nWaYear <= 0 || nWaMonth <= 0)
                {
                    //エラー
                    return -1;
                }
            }
            if (eYmdSelect == eYmdSelect.YMD)
            {
                //年月日の場合
                if (nWaYear <= 0 || nWaMonth <= 0 || nWaDay <= 0)
                {
                    //エラー
                    return -1;
                }
            }

            // Era year 1 is the start year itself, so the Western year is the start year plus the
            // era year minus 1.
            nWaSeiYear = nseiYear1 + nWaYear - 1;

            //----------------------------------------------------------------------
            //ここで月と日が指定されていない（０に設定されている）ものを、
            //    当和暦開始年の開始月と１日を初期値とする
            //----------------------------------------------------------------------
            int nSeiMonth = nWaMonth;
            // A missing month and a missing day both default to 1. Both are then lifted to the era
            // start when the date would fall before it in the first era year. With a start of
            // 20000415, era year 1 with month 3 becomes month 4, and day 0 becomes 1 and then 15,
            // giving 20000415.
            if (nSeiMonth == 0)
            {
                nSeiMonth = 1;
            }

            //和暦開始年のみ判定
            if ((nWaSeiYear == nseiYear1) && (nSeiMonth < nseiMonth1))
            {
                //初年度かつ開始月より以前の月が設定されていた場合、初年度の開始月を強制的に設定する
                nSeiMonth = nseiMonth1;
            }

            int nSeiDay = nSeiDayTmp;
            if (nSeiDay == 0)
            {
                nSeiDay = 1;
            }
            // The day is lifted only when the month is the start month itself, so a later month in
            // the first year keeps its day.
            if ((nWaSeiYear == nseiYear1) && (nSeiMonth == nseiMonth1) && (nSeiDay < nseiDay1))
            {
                nSeiDay = nseiDay1;
            }
            try
            {
                // The DateTime constructor is used only to validate: month 13 or 30 February
                // throws, and -1 is returned.
                DateTime dtCheck = new DateTime(nWaSeiYear, nSeiMonth, nSeiDay);
                nRet = nWaSeiYear * 10000 + nSeiMonth * 100 + nSeiDay;
            }
            catch
            {
                return -1;
            }


            return nRet;
        }

        /// <summary>
        /// xmlから読み取る
        /// </summary>
        private bool xmlInitReadDate()
        {
            //nengo(元号)のxmlからデータを読み取る-----開始

            //int定義
            int i = 0;
            // Reads each nengo element's name, shortName, symbol and startDate attributes into
            // slot i of the era tables, filling at most five slots in document order. Attributes
            // may appear in any order within the element, and a missing one leaves the slot's
            // previous value (null or 0).
            int wSeiDate;

            //XMLファイル名
            string fileName = "DorvoZa.xml";
            //フォルダ名をつける
            string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The file is looked up beside the executing assembly, not in the current directory,
            // so the working directory does not matter.
            path = path + "\\" + fileName;

            //存在しない場合
            if (!System.IO.File.Exists(path))
            {
                // When DorvoZa.xml is missing from the assembly folder, the era arrays keep
                // their defaults: null names and 0 start dates. Every XML-based era conversion
                // then finds no era.
                return false;
            }

            //ファイルが存在する場合
            if (System.IO.File.Exists(path))
            {
                //FileStreamオブジェクトの作成
                System.IO.FileStream fs = new System.IO.FileStream(
                    path, System.IO.FileMode.Open,
                    System.IO.FileAccess.Read);
                //XmlTextReaderの作成
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(fs);
                //外部リソースを解決しない
                reader.XmlResolver = null;

                //読み取るXMLのタグを探し出す
                while (reader.Read())
                {
                    //最初のTextターゲットまでカーソルの移動
                    reader.MoveToContent();

                    //エレメント要素とその属性を探す
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        //属性を持つ要素のみ処理
                        if (reader.HasAttributes)
                        {
                            // Only elements named exactly nengo advance the slot counter, and
                            // elements without attributes were already filtered out above.
                            if (reader.Name == "nengo")
                            {
                                for (int j = 0; j < reader.AttributeCount; j++)
                                {
                                    //属性を探す
                                    reader.MoveToAttribute(j);
                                    //nameなら年号名として出力
                                    if (i < 5)
                                    {
                                        // The i < 5 guards ignore a sixth and any later nengo
                                        // element, though i keeps counting.
                                        if (reader.Name == "name")
                                        {
                                            m_strNengoName[i] = reader.Value;
                                        }
                                    }
                                    //shortNameなら年号略式名として出力
                                    if (i < 5)
                                    {
                                        if (reader.Name == "shortName")
                                        {
                                            m_strNengoShortName[i] = reader.Value;
                                        }
                                    }
                                    //symbolなら年号記号名として出力
                                    if (i < 5)
                                    {
                                        if (reader.Name == "symbol")
                                        {
                                            m_strNengoSymbolName[i] = reader.Value;
                                        }
                                    }
                                    //startDateなら年開始日付として出力
                                    if (i < 5)
                                    {
                                        if (reader.Name == "startDate")
                                        {
                                            // Dashes are removed before parsing, so 2000-04-15
                                            // becomes 20000415. A value that does not parse stores
                                            // 0, which xml_seitowa_com1 treats as the end of the
                                            // table.
                                            int.TryParse(reader.Value.Replace("-", ""), out wSeiDate);
                                            m_strNengoStartYmd[i] = wSeiDate;
                                        }
                                    }
                                }
                                // The slot advances once per nengo element, after all of its
                                // attributes have been read.
                                i += 1;
                            }
                            //要素を探すモードに戻す
                            reader.MoveToElement();
                        }
                    }
                }
                //閉じる
                fs.Close();
                //XmlReaderを閉じる
                reader.Close();
            }
            //-----------------------------------------------終了
            return true;
        }
        #region     追加年月日選択

        public enum eAddSelect
        {
            Year,
            Month,
            Day
        }

        #endregion

        #region     年月日年月年選択

        /// <summary>
        /// Selects which parts ConvertWaToSei2 and ConvertWaToSei_Zenkaku require: year only, year
        /// and month, or all three.
        /// </summary>
        public enum eYmdSelect
        {
            Y,
            YM,
            YMD
        }
        #endregion
        /// <summary>
        /// 和暦日付を西暦日付に変換する
        /// </summary>
        public int ConvertWaToSei_Zenkaku(string strWaYmd, eYmdSelect eYmdSelect)
        {
            // Works like ConvertWaToSei2, but the era is the first two characters, matched against
            // the name table, so every later position shifts by one: year at 2 and 3, month at 4
            // and 5, day at 6 and 7. Month and day are defaulted and lifted to the era start in
            // the same way.
            string strEra;
            string strYear = "0";
            string strMonth = "0";
            string strDay = "0";
            int nRet = -1;

            int nWaYear, nWaMonth, nWaDay, nWaSeiYear, nSeiYearTmp, nSeiMonthTmp, nSeiDayTmp;
            int keta;
            int nseiYear1 = 0;
            int nseiMonth1 = 0;
            int nseiDay1 = 0;

            //和暦形式チェック
            if (strWaYmd.Length < 2)
            {
                //エラー
                return -1;

            }
            //和暦年月日の存在チェック
            //年号
            strEra = strWaYmd.Substring(0, 2);

            //年
            if (strWaYmd.Length == 3)
            {
                strYear = strWaYmd.Substring(2, 1);
            }
            else if (strWaYmd.Length > 3)
            {
                strYear = strWaYmd.Substring(2, 2);
            }
            int.TryParse(strYear, out nWaYear);



            //年月形式チェック
            if (eYmdSelect == eYmdSelect.YM || eYmdSelect == eYmdSelect.YMD)
            {
                if (strWaYmd.Length < 5)
                {
                    //エラー
                    return -1;
                }
            }

            if (strWaYmd.Length == 5)
            {
                strMonth = strWaYmd.Substring(4, 1);
            }
            else if (strWaYmd.Length > 5)
            {
                strMonth = strWaYmd.Substring(4, 2);
            }
            int.TryParse(strMonth, out nWaMonth);


            //年月日形式チェック
            if (eYmdSelect == eYmdSelect.YMD)
            {
                if (strWaYmd.Length < 7)
                {
                    //エラー
                    return -1;
                }
            }
            if (strWaYmd.Length == 7)
            {
                strDay = strWaYmd.Substring(6, 1);
            }
            else if (strWaYmd.Length > 7)
            {
                strDay = strWaYmd.Substring(6, 2);
            }
            int.TryParse(strDay, out nWaDay);
            for (int i1 = 0; i1 < 5; i1++)
            {
                // An exact string comparison with m_strNengoName, so the first two characters must
                // equal a stored name. An era whose stored name is not two characters long cannot
                // match.
                if (m_strNengoName[i1] == strEra)
                {
                    //開始日時
                    keta = m_strNengoStartYmd[i1];

                    //---------------------------
                    //和暦年の先頭の西暦年
                    //---------------------------
                    nseiYear1 = keta / 10000;
                    //月の取出し
                    nseiMonth1 = (keta % 10000) / 100;
                    //日の取出し
                    nseiDay1 = (keta % 100);
                }
            }

            //--------------------------
            //内部処理用変数に代入する
            //--------------------------
            //年
            nSeiYearTmp = nWaYear;
            //月
            nSeiMonthTmp = nWaMonth;
            //日
            nSeiDayTmp = nWaDay;

            nWaSeiYear = nseiYear1 + nWaYear - 1;

            //----------------------------------------------------------------------
            //ここで月と日が指定されていない（０に設定されている）ものを、
            //    当和暦開始年の開始月と１日を初期値とする
            //----------------------------------------------------------------------
            int nSeiMonth = nWaMonth;
            if (nSeiMonth == 0)
            {
                nSeiMonth = 1;
            }

            //和暦開始年のみ判定
            if ((nWaSeiYear == nseiYear1) && (nSeiMonth < nseiMonth1))
            {
                //初年度かつ開始月より以前の月が設定されていた場合、初年度の開始月を強制的に設定する
                nSeiMonth = nseiMonth1;
            }

            int nSeiDay = nSeiDayTmp;
            if (nSeiDay == 0)
            {
                nSeiDay = 1;
            }
            if ((nWaSeiYear == nseiYear1) && (nSeiMonth == nseiMonth1) && (nSeiDay < nseiDay1))
            {
                nSeiDay = nseiDay1;
            }
            try
            {
                DateTime dtCheck = new DateTime(nWaSeiYear, nSeiMonth, nSeiDay);
                nRet = nWaSeiYear * 10000 + nSeiMonth * 100 + nSeiDay;
            }
            catch
            {
                return -1;
            }
            return nRet;
        }

        /// <summary>
        /// 西暦日付を和暦日付に変換する
        /// </summary>
        public int ConvertSeiToWa(
        int nYmd,
        ref string strEra,
        ref int nYear,
        ref int nMonth,
        ref int nDay
)
        {
            //和暦年号
            int nEra;
            // nYmd is a value parameter here, so the ref passes only this local copy.
            // xml_seitowa_com1 overwrites that copy with the era-based yyyyMMdd and leaves the
            // caller's integer untouched. The era index then picks the full name with sw 1.
            xml_seitowa_com1(ref nYmd, out nEra, out nYear, out nMonth, out nDay);
            strEra = xml_seitowa_com2(1, nEra);
            return 1;
        }
        /// <summary>
        /// 西暦日付を和暦日付に変換する
        /// </summary>
        public int ConvertSeiToWa2(int nYmd,
        ref string strEra,
        ref int nYear,
        ref int nMonth,
         ref int nDay
)
        {
            //和暦年号


            int nEra;
            xml_seitowa_com1(ref nYmd, out nEra, out nYear, out nMonth, out nDay);
            // Same as ConvertSeiToWa, except that sw 2 returns the short era name.
            strEra = xml_seitowa_com2(2, nEra);
            return 1;
        }
        /// <summary>
        /// 西暦日付を和暦日付に変換する
        /// </summary>
        public int ConvertSeiToWa_Ryaku(int nYmd,
        out string strEra,
        out int nYear,
        out int nMonth,
        out int nDay
)
        {
            //和暦年号


            int nEra;
            xml_seitowa_com1(ref nYmd, out nEra, out nYear, out nMonth, out nDay);
            // sw 3 returns the era symbol as stored in DorvoZa.xml.
            strEra = xml_seitowa_com2(3, nEra);
            return 1;
        }

        /// <summary>
        /// 西暦日付を和暦日付に変換する
        /// </summary>
        public int ConvertSeiToWa_Ryaku2(int nYmd,
        out string strEra,
        out int nYear,
        out int nMonth,
        out int nDay
)
        {
            //和暦年号


            int nEra;
            xml_seitowa_com1(ref nYmd, out nEra, out nYear, out nMonth, out nDay);
            // sw 4 returns the symbol converted to full-width through GetStringConv.
            strEra = xml_seitowa_com2(4, nEra);
            return 1;
        }

        /// <summary>
        /// 西暦日付を和暦日付に変換する共通1
        /// </summary>
        /// <param name="nYmd">変換対象の日付</param>
        /// <param name="nDateKbn">返却月日の和暦区分</param>
        /// <param name="nYear">返却月日の和暦年</param>
        /// <param name="nMonth">返却月日の月</param>
        /// <param name="nDay">返却月日の日</param>
        /// <returns>処理結果-正常</returns>
        private bool xml_seitowa_com1(
            ref int nYmd,
            out int nDateKbn,
            out int nYear,
            out int nMonth,
            out int nDay)
        {
            // Splits the Western yyyyMMdd into parts, then finds the era by scanning start dates
            // in index order. The scan ends at the first slot whose start is later than the date,
            // or whose start is 0, and the previous slot is the era. Month and day pass through
            // unchanged; only the year is rebased. nYmd is set to 0 first, so a failure returns it
            // as 0.
            int nSei = nYmd;
            int seiYear = 0;
            int seiMonth = 0;
            int seiDay = 0;
            nDateKbn = 0;
            nYear = 0;
            seiYear = nSei / 10000;
            nMonth = (nSei % 10000) / 100;
            nDay = (nSei % 100);
            nYmd = 0;
            int i1;
            int nWaYear;
            for (i1 = 0; i1 < 5; i1++)
            {
                // A date earlier than slot 0's start, or an empty slot 0, has no era and returns
                // false with era index and year 0.
                if (nSei < m_strNengoStartYmd[i1])
                {
                    if (i1 == 0)
                    {
                        //エラー
                        return false;
                    }

                    // Suppose slot 2 starts at 20000415 and slot 3 at 20100101. The date 20050610
                    // stops at slot 3, so the era index is 2, the era year is 2005 - 2000 + 1 = 6,
                    // and nYmd becomes 60610. The year is rebased by calendar year alone, so every
                    // date from the era start to the end of that calendar year is era year 1.
                    nWaYear = m_strNengoStartYmd[i1 - 1] / 10000;
                    nWaYear = seiYear - nWaYear + 1;
                    nYear = nWaYear;
                    nYmd = nWaYear * 10000 + nMonth * 100 + nDay;
                    nDateKbn = i1 - 1;
                    return true;
                }
                //指定なし
                if (m_strNengoStartYmd[i1] == 0)
                {
                    if (i1 == 0)
                    {
                        //エラー
                        return false;
                    }
                    // An empty slot marks the end of the table read from the file, so a date after
                    // the last loaded era's start belongs to that era.
                    nWaYear = m_strNengoStartYmd[i1 - 1] / 10000;
                    nWaYear = seiYear - nWaYear + 1;
                    nYear = nWaYear;
                    nYmd = nWaYear * 10000 + nMonth * 100 + nDay;
                    nDateKbn = i1 - 1;
                    return true;
                }

            }
            // Reached only when all five slots are filled and the date is not before any of them,
            // so it belongs to the fifth era.
            if (m_strNengoStartYmd[4] > 0 && nSei >= m_strNengoStartYmd[4])
            {
                nWaYear = m_strNengoStartYmd[4] / 10000;
                nWaYear = seiYear - nWaYear + 1;
                nYear = nWaYear;
                nYmd = nWaYear * 10000 + nMonth * 100 + nDay;
                nDateKbn = 4;
                return true;
            }
            return false;
        }
        /// <summary>
        /// 西暦日付を和暦日付に変換する共通2
        /// </summary>
        /// <param name="sw">返却区分－１：元号、２：元号略名、３：記号、４：全角記号</param>
        /// <param name="nDateKbn">返却月日の和暦区分</param>
        /// <returns>該当の区分の和暦元号</returns>
        private string xml_seitowa_com2(int sw, int nDateKbn)
        {
            string ret = "";
            // An index outside 0 to 4 gives an empty string, and so does an sw other than 1 to 4
            // because no case matches. A slot never filled from the file returns null for sw 1 to
            // 3.
            if (nDateKbn < 0 || nDateKbn > 4)
            {
                return "";
            }
            switch (sw)
            {
                case 1:
                    ret = m_strNengoName[nDateKbn];
                    break;
                case 2:
                    ret = m_strNengoShortName[nDateKbn];
                    break;
                case 3:
                    ret = m_strNengoSymbolName[nDateKbn];
                    break;
                case 4:
                    // GetStringConv with any sw other than 2 widens, so a half-width symbol comes
                    // back full-width.
                    ret = GetStringConv(m_strNengoSymbolName[nDateKbn], 1);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 西暦日付を和暦日付に変換する。
        /// </summary>
        /// <param name="nYmd">西暦年月日</param>
        /// <param name="strEra">和暦-元号</param>
        /// <param name="nYear">和暦-年</param>
        /// <param name="nMonth">和暦-月</param>
        /// <param name="nDay">和暦-日</param>
        /// <returns>処理結果-0:対象外の西暦日付or1-正常に変換</returns>
        /// <remarks></remarks>
        public int ConvertSeiToWa_b(int nYmd,
             ref string strEra,
             ref int nYear,
             ref int nMonth,
            ref int nDay
)
        {
            //西暦年月日を設定
            nYear = nYmd / 10000;
            // The yyyyMMdd integer is split arithmetically. These outputs are written before
            // validation, so when 0 is returned the caller still sees the Western year, month and
            // day.
            nMonth = (nYmd - nYear * 10000) / 100;
            nDay = (nYmd - (nYear * 10000 + nMonth * 100));
            strEra = "";


            try
            {
                //和暦を取得
                DateTime dt = new DateTime(nYear, nMonth, nDay);
                // These variants ignore DorvoZa.xml and use the era numbers from
                // JapaneseCalendar. An era number other than 1 to 4 leaves strEra empty and nYear
                // as the Western year.
                switch (new JapaneseCalendar().GetEra(dt))
                {
                    case 1:
                        //明治
                        strEra = "明治";
                        // The era year is the Western year minus the year before the era began:
                        // 1868 is Meiji 1 (1868 - 1867), 1912 is Taisho 1 (1912 - 1911), 1926 is
                        // Showa 1 and 1989 is Heisei 1. GetEra works on the full date, so a year
                        // split between two eras gets the era in force on that day.
                        nYear = nYear - 1867;
                        break;
                    case 2:
                        strEra = "大正";
                        nYear = nYear - 1911;
                        break;
                    case 3:
                        strEra = "昭和";
                        nYear = nYear - 1925;
                        break;
                    case 4:
                        strEra = "平成";
                        nYear = nYear - 1988;
                        break;
                }
            }
            catch
            {
                //対象外の日付ならそのまま戻る
                return 0;
            }
            return 1;//戻り値は0失敗１成功のため
        }


        /// <summary>
        /// 西暦日付を和暦日付に変換する。
        /// </summary>
        /// <param name="nYmd">西暦年月日</param>
        /// <param name="strEra">和暦-元号</param>
        /// <param name="nYear">和暦-年</param>
        /// <param name="nMonth">和暦-月</param>
        /// <param name="nDay">和暦-日</param>
        /// <returns>処理結果-0:対象外の西暦日付or1-正常に変換</returns>
        public int ConvertSeiToWa2_b(int nYmd,
ref string strEra,
ref int nYear,
ref int nMonth,
ref int nDay
)
        {
            //西暦年月日を設定
            nYear = nYmd / 10000;
            nMonth = (nYmd - nYear * 10000) / 100;
            nDay = (nYmd - (nYear * 10000 + nMonth * 100));
            strEra = "";

            try
            {
                //和暦を取得
                DateTime dt = new DateTime(nYear, nMonth, nDay);
                // Same conversion as ConvertSeiToWa_b, but it returns the first kanji of the era
                // name.
                switch (new JapaneseCalendar().GetEra(dt))
                {
                    case 1:
                        //明治
                        strEra = "明";
                        nYear = nYear - 1867;
                        break;
                    case 2:
                        strEra = "大";
                        nYear = nYear - 1911;
                        break;
                    case 3:
                        strEra = "昭";
                        nYear = nYear - 1925;
                        break;
                    case 4:
                        strEra = "平";
                        nYear = nYear - 1988;
                        break;
                }
            }
            catch
            {
                //対象外の日付ならそのまま戻る
                return 0;
            }
            return 1;//戻り値は0失敗１成功のため
        }

        /// <summary>
        /// 西暦日付を和暦日付に変換する。
        /// </summary>
        /// <param name="nYmd">西暦年月日</param>
        /// <param name="strEra">和暦-元号</param>
        /// <param name="nYear">和暦-年</param>
        /// <param name="nMonth">和暦-月</param>
        /// <param name="nDay">和暦-日</param>
        /// <returns>処理結果-0:対象外の西暦日付or1-正常に変換</returns>
        public int ConvertSeiToWa_Ryaku_b(int nYmd,
          out string strEra,
          out int nYear,
         out int nMonth,
         out int nDay)
        {
            //西暦年月日を設定
            nYear = nYmd / 10000;
            nMonth = (nYmd - nYear * 10000) / 100;
            nDay = (nYmd - (nYear * 10000 + nMonth * 100));
            strEra = "";

            try
            {
                //和暦を取得
                DateTime dt = new DateTime(nYear, nMonth, nDay);
                // Same again, with the Latin initials M, T, S and H.
                switch (new JapaneseCalendar().GetEra(dt))
                {
                    case 1:
                        //明治
                        strEra = "M";
                        nYear = nYear - 1867;
                        break;
                    case 2:
                        strEra = "T";
                        nYear = nYear - 1911;
                        break;
                    case 3:
                        strEra = "S";
                        nYear = nYear - 1925;
                        break;
                    case 4:
                        strEra = "H";
                        nYear = nYear - 1988;
                        break;
                }
            }
            catch
            {
                //対象外の日付ならそのまま戻る
                return 0;
            }
            return 1;//戻り値は0失敗１成功のため
        }
        #endregion
#region     日付変換関数群
        /// <summary>
        /// FB_Classクラスの mod_unq_dbds_common.DateString() 相当
        /// </summary>
        ///
        /// <param name="strFormat"></param>
        /// <param name="nData"></param>
        /// <returns></returns>
        public string DateString(string strDateFormat, System.Nullable<DateTime> dtData)
        {
            // A null date gives an empty string. Otherwise the date is packed into yyyyMMdd and
            // formatted by the int overload.
            if (dtData.HasValue == false)
            {
                return "";
            }
            int nData = dtData.Value.Year * 10000 + dtData.Value.Month * 100 + dtData.Value.Day;
            return DateString(strDateFormat, nData);
        }
        #region     日時 日にちを　y、ｙｙ、ｙｙｙｙなど表示
        /// <summary>
        /// mod_FormatToDateSet() VB-FC E_Client.ComCommon.mdlText.FormatToDateSet相当 setformatの上位互換 NGと@の変換ができる
        /// </summary>
        public string DateString(string strFormat, int nData)
        {
            // Replaces tokens in strFormat with parts of the yyyyMMdd value. Any NG, or any
            // lowercase n or g anywhere in the format, switches to era mode; otherwise YYYY, yy,
            // MM and dd are Western and zero-padded. "YYYY/MM/dd" with 20240105 gives
            // "2024/01/05", and "yy" gives the last two digits, "24".
            string StrYear = "";
            int nYear = 0;
            int nMonth = 0;
            int nDay = 0;

            //和暦年用
            int nYear1;
            int Mdat = 0;

            //和暦年
            if (strFormat.IndexOf("NG") >= 0 || strFormat.IndexOf('n') >= 0 || strFormat.IndexOf('g') >= 0)
            {
                //和暦年

                if (strFormat.IndexOf("NG") >= 0)
                {
                    // The three checks are independent, so when a format holds more than one era
                    // token, each later conversion overwrites the earlier results. g is tested
                    // last, so it wins and sets Mdat 3.
                    ConvertSeiToWa(nData, ref StrYear, ref nYear, ref nMonth, ref nDay);
                    Mdat = 1;
                }

                if (strFormat.IndexOf("n") >= 0)
                {
                    ConvertSeiToWa2(nData, ref StrYear, ref nYear, ref nMonth, ref nDay);
                    Mdat = 2;
                }

                if (strFormat.IndexOf("g") >= 0)
                {
                    ConvertSeiToWa_Ryaku(nData, out StrYear, out nYear, out nMonth, out nDay);
                    Mdat = 3;
                }

                // Every era token becomes the era string followed by one space. Date and Date2
                // rely on this space when they remove it after a leading symbol.
                strFormat = strFormat.Replace("NG", StrYear + " ");
                strFormat = strFormat.Replace("n", StrYear + " ");
                strFormat = strFormat.Replace("g", StrYear + " ");
                // Era year 1 is written as 元 only when the full era name (NG) was used; with n or
                // g, year 1 prints as 01. "NGjj年MM月dd日" for era year 1, month 5, day 1 gives the
                // name, a space and then 元年05月01日.
                if (nYear == 1 && Mdat == 1)
                {
                    strFormat = strFormat.Replace("jj", "元");
                }
                else
                {
                    strFormat = strFormat.Replace("jj", nYear.ToString("00"));
                }

                // jy always prints the numeric era year, even for year 1.
                strFormat = strFormat.Replace("jy", nYear.ToString("00"));
                strFormat = strFormat.Replace("MM", nMonth.ToString("00"));
                strFormat = strFormat.Replace("dd", nDay.ToString("00"));

            }
            else
            {
                //西暦
                nYear = nData / 10000;
                // yy is the year modulo 100 in two digits, so 2005 gives 05.
                nYear1 = nYear % 100;
                nMonth = (nData % 10000) / 100;
                nDay = (nData % 100);
                strFormat = strFormat.Replace("YYYY", nYear.ToString("0000"));
                strFormat = strFormat.Replace("yy", nYear1.ToString("00"));
                strFormat = strFormat.Replace("MM", nMonth.ToString("00"));
                strFormat = strFormat.Replace("dd", nDay.ToString("00"));

            }

            return strFormat;
        }

        /// <summary>
        /// mod_FormatToDateSet() VB-FC E_Client.ComCommon.mdlText.FormatToDateSet相当 setformatの上位互換 数値の0埋めをスペースで表示する
        /// </summary>
        public string DateString2(string strDateFormat, System.Nullable<DateTime> dtData)
        {
            if (dtData.HasValue == false)
            {
                return "";
            }
            int nData = dtData.Value.Year * 10000 + dtData.Value.Month * 100 + dtData.Value.Day;
            return DateString2(strDateFormat, nData);
        }
        /// <summary>
        /// mod_FormatToDateSet() VB-FC E_Client.ComCommon.mdlText.FormatToDateSet相当 setformatの上位互換　数値の0埋めをスペースで表示する
        /// </summary>
        public string DateString2(string strFormat, int nData)
        {
            // Uses the same tokens and era selection as DateString, but numbers are right-aligned
            // with spaces instead of zeros.
            string StrYear = "";
            int nYear = 0;
            int nMonth = 0;
            int nDay = 0;

            //和暦年用
            int nYear1;
            int Mdat = 0;

            //和暦年
            if (strFormat.IndexOf("NG") >= 0 || strFormat.IndexOf('n') >= 0 || strFormat.IndexOf('g') >= 0)
            {
                //和暦年

                if (strFormat.IndexOf("NG") >= 0)
                {
                    ConvertSeiToWa(nData, ref StrYear, ref nYear, ref nMonth, ref nDay);
                    Mdat = 1;
                }

                if (strFormat.IndexOf("n") >= 0)
                {
                    ConvertSeiToWa2(nData, ref StrYear, ref nYear, ref nMonth, ref nDay);
                    Mdat = 2;
                }

                if (strFormat.IndexOf("g") >= 0)
                {
                    ConvertSeiToWa_Ryaku(nData, out StrYear, out nYear, out nMonth, out nDay);
                    Mdat = 3;
                }

                strFormat = strFormat.Replace("NG", StrYear + " ");
                strFormat = strFormat.Replace("n", StrYear + " ");
                strFormat = strFormat.Replace("g", StrYear + " ");
                if (nYear == 1 && Mdat == 1)
                {
                    strFormat = strFormat.Replace("jj", "元");
                }
                else
                {
                    // The "##" format prints no digits for 0, so 5 becomes " 5" and 0 becomes two
                    // spaces. "gjj.MM.dd" for era year 5, month 4, day 1 gives the symbol, its
                    // trailing space and then " 5. 4. 1".
                    strFormat = strFormat.Replace("jj", nYear.ToString("##").PadLeft(2, ' '));
                }

                strFormat = strFormat.Replace("jy", nYear.ToString("##").PadLeft(2, ' '));
                strFormat = strFormat.Replace("MM", nMonth.ToString("##").PadLeft(2, ' '));
                strFormat = strFormat.Replace("dd", nDay.ToString("##").PadLeft(2, ' '));

            }
            else
            {
                //西暦
                nYear = nData / 10000;
                nYear1 = nYear % 100;
                nMonth = (nData % 10000) / 100;
                nDay = (nData % 100);
                // YYYY is padded to four characters with spaces, so year 0 gives four spaces
                // rather than 0000.
                strFormat = strFormat.Replace("YYYY", nYear.ToString("####").PadLeft(4, ' '));
                strFormat = strFormat.Replace("yy", nYear1.ToString("##").PadLeft(2, ' '));
                strFormat = strFormat.Replace("MM", nMonth.ToString("##").PadLeft(2, ' '));
                strFormat = strFormat.Replace("dd", nDay.ToString("##").PadLeft(2, ' '));

            }
            return strFormat;
        }
        /// <summary>
        /// 当月末の日付を取得する VB-FC E_Client.ComCommon.mdlText.Date3相当
        /// 当月末の日付を取得する（例、GetMonthDay(20190701) → 2019年7月 → 31を返す）
        /// </summary>
        /// <param name="nDate">対象月を含んだ日付</param>
        public int GetMonthDay(int nDate)
        {
            // Moves to the next month, resets to day 1 and steps back one day, which lands on the
            // last day of the original month. Resetting the day matters: 20190131 plus one month
            // is clamped to 20190228, reset to 20190201, and minus one day gives 20190131, so the
            // result is 31.
            nDate = AddDateTime(nDate, 0, 1, 0);
            //翌月1日
            nDate = (nDate / 100) * 100 + 1;
            nDate = AddDateTime(nDate, 0, 0, -1);
            return nDate % 100;
        }
        #endregion

        /// <summary>
        /// int型を書式付き文字列に変換する
        /// </summary>
        public string SetFormat(string strFormat, int nData)
        {
            // Formats with a .NET numeric format string, then left-pads with spaces to the length
            // of the format string itself, so output lines up in fixed columns. With a comma group
            // separator, "#,##0" turns 5 into "5" padded to "    5", and 1234 into "1,234",
            // already five characters.
            return this.GetFormatData(strFormat, nData.ToString(strFormat));
        }

        /// <summary>
        /// long型を書式付き文字列に変換する
        /// </summary>
        public string SetFormat(string strFormat, long lData)
        {
            return this.GetFormatData(strFormat, lData.ToString(strFormat));
        }
        /// <summary>
        /// float型を書式付き文字列に変換する
        /// </summary>
        public string SetFormat(string strFormat, float fData)
        {
            return this.GetFormatData(strFormat, fData.ToString(strFormat));
        }

        /// <summary>
        /// double型を書式付き文字列に変換する
        /// </summary>
        public string SetFormat(string strFormat, double dblData)
        {
            return this.GetFormatData(strFormat, dblData.ToString(strFormat));
        }

        /// <summary>
        /// decimal型を書式付き文字列に変換する
        /// </summary>
        public string SetFormat(string strFormat, decimal decData)
        {
            return this.GetFormatData(strFormat, decData.ToString(strFormat));
        }

        /// <summary>
        /// 文字列型を書式付き文字列に変換する
        /// </summary>
        public string SetFormat(string strFormat, string strData)
        {
            // Text is parsed as double first, so unparseable text formats as 0, and very large
            // integers can lose precision.
            double dblData = ConvToDouble(strData);
            return this.GetFormatData(strFormat, dblData.ToString(strFormat));
        }

        /// <summary>
        /// オブジェクト型を書式付き文字列に変換する
        /// </summary>
        public string SetFormat(string strFormat, object objData)
        {
            double dblData = ConvToDouble(objData);
            return this.GetFormatData(strFormat, dblData.ToString(strFormat));
        }
        /// <summary>
        /// 値データを書式付き文字列に返す
        /// </summary>
        /// <param name="strFormat"></param>
        /// <param name="strData"></param>
        /// <returns></returns>
        private string GetFormatData(string strFormat, string strData)
        {
            // PadLeft never truncates, so output longer than the format string is returned whole
            // and widens the column.
            int nLen = strFormat.Length;
            return strData.PadLeft(nLen, ' ');
        }

#endregion
#region     コンボボックス

        /// <summary>
        /// 指定IDの項目のインデックスを返す　VB-FC　mdlControl_GetComboListIndex相当
        /// </summary>
        public int GetMyComboBoxSelectIndex(ComboBox MyComboBox, string strId)
        {
            { //コンボボックスデータ
                // A linear scan for the first item whose Id equals strId, using the ordinal ==
                // comparison. Null items are skipped, and -1 means no match.
                var withBlock = MyComboBox;
                int i;
                MyComboBoxItem MyComboData;
                //先頭から
                for (i = 0; i < withBlock.Items.Count; i++)
                {
                    // Every item must be a MyComboBoxItem; any other item type makes this cast
                    // throw.
                    MyComboData = (MyComboBoxItem)withBlock.Items[i];

                    if (MyComboData != null)
                    {
                        if (strId == MyComboData.Id)
                        {
                            return i;
                        }
                    }
                }
            }

            //データなし
            return -1;
        }

        /// <summary>
        /// IDを返す　VB-FC mdlControl_GetComboListId相当
        /// </summary>
        public string GetMyComboBoxSelectId(ComboBox MyComboBox)
        {
            // With no selection the method returns an empty string rather than throwing.
            if (MyComboBox.SelectedItem == null)
            {
                return "";
            }

            MyComboBoxItem MyComboData = (MyComboBoxItem)MyComboBox.SelectedItem;
            return MyComboData.Id;
        }

        /// <summary>
        /// 名前を返す VB-FC mdlControl_GetComboListName相当
        /// </summary>
        public string GetMyComboBoxSelectName(ComboBox MyComboBox)
        {
            if (MyComboBox.SelectedItem == null)
            {
                return "";
            }
            MyComboBoxItem MyComboData = (MyComboBoxItem)MyComboBox.SelectedItem;
            return MyComboData.Name;
        }
#endregion
#region     パスファイル関係

        /// <summary>
        /// カレントファイルパスの取得
        /// VB-FLib_Client mdlFile_GetPathText()相当
        /// </summary>
        public string GetPathText()
        {
            // path.txt is resolved against the current working directory, not the program folder.
            // When the file exists, its first line is returned as the path; otherwise the
            // program's startup folder is used.
            string strBuf = "";
            string strIn_filename = "path.txt";
            if (File.Exists(strIn_filename))
            {
                StreamReader cFile = new StreamReader(strIn_filename, Encoding.GetEncoding("shift_jis"));

                // ReadLine returns null for an empty file, so an empty path.txt makes this method
                // return null.
                strBuf = cFile.ReadLine(); ;
                cFile.Close();
            }
            else
            {
                strBuf = Application.StartupPath;
            }
            return strBuf;
        }

        public string GetSicyouson()
        {

            // The whole of conf.ini in the current directory is read as Shift_JIS text and
            // returned as is, line breaks included. A missing file throws to the caller.
            string strIn_filename = "." + @"\" + "conf.ini";
            Encoding enc = Encoding.GetEncoding("shift_jis");

            return System.IO.File.ReadAllText(strIn_filename, enc);
        }

        /// <summary>
        /// 指定バイト数までの文字列のバイト長を返す
        /// </summary>
        public int mojisu_Check1(string s, int su)
        {
            // Counts how many Shift_JIS bytes are consumed when characters are scanned until the
            // count reaches su. Each character adds 1 or 2, and scanning stops at the first
            // character that brings the count to su or beyond, so a double-byte character at the
            // boundary is included: "aあい" with su 2 gives 1 + 2 = 3.
            int ret = 0;
            Encoding enc = Encoding.GetEncoding("Shift-JIS");
            string mojitai = "";

            string sz;

            // Appending su + 1 spaces and then trimming removes those spaces again, along with any
            // trailing white space of the input. For a null input the concatenation yields spaces
            // only, so after trimming the string is empty and the count is 0.
            for (int j1 = 0; j1 <= su; j1++)
            {
                s = s + " ";
            }
            s = s.TrimEnd();


            int len;
            int chkmojisu = 0;
            if (s != "" && s != null)
            {
                len = s.Length;
                for (int i2 = 0; i2 < len; i2++)
                {
                    sz = s.Substring(i2, 1);
                    // Single-byte characters (ASCII and half-width katakana) add 1; every other
                    // character adds 2.
                    if (GetLengthB(sz) == 1)
                    {
                        chkmojisu = chkmojisu + 1;
                        ret = ret + 1;
                        if (chkmojisu <= su)
                        {
                            mojitai = mojitai + sz;
                        }
                    }
                    else
                    {
                        chkmojisu = chkmojisu + 2;
                        ret = ret + 2;
                        if (chkmojisu <= su)
                        {
                            mojitai = mojitai + sz;
                        }
                    }

                    // The check comes after adding, so the loop ends as soon as the running total
                    // reaches su, even when the last character overshot it.
                    if (chkmojisu >= su)
                    {

                        break;
                    }
                }
            }
            return ret; //文字列の長さ
        }


        /// <summary>
        /// 指定バイト数までの文字列を返す
        /// </summary>
        public string mojisu_Check(string s, int su)
        {
            // Returns the longest prefix whose Shift_JIS width does not exceed su; a double-byte
            // character that would cross the limit is left out. "aあい" returns "a" with su 2 and
            // "aあ" with su 3. Trailing white space of the input is trimmed the same way as in
            // mojisu_Check1.
            Encoding enc = Encoding.GetEncoding("Shift-JIS");
            string ret = "";
            string sz;
            for (int j1 = 0; j1 <= su; j1++)
            {
                s = s + " ";
            }
            s = s.TrimEnd();

            int len;
            int chkmojisu = 0;
            if (s != "" && s != null)
            {
                len = s.Length;
                for (int i2 = 0; i2 < len; i2++)
                {
                    sz = s.Substring(i2, 1);
                    if (GetLengthB(sz) == 1)
                    {
                        chkmojisu = chkmojisu + 1;
                        // Besides building the result, each scanned character adds its width to
                        // the mojisu field, which accumulates across calls.
                        mojisu = mojisu + 1;
                        if (chkmojisu <= su)
                        {
                            ret = ret + sz;
                        }
                    }
                    else
                    {
                        chkmojisu = chkmojisu + 2;
                        mojisu = mojisu + 2;
                        if (chkmojisu <= su)
                        {
                            ret = ret + sz;
                        }
                    }

                    if (chkmojisu >= su)
                    {

                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// コンボボックスの項目を描画する
        /// </summary>
        public void com_saihyouji(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {

            // DrawItem handler that draws a combo box item in the control's font, vertically
            // centered, and sets the background color from the enabled state. sender must be a
            // ComboBox.
            System.Windows.Forms.ComboBox objspd = (System.Windows.Forms.ComboBox)sender;

            // DrawItem is raised only in an owner-draw mode, and these settings are reapplied on
            // every draw.
            objspd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            objspd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;

            // 背景の描画

            e.DrawBackground();
            string strItem;
            // Index -1 is drawn when there is no list item to paint, such as the closed box with
            // nothing selected; the control's Text is shown instead.
            if (e.Index > -1)
            {
                strItem = objspd.Items[e.Index].ToString();
            }
            else
            {
                strItem = objspd.Text;
            }

            System.Drawing.Font fnt = new System.Drawing.Font(objspd.Font.Name, objspd.Font.Size);

            System.Drawing.Brush brs = new System.Drawing.SolidBrush(e.ForeColor);

            float fPoint;
            // Half of the spare height goes above the text, so a 20-unit-high item with
            // 14-unit-high text starts 3 below the item's top.
            fPoint = (float)(e.Bounds.Height - e.Graphics.MeasureString(strItem, fnt).Height) / 2;
            //指定したブラシ、フォントを使用して上下中央に描画します。
            e.Graphics.DrawString(strItem, fnt, brs, e.Bounds.X, (e.Bounds.Y + fPoint));
            fnt.Dispose();
            brs.Dispose();

            // フォーカスの描画
            e.DrawFocusRectangle();

            // The BackColor change takes effect on later paints: a disabled box shows the Control
            // color and an enabled one white.
            if (objspd.Enabled == false)
            {
                objspd.BackColor = SystemColors.Control;
            }
            else
            {


                objspd.BackColor = Color.White;
            }

        }
        #endregion
       #region     全角半角　文字列展開ほか

        /// <summary>
        /// 指定した文字列に全角文字が含まれるかを判定
        /// </summary>
        public bool Zenkaku_Check(string s)
        {
            // 文字エンコード指定
            Encoding.GetEncoding("Shift-JIS");

            // 変数宣言
            int chkkaku = 0;


            string sz;

            // 文字列の長さ取得
            if (s != "" && s != null)
            {
                // Returns true when any character takes more than one Shift_JIS byte. Half-width
                // katakana are single-byte and do not count. Null or empty input returns false.
                // The loop keeps scanning after a hit, but the answer cannot change.
                int len = s.Length;
                for (int i = 0; i < len; i++)
                {
                    // 文字列を１つずつ切り取る
                    sz = s.Substring(i, 1);

                    // 切り取った文字列の長さを取得
                    if (GetLengthB(sz) != 1) //２バイト以上
                    {
                        chkkaku = 99;
                    }
                }
            }

            //判定
            if (chkkaku == 99)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public string RsetS(string strFormat, int nData)
        {
            // Maps a picture-format mini-language to .NET custom format: '-' becomes the optional
            // digit '#', and both '9' and 'Z' become the forced digit '0'. The result is
            // right-aligned to the format's length. "--9" becomes "##0", so 5 gives "5" padded to
            // "  5"; "ZZ9" becomes "000" and gives "005".
            strFormat = strFormat.Replace("-", "#");
            strFormat = strFormat.Replace("9", "0");
            strFormat = strFormat.Replace("Z", "0");

            return nData.ToString(strFormat).PadLeft(strFormat.Length);
        }

        public string RsetS(string strFormat, double nData)
        {
            strFormat = strFormat.Replace("-", "#");
            strFormat = strFormat.Replace("9", "0");
            strFormat = strFormat.Replace("Z", "0");
            return nData.ToString(strFormat).PadLeft(strFormat.Length);
        }


        public string RsetS(string strFormat, string txtData)
        {

            //数値でない可能性もあるので念の為double型に変換
            double data = ConvToDouble(txtData);
            // ConvToDouble treats non-numeric text as 0, so such text still formats, in the
            // format's zero form.
            strFormat = strFormat.Replace("-", "#");
            strFormat = strFormat.Replace("9", "0");
            strFormat = strFormat.Replace("Z", "0");
            return data.ToString(strFormat).PadLeft(strFormat.Length);
        }


        public double Marume(int sw, double su, int keta)
        {

            double ret = 0;
            // sw selects the rounding: 1 truncates, 5 rounds half away from zero and 9 rounds up
            // away from zero; any other value returns 0. With keta 2, 2.345 gives 2.34, 2.35 and
            // 2.35 for sw 1, 5 and 9.
            switch (sw)
            {
                case 1:
                    return ToRoundDown_main(su, keta);


                case 5:
                    return ToHalfJust(su, keta);


                case 9:
                    return ToRoundUp_main(su, keta);
            }

            return ret;
        }


        public string Date(string strFormat, int nData)
        {
            // Translates a short format into DateString2 tokens, then turns the space padding into
            // zeros. '@' becomes the full era name (NG), '#' the era symbol (g), and Y, M and D
            // become the era year, month and day. "#Y.M.D" becomes "gjj.MM.dd". For era year 5,
            // month 4, day 1, DateString2 gives the symbol, a space and " 5. 4. 1", and the steps
            // below turn that into the symbol followed by "05.04.01".
            bool G_flg = false;
            {
                if (strFormat.IndexOf("#") >= 0)
                {
                    G_flg = true;
                }
                strFormat = strFormat.Replace("@", "NG");
                strFormat = strFormat.Replace("#", "g");
                strFormat = strFormat.Replace("Y", "jj");
                strFormat = strFormat.Replace("M", "MM");
                strFormat = strFormat.Replace("D", "dd");
            }
            string wrang = DateString2(strFormat, nData);
            // When '#' was used, the character at index 1 is removed. That is the space the era
            // token adds after the symbol, and it sits at index 1 only if the symbol is the first
            // character of the format and is one character long.
            if (G_flg && wrang.Length > 3)
            {
                wrang = wrang.Substring(0, 1) + wrang.Substring(2);

            }

            // Spaces, including DateString2's padding, become zeros. A part that printed as two
            // spaces (value 0) then reads "00" and is turned into " 0".
            wrang = wrang.Replace(" ", "0");
            wrang = wrang.Replace("00", " 0");
            return wrang;

        }
        /// <summary>
        /// 書式文字列を変換して日付文字列を返す
        /// </summary>
        public string Date2(string strFormat, int nData)
        {
            bool G_flg = false;
            {
                if (strFormat.IndexOf("#") >= 0)
                {
                    G_flg = true;
                }
                strFormat = strFormat.Replace("@", "NG");
                strFormat = strFormat.Replace("#", "g");
                strFormat = strFormat.Replace("Y", "jj");
                strFormat = strFormat.Replace("M", "MM");
                strFormat = strFormat.Replace("D", "dd");
            }
            // Same translation as Date, but the space padding is kept, so the '#' example yields
            // the symbol followed by " 5. 4. 1".
            string wrang = DateString2(strFormat, nData);
            if (G_flg && wrang.Length > 3)
            {
                wrang = wrang.Substring(0, 1) + wrang.Substring(2);

            }

            return wrang;
        }

        /// <summary>
        /// 指定バイト位置から指定バイト数分の文字列を取得します。
        /// </summary>
        public string Kcut(string strText, int nStart, int nKeta)
        {
            // Same as the three-argument MidB, so a double-byte character split at either end is
            // dropped.
            return this.MidB(strText, nStart, nKeta);
        }

        /// <summary>
        /// 引数：数値、桁数、寄せ方向（'<'左 '|'中央 '>'右）
        /// </summary>
        public string StoM(int nData, int nKeta, char strMiki)
        {
            // Converts the number to text and fits it into nKeta characters. Longer text is cut
            // from the right, keeping the leading characters: 12345 with 3 gives "123". Shorter
            // text is aligned: '<' pads on the right, '>' on the left, and '|' centers with the
            // odd space on the right, so 12 in 7 gives two spaces, "12" and three spaces. Any
            // other alignment character leaves short text unpadded, and nKeta of 0 or less leaves
            // the text as is.
            int nLp;
            //数値整形
            string strData = nData.ToString();
            //桁数指定時にはみ出ている場合ははみ出た部分を削除
            if (nKeta > 0 && strData.Length > nKeta)
            {
                strData = strData.Substring(0, nKeta);
            }

            //桁数指定時に桁数未満の場合
            if (nKeta > 0 && strData.Length < nKeta)
            {
                switch (strMiki)
                {
                    case '<':
                        strData = strData.PadRight(nKeta, ' ');
                        break;
                    case '|':
                        nLp = (nKeta - strData.Length) / 2;
                        strData = strData.PadLeft(strData.Length + nLp, ' ');
                        strData = strData.PadRight(nKeta, ' ');
                        break;
                    case '>':
                        strData = strData.PadLeft(nKeta, ' ');
                        break;
                }
            }
            return strData;
        }

        /// <summary>
        /// 引数：数値、桁数、寄せ方向（'<'左 '|'中央 '>'右）
        /// </summary>
        public string StoM(double nData, int nKeta, char strMiki)
        {
            // Works like the int overload on the double's default ToString, which follows the
            // current culture. Cutting from the right can drop decimals, so 3.14159 in 4
            // characters gives "3.14".
            int nLp;

            //数値整形
            string strData = nData.ToString();
            //桁数指定時にはみ出ている場合ははみ出た部分を削除
            if (nKeta > 0 && strData.Length > nKeta)
            {
                strData = strData.Substring(0, nKeta);
            }

            //桁数指定時に桁数未満の場合
            if (nKeta > 0 && strData.Length < nKeta)
            {
                switch (strMiki)
                {
                    case '<':
                        strData = strData.PadRight(nKeta, ' ');
                        break;
                    case '|':
                        nLp = (nKeta - strData.Length) / 2;
                        strData = strData.PadLeft(strData.Length + nLp, ' ');
                        strData = strData.PadRight(nKeta, ' ');
                        break;
                    case '>':
                        strData = strData.PadLeft(nKeta, ' ');
                        break;
                }
            }
            return strData;
        }
        /// <summary>
        /// 文字列を指定バイト数に合わせて寄せる
        /// </summary>
        /// <param name="strText">対象文字列</param>
        /// <param name="nKeta">バイト数</param>
        /// <param name="strMiki">寄せ方向（'<'左 '|'中央 '>'右）</param>
        /// <returns>整形した文字列</returns>
        public string MtoM(string strText, int nKeta, char strMiki)
        {
            // Byte-width version of StoM for text. The input is trimmed, cut with LeftB when wider
            // than nKeta Shift_JIS bytes, then padded with half-width spaces to nKeta bytes by the
            // alignment character. Three hiragana (6 bytes) in 5 lose the split third kana in
            // LeftB, leaving 4 bytes, and '<' adds one space. Centering "ab" in 7 puts two spaces
            // before and three after.
            int nLp;

            //文字列の前後の空白を削除する
            string strData = strText.Trim();
            string MozisuMati = "";
            //桁数指定時にはみ出ている場合ははみ出た部分を削除
            if (nKeta > 0 && this.GetLengthB(strData) > nKeta)
            {
                strData = this.LeftB(strData, nKeta);
            }

            //桁数指定時に桁数未満の場合
            if (nKeta > 0 && this.GetLengthB(strData) < nKeta)
            {
                switch (strMiki)
                {
                    case '<':
                        MozisuMati = MozisuMati.PadRight(nKeta - this.GetLengthB(strData));
                        strData += MozisuMati;
                        break;
                    case '|':
                        // Centering pads the left by half the shortfall rounded down, then
                        // measures again, so the right padding makes up the exact remainder.
                        nLp = (nKeta - this.GetLengthB(strData)) / 2;
                        MozisuMati = MozisuMati.PadRight(nLp);
                        strData = MozisuMati + strData;
                        MozisuMati = "";
                        MozisuMati = MozisuMati.PadRight(nKeta - this.GetLengthB(strData));
                        strData += MozisuMati;
                        break;
                    case '>':
                        MozisuMati = MozisuMati.PadRight(nKeta - this.GetLengthB(strData));
                        strData = MozisuMati + strData;

                        break;
                }
            }
            return strData;
        }

        /// <summary>
        /// 引数：文字列、桁数
        /// </summary>
        public string WString(string strText, int nCount)
        {
            string strData = "";

            // Concatenates nCount copies, so ("-", 3) gives "---"; an nCount of 0 or less returns
            // "".
            for (int nLp = 0; nLp < nCount; nLp++)
            {
                strData = strData + strText;
            }
            return strData;
        }



       #endregion
       #region     日付和西暦変換

        public void SeiToWa(int nen)
        {
            // Converts a Western year to an era index and era year, stored in ret_gen and ret_nen
            // instead of being returned. Both are 0 when the year falls before the first loaded
            // era or the era table is empty.
            ret_gen = 0;
            ret_nen = 0;

            //西暦年月日に変換
            int ymd = nen * 10000 + 1231;
            //和暦に変換
            int seiYear;
            int seiMonth;
            int seiDay;
            int dateKbn;
            // The date used is the last day of the year (nen * 10000 + 1231). A year in which an
            // era changes therefore reports the era in force at year end, and its era year is 1.
            xml_seitowa_com1(ref ymd, out dateKbn, out seiYear, out seiMonth, out seiDay);

            //元号
            ret_gen = dateKbn;
            //年
            ret_nen = seiYear;
        }
#endregion
    }
}
