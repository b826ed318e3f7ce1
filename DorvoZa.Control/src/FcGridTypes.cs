/*
 * Plain data types and delegate signatures for a grid control. GridEventArgs carries cell
 * positions and click coordinates to handlers, GridListItem holds two string lists, and GridCalc
 * pairs an output cell and its text with a list of GridCalc_Sub entries. Each delegate passes a
 * GridEventArgs alongside the standard Windows Forms argument for its event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using DorvoZa;

namespace DorvoZa.Control
{
    /// <summary>
    /// Position and click state passed to grid event handlers. All fields are public and can be
    /// changed by any holder.
    /// </summary>
    public class GridEventArgs
    {
        public int nPosX;
        public int nPosY;
        public int nOldPosX;
        public int nOldPosY;
        public int nTopLeftX;
        public int nTopLeftY;
        public int nClickX;
        public int nClickY;

        public bool bCellChange;

        /// <summary>
        /// Every coordinate starts at 0 except the top-left pair, which starts at 1. bCellChange
        /// starts false.
        /// </summary>
        public GridEventArgs()
        {
            this.nPosX = 0;
            this.nPosY = 0;
            this.nOldPosX = 0;
            this.nOldPosY = 0;
            this.nTopLeftX = 1;
            this.nTopLeftY = 1;
            this.bCellChange = false;
            this.nClickX = 0;
            this.nClickY = 0;
        }
    }

    /// <summary>
    /// The constructor creates both lists empty, so callers can add to them without a null check.
    /// </summary>
    public class GridListItem
    {
        public List<string> lstStrId;
        public List<string> lstStrData;

        public GridListItem()
        {
            this.lstStrId = new List<string>();
            this.lstStrData = new List<string>();
        }
    }

    /// <summary>
    /// Only the output coordinates and the text are set at construction. The sub list starts empty.
    /// </summary>
    public class GridCalc
    {
        public int nOutX;
        public int nOutY;
        public string strCalcText;
        public List<GridCalc_Sub> lst_nCalcSubData;
        /// <summary>
        /// X and Y become the output cell, and strData is stored unchanged as strCalcText.
        /// </summary>
        public GridCalc(Int32 X, Int32 Y, string strData)
        {
            this.nOutX = X;
            this.nOutY = Y;
            this.strCalcText = strData;
            this.lst_nCalcSubData = new List<GridCalc_Sub>();
        }
    }

    /// <summary>
    /// Which fields matter depends on the constructor used. Each constructor clears every field
    /// first, so anything it does not set reads as 0, false or an empty string.
    /// </summary>
    public class GridCalc_Sub
    {
        /// <summary>
        /// The field initializer allocates this array before any constructor body runs, so
        /// GridCalc_Clr can write all four slots. Its length stays 4.
        /// </summary>
        public string[] strInnerText = new string[4];
        public int nSw;
        public int nRoundDigits;
        public int nOpId;
        public int nCalcX1;
        public int nCalcX2;
        public int nCalcY1;
        public int nCalcY2;
        public bool bFreedataUse;

        public GridCalc_Sub(int SW)
        {
            GridCalc_Clr();
            this.nSw = SW;
        }

        /// <summary>
        /// Stores two coordinate pairs and the free-data flag. Rounding digits, op id and inner
        /// text stay cleared.
        /// </summary>
        public GridCalc_Sub(int SW, int X1, int Y1, int X2, int Y2, bool bFreeUse)
        {
            GridCalc_Clr();
            this.nSw = SW;
            this.nCalcX1 = X1;
            this.nCalcY1 = Y1;
            this.nCalcX2 = X2;
            this.nCalcY2 = Y2;
            this.bFreedataUse = bFreeUse;
        }

        public GridCalc_Sub(int SW, int nDigits, string strInner)
        {
            GridCalc_Clr();
            this.nSw = SW;
            this.nRoundDigits = nDigits;
            this.strInnerText[0] = strInner;
        }

        /// <summary>
        /// All four inner strings are stored in order in slots 0 to 3. Passing null stores null in
        /// that slot.
        /// </summary>
        public GridCalc_Sub(int SW, int nId, string strInner1, string strInner2, string strInner3, string strInner4)
        {
            GridCalc_Clr();
            this.nSw = SW;
            this.nOpId = nId;
            this.strInnerText[0] = strInner1;
            this.strInnerText[1] = strInner2;
            this.strInnerText[2] = strInner3;
            this.strInnerText[3] = strInner4;
        }

        /// <summary>
        /// Resets values in place without reallocating strInnerText. nSw is cleared as well, which
        /// is why each constructor assigns it after this call.
        /// </summary>
        public void GridCalc_Clr()
        {
            this.nSw = 0;
            this.nRoundDigits = 0;
            this.nOpId = 0;
            this.nCalcX1 = 0;
            this.nCalcY1 = 0;
            this.nCalcX2 = 0;
            this.nCalcY2 = 0;
            this.strInnerText[0] = "";
            this.strInnerText[1] = "";
            this.strInnerText[2] = "";
            this.strInnerText[3] = "";
            this.bFreedataUse = false;
        }
    }
    public delegate void FcGrid_GridEventHandle(Object sender, GridEventArgs g);
    public delegate void FcGrid_KeyEventHandle(Object sender, Keys keyData, GridEventArgs g);
    /// <summary>
    /// msg is passed by ref, so a handler can change the message the caller sees after the handler
    /// returns.
    /// </summary>
    public delegate void FcGrid_KeyMsgEventHandle(Object sender, ref Message msg, Keys keyData, GridEventArgs g);
    public delegate void FcGrid_MouseEventHandler(object sender, MouseEventArgs e, GridEventArgs g);
    public delegate void FcGrid_ScrollBarEventHandler(Object sender, ScrollEventArgs e, GridEventArgs g);
}
