/*
 * Holds the FcGrid setters that store per-cell formatting, input, validation and border settings
 * in m_cGridData. Each cell is reached as lstGyo[row].lstCell[column], so X picks the column and Y
 * the row. Every method first asks fuc_memoryChk about the coordinates and returns silently when
 * it answers false, so a rejected call changes nothing and raises nothing. Most settings come in
 * pairs: a single-cell form and a rectangle form whose X..X2 and Y..Y2 bounds are both inclusive
 * and walked row by row. Border colour and line type also write the matching side of neighbouring
 * cells so that shared edges agree.
 */
namespace DorvoZa.Control
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class FcGrid : UserControl
    {
        /// <summary>
        /// Stores the format string on one cell exactly as given; this method makes no check on it,
        /// so null or empty is stored unchanged.
        /// </summary>
        public void SetCell_CustomFormat(int X, int Y, string strCustomFormat)
        {

            // A false result from fuc_memoryChk ends the call with no change and no error. Every
            // method in this file uses this guard before indexing lstGyo and lstCell.
            if (!fuc_memoryChk(X, Y) ) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].strCustomFormat = strCustomFormat;
        }

        /// <summary>
        /// Rectangle form with both corners inclusive: X=1, Y=2, X2=3, Y2=4 writes the same string
        /// to 3 columns by 3 rows, 9 cells in all.
        /// </summary>
        public void SetCell_CustomFormat(int X,int Y, int X2, int Y2, string strCustomFormat)
        {
            // The four-coordinate check runs once for the whole rectangle, not once per cell, and
            // the loops below index lstGyo and lstCell directly on the strength of it.
            if (!fuc_memoryChk(X, Y, X2 , Y2 ) ) { return; }

            // Rows form the outer loop and columns the inner one. If Y2 is below Y, or X2 below X,
            // the matching loop runs zero times and nothing is written.
            for(int dy = Y; dy <= Y2 ; dy++)
            {
                for(int dx = X; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[ dx ].strCustomFormat = strCustomFormat;
                }
            }
        }

        /// <summary>
        /// Sets both alignments in one call, setTextAlignInp first and then setTextAlign, so
        /// afterwards the two hold the same value. Use SetCell_TextAlign when only the second
        /// should change.
        /// </summary>
        public void SetCell_TextAlignInp(int X, int Y, HorizontalAlignment eTextAlign)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.setTextAlignInp(X, Y, eTextAlign);
            m_cGridData.setTextAlign(X, Y, eTextAlign);
        }

        /// <summary>
        /// Makes the same two writes as the single-cell form for each cell of the inclusive
        /// rectangle, so every cell ends with both alignments equal to eTextAlign.
        /// </summary>
        public void SetCell_TextAlignInp(int X, int Y, int X2, int Y2, HorizontalAlignment eTextAlign)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for (int dx = X; dx <= X2; dx++)
                {
                    m_cGridData.setTextAlignInp(dx,dy,eTextAlign);
                    m_cGridData.setTextAlign(dx,dy,eTextAlign);
                }
            }
        }

        /// <summary>
        /// Changes only the value set through setTextAlign and leaves whatever setTextAlignInp last
        /// stored on the cell. A later SetCell_TextAlignInp call overwrites this value again.
        /// </summary>
        public void SetCell_TextAlign(int X, int Y, HorizontalAlignment eTextAlign)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.setTextAlign(X, Y, eTextAlign);
        }

        /// <summary>
        /// Rectangle form of SetCell_TextAlign, with one setTextAlign call per cell in row-major
        /// order.
        /// </summary>
        public void SetCell_TextAlign(int X, int Y, int X2, int Y2, HorizontalAlignment eTextAlign)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for (int dx = X; dx <= X2; dx++)
                {
                    m_cGridData.setTextAlign(dx, dy, eTextAlign);
                }
            }
        }
        /// <summary>
        /// Writes nMaxLength and leaves bByteLength untouched, so the cell keeps whatever mode an
        /// earlier call gave it. Use the overload with bByteLength to set both. No range check is
        /// made, so zero or negative limits are stored as given.
        /// </summary>
        public void SetCell_TextMaxLength(int X, int Y, int nMaxLength)
        {

            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].nMaxLength = nMaxLength;
        }

        /// <summary>
        /// Like the single-cell form, this changes only nMaxLength and keeps each cell's existing
        /// bByteLength.
        /// </summary>
        public void SetCell_TextMaxLength(int X, int Y, int X2, int Y2, int nMaxLength)
        {

            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for (int dx = X; dx <= X2; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].nMaxLength = nMaxLength;
                }
            }
        }

        /// <summary>
        /// Sets the mode flag and the limit together. Both are plain field writes, so their order
        /// has no effect on the result.
        /// </summary>
        public void SetCell_TextMaxLength(int X, int Y, int nMaxLength, bool bByteLength)
        {

            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bByteLength = bByteLength;
            m_cGridData.lstGyo[Y].lstCell[X].nMaxLength = nMaxLength;
            
        }

        /// <summary>
        /// Applies the same pair of writes to every cell in the inclusive rectangle, so all of them
        /// end with identical bByteLength and nMaxLength.
        /// </summary>
        public void SetCell_TextMaxLength(int X, int Y, int X2, int Y2, int nMaxLength, bool bByteLength)
        {

            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for (int dx = X; dx <= X2; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bByteLength = bByteLength;
                    m_cGridData.lstGyo[dy].lstCell[dx].nMaxLength = nMaxLength;
                }
            }
        }

        /// <summary>
        /// Vertical placement takes a System.Drawing StringAlignment (Near, Center or Far) rather
        /// than a HorizontalAlignment and is handed to m_cGridData.setTextVerticalAlign.
        /// </summary>
        public void SetCell_TextVerticalAlign(int X, int Y, StringAlignment eTextVerticalAlign)
        {

            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.setTextVerticalAlign(X, Y, eTextVerticalAlign);
        }

        /// <summary>
        /// Makes one setTextVerticalAlign call per cell of the inclusive rectangle.
        /// </summary>
        public void SetCell_TextVerticalAlign(int X, int Y, int X2, int Y2, StringAlignment eTextVerticalAlign)
        {

            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for (int dx = X; dx <= X2; dx++)
                {
                    m_cGridData.setTextVerticalAlign(dx, dy, eTextVerticalAlign);
                }
            }
        }

        

        /// <summary>
        /// Like the alignment setters, this goes through an m_cGridData helper instead of writing a
        /// cell field directly.
        /// </summary>
        public void SetCell_TextMultiline(int X, int Y, bool bData)
        {

            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.setTextMultiline(X,Y,bData);
        }

        /// <summary>
        /// Rectangle form of SetCell_TextMultiline; every cell gets the same bData.
        /// </summary>
        public void SetCell_TextMultiline(int X, int Y, int X2, int Y2, bool bData)
        {

            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.setTextMultiline(dx, dy, bData);
                }
            }
        }

      


        /// <summary>
        /// Passes bData straight to m_cGridData.setTextReadonly, so the same method both locks a
        /// cell (true) and unlocks it (false).
        /// </summary>
        public void SetCell_TextReadOnly(int X, int Y, bool bData)
        {

            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.setTextReadonly(X, Y, bData);
        }

        /// <summary>
        /// Rectangle form; every cell in X..X2 by Y..Y2 gets the same read-only value.
        /// </summary>
        public void SetCell_TextReadOnly(int X, int Y, int X2, int Y2, bool bData)
        {

            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.setTextReadonly(dx, dy, bData);
                }
            }
        }

        /// <summary>
        /// Writes bRevers directly into the cell field. No helper runs, and nothing else on the
        /// cell or the grid changes.
        /// </summary>
        public void SetCell_Revers(int X, int Y, bool bRevers)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bRevers = bRevers ;
        }

        /// <summary>
        /// Rectangle form of SetCell_Revers, writing the field cell by cell.
        /// </summary>
        public void SetCell_Revers(int X, int Y, int X2, int Y2, bool bRevers)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bRevers = bRevers;
                }
            }
        }

        /// <summary>
        /// Only stores the flag on the cell; this method neither formats nor redraws anything.
        /// </summary>
        public void SetCell_ZeroDispFlg(int X, int Y , bool bZeroDispFlg)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bZeroDispFlg = bZeroDispFlg;
        }

        /// <summary>
        /// Rectangle form; every cell in the rectangle receives the same bZeroDispFlg.
        /// </summary>
        public void SetCell_ZeroDispFlg(int X, int Y, int X2, int Y2, bool bZeroDispFlg)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bZeroDispFlg = bZeroDispFlg;
                }
            }
        }

        /// <summary>
        /// The choice is an FcNumber.eMinusColor value, so grid cells use the same enum as
        /// FcNumber. It is stored without conversion.
        /// </summary>
        public void SetCell_MinusColor(int X, int Y, FcNumber.eMinusColor eMinusColor)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].eMinusColor = eMinusColor;
        }

        /// <summary>
        /// Rectangle form of SetCell_MinusColor.
        /// </summary>
        public void SetCell_MinusColor(int X, int Y, int X2, int Y2, FcNumber.eMinusColor eMinusColor)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].eMinusColor = eMinusColor;
                }
            }
        }

        /// <summary>
        /// The display flag and the text (SetCell_NullInfo) are separate fields set by separate
        /// methods, so setting one leaves the other as it was.
        /// </summary>
        public void SetCell_NullInfoDispFlg(int X, int Y, bool bNullInfoDispFlg)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bNullInfoDispFlg = bNullInfoDispFlg;
        }

        /// <summary>
        /// Rectangle form; every cell in the rectangle receives the same bNullInfoDispFlg.
        /// </summary>
        public void SetCell_NullInfoDispFlg(int X, int Y,int X2, int Y2, bool bNullInfoDispFlg)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bNullInfoDispFlg = bNullInfoDispFlg;
                }
            }
        }

        /// <summary>
        /// Stores the text as given, including null or empty; this does not change
        /// bNullInfoDispFlg.
        /// </summary>
        public void SetCell_NullInfo(int X, int Y, string strNullInfo)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].strNullInfo = strNullInfo;
        }

        /// <summary>
        /// Every cell in the rectangle gets the same string reference.
        /// </summary>
        public void SetCell_NullInfo(int X, int Y, int X2, int Y2, string strNullInfo)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].strNullInfo = strNullInfo;
                }
            }
        }



        /// <summary>
        /// Despite the Flg suffix, this takes an FcNumber.eMoneyDisp value rather than a bool and
        /// stores it unchanged.
        /// </summary>
        public void SetCell_MoneyDispFlg(int X, int Y, FcNumber.eMoneyDisp eMoneyDispFlg)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].eMoneyDispFlg = eMoneyDispFlg;
        }

        /// <summary>
        /// Rectangle form of SetCell_MoneyDispFlg.
        /// </summary>
        public void SetCell_MoneyDispFlg(int X, int Y, int X2, int Y2, FcNumber.eMoneyDisp eMoneyDispFlg)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].eMoneyDispFlg = eMoneyDispFlg;
                }
            }
        }

        /// <summary>
        /// Stores an FcNumber.eMinusSymbol value on one cell, independently of eMinusColor.
        /// </summary>
        public void SetCell_MinusSymbol(int X, int Y, FcNumber.eMinusSymbol eMinusSymbol)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].eMinusSymbol = eMinusSymbol;
        }

        /// <summary>
        /// Rectangle form of SetCell_MinusSymbol.
        /// </summary>
        public void SetCell_MinusSymbol(int X, int Y, int X2, int Y2, FcNumber.eMinusSymbol eMinusSymbol)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].eMinusSymbol = eMinusSymbol;
                }
            }
        }



        /// <summary>
        /// Both bracket strings are written in every call, so one side cannot be set alone. To keep
        /// a side unchanged, pass its current value.
        /// </summary>
        public void SetCell_Brackets(int X, int Y, String strBracketsLeft, String strBracketsRight)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].strBracketsLeft  = strBracketsLeft;
            m_cGridData.lstGyo[Y].lstCell[X].strBracketsRight = strBracketsRight;
        }

        /// <summary>
        /// Rectangle form; every cell gets the same left and right strings.
        /// </summary>
        public void SetCell_Brackets(int X, int Y, int X2, int Y2, String strBracketsLeft, String strBracketsRight)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].strBracketsLeft  = strBracketsLeft;
                    m_cGridData.lstGyo[dy].lstCell[dx].strBracketsRight = strBracketsRight;
                }
            }
        }



        /// <summary>
        /// Stores an FcDate.eDateFromat value. The enum and the method keep the spelling
        /// DateFromat, so look for that spelling when tracing where it is used.
        /// </summary>
        public void SetCell_DateFromat(int X, int Y, FcDate.eDateFromat eDateFromat)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].eDateFromat = eDateFromat;
        }

        /// <summary>
        /// Rectangle form of SetCell_DateFromat.
        /// </summary>
        public void SetCell_DateFromat(int X, int Y, int X2, int Y2, FcDate.eDateFromat eDateFromat)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].eDateFromat = eDateFromat;
                }
            }
        }


        /// <summary>
        /// Stores the bDefaultDate flag on one cell only.
        /// </summary>
        public void SetCell_DefaultDate(int X, int Y, bool bDefaultDate)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bDefaultDate = bDefaultDate;
        }

        /// <summary>
        /// Rectangle form of SetCell_DefaultDate.
        /// </summary>
        public void SetCell_DefaultDate(int X, int Y, int X2, int Y2, bool bDefaultDate)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bDefaultDate = bDefaultDate;
                }
            }
        }

        /// <summary>
        /// Stores an FcDate.eNengoSelect value unchanged on one cell.
        /// </summary>
        public void SetCell_NengoSelect(int X, int Y, FcDate.eNengoSelect eNengoSelect)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].eNengoSelect = eNengoSelect;
        }

        /// <summary>
        /// Rectangle form of SetCell_NengoSelect.
        /// </summary>
        public void SetCell_NengoSelect(int X, int Y, int X2, int Y2, FcDate.eNengoSelect eNengoSelect)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].eNengoSelect = eNengoSelect;
                }
            }
        }

        /// <summary>
        /// Stores an FcDate.eTimeZoneSelect value unchanged on one cell.
        /// </summary>
        public void SetCell_TimeZoneSelect(int X, int Y, FcDate.eTimeZoneSelect eTimeZoneSelect)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].eTimeZoneSelect = eTimeZoneSelect;
        }

        /// <summary>
        /// Rectangle form of SetCell_TimeZoneSelect.
        /// </summary>
        public void SetCell_TimeZoneSelect(int X, int Y, int X2, int Y2, FcDate.eTimeZoneSelect eTimeZoneSelect)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].eTimeZoneSelect = eTimeZoneSelect;
                }
            }
        }

        /// <summary>
        /// Translates the public eEnterScroll value into the matching eEnterScroll_inner member
        /// before storing it. Each if tests a different member, so at most one assignment runs. A
        /// value outside these six leaves the cell's setting as it was.
        /// </summary>
        public void SetCell_EnterScroll(int X, int Y, FcGrid.eEnterScroll eEnterScroll_in)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            // Members are mapped by name, one to one; for example, eEnterScroll.DownReturn becomes
            // eEnterScroll_inner.DownReturn.
            if (eEnterScroll_in == FcGrid.eEnterScroll.Auto) { m_cGridData.lstGyo[Y].lstCell[X].eEnterScroll = FcGrid.eEnterScroll_inner.Auto; }
            if (eEnterScroll_in == FcGrid.eEnterScroll.Up) { m_cGridData.lstGyo[Y].lstCell[X].eEnterScroll = FcGrid.eEnterScroll_inner.Up; }
            if (eEnterScroll_in == FcGrid.eEnterScroll.Down) { m_cGridData.lstGyo[Y].lstCell[X].eEnterScroll = FcGrid.eEnterScroll_inner.Down; }
            if (eEnterScroll_in == FcGrid.eEnterScroll.Left) { m_cGridData.lstGyo[Y].lstCell[X].eEnterScroll = FcGrid.eEnterScroll_inner.Left; }
            if (eEnterScroll_in == FcGrid.eEnterScroll.Right) { m_cGridData.lstGyo[Y].lstCell[X].eEnterScroll = FcGrid.eEnterScroll_inner.Right; }
            if (eEnterScroll_in == FcGrid.eEnterScroll.DownReturn) { m_cGridData.lstGyo[Y].lstCell[X].eEnterScroll = FcGrid.eEnterScroll_inner.DownReturn; }
        }

        /// <summary>
        /// Instead of a direction, stores eEnterScroll_inner.SetXY with an explicit target column
        /// ScrollX and row ScrollY. Only the cell X, Y passes through fuc_memoryChk; the targets
        /// are stored unchecked.
        /// </summary>
        public void SetCell_EnterScroll(int X, int Y, int ScrollX, int ScrollY)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            // SetXY is the mode that goes with nEnterScrollX and nEnterScrollY. A later call to
            // the enum overload replaces the mode but leaves these two numbers stored.
            m_cGridData.lstGyo[Y].lstCell[X].eEnterScroll = FcGrid.eEnterScroll_inner.SetXY;
            m_cGridData.lstGyo[Y].lstCell[X].nEnterScrollX = ScrollX;
            m_cGridData.lstGyo[Y].lstCell[X].nEnterScrollY = ScrollY;
        }

        /// <summary>
        /// Switches off the not-null, datetime, max-length, int range and decimal range checks. The
        /// stored limits (nValidateMaxLength and the range arrays) stay as they were; setting a
        /// check again writes new limits anyway.
        /// </summary>
        public void SetCell_ValidateNone(int X, int Y)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateNotNull = false;
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateDatetime = false;
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateMaxLength = false;
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateRange_int = false;
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateRange_decimal = false;
        }

        /// <summary>
        /// Clears the same five flags on every cell of the inclusive rectangle.
        /// </summary>
        public void SetCell_ValidateNone(int X, int Y, int X2, int Y2)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateNotNull = false;
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateDatetime = false;
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateMaxLength = false;
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateRange_int = false;
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateRange_decimal = false;
                }
            }
        }


        /// <summary>
        /// Validation setters only switch checks on and add limits. They never clear other checks,
        /// so several calls on one cell stack up; use SetCell_ValidateNone to start over.
        /// </summary>
        public void SetCell_ValidateNotNull(int X, int Y)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateNotNull = true;
        }

        /// <summary>
        /// Rectangle form; turns on the not-null check for every cell in the rectangle.
        /// </summary>
        public void SetCell_ValidateNotNull(int X, int Y, int X2, int Y2)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateNotNull = true;
                }
            }
        }

        /// <summary>
        /// Only raises the flag; no format or limit is stored with it.
        /// </summary>
        public void SetCell_ValidateDatetime(int X, int Y)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateDatetime = true;
        }

        /// <summary>
        /// Rectangle form of SetCell_ValidateDatetime.
        /// </summary>
        public void SetCell_ValidateDatetime(int X, int Y, int X2, int Y2)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateDatetime = true;
                }
            }
        }

        /// <summary>
        /// nValidateMaxLength is a separate field from the nMaxLength set by SetCell_TextMaxLength,
        /// so the validation limit and the input limit can differ.
        /// </summary>
        public void SetCell_ValidateMaxLength(int X, int Y, int nMaxLength)
        {
            if (!fuc_memoryChk(X, Y)) { return; }

            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateMaxLength = true;
            m_cGridData.lstGyo[Y].lstCell[X].nValidateMaxLength = nMaxLength;
        }

        /// <summary>
        /// Rectangle form; every cell gets the flag and the same limit.
        /// </summary>
        public void SetCell_ValidateMaxLength(int X, int Y, int X2, int Y2, int nMaxLength)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateMaxLength = true;
                    m_cGridData.lstGyo[dy].lstCell[dx].nValidateMaxLength = nMaxLength;
                }
            }
        }

        /// <summary>
        /// Index 0 of nValidateRange_int holds the minimum and index 1 the maximum; only the
        /// elements are written, so the array must already exist on the cell. Min is not checked
        /// against max. A call with four int arguments, such as (0, 0, 1, 10), selects this
        /// overload; pass values such as 1m to reach the decimal form.
        /// </summary>
        public void SetCell_ValidateRange(int X, int Y, int nRangeMin, int nRangeMax)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateRange_int = true;
            m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_int[0] = nRangeMin;
            m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_int[1] = nRangeMax;
        }

        /// <summary>
        /// Six int arguments select this rectangle form. The two elements are written into each
        /// cell's own array.
        /// </summary>
        public void SetCell_ValidateRange(int X, int Y, int X2, int Y2, int nRangeMin, int nRangeMax)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateRange_int = true;
                    m_cGridData.lstGyo[dy].lstCell[dx].nValidateRange_int[0] = nRangeMin;
                    m_cGridData.lstGyo[dy].lstCell[dx].nValidateRange_int[1] = nRangeMax;
                }
            }
        }

        /// <summary>
        /// Uses its own flag and array, so an int range and a decimal range can both be active on
        /// one cell.
        /// </summary>
        public void SetCell_ValidateRange(int X, int Y, decimal nRangeMin, decimal nRangeMax)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateRange_decimal = true;
            m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_decimal[0] = nRangeMin;
            m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_decimal[1] = nRangeMax;
        }

        /// <summary>
        /// Rectangle form of the decimal range, with the same index 0 minimum and index 1 maximum
        /// layout.
        /// </summary>
        public void SetCell_ValidateRange(int X, int Y, int X2, int Y2, decimal nRangeMin, decimal nRangeMax)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateRange_decimal = true;
                    m_cGridData.lstGyo[dy].lstCell[dx].nValidateRange_decimal[0] = nRangeMin;
                    m_cGridData.lstGyo[dy].lstCell[dx].nValidateRange_decimal[1] = nRangeMax;
                }
            }
        }

        /// <summary>
        /// A third flag, bIsValidateRange_datetime, with the same layout in
        /// nValidateRange_datetime: index 0 holds the minimum and index 1 the maximum.
        /// </summary>
        public void SetCell_ValidateRange(int X, int Y, DateTime dtRangeMin, DateTime dtRangeMax)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].bIsValidateRange_datetime = true;
            m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_datetime[0] = dtRangeMin;
            m_cGridData.lstGyo[Y].lstCell[X].nValidateRange_datetime[1] = dtRangeMax;
        }

        /// <summary>
        /// Rectangle form of the DateTime range.
        /// </summary>
        public void SetCell_ValidateRange(int X, int Y, int X2, int Y2, DateTime dtRangeMin, DateTime dtRangeMax)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].bIsValidateRange_datetime = true;
                    m_cGridData.lstGyo[dy].lstCell[dx].nValidateRange_datetime[0] = dtRangeMin;
                    m_cGridData.lstGyo[dy].lstCell[dx].nValidateRange_datetime[1] = dtRangeMax;
                }
            }
        }

        /// <summary>
        /// Stores a System.Windows.Forms.ImeMode value for the cell; this method does not apply it
        /// to any control.
        /// </summary>
        public void SetCell_ImeMode(int X, int Y, ImeMode eImeMode)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            m_cGridData.lstGyo[Y].lstCell[X].eImeMode = eImeMode;
        }

        /// <summary>
        /// Rectangle form of SetCell_ImeMode.
        /// </summary>
        public void SetCell_ImeMode(int X, int Y, int X2, int Y2, ImeMode eImeMode)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for(int dx = X ; dx <= X2 ; dx++)
                {
                    m_cGridData.lstGyo[dy].lstCell[dx].eImeMode = eImeMode;
                }
            }
        }

        /// <summary>
        /// Border colours are kept per side in clLineColor, indexed by casting eCellDirection.Left,
        /// Top, Right or Bottom to int. Box means all four sides and is never used as an index. Two
        /// touching cells each hold their own copy of the shared edge, so the neighbour's opposite
        /// side is written too.
        /// </summary>
        public void SetCell_LineColor(int X, int Y, FcGrid.eCellDirection eCellDirection, Color clLineColor)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            // The first four lines colour the cell's own sides. Box meets all four conditions,
            // while a single direction meets one.
            if (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Left) { m_cGridData.lstGyo[Y].lstCell[X].clLineColor[(int)FcGrid.eCellDirection.Left] = clLineColor; }
            if (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Top) { m_cGridData.lstGyo[Y].lstCell[X].clLineColor[(int)FcGrid.eCellDirection.Top] = clLineColor; }
            if (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Right) { m_cGridData.lstGyo[Y].lstCell[X].clLineColor[(int)FcGrid.eCellDirection.Right] = clLineColor; }
            if (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Bottom) { m_cGridData.lstGyo[Y].lstCell[X].clLineColor[(int)FcGrid.eCellDirection.Bottom] = clLineColor; }
            // Mirror writes. With Box on X=3, Y=2 and nXCount 10, the right side of (2,2), the
            // bottom of (3,1), the left of (4,2) and the top of (3,3) also take the colour. The
            // left and upper neighbours need X or Y above 1; the right and lower ones need X below
            // nXCount - 1 or Y below nYCount - 1.
            if (X > 1 && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Left)) { m_cGridData.lstGyo[Y].lstCell[(X - 1)].clLineColor[(int)FcGrid.eCellDirection.Right] = clLineColor; }
            if (Y > 1 && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Top)) { m_cGridData.lstGyo[(Y - 1)].lstCell[X].clLineColor[(int)FcGrid.eCellDirection.Bottom] = clLineColor; }
            if (X < (m_cGridData.nXCount - 1) && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Right)) { m_cGridData.lstGyo[Y].lstCell[(X + 1)].clLineColor[(int)FcGrid.eCellDirection.Left] = clLineColor; }
            if (Y < (m_cGridData.nYCount - 1) && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Bottom)) { m_cGridData.lstGyo[(Y + 1)].lstCell[X].clLineColor[(int)FcGrid.eCellDirection.Top] = clLineColor; }
        }

        /// <summary>
        /// Colours only the outline of the rectangle: Left on column X, Top on row Y, Right on
        /// column X2 and Bottom on row Y2, so inner edges keep their colours. Box over (1,1) to
        /// (3,2) sets Left on (1,1) and (1,2), Top on row 1, Right on (3,1) and (3,2), and Bottom
        /// on row 2.
        /// </summary>
        public void SetCell_LineColor(int X, int Y, int X2, int Y2, FcGrid.eCellDirection eCellDirection, Color clLineColor)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) { return; }

            for (int dy = Y; dy <= Y2; dy++)
            {
                for (int dx = X; dx <= X2; dx++)
                {
                    if ((eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Left) && dx == X) { m_cGridData.lstGyo[dy].lstCell[dx].clLineColor[(int)FcGrid.eCellDirection.Left] = clLineColor; }
                    if ((eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Top) && dy == Y) { m_cGridData.lstGyo[dy].lstCell[dx].clLineColor[(int)FcGrid.eCellDirection.Top] = clLineColor; }
                    if ((eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Right) && dx == X2) { m_cGridData.lstGyo[dy].lstCell[dx].clLineColor[(int)FcGrid.eCellDirection.Right] = clLineColor; }
                    if ((eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Bottom) && dy == Y2) { m_cGridData.lstGyo[dy].lstCell[dx].clLineColor[(int)FcGrid.eCellDirection.Bottom] = clLineColor; }
                    // Mirror writes go to the cells just outside the outline, under the same
                    // bounds as the single-cell form: dx > 1, dy > 1, dx < nXCount - 1 and dy <
                    // nYCount - 1.
                    if (dx > 1 && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Left) && dx == X) { m_cGridData.lstGyo[dy].lstCell[(dx - 1)].clLineColor[(int)FcGrid.eCellDirection.Right] = clLineColor; }
                    if (dy > 1 && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Top) && dy == Y) { m_cGridData.lstGyo[(dy - 1)].lstCell[dx].clLineColor[(int)FcGrid.eCellDirection.Bottom] = clLineColor; }
                    if (dx < (m_cGridData.nXCount - 1) && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Right) && dx == X2) { m_cGridData.lstGyo[dy].lstCell[(dx + 1)].clLineColor[(int)FcGrid.eCellDirection.Left] = clLineColor; }
                    if (dy < (m_cGridData.nYCount - 1) && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Bottom) && dy == Y2) { m_cGridData.lstGyo[(dy + 1)].lstCell[dx].clLineColor[(int)FcGrid.eCellDirection.Top] = clLineColor; }
                }
            }
        }

        /// <summary>
        /// Uses the same side layout and neighbour mirroring as the single-cell SetCell_LineColor,
        /// but stores a System.Drawing.Drawing2D.DashStyle per side in eLineType instead of a
        /// colour.
        /// </summary>
        public void SetCell_LineType(int X, int Y, FcGrid.eCellDirection eCellDirection, DashStyle eLineType)
        {
            if (!fuc_memoryChk(X, Y)) { return; }
            if (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Left) { m_cGridData.lstGyo[Y].lstCell[X].eLineType[(int)FcGrid.eCellDirection.Left] = eLineType; }
            if (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Top) { m_cGridData.lstGyo[Y].lstCell[X].eLineType[(int)FcGrid.eCellDirection.Top] = eLineType; }
            if (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Right) { m_cGridData.lstGyo[Y].lstCell[X].eLineType[(int)FcGrid.eCellDirection.Right] = eLineType; }
            if (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Bottom) { m_cGridData.lstGyo[Y].lstCell[X].eLineType[(int)FcGrid.eCellDirection.Bottom] = eLineType; }
            // Neighbour sides are updated under the same bounds as in SetCell_LineColor, so both
            // cells on a shared edge hold the same dash style.
            if (X > 1 && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Left)) { m_cGridData.lstGyo[Y].lstCell[(X - 1)].eLineType[(int)FcGrid.eCellDirection.Right] = eLineType; }
            if (Y > 1 && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Top)) { m_cGridData.lstGyo[(Y - 1)].lstCell[X].eLineType[(int)FcGrid.eCellDirection.Bottom] = eLineType; }
            if (X < (m_cGridData.nXCount - 1) && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Right)) { m_cGridData.lstGyo[Y].lstCell[(X + 1)].eLineType[(int)FcGrid.eCellDirection.Left] = eLineType; }
            if (Y < (m_cGridData.nYCount - 1) && (eCellDirection == FcGrid.eCellDirection.Box || eCellDirection == FcGrid.eCellDirection.Bottom)) { m_cGridData.lstGyo[(Y + 1)].lstCell[X].eLineType[(int)FcGrid.eCellDirection.Top] = eLineType; }
        }
    }
}
