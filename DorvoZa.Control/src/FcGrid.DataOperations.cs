/*
 * Performs the grid's bulk operations on the row and cell model held in m_cGridData: shifting rows
 * for insert and delete, validation and duplicate checks, CSV export, formula tagging and per-row
 * recalculation, sorting, and building the row, column and scrollbar layout. Most public
 * operations first call GetControlData to write the editor control's value into the model when in
 * Edit mode, then change the model, then redraw. GridCreate has to build lstGyo, lstXWidth and
 * lstYHeight and the width and height totals before the other methods can index rows or GridInfo
 * can size the scrollbars; GridCreateAdd appends rows to that structure. For formulas,
 * GridCalc_Set compiles entries into lstCalc, GridCalc_CalcStart tags cells with formula numbers
 * in strCalcId, and GridCalc_LineCalc reads those tags to compute and write results. Row 0 and
 * column 0 are skipped by most loops here and are handled separately.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Collections;
using System.IO;
using Microsoft.JScript;
using System.Text;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;

namespace DorvoZa.Control
{
	public partial class FcGrid : UserControl
	{
		/// <summary>
		/// 指定行に空行を挿入し、以降の行を下へずらす
		/// </summary>
		/// <param name="nY"></param>
		/// <param name="bHeadInsert"></param>
		private void DataInsertY_pri(Int32 nY, Boolean bHeadInsert, Int32 nRowCount)
		{
			// This is the range guard from fuc_memoryChk for column 1 and row nY; when it fails,
			// nothing is moved or redrawn.
			if (!fuc_memoryChk(1, nY))
			{
				return;
			}

			Int32 nX, nry, ny, nx;

			// nXS is the first column touched, so column 0 stays in place unless bHeadInsert is
			// true.
			Int32 nXS = 1;
			if (bHeadInsert) nXS = 0;//挿入時

			//選択中の更新
			if (m_eSelectMode == eSelectMode.Edit)
			{
				// Writes a pending edit into its cell before the rows shift.
				GetControlData(m_nEditPosX, m_nEditPosY);
			}

			// m_bRunningFlg stays true through the shift and the redraw and is cleared only at the
			// end.
			m_bRunningFlg = true;

			// Copies rows down in blocks of nRowCount, starting at the bottom so each source row
			// is read before it is overwritten; the last nRowCount rows fall off the end. Example:
			// nYCount 10, nY 3 and nRowCount 2 copy 6→8 and 7→9, then 4→6 and 5→7, then 3→5
			// (source 2 is skipped), which leaves rows 3 and 4 to be cleared.
			for (nry = m_cGridData.nYCount - nRowCount; nry > nY; nry -= nRowCount)
			{
				for (ny = 0; ny < nRowCount; ny++)
				{
					// Skips source rows above the insertion point; this happens on the final block
					// when (nYCount - nY) isn't a multiple of nRowCount.
					if (nry - nRowCount + ny < nY) continue;
					for (nx = nXS; nx < m_cGridData.nXCount; nx++)
					{
						// The stored value, the display text, the decimal value and the list
						// selection index are all copied, so a moved cell needs no reformatting.
						m_cGridData.setData(nx, nry + ny, m_cGridData.getData(nx, nry - nRowCount + ny));
						m_cGridData.setDispData(nx, nry + ny, m_cGridData.getDispData(nx, nry - nRowCount + ny));
						m_cGridData.lstGyo[nry + ny].lstCell[nx].decCellData = m_cGridData.lstGyo[nry - nRowCount + ny].lstCell[nx].decCellData;
						m_cGridData.lstGyo[nry + ny].lstCell[nx].nCellSelectIndex = m_cGridData.lstGyo[nry - nRowCount + ny].lstCell[nx].nCellSelectIndex;
					}
					m_cGridData.lstGyo[nry + ny].bSelect = false;
					m_cGridData.lstGyo[nry + ny].bDataInput = m_cGridData.lstGyo[nry - nRowCount + ny].bDataInput;
					// bUsed is taken from the source row's bUsed, and the target's bSelect is
					// cleared.
					m_cGridData.lstGyo[nry + ny].bUsed = m_cGridData.lstGyo[nry - nRowCount + ny].bUsed;
					// The target's free slots are blanked first, so a target list longer than the
					// source's keeps no stale strings; the copy then runs over the source's count.
					for (nx = 0; nx < m_cGridData.lstGyo[nry + ny].lstFree.Count; nx++)
					{
						m_cGridData.lstGyo[nry + ny].lstFree[nx] = "";
					}
					for (nx = 0; nx < m_cGridData.lstGyo[nry - nRowCount + ny].lstFree.Count; nx++)
					{
						m_cGridData.lstGyo[nry + ny].lstFree[nx] = m_cGridData.lstGyo[nry - nRowCount + ny].lstFree[nx];
					}
				}
			}
			// The opened rows nY to nY+nRowCount-1 are reset: blank strings, decimal 0, selection
			// index -1, and every row flag false.
			for (ny = nY; ny <= nY + nRowCount - 1; ny++)
			{
				for (nx = nXS; nx < m_cGridData.nXCount; nx++)
				{
					m_cGridData.setData(nx, ny, "");
					m_cGridData.setDispData(nx, ny, "");
					m_cGridData.lstGyo[ny].lstCell[nx].decCellData = (decimal)0;
					m_cGridData.lstGyo[ny].lstCell[nx].nCellSelectIndex = -1;
				}
				m_cGridData.lstGyo[ny].bDataInput = false;
				m_cGridData.lstGyo[ny].bSelect = false;
				m_cGridData.lstGyo[ny].bUsed = false;
				for (nx = 0; nx < m_cGridData.lstGyo[ny].lstFree.Count; nx++)
				{
					m_cGridData.lstGyo[ny].lstFree[nx] = "";
				}
				for (nx = 0; nx < m_cGridData.lstGyo[ny].lstFree.Count; nx++)
				{
					m_cGridData.lstGyo[ny].lstFree[nx] = "";
				}
			}

			// Resets the scroll input state before GridDisp_inner(false) repaints with the shifted
			// contents.
			m_eScrollInner_Input = eScrollInner.None;

			GridDisp_inner(false);

			m_bRunningFlg = false;
		}

		/// <summary>
		/// 明細を値のみで削除する
		/// </summary>
		/// <param name="nY"></param>
		public void DataDeleteY(Int32 nY)
		{
			// All overloads forward to DataDeleteY_pri; the defaults are one row and bHeadDelete
			// false, which leaves column 0 untouched.
			DataDeleteY_pri(nY, false, 1);
		}
		public void DataDeleteY(Int32 nY, Int32 nRowCount)
		{
			DataDeleteY_pri(nY, false, nRowCount);
		}
		public void DataDeleteY(Int32 nY, Boolean bHeadDelete)
		{
			DataDeleteY_pri(nY, bHeadDelete, 1);
		}
		public void DataDeleteY(Int32 nY, Boolean bHeadDelete, Int32 nRowCount)
		{
			DataDeleteY_pri(nY, bHeadDelete, nRowCount);
		}

		private void DataDeleteY_pri(Int32 nY, Boolean bHeadDelete, Int32 nRowCount)
		{
			// Uses the same range guard as the insert; an invalid nY makes the call do nothing.
			if (!fuc_memoryChk(1, nY)) 
			{
				return;
			}

			Int32 nX, nry, ny, nx;

			Int32 nXS = 1;
			if (bHeadDelete) nXS = 0;

			//選択中の更新と編集コントロールのクリア
			if (m_eSelectMode == eSelectMode.Edit)
			{
				GetControlData(m_nEditPosX, m_nEditPosY);
				// After the pending edit is saved, the editor controls are emptied so they don't
				// keep showing the removed row's value.
				CtrlCheckBox.Checked = false;
				CtrlDate.ValueNumberDateTime = 0;
				CtrlNumber.ValueNumberInt = 0;
				CtrlTextBox.Text = "";
			}

			m_bRunningFlg = true;

			// Pulls rows up in blocks, working top down so each source is read before it is
			// overwritten. Example: nYCount 10, nY 3 and nRowCount 2 copy 5→3, 6→4, 7→5, 8→6 and
			// 9→7 (source 10 is skipped), then rows 8 and 9 are cleared.
			for (nry = nY; nry < m_cGridData.nYCount - nRowCount; nry += nRowCount)
			{
				for (ny = 0; ny < nRowCount; ny++)
				{
					// Skips source rows past the end on the final block.
					if (nry + nRowCount + ny >= m_cGridData.nYCount) continue;
					for (nx = nXS; nx < m_cGridData.nXCount; nx++)
					{
						m_cGridData.setData(nx, nry + ny, m_cGridData.getData(nx, nry + nRowCount + ny));
						m_cGridData.setDispData(nx, nry + ny, m_cGridData.getDispData(nx, nry + nRowCount + ny));
						m_cGridData.lstGyo[nry + ny].lstCell[nx].decCellData = m_cGridData.lstGyo[nry + nRowCount + ny].lstCell[nx].decCellData;
						m_cGridData.lstGyo[nry + ny].lstCell[nx].nCellSelectIndex = m_cGridData.lstGyo[nry + nRowCount + ny].lstCell[nx].nCellSelectIndex;
					}
					m_cGridData.lstGyo[nry + ny].bSelect = false;
					m_cGridData.lstGyo[nry + ny].bDataInput = m_cGridData.lstGyo[nry + nRowCount + ny].bDataInput;
					// As with insert, bUsed is copied from the source row's bUsed.
					m_cGridData.lstGyo[nry + ny].bUsed = m_cGridData.lstGyo[nry + nRowCount + ny].bUsed;
					for (nx = 0; nx < m_cGridData.lstGyo[nry + ny].lstFree.Count; nx++)
					{
						m_cGridData.lstGyo[nry + ny].lstFree[nx] = "";
					}
					for (nx = 0; nx < m_cGridData.lstGyo[nry + nRowCount + ny].lstFree.Count; nx++)
					{
						m_cGridData.lstGyo[nry + ny].lstFree[nx] = m_cGridData.lstGyo[nry + nRowCount + ny].lstFree[nx];
					}
				}
			}
			// The bottom nRowCount rows are blanked the same way the insert clears the rows it
			// opens.
			for (ny = m_cGridData.nYCount - nRowCount; ny <= m_cGridData.nYCount - 1; ny++)
			{
				for (nx = nXS; nx < m_cGridData.nXCount; nx++)
				{
					m_cGridData.setData(nx, ny, "");
					m_cGridData.setDispData(nx, ny, "");
					m_cGridData.lstGyo[ny].lstCell[nx].decCellData = (decimal)0;
					m_cGridData.lstGyo[ny].lstCell[nx].nCellSelectIndex = -1;
				}
				m_cGridData.lstGyo[ny].bDataInput = false;
				m_cGridData.lstGyo[ny].bSelect = false;
				m_cGridData.lstGyo[ny].bUsed = false;
				for (nx = 0; nx < m_cGridData.lstGyo[ny].lstFree.Count; nx++)
				{
					m_cGridData.lstGyo[ny].lstFree[nx] = "";
				}
				for (nx = 0; nx < m_cGridData.lstGyo[ny].lstFree.Count; nx++)
				{
					m_cGridData.lstGyo[ny].lstFree[nx] = "";
				}
			}

			m_eScrollInner_Input = eScrollInner.None;

			GridDisp_inner(false);

			m_bRunningFlg = false;
		}


		/// <summary>
		/// 重複チェック以外の入力チェック
		/// </summary>
		public Boolean IsValidate()
		{
			// Outside Edit mode, this returns true without checking any cell.
			Boolean bRv = true;
			if (m_eSelectMode == eSelectMode.Edit)
			{
				GetControlData(m_nEditPosX, m_nEditPosY);

				Int32 nXS;
				// Scans row by row from (1,1), skipping row and column 0, and returns false at the
				// first cell that fuc_IsValidate rejects; duplicate values are left to
				// IsDuplicate.
				for (int ny = 1; ny < m_cGridData.nYCount; ny++)
				{
					for (nXS = 1; nXS < m_cGridData.nXCount; nXS++)
					{
						// Static and Disable cells, and cells for which fuc_CheckJointOtherMember
						// is true, are not validated.
						if (m_cGridData.getDataStyle(nXS, ny) == eDataStyle.Static || m_cGridData.getDataStyle(nXS, ny) == eDataStyle.Disable) continue;
						if (fuc_CheckJointOtherMember(nXS, ny)) continue;

						bRv = fuc_IsValidate(nXS, ny);
						if (!bRv) return bRv;
					}
				}
				return bRv;
			}
			else return bRv;

		}

		/// <summary>
		/// 指定列の重複チェック
		/// </summary>
		/// <param name="X"></param>
		/// <returns></returns>
		public Boolean IsDuplicate(Int32 X)
		{
			Int32 nErrY;
			// Same check with the offending row discarded.
			return IsDuplicate(X, out nErrY);
		}

		/// <summary>
		/// 指定列の重複チェック
		/// </summary>
		/// <param name="X">重複チェックON列</param>
		/// <param name="nErrY">エラー行数を返す</param>
		/// <returns></returns>
		public Boolean IsDuplicate(Int32 X, out Int32 nErrY)
		{
			Int32 nY;
			Int32 nFindPos;

			nErrY = 0;
			ArrayList nSetDataArList = new ArrayList();

			// The editor value is written into the model before the scan so the cell being edited
			// is compared too; this call runs even outside Edit mode.
			GetControlData(m_nEditPosX, m_nEditPosY);

			// The check runs only in Edit mode when the edit cell isn't flagged by
			// fuc_CheckJointOtherMember; otherwise the method reports no duplicate.
			if (m_eSelectMode == eSelectMode.Edit && !fuc_CheckJointOtherMember(m_nEditPosX, m_nEditPosY))
			{
				for (nY = 1; nY < m_cGridData.nYCount; nY++)
				{
					// Only rows with bUsed set take part, and row 0 is never checked.
					if (m_cGridData.lstGyo[nY].bUsed)
					{
						String strText = m_cGridData.lstGyo[nY].lstCell[X].strCellData;
						// "0" is treated like an empty string, so rows holding zero or nothing are
						// never flagged as duplicates of each other.
						if (strText == "0") strText = "";
						if (strText.Length > 0)
						{
							// ArrayList.IndexOf compares strings by equality, so "A" and "a" are
							// different. nErrY gets the row of the second occurrence: values "A",
							// "B", "A" in rows 1 to 3 give nErrY 3.
							nFindPos = nSetDataArList.IndexOf(m_cGridData.lstGyo[nY].lstCell[X].strCellData);
							if (nFindPos == -1)
							{
								nSetDataArList.Add(m_cGridData.lstGyo[nY].lstCell[X].strCellData);
							}
							else
							{
								nErrY = nY;
								return false;
							}
						}
					}
				}
			}
			return true;
		}


		/// <summary>
		/// csv出力 戻り値 True:成功、False:失敗
		/// </summary>
		public Boolean csvMake()
		{
			// With no path, a save dialog is shown and display values are written.
			return csvMake("");
		}
		/// <summary>
		/// ファイルパス指定のcsv出力
		/// </summary>
		/// <param name="path">絶対パスファイル名</param>
		/// <returns></returns>
		public Boolean csvMake(String path)
		{
			return csvMake(path, true);
		}
		/// <summary>
		/// ファイルパス指定のcsv出力
		/// </summary>
		/// <param name="path">絶対パスファイル名</param>
		/// <param name="bDispData">値(false)と表示値(true)どちらを出力するか</param>
		/// <returns></returns>
		public Boolean csvMake(String path, Boolean bDispData)
		{
			Int32 nYS, nYE, nXS, nXE;
			String strDataSum;
			String strFilename = "";
			Boolean bFirst;
			if (m_eSelectMode == eSelectMode.Edit)
			{
				GetControlData(m_nEditPosX, m_nEditPosY);
			}

			// An empty path opens a SaveFileDialog; cancelling it leaves strFilename empty, and
			// the method returns false without writing.
			if (path != "")
			{
				strFilename = path;
			}
			else
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Title = "CSVファイルの出力先指定";
				dlg.Filter = "CSVファイル|*.CSV";
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					strFilename = dlg.FileName;
				}
			}

			if (strFilename != "")
			{
				// The file is overwritten rather than appended, in Shift_JIS.
				System.IO.StreamWriter sw = new System.IO.StreamWriter(strFilename, false, System.Text.Encoding.GetEncoding("Shift_JIS"));

				// Row 0 and column 0 are exported only when their height or width is not zero.
				if (m_cGridData.lstYHeight[0] == 0) nYS = 1; else nYS = 0;
				if (m_cGridData.lstXWidth[0] == 0) nXS = 1; else nXS = 0;
				// Marks row 0 as used so it passes the bUsed filter below; the flag stays set
				// after the call.
				m_cGridData.lstGyo[0].bUsed = true;

				for (nYE = nYS; nYE < m_cGridData.nYCount; nYE++)
				{
					// Only rows with bUsed set are written, one line each.
					if (m_cGridData.lstGyo[nYE].bUsed)
					{
						bFirst = false;
						strDataSum = "";
						for (nXE = nXS; nXE < m_cGridData.nXCount; nXE++)
						{
							// A comma goes before every cell but the first, even when the cell's
							// content is skipped, so the fields stay aligned with the columns.
							if (bFirst) strDataSum = strDataSum + ",";

							// Cells for which fuc_CheckJointOtherMember is true produce an empty
							// field.
							if (!fuc_CheckJointOtherMember(nXE, nYE))
							{
								if (bDispData)
								{
									// Text, Static and Disable values are wrapped in double
									// quotes; Number and ComboBox write getData unquoted; any
									// other style gives an empty field.
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Text || m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Static || m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Disable)
									{
										strDataSum = strDataSum + "\"" + m_cGridData.getData(nXE, nYE) + "\"";
                                    }
                                    if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Number)
									{
                                        strDataSum += m_cGridData.getData(nXE, nYE);
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Date)
									{
										// Date is the only style where bDispData matters: this
										// branch writes the display text, and the other branch
										// writes the stored value.
										strDataSum += m_cGridData.getDispData(nXE, nYE);
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.CheckBox)
									{
										// A check box is written as true only when its display
										// value is exactly "true", and as false otherwise.
										// Example: Text abc, Number 12 and a checked box give
										// "abc",12,true.
										if (m_cGridData.getDispData(nXE, nYE) == "true") strDataSum += "true";
										else strDataSum += "false";
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.CheckBoxDisable)
									{
										if (m_cGridData.getDispData(nXE, nYE) == "true") strDataSum += "true";
										else strDataSum += "false";
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.ComboBox)
									{
                                        strDataSum += m_cGridData.getData(nXE, nYE);
									}
								}
								else
								{
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Text || m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Static || m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Disable)
									{
										strDataSum = strDataSum + "\"" + m_cGridData.getData(nXE, nYE) + "\"";
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Number)
									{
										strDataSum += m_cGridData.getData(nXE, nYE);
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.Date)
									{
										strDataSum += m_cGridData.getData(nXE, nYE);
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.CheckBox)
									{
										if (m_cGridData.getDispData(nXE, nYE) == "true") strDataSum += "true";
										else strDataSum += "false";
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.CheckBoxDisable)
									{
										if (m_cGridData.getDispData(nXE, nYE) == "true") strDataSum += "true";
										else strDataSum += "false";
									}
									if (m_cGridData.getDataStyle(nXE, nYE) == eDataStyle.ComboBox)
									{
										strDataSum += m_cGridData.getData(nXE, nYE);
									}
								}
							}
							bFirst = true;
						}
						sw.WriteLine(strDataSum);
					}
				}
				sw.Close();
				return true;
			}
			else return false;
		}

		/// <summary>
		/// 全行の入力済フラグをクリアする
		/// </summary>
		public void GridInitStartInput()
		{
			// Row 0's flag is left as it is.
			for (Int32 ny = 1; ny < m_cGridData.lstGyo.Count; ny++)
			{
				m_cGridData.lstGyo[ny].bDataInput = false;
			}

		}


		/// <summary>
		/// 計算式リストクリア
		/// </summary>
		public void GridCalc_Clear()
		{
			m_cGridData.lstCalc.Clear();
		}

		/// <summary>
		/// 計算式リスト追加
		/// </summary>
		/// <param name="X"></param>
		/// <param name="Y"></param>
		/// <param name="strData"></param>
		public void GridCalc_Set(Int32 X, Int32 Y, String strData)
		{
			// Out-of-range coordinates are silently ignored; otherwise the compiled formula goes
			// into lstCalc, which GridCalc_CalcStart reads.
			if (!fuc_memoryChk(X, Y)) return;//メモリ範囲外の参照対策
			GridCalc_Compile(X, Y, strData);//コンパイルする
		}

		/// <summary>
		/// Rebuilds every cell's strCalcId as a comma-terminated list of 1-based formula numbers
		/// that refer to that cell, for GridCalc_LineCalc to look up.
		/// </summary>
		public void GridCalc_CalcStart()
		{
			Int32 nCalcTargetX;
			Int32 nCalcTargetY;

			//各セルの計算IDストリングからクリア
			for (Int32 nCalcTargetY2 = 1; nCalcTargetY2 < m_cGridData.nYCount; nCalcTargetY2++)
			{
				for (Int32 nCalcTargetX2 = 1; nCalcTargetX2 < m_cGridData.nXCount; nCalcTargetX2++)
				{
					// All tags are cleared first so formulas removed since the last run leave
					// nothing behind; row 0 and column 0 are never tagged.
					m_cGridData.lstGyo[nCalcTargetY2].lstCell[nCalcTargetX2].strCalcId = "";
				}
			}

			for (Int32 z = 0; z < m_cGridData.lstCalc.Count; z++)
			{
				// Numbers are 1-based because Int32.TryParse gives 0 for the empty piece after the
				// trailing comma, and 0 must never name a formula.
				Int32 nPlusNumberCount = z + 1;

				//cell範囲内セルに計算式判定用IDをセットしてゆく、検索の高速化の為、更新基準cellから対象のcellを特定する。

				for (Int32 nCalcSubDataCount = 0; nCalcSubDataCount < m_cGridData.lstCalc[z].lst_nCalcSubData.Count; nCalcSubDataCount++)
				{
					// A single reference (nSw 5 without bFreedataUse) in which a zero coordinate
					// widens to a whole row or column.
					if (m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].nSw == 5 && !m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].bFreedataUse)
					{
						//通常計算指定=終点指示無し
						nCalcTargetX = m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].nCalcX1;
						nCalcTargetY = m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].nCalcY1;

						if (nCalcTargetX > 0 & nCalcTargetY > 0)
						{
							m_cGridData.lstGyo[nCalcTargetY].lstCell[nCalcTargetX].strCalcId = m_cGridData.lstGyo[nCalcTargetY].lstCell[nCalcTargetX].strCalcId + nPlusNumberCount.ToString() + ",";
						}
						// X 0 with Y set tags every column of row Y; X set with Y 0 tags every row
						// of column X; both 0 tags nothing. Because Y is nonzero here, the third
						// test cannot also fire after this loop.
						if (nCalcTargetX == 0 & nCalcTargetY > 0)
						{
							for (nCalcTargetX = 1; nCalcTargetX < m_cGridData.nXCount; nCalcTargetX++)
							{
								m_cGridData.lstGyo[nCalcTargetY].lstCell[nCalcTargetX].strCalcId = m_cGridData.lstGyo[nCalcTargetY].lstCell[nCalcTargetX].strCalcId + nPlusNumberCount.ToString() + ",";
							}
						}
						if (nCalcTargetX > 0 & nCalcTargetY == 0)
						{
							for (nCalcTargetY = 1; nCalcTargetY < m_cGridData.nYCount; nCalcTargetY++)
							{
								m_cGridData.lstGyo[nCalcTargetY].lstCell[nCalcTargetX].strCalcId = m_cGridData.lstGyo[nCalcTargetY].lstCell[nCalcTargetX].strCalcId + nPlusNumberCount.ToString() + ",";
							}
						}
					}

					// For a range (nSw 6), a 0 start becomes 1 and a 0 end becomes the last index.
					// Example: (2,0)-(4,0) tags columns 2 to 4 of rows 1 to nYCount-1, and a cell
					// hit by formulas 1 and 3 ends up with "1,3,".
					if (m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].nSw == 6)
					{
						Int32 nStartX;
						Int32 nStartY;
						Int32 nEndX;
						Int32 nEndY;

						//通常計算指定=終点指示有
						nStartX = m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].nCalcX1;
						nStartY = m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].nCalcY1;
						nEndX = m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].nCalcX2;
						nEndY = m_cGridData.lstCalc[z].lst_nCalcSubData[nCalcSubDataCount].nCalcY2;
						if (nStartX == 0) nStartX = 1;
						if (nStartY == 0) nStartY = 1;
						if (nEndX == 0) nEndX = m_cGridData.nXCount - 1;
						if (nEndY == 0) nEndY = m_cGridData.nYCount - 1;
						for (nCalcTargetY = nStartY; nCalcTargetY <= nEndY; nCalcTargetY++)
						{
							for (nCalcTargetX = nStartX; nCalcTargetX <= nEndX; nCalcTargetX++)
							{
								m_cGridData.lstGyo[nCalcTargetY].lstCell[nCalcTargetX].strCalcId = m_cGridData.lstGyo[nCalcTargetY].lstCell[nCalcTargetX].strCalcId + nPlusNumberCount.ToString() + ",";
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 行内計算式リストの計算を行を指定して実行
		/// </summary>
		/// <param name="nY"></param>
		public void GridCalc_LineCalc(Int32 nY)
		{
			try
			{
				Int32 nX, nY2, nX2;
				decimal decCalcAnswer;
				// Walks the row's cells from column 1; the empty catch swallows any error, which
				// ends the pass with the earlier results already written.
				for (Int32 nXS = 1; nXS <= m_cGridData.nXCount; nXS++)
				{
					String[] strStrage;
					strStrage = m_cGridData.lstGyo[nY].lstCell[nXS].strCalcId.Split(',');

					for (Int32 strStrage_count = 0; strStrage_count < strStrage.Length; strStrage_count++)
					{
						// Pieces that don't parse, including the empty piece after the trailing
						// comma, give 0 and are skipped.
						Int32.TryParse(strStrage[strStrage_count], out nX);
						if (nX > 0)
						{
							// Tag n selects lstCalc[n-1], evaluated for the triggering cell.
							decCalcAnswer = GridCalc_OuterCalc(nXS, nY, nX - 1, 0);
							nX2 = m_cGridData.lstCalc[nX - 1].nOutX;
							nY2 = m_cGridData.lstCalc[nX - 1].nOutY;

							// An output column or row of 0 means the triggering cell's own column
							// or row. Example: cell (3,5) tagged "2," whose formula has nOutX 6
							// and nOutY 0 writes to (6,5).
							if (nX2 == 0) nX2 = nXS;
							if (nY2 == 0) nY2 = nY;
							SetCell_ValueNumber(nX2, nY2, decCalcAnswer);
							// If the output cell is itself tagged, it becomes the current calc
							// target and GridCalc_CalcDisp runs so the formulas that depend on it
							// update too.
							if (m_cGridData.lstGyo[nY2].lstCell[nX2].strCalcId.Length > 0)
							{
								m_nCalcTargetX = nX2;
								m_nCalcTargetY = nY2;
								GridCalc_CalcDisp(nX2, nY2);
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 指定列でソートする
		/// </summary>
		/// <param name="X"></param>
		/// <remarks></remarks>
		public void GridSort(Int32 X, Boolean bOrder)
		{
			if (bDev) Console.WriteLine("GridSort");

			// bOrder true clears m_nSortPosX so GridSort(X) treats X as a new column and sorts
			// ascending; false sets m_nSortPosX to X with m_bSortOrderFlg true, so the toggle
			// takes the descending path. When X is 0, bOrder true falls into the toggle instead.
			if (bOrder)
			{
				//昇順で強制ソート
				m_nSortPosX = 0;
			}
			else
			{
				//降順で強制ソート
				m_nSortPosX = X;
				m_bSortOrderFlg = true;
			}
			GridSort(X);
		}

		/// <summary>
		/// 指定列でソートする
		/// </summary>
		/// <param name="X"></param>
		public void GridSort(Int32 X)
		{
			if (bDev) Console.WriteLine("GridSort");

			// Nothing happens when sorting is turned off or any join group exists.
			if (m_bSortUseFlg == false) return;
			if (m_cGridData.lstJoinGroup.Count > 0) return;

			if (m_eSelectMode == eSelectMode.Edit)
			{
				GetControlData(m_nEditPosX, m_nEditPosY);
			}

			m_bRunningFlg = true;

			// A new column sorts with Sort(X, true); repeated calls on the same column alternate
			// between the two orders.
			if (m_nSortPosX != X)
			{
				m_cGridData.Sort(X, true);
				m_bSortOrderFlg = true;
			}
			else
			{
				if (m_bSortOrderFlg)
				{
					m_cGridData.Sort(X, false);
					m_bSortOrderFlg = false;
				}
				else
				{
					m_cGridData.Sort(X, true);
					m_bSortOrderFlg = true;
				}
			}

            // Records the column for the next toggle, scrolls to the edit column at row 1, and
            // redraws.
            m_nSortPosX = X;

            GridScroll(m_nEditPosX, 1);

			GridDisp(false);

			m_bRunningFlg = false;
		}

		public void GridSBFocus(Int32 nVH)
		{
			if (bDev) Console.WriteLine("GridSBFocus");

			// 1 selects the vertical bar and any other value the horizontal one; focus moves only
			// while m_bGridDispFlg is false.
			if (nVH == 1)
			{
				if (m_bGridDispFlg == false) vScrollBar.Focus();
			}
			else
			{
				if (m_bGridDispFlg == false) hScrollBar.Focus();
			}
		}

		/// <summary>
		/// カレントのdataGridコントロールの反転setCell制御
		/// </summary>
		public void SetCell_ReversNow()
		{
			if (bDev) Console.WriteLine("SetCell_ReversNow");

			// Acts only on cells whose bRevers was set: Text and Number select all of the editor's
			// text, Number also sets FC_Revers, and the other styles do nothing.
			if (m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].bRevers == false) return;//setCellで設定された属性

			switch (m_cGridData.getDataStyle(m_nEditPosX, m_nEditPosY))
			{
				case eDataStyle.Static:

					break;
				case eDataStyle.Text:
					CtrlTextBox.SelectionStart = 0;
					CtrlTextBox.SelectionLength = CtrlTextBox.Text.Length;
					break;
				case eDataStyle.Number:
					CtrlNumber.FC_Revers = true;
					CtrlNumber.SelectionStart = 0;
					CtrlNumber. SelectionLength = CtrlNumber.Text.Length;
					break;
				case eDataStyle.Date:

					break;
				case eDataStyle.CheckBox:

					break;
				case eDataStyle.ComboBox:

					break;
			}
		}







		/// <summary>
		/// Gridスプレット全体情報の生成
		/// </summary>
		private void GridCreate()
		{
			if (bDev) Console.WriteLine("GridCreate");

			String[] lstData;
			String[] lstX10;
			String[] lstY1;
			Int32 i_x;
			Int32 i_y;
			Int32 i;
			Int32 i_listItemCnt;
            // Nothing is built while m_bDispFlg is false.
            if (m_bDispFlg == false) return;

            try
			{
				lstX10 = new String[1];
				lstY1 = new String[1];

				i = 0;
				m_nWidthMax = 0;
				m_nHeightMax = 0;
				if (m_cGridData.lstXWidth != null) m_cGridData.lstXWidth.Clear();
				if (m_cGridData.lstYHeight != null) m_cGridData.lstYHeight.Clear();

				// The strings "10" and "1" are converted by fuc_GetPixels (true for widths, false
				// for heights) into the fallback column width and row height.
				lstX10[0] = (10).ToString();
				fuc_GetPixels(ref lstX10, true);

				lstY1[0] = (1).ToString();
				fuc_GetPixels(ref lstY1, false);

				//文字列数と列幅をセットする
				lstData = m_cGridData.strXWidth.Split(',');
				// lstXKeta gets the values from strXWidth before any pixel conversion. Column 0
				// may be 0; other columns with a missing, 0 or unparseable entry take the
				// fallback. Example: "0,80,,x" gives 0 and 80, and the fallback for columns 2, 3
				// and beyond.
				for (i_x = 0; i_x < m_cGridData.nXCount; i_x++)
				{
					Int32 nKetaVal = 0;
					if (lstData.Length > i_x) Int32.TryParse(lstData[i_x], out nKetaVal);
					if (nKetaVal == 0 & i_x != 0) Int32.TryParse(lstX10[0], out nKetaVal);

					m_cGridData.lstXKeta.Add(nKetaVal);
				}

				// Entries are converted to pixels when the unit is not Pixels.
				if (m_cGridData.eWidthUnit != eWidthUnit.Pixels) fuc_GetPixels(ref lstData, true);

				for (i_x = 0; i_x < m_cGridData.nXCount; i_x++)
				{
					Int32 nXVal = 0;
					if (lstData.Length > i_x) Int32.TryParse(lstData[i_x], out nXVal);
					if (nXVal == 0 & i_x != 0) Int32.TryParse(lstX10[0], out nXVal);

					m_cGridData.lstXWidth.Add(nXVal);

					// The margin lists are padded with the grid-wide pdMargin only while they are
					// shorter than nXCount, so per-column margins already set are kept.
					if (m_cGridData.lstMarginLeft.Count < m_cGridData.nXCount)
					{
						m_cGridData.lstMarginLeft.Add(m_cGridData.pdMargin.Left);
						m_cGridData.lstMarginRight.Add(m_cGridData.pdMargin.Right);
					}
					// m_sizeCellPlus.Width is the current column's line width plus its margins,
					// and after the loop it keeps the last column's value. m_nWidthMax adds only
					// columns with nonzero width, each with that extra, and GridInfo compares it
					// with the control width.
					m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[i_x] + m_cGridData.lstMarginRight[i_x];

                    if (nXVal > 0) m_nWidthMax += nXVal + m_sizeCellPlus.Width;//最大数計算
				}

				lstData = m_cGridData.strYHeight.Split(',');
				if (m_cGridData.eWidthUnit != eWidthUnit.Pixels) fuc_GetPixels(ref lstData, false);

				for (i_y = 0; i_y < m_cGridData.nYCount; i_y++)
				{
					Int32 nYVal = 0;
					if (lstData.Length > i_y) Int32.TryParse(lstData[i_y], out nYVal);
					if (nYVal == 0 & i_y != 0) Int32.TryParse(lstY1[0], out nYVal);

					m_cGridData.lstYHeight.Add(nYVal);
					// i takes the first row whose height plus top and bottom margin is nonzero,
					// and is passed to fuc_SetFontControl.
					if (i == 0) i = nYVal + m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom;

                    // Each row's extra uses m_sizeCellPlus.Height, which is not set in this
                    // method.
                    if (nYVal > 0) m_nHeightMax += nYVal + m_sizeCellPlus.Height;//最大数計算
				}

				if (m_cGridData.lstGyo.Count > 0) m_cGridData.lstGyo.Clear();

				// lstGyo is rebuilt: each row gets nXCount cells, nFreeDataCount empty free
				// strings, and all four line colours set to the grid colour.
				for (i_y = 0; i_y < m_cGridData.nYCount; i_y++)
				{
					m_cGridData.lstGyo.Add(new FcGridData.FcGridY());
					for (i_x = 0; i_x < m_cGridData.nXCount; i_x++) m_cGridData.lstGyo[i_y].lstCell.Add(new FcGridData.FcGridCell());

					for (i_x = 0; i_x < m_cGridData.nFreeDataCount; i_x++) m_cGridData.lstGyo[i_y].lstFree.Add("");

					for (i_x = 0; i_x < m_cGridData.nXCount; i_x++)
					{
						m_cGridData.lstGyo[i_y].lstCell[i_x].clLineColor[0] = m_cGridData.clLineColor;
						m_cGridData.lstGyo[i_y].lstCell[i_x].clLineColor[1] = m_cGridData.clLineColor;
						m_cGridData.lstGyo[i_y].lstCell[i_x].clLineColor[2] = m_cGridData.clLineColor;
						m_cGridData.lstGyo[i_y].lstCell[i_x].clLineColor[3] = m_cGridData.clLineColor;
					}
				}

				for (i_listItemCnt = 0; i_listItemCnt < m_cGridData.nComboPatternCount; i_listItemCnt++)
				{
					m_cGridData.lstListItem.Add(new GridListItem());
				}

				fuc_SetFontControl(i);

				m_PenMain.Color = m_cGridData.clLineColor;
				m_PenMain.Width = m_cGridData.nLineWidth;
				m_PenStatic.Color = m_cGridData.clLineColor;
				fuc_GetPixelSolo();
			}
			catch (Exception e)
			{
				// Errors are only logged, so the caller gets no signal and the lists may be partly
				// built.
				ErrLog("GridCreate-FcGrid初期化ERR:" + e.Message);
			}

		}


		/// <summary>
		/// Gridスプレット全体情報の行追加
		/// </summary>
		private void GridCreateAdd(Int32 nAddYCount)
		{
			if (bDev) Console.WriteLine("GridCreateAdd");

			Int32 i_x, i_y;
			if (m_bDispFlg == false) return;

			try
			{
				// nYCount is raised first; each new row copies the height of the last existing row
				// and adds it to m_nHeightMax.
				Int32 nYCountBase = m_cGridData.nYCount;
				m_cGridData.nYCount += nAddYCount;

				for (i_y = nYCountBase; i_y < nYCountBase + nAddYCount; i_y++)
				{
					Int32 nYVal = m_cGridData.lstYHeight[nYCountBase - 1];

					m_cGridData.lstYHeight.Add(nYVal);

                    if (nYVal > 0) m_nHeightMax += nYVal + m_sizeCellPlus.Height;//最大数計算
                }

				// New rows get nXCount fresh cells and nFreeDataCount empty free strings.
				for (i_y = nYCountBase; i_y < nYCountBase + nAddYCount; i_y++)
				{
					m_cGridData.lstGyo.Add(new FcGridData.FcGridY());
					for (i_x = 0; i_x < m_cGridData.nXCount; i_x++) m_cGridData.lstGyo[i_y].lstCell.Add(new FcGridData.FcGridCell());

					for (i_x = 0; i_x < m_cGridData.nFreeDataCount; i_x++) m_cGridData.lstGyo[i_y].lstFree.Add("");
				}
			}
			catch (Exception e)
			{
				ErrLog("GridCreateAdd-FcGrid行追加初期化ERR:" + e.Message);
			}

		}


		/// <summary>
		/// グリッド情報（表示位置，スクロール等）
		/// </summary>
		private void GridInfo()
		{
			if (bDev) Console.WriteLine("GridInfo");
			if (m_bDispFlg == false) return;

			if (bDev3) strDev3.Append("GridInfo,");

			// eloc records the last step reached and is included in the error log message.
			System.Int32 eloc = 1, i;

			try
			{
				//------------------------------------------------------
				//配置制御情報

				Boolean bFlg = false;
				// Horizontal bar: off for None or Y_Scroll, on for X_Scroll or XY_Scroll, and for
				// any other setting on only when m_nWidthMax exceeds the control width. A shown
				// bar shrinks the display area by its size plus 1 pixel; the vertical bar below
				// follows the same rule.
				if (m_nWidthMax > this.Size.Width || m_cGridData.eScrollBer == eScrollBer.X_Scroll || m_cGridData.eScrollBer == eScrollBer.XY_Scroll) bFlg = true;
				if (m_cGridData.eScrollBer == eScrollBer.None || m_cGridData.eScrollBer == eScrollBer.Y_Scroll) bFlg = false;
				if (bFlg) //横スクロール表示
				{
					m_rectPX_Disp.Height = this.Size.Height - m_cGridData.nXScrollBarHeight - 1;
					eloc = 4;
				}
				else
				{
					m_rectPX_Disp.Height = this.Size.Height;
					eloc = 57;
				}

				Boolean bFlg2 = false;
				if (m_nHeightMax > this.Size.Height || m_cGridData.eScrollBer == eScrollBer.Y_Scroll || m_cGridData.eScrollBer == eScrollBer.XY_Scroll) bFlg2 = true;
				if (m_cGridData.eScrollBer == eScrollBer.None || m_cGridData.eScrollBer == eScrollBer.X_Scroll) bFlg2 = false;
				if (bFlg2)         //縦スクロール表示
				{
					m_rectPX_Disp.Width = this.Size.Width - m_cGridData.nYScrollBarWidth - 1;
					eloc = 3;
				}
				else
				{
					m_rectPX_Disp.Width = this.Size.Width;
					eloc = 56;
				}

                //横スクロールbar制御
                if (bFlg)
				{
					System.Drawing.Size x1 = new System.Drawing.Size();
					eloc = 5;
					System.Drawing.Point x2 = new System.Drawing.Point();
					eloc = 6;
					hScrollBar.Visible = true;
					eloc = 7;
					hScrollBar.Enabled = true;
					eloc = 9;
					x1.Height = m_cGridData.nXScrollBarHeight;
					eloc = 11;
					x1.Width = m_rectPX_Disp.Width;
					eloc = 12;
					hScrollBar.Size = x1;
					eloc = 13;
					x2.X = 0;
					eloc = 17;
					x2.Y = this.Size.Height - m_cGridData.nXScrollBarHeight - 1;
					eloc = 18;
					hScrollBar.Location = x2;
					eloc = 19;
					hScrollBar.Minimum = 0;
					eloc = 23;
					// Bar values count columns, not pixels, with both changes at 1. Example:
					// nXCount 12, nFrameFixedX 1 and fuc_GetScrollDirectModX 0 give a maximum of
					// 9.
					hScrollBar.Maximum = m_cGridData.nXCount - 2 - m_cGridData.nFrameFixedX - fuc_GetScrollDirectModX();
					eloc = 24;
					hScrollBar.LargeChange = 1;
					eloc = 25;
					hScrollBar.SmallChange = 1;
					eloc = 26;
				}
				else
				{
					hScrollBar.Visible = false;
					eloc = 58;
					hScrollBar.Enabled = false;
					eloc = 60;
				}

				//縦スクロールbar制御
				if (bFlg2)
				{
					System.Drawing.Size y1 = new System.Drawing.Size();
					eloc = 5;
					System.Drawing.Point y2 = new System.Drawing.Point();
					eloc = 6;
					vScrollBar.Visible = true;
					eloc = 8;
					vScrollBar.Enabled = true;
					eloc = 10;
					y1.Height = m_rectPX_Disp.Height;
					eloc = 14;
					y1.Width = m_cGridData.nYScrollBarWidth;
					eloc = 15;
					vScrollBar.Size = y1;
					eloc = 16;
					y2.X = this.Size.Width - m_cGridData.nYScrollBarWidth - 1;
					eloc = 20;
					y2.Y = 0;
					eloc = 21;
					vScrollBar.Location = y2;
					eloc = 22;
					vScrollBar.Minimum = 0;
					// In Edit or Select mode the maximum is the last row less the fixed rows;
					// otherwise it comes from the index that fuc_DownScroll_AfterY returns for the
					// last row.
					if (m_eSelectMode == eSelectMode.Edit || m_eSelectMode == eSelectMode.Select)
					{
						vScrollBar.Maximum = m_cGridData.nYCount - 2 - m_cGridData.nFrameFixedY;
						eloc = 27;
					}
					else
					{
						fuc_DownScroll_AfterY(out i, m_cGridData.nYCount - 1);
						vScrollBar.Maximum = i - m_cGridData.nFrameFixedY;
					}
					vScrollBar.LargeChange = 1;
					eloc = 28;
					vScrollBar.SmallChange = 1;
					eloc = 29;
				}
				else
				{
					vScrollBar.Visible = false;
					eloc = 59;
					vScrollBar.Enabled = false;
					eloc = 61;
				}
			}
			catch (Exception e)
			{
				ErrLog("GridInfo-FcGrid定義ERR [ " + eloc.ToString() + " ]" + e.Message);
			}
		}
	}
}
