/*
 * Computes line amounts and running count and amount figures for a twelve-line entry grid on the
 * nichiji_02 form, and handles its buttons. Line n occupies grid rows 2n-1 and 2n, and the
 * handlers turn the cursor row cy1 into a line number with cy1 - cy1/2. Per-line values live in
 * parallel arrays indexed by line-1 (tani, kingaku and others), and inserting or deleting a line
 * shifts these arrays together with the grid rows. The field job records the current input step.
 * Buttons 1 to 6 first send focus back to that step's control when they are disabled; otherwise
 * they act on the step, often by opening a search dialog and reading its code back. kingaku_keisan
 * fills kingaku, which goukei_keisan then totals.
 */
using DorvoZa.Control;
using System;
using System.Windows.Forms;

namespace 販売管理システム２
{
	public partial class nichiji_02 : Form
	{
		/// <summary>
		/// Recomputes one entry line (gyo, 1-based) and refreshes its two display cells. Column 1
		/// of the odd row gyo*2-1 holds the kind code that picks the branch. The amount goes both
		/// to the grid and to kingaku[gyo-1], which goukei_keisan sums, so call this first when the
		/// total must reflect the line.
		/// </summary>
		private void kingaku_keisan(int gyo)
		{
			// num ends as the running amount shown on the even row and num4 as the running count
			// shown on the odd row. Kinds the switch does not handle leave both at 0.
			int num = 0;
			// Reloads the control record before keisu and kin_sw are read from cntl_rec below.
			this.cf.cntl_read();
			int num2 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, gyo * 2 - 1));
			int num3 = 0;
			int num4 = 0;
			// num6 stays 0.0 when the amount is taken as typed, so in that case the count gets
			// nothing added.
			double num6 = 0.0;
			double num8;
			switch (num2)
			{
				case 31:
				case 32:
				{
					// Quantity and unit price are truncated to hundredths before the zero test, so
					// a value such as 0.004 counts as empty. The line then falls back to the
					// amount already typed on the even row.
					int num5 = this.com.ConvToInt(this.com.ToRoundDown(this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1)) * 100m, 0));
					int num9 = this.com.ConvToInt(this.com.ToRoundDown(this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(4, gyo * 2 - 1)) * 100m, 0));
					if (num5 != 0 && num9 != 0)
					{
						num6 = (double)this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1));
						num8 = (double)this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(4, gyo * 2 - 1));
						double num7 = 0.0;
						// tani holds a 1-based unit code, so keisu is read at tani-1. A code of 0,
						// or a coefficient of zero or less, falls back to 1.0, which leaves the
						// product as plain quantity times price.
						if (this.tani[gyo - 1] > 0)
						{
							num7 = this.cf.cntl_rec.keisu[this.tani[gyo - 1] - 1];
						}
						if (num7 <= 0.0)
						{
							num7 = 1.0;
						}
						// kin_sw picks the rounding to whole units: 1 rounds down, 5 goes through
						// ToHalfJust, and 9 rounds up. Example: quantity 3, price 120.5 and
						// coefficient 1 give 361.5, so setting 1 yields 361 and setting 9 yields
						// 362. Any other kin_sw leaves num3 at 0, and that 0 is written.
						switch (this.cf.cntl_rec.kin_sw)
						{
							case 1:
								num3 = this.com.ConvToInt(this.com.ToRoundDown(num6 * num8 * num7, 0));
								break;
							case 5:
								num3 = this.com.ConvToInt(this.com.ToHalfJust(num6 * num8 * num7, 0));
								break;
							case 9:
								num3 = this.com.ConvToInt(this.com.ToRoundUp(num6 * num8 * num7, 0));
								break;
						}
						// The amount goes to column 4 of the even row, while the price sits in
						// column 4 of the odd row. It is also stored in kingaku so that totals see
						// it.
						this.fcGrid2.SetCell_ValueNumber(4, gyo * 2, num3);
						this.kingaku[gyo - 1] = num3;
					}
					else
					{
						num3 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(4, gyo * 2));
						this.kingaku[gyo - 1] = num3;
					}
					// When syori_kbn is 0, this line's quantity and amount are added to the stored
					// g_zai_su and g_zai_kin base for the line. Any other syori_kbn shows the
					// stored values unchanged. Example: a base count of 10 and a quantity of 4
					// display 14.
					if (this.syori_kbn == 0)
					{
						num4 = this.g_zai_su[gyo - 1] + this.com.ConvToInt(num6);
						num = this.g_zai_kin[gyo - 1] + this.com.ConvToInt(num3);
						break;
					}
					num4 = this.g_zai_su[gyo - 1];
					num = this.g_zai_kin[gyo - 1];
					break;
				}
				// Kind 33 works like 31 and 32 but keeps the line negative. The quantity's sign is
				// dropped for the product, so -3 at 120 and 3 at 120 both give 360 before the
				// result is flipped.
				case 33:
				{
					int num5 = this.com.ConvToInt(this.com.ToRoundDown(this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1)) * 100m, 0));
					int num9 = this.com.ConvToInt(this.com.ToRoundDown(this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(4, gyo * 2 - 1)) * 100m, 0));
					if (num5 != 0 && num9 != 0)
					{
						num6 = (double)this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1));
						if (num6 < 0.0)
						{
							num6 *= -1.0;
						}
						num8 = (double)this.com.ConvToDecimal(this.fcGrid2.GetCell_ValueDecimal(4, gyo * 2 - 1));
						double num7 = 0.0;
						if (this.tani[gyo - 1] > 0)
						{
							num7 = this.cf.cntl_rec.keisu[this.tani[gyo - 1] - 1];
						}
						if (num7 <= 0.0)
						{
							num7 = 1.0;
						}
						switch (this.cf.cntl_rec.kin_sw)
						{
							case 1:
								num3 = this.com.ConvToInt(this.com.ToRoundDown(num6 * num8 * num7, 0));
								break;
							case 5:
								num3 = this.com.ConvToInt(this.com.ToHalfJust(num6 * num8 * num7, 0));
								break;
							case 9:
								num3 = this.com.ConvToInt(this.com.ToRoundUp(num6 * num8 * num7, 0));
								break;
						}
						// Quantity and amount are both flipped negative, and the quantity is
						// written back to the grid. A typed 3 at 120 is therefore stored as -3
						// with an amount of -360.
						num6 *= -1.0;
						num3 = this.com.ConvToInt(num3 * -1);
						this.fcGrid2.SetCell_ValueNumber(3, gyo * 2 - 1, this.com.ConvToDecimal(num6));
						this.fcGrid2.SetCell_ValueNumber(4, gyo * 2, num3);
						this.kingaku[gyo - 1] = num3;
					}
					else
					{
						// When quantity or price is empty, the typed amount is kept but made
						// negative if it was positive. Zero and negative amounts pass unchanged.
						num3 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(4, gyo * 2));
						if (num3 > 0)
						{
							num3 = this.com.ConvToInt(num3 * -1);
							this.fcGrid2.SetCell_ValueNumber(4, gyo * 2, num3);
						}
						this.kingaku[gyo - 1] = num3;
					}
					if (this.syori_kbn == 0)
					{
						// Returns take stock away. Both values here are already negative, so
						// adding them lowers the stock count and the running amount. num4 and num
						// then feed the running display.
						num4 = this.g_zai_su[gyo - 1] + this.com.ConvToInt(num6);
						num = this.g_zai_kin[gyo - 1] + this.com.ConvToInt(num3);
						break;
					}
					num4 = this.g_zai_su[gyo - 1];
					num = this.g_zai_kin[gyo - 1];
					break;
				}
				// Kind 34 has no quantity. Only the typed amount is used, made negative if
				// positive, and the count shows the stored base unchanged.
				case 34:
					num3 = this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(4, gyo * 2));
					if (num3 > 0)
					{
						num3 = this.com.ConvToInt(num3 * -1);
						this.fcGrid2.SetCell_ValueNumber(4, gyo * 2, num3);
					}
					this.kingaku[gyo - 1] = num3;
					num4 = this.g_zai_su[gyo - 1];
					if (this.syori_kbn == 0)
					{
						// Here the negative amount is subtracted, which raises the running amount:
						// a base of 1000 and an amount of -200 give 1200.
						num = this.g_zai_kin[gyo - 1] - num3;
					}
					else
					{
						num = this.g_zai_kin[gyo - 1];
					}
					break;
			}
			// Kinds 35 and 36, and lines with no kind, get no bracketed count on the odd row. The
			// even row's amount cell is written for every line and shows 0 for kinds the switch
			// does not handle.
			if (num2 != 35 && num2 != 36 && num2 > 0)
			{
				string val = "【" + this.com.ConvToDecimal(num4).ToString("##,###,###,##0").PadLeft(14, ' ') + "】";
				this.fcGrid2.SetCell_ValueString(5, gyo * 2 - 1, val);
			}
			this.fcGrid2.SetCell_ValueString(5, gyo * 2, this.com.ConvToDecimal(num).ToString("#,###,###,###,##0").PadLeft(16, ' '));
		}

		/// <summary>
		/// Sums kingaku for the first 12 lines only, the ones the grid shows, although the arrays
		/// that insert and delete shift run to index 99. The total is stored in wk_kingaku and
		/// fcNumber7, and zei_keisan1 is called only after both are set.
		/// </summary>
		private void goukei_keisan()
		{
			int num = 0;
			for (int i = 0; i < 12; i++)
			{
				num += this.kingaku[i];
			}
			this.wk_kingaku = num;
			this.fcNumber7.ValueNumber = (decimal)num;
			this.zei_keisan1();
		}

		private int hinmas_new(int y)
		{
			int result = -1;
			int num = y - y / 2;
			string text = "";
			mastar_05 mastar_ = new mastar_05();
			text = this.com.ConvToString(this.fcGrid2.GetCell_ValueString(1, num * 2));
			mastar_.code = text.Trim();
			mastar_.ShowDialog();
			text = mastar_.code;
			text += "             ";
			if (!this.com.Zenkaku_Check(text))
			{
				text = text.Trim();
				// Single quotes are doubled so that a code containing ' stays inside the SQL
				// string literal.
				this.bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + text.Replace("'", "''") + "'";
				result = this.bf.Hinmas_read();
			}
			return result;
		}

		/// <summary>
		/// Writes the unit name for line no into column 3 of row y1. Codes 1 to 30 pick tani1 to
		/// tani30 from the control record. A code of 0 or any other value writes an empty string,
		/// which clears the cell.
		/// </summary>
		private void tani_yomi(int no, int y1)
		{
			string val = "";
			switch (this.tani[no - 1])
			{
				case 1:
					val = this.cf.cntl_rec.tani1;
					break;
				case 2:
					val = this.cf.cntl_rec.tani2;
					break;
				case 3:
					val = this.cf.cntl_rec.tani3;
					break;
				case 4:
					val = this.cf.cntl_rec.tani4;
					break;
				case 5:
					val = this.cf.cntl_rec.tani5;
					break;
				case 6:
					val = this.cf.cntl_rec.tani6;
					break;
				case 7:
					val = this.cf.cntl_rec.tani7;
					break;
				case 8:
					val = this.cf.cntl_rec.tani8;
					break;
				case 9:
					val = this.cf.cntl_rec.tani9;
					break;
				case 10:
					val = this.cf.cntl_rec.tani10;
					break;
				case 11:
					val = this.cf.cntl_rec.tani11;
					break;
				case 12:
					val = this.cf.cntl_rec.tani12;
					break;
				case 13:
					val = this.cf.cntl_rec.tani13;
					break;
				case 14:
					val = this.cf.cntl_rec.tani14;
					break;
				case 15:
					val = this.cf.cntl_rec.tani15;
					break;
				case 16:
					val = this.cf.cntl_rec.tani16;
					break;
				case 17:
					val = this.cf.cntl_rec.tani17;
					break;
				case 18:
					val = this.cf.cntl_rec.tani18;
					break;
				case 19:
					val = this.cf.cntl_rec.tani19;
					break;
				case 20:
					val = this.cf.cntl_rec.tani20;
					break;
				case 21:
					val = this.cf.cntl_rec.tani21;
					break;
				case 22:
					val = this.cf.cntl_rec.tani22;
					break;
				case 23:
					val = this.cf.cntl_rec.tani23;
					break;
				case 24:
					val = this.cf.cntl_rec.tani24;
					break;
				case 25:
					val = this.cf.cntl_rec.tani25;
					break;
				case 26:
					val = this.cf.cntl_rec.tani26;
					break;
				case 27:
					val = this.cf.cntl_rec.tani27;
					break;
				case 28:
					val = this.cf.cntl_rec.tani28;
					break;
				case 29:
					val = this.cf.cntl_rec.tani29;
					break;
				case 30:
					val = this.cf.cntl_rec.tani30;
					break;
			}
			this.fcGrid2.SetCell_ValueString(3, y1, val);
		}

		/// <summary>
		/// Each handler from button1 to button6 opens with the same guard. When the button is
		/// disabled, job 1 to 6 focuses comboBox1, fcNumber1, comboBox2, fcDate1, fcNumber2 or
		/// fcNumber3 in that order, a job above 6 focuses the grid, and nothing else happens.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (!this.button1.Enabled)
			{
				if (this.job <= 6)
				{
					switch (this.job)
					{
						case 1:
							this.comboBox1.Focus();
							break;
						case 2:
							this.fcNumber1.Focus();
							break;
						case 3:
							this.comboBox2.Focus();
							break;
						case 4:
							this.fcDate1.Focus();
							break;
						case 5:
							this.fcNumber2.Focus();
							break;
						case 6:
							this.fcNumber3.Focus();
							break;
					}
				}
				else
				{
					this.fcGrid2.Focus();
				}
				return;
			}
			if (this.job > 7)
			{
				int num = this.cy1 - this.cy1 / 2;
				// In job 14, the text in column 3 of the cursor row becomes the line's unit code
				// before the name is shown.
				if (this.job == 14 && num > 0)
				{
					this.tani[num - 1] = this.com.ConvToInt(this.fcGrid2.GetCell_ValueString(3, this.cy1));
				}
				// The unit name always lands on the line's even row, and the cursor returns to
				// column 1 of its odd row, whichever row cy1 was on.
				if (this.cy1 % 2 != 0)
				{
					this.tani_yomi(num, this.cy1 + 1);
					this.fcGrid2.GridScroll(1, this.cy1);
				}
				else
				{
					this.tani_yomi(num, this.cy1);
					this.fcGrid2.GridScroll(1, this.cy1 - 1);
				}
				this.fcGrid2.Focus();
				return;
			}
			// Otherwise the form restarts at step 1. comboBox1 and fcNumber1 are re-enabled, which
			// undoes the lock button6 applies after a data_read result of 0 or 1. The display is
			// then cleared and the button states are reset through botan_syori.
			if (this.job <= 7)
			{
				this.comboBox1.Enabled = true;
				this.fcNumber1.Enabled = true;
				this.disp_cls();
				this.job = 1;
				this.botan_syori();
				this.comboBox1.Focus();
			}
		}

		private void button9_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Inserts an empty line at the cursor's line after a Yes to the confirmation. num is the
		/// odd row of that line and num2 its line number; a cursor on row 6 gives num 5 and num2 3.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			if (!this.button2.Enabled)
			{
				if (this.job <= 6)
				{
					switch (this.job)
					{
						case 1:
							this.comboBox1.Focus();
							break;
						case 2:
							this.fcNumber1.Focus();
							break;
						case 3:
							this.comboBox2.Focus();
							break;
						case 4:
							this.fcDate1.Focus();
							break;
						case 5:
							this.fcNumber2.Focus();
							break;
						case 6:
							this.fcNumber3.Focus();
							break;
					}
				}
				else
				{
					this.fcGrid2.Focus();
				}
				return;
			}
			int num;
			if (this.cy1 % 2 == 0)
			{
				num = this.cy1 - 1;
			}
			else
			{
				num = this.cy1;
			}
			int num2 = this.cy1 - this.cy1 / 2;
			string text = "行挿入を行いますか？";
			string caption = "《 確認 》";
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			MessageBoxIcon icon = MessageBoxIcon.Question;
			if (MessageBox.Show(text, caption, buttons, icon) == DialogResult.Yes)
			{
				if (this.com.ConvToInt(this.fcGrid2.GetCell_ValueInt(1, 23)) <= 0)
				{
					for (int num3 = 12; num3 > num2; num3--)
					{
						this.fcGrid2.SetCell_ValueNumber(1, num3 * 2 - 1, this.fcGrid2.GetCell_ValueInt(1, num3 * 2 - 1 - 2));
						this.fcGrid2.SetCell_ValueString(1, num3 * 2, this.fcGrid2.GetCell_ValueString(1, num3 * 2 - 2));
						this.fcGrid2.SetCell_ValueString(2, num3 * 2 - 1, this.fcGrid2.GetCell_ValueString(2, num3 * 2 - 1 - 2));
						this.fcGrid2.SetCell_ValueString(2, num3 * 2, this.fcGrid2.GetCell_ValueString(2, num3 * 2 - 2));
						this.fcGrid2.SetCell_ValueNumber(3, num3 * 2 - 1, this.fcGrid2.GetCell_ValueDecimal(3, num3 * 2 - 1 - 2));
						this.fcGrid2.SetCell_ValueString(3, num3 * 2, this.fcGrid2.GetCell_ValueString(3, num3 * 2 - 2));
						this.fcGrid2.SetCell_ValueNumber(4, num3 * 2 - 1, this.fcGrid2.GetCell_ValueDecimal(4, num3 * 2 - 1 - 2));
						this.fcGrid2.SetCell_ValueNumber(4, num3 * 2, this.fcGrid2.GetCell_ValueDecimal(4, num3 * 2 - 2));
						this.fcGrid2.SetCell_ValueNumber(5, num3 * 2 - 1, this.fcGrid2.GetCell_ValueDecimal(5, num3 * 2 - 1 - 2));
						this.fcGrid2.SetCell_ValueNumber(5, num3 * 2, this.fcGrid2.GetCell_ValueDecimal(5, num3 * 2 - 2));
						this.fcGrid2.SetCell_ValueString(6, num3 * 2 - 1, this.fcGrid2.GetCell_ValueString(6, num3 * 2 - 1 - 2));
						this.fcGrid2.SetCell_ValueNumber(6, num3 * 2, this.fcGrid2.GetCell_ValueDecimal(6, num3 * 2 - 2));
					}
					// Blanks both rows of the opened line with zeros and empty text.
					this.fcGrid2.SetCell_ValueNumber(1, num, 0m);
					this.fcGrid2.SetCell_ValueString(1, num + 1, "");
					this.fcGrid2.SetCell_ValueString(2, num, "");
					this.fcGrid2.SetCell_ValueString(2, num + 1, "");
					this.fcGrid2.SetCell_ValueNumber(3, num, 0m);
					this.fcGrid2.SetCell_ValueString(3, num + 1, "");
					this.fcGrid2.SetCell_ValueNumber(4, num, 0m);
					this.fcGrid2.SetCell_ValueNumber(4, num + 1, 0m);
					this.fcGrid2.SetCell_ValueNumber(5, num, 0m);
					this.fcGrid2.SetCell_ValueNumber(5, num + 1, 0m);
					this.fcGrid2.SetCell_ValueNumber(6, num, 0m);
					this.fcGrid2.SetCell_ValueNumber(6, num + 1, 0m);
					this.fcGrid2.GridDisp(false);
					// The per-line arrays shift the same way downward from index 99, which keeps
					// index line-1 paired with the grid. The entry at index 99 drops off and index
					// num2-1 is zeroed, so each array needs at least 100 entries.
					for (int num3 = 99; num3 >= num2; num3--)
					{
						this.tani[num3] = this.tani[num3 - 1];
						this.kingaku[num3] = this.kingaku[num3 - 1];
						this.bun[num3] = this.bun[num3 - 1];
						this.gkbn[num3] = this.gkbn[num3 - 1];
						this.bumon[num3] = this.bumon[num3 - 1];
						this.sflag[num3] = this.sflag[num3 - 1];
						this.n_kbn[num3] = this.n_kbn[num3 - 1];
						this.n_ymd[num3] = this.n_ymd[num3 - 1];
						this.n_kin[num3] = this.n_kin[num3 - 1];
						this.n_cyo[num3] = this.n_cyo[num3 - 1];
						this.r_tekiyo[num3] = this.r_tekiyo[num3 - 1];
					}
					this.tani[num2 - 1] = 0;
					this.kingaku[num2 - 1] = 0;
					this.bun[num2 - 1] = 0;
					this.gkbn[num2 - 1] = 0;
					this.bumon[num2 - 1] = 0;
					this.sflag[num2 - 1] = 0;
					this.n_kbn[num2 - 1] = 0;
					this.n_ymd[num2 - 1] = 0;
					this.n_kin[num2 - 1] = 0;
					this.n_cyo[num2 - 1] = 0;
					this.r_tekiyo[num2 - 1] = "";
				}
				else
				{
					string text2 = "行がいっぱいで挿入できません!";
					caption = "《 確認 》";
					buttons = MessageBoxButtons.OK;
					icon = MessageBoxIcon.Asterisk;
					MessageBox.Show(text2, caption, buttons, icon);
				}
			}
			// The grid is redrawn after a Yes, a No and the full-grid message alike.
			this.fcGrid2.GridDisp(false);
			this.fcGrid2.Focus();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			if (!this.button3.Enabled)
			{
				if (this.job <= 6)
				{
					switch (this.job)
					{
						case 1:
							this.comboBox1.Focus();
							break;
						case 2:
							this.fcNumber1.Focus();
							break;
						case 3:
							this.comboBox2.Focus();
							break;
						case 4:
							this.fcDate1.Focus();
							break;
						case 5:
							this.fcNumber2.Focus();
							break;
						case 6:
							this.fcNumber3.Focus();
							break;
					}
				}
				else
				{
					this.fcGrid2.Focus();
				}
				return;
			}
			int num = this.cy1 - this.cy1 / 2;
			string text = "行削除を行いますか？";
			string caption = "《 確認 》";
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			MessageBoxIcon icon = MessageBoxIcon.Question;
			if (MessageBox.Show(text, caption, buttons, icon) == DialogResult.Yes)
			{
				for (int i = num; i < 12; i++)
				{
					this.fcGrid2.SetCell_ValueNumber(1, i * 2 - 1, this.fcGrid2.GetCell_ValueDecimal(1, i * 2 - 1 + 2));
					this.fcGrid2.SetCell_ValueString(1, i * 2, this.fcGrid2.GetCell_ValueString(1, i * 2 + 2));
					this.fcGrid2.SetCell_ValueString(2, i * 2 - 1, this.fcGrid2.GetCell_ValueString(2, i * 2 - 1 + 2));
					this.fcGrid2.SetCell_ValueString(2, i * 2, this.fcGrid2.GetCell_ValueString(2, i * 2 + 2));
					this.fcGrid2.SetCell_ValueNumber(3, i * 2 - 1, this.fcGrid2.GetCell_ValueDecimal(3, i * 2 - 1 + 2));
					this.fcGrid2.SetCell_ValueString(3, i * 2, this.fcGrid2.GetCell_ValueString(3, i * 2 + 2));
					this.fcGrid2.SetCell_ValueNumber(4, i * 2 - 1, this.fcGrid2.GetCell_ValueDecimal(4, i * 2 - 1 + 2));
					this.fcGrid2.SetCell_ValueNumber(4, i * 2, this.fcGrid2.GetCell_ValueDecimal(4, i * 2 + 2));
					this.fcGrid2.SetCell_ValueNumber(5, i * 2 - 1, this.fcGrid2.GetCell_ValueDecimal(5, i * 2 - 1 + 2));
					this.fcGrid2.SetCell_ValueNumber(5, i * 2, this.fcGrid2.GetCell_ValueDecimal(5, i * 2 + 2));
					this.fcGrid2.SetCell_ValueNumber(6, i * 2 - 1, this.fcGrid2.GetCell_ValueDecimal(6, i * 2 - 1 + 2));
					this.fcGrid2.SetCell_ValueNumber(6, i * 2, this.fcGrid2.GetCell_ValueDecimal(6, i * 2 + 2));
				}
				this.fcGrid2.SetCell_ValueNumber(1, 23, 0m);
				this.fcGrid2.SetCell_ValueString(1, 24, "");
				this.fcGrid2.SetCell_ValueString(2, 23, "");
				this.fcGrid2.SetCell_ValueString(2, 24, "");
				this.fcGrid2.SetCell_ValueNumber(3, 23, 0m);
				this.fcGrid2.SetCell_ValueString(3, 24, "");
				this.fcGrid2.SetCell_ValueNumber(4, 23, 0m);
				this.fcGrid2.SetCell_ValueNumber(4, 24, 0m);
				this.fcGrid2.SetCell_ValueNumber(5, 23, 0m);
				this.fcGrid2.SetCell_ValueNumber(5, 24, 0m);
				this.fcGrid2.SetCell_ValueNumber(6, 23, 0m);
				this.fcGrid2.SetCell_ValueNumber(6, 24, 0m);
				// The per-line arrays move up the same way from the deleted index to 98, and index
				// 99 is zeroed, so grid rows and array entries stay paired.
				for (int i = num - 1; i < 99; i++)
				{
					this.tani[i] = this.tani[i + 1];
					this.kingaku[i] = this.kingaku[i + 1];
					this.bun[i] = this.bun[i + 1];
					this.gkbn[i] = this.gkbn[i + 1];
					this.bumon[i] = this.bumon[i + 1];
					this.sflag[i] = this.sflag[i + 1];
					this.n_kbn[i] = this.n_kbn[i + 1];
					this.n_ymd[i] = this.n_ymd[i + 1];
					this.n_kin[i] = this.n_kin[i + 1];
					this.n_cyo[i] = this.n_cyo[i + 1];
					this.r_tekiyo[i] = this.r_tekiyo[i + 1];
				}
				this.tani[99] = 0;
				this.kingaku[99] = 0;
				this.bun[99] = 0;
				this.gkbn[99] = 0;
				this.bumon[99] = 0;
				this.sflag[99] = 0;
				this.n_kbn[99] = 0;
				this.n_ymd[99] = 0;
				this.n_kin[99] = 0;
				this.n_cyo[99] = 0;
				this.r_tekiyo[99] = "";
			}
			this.fcGrid2.GridDisp(false);
			this.fcGrid2.GridScroll(1, this.cy1);
		}

		/// <summary>
		/// In job 7 focus goes to fcDate1, and in job 8 a three-step item search runs. Other
		/// enabled jobs do nothing.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			if (!this.button4.Enabled)
			{
				if (this.job <= 6)
				{
					switch (this.job)
					{
						case 1:
							this.comboBox1.Focus();
							break;
						case 2:
							this.fcNumber1.Focus();
							break;
						case 3:
							this.comboBox2.Focus();
							break;
						case 4:
							this.fcDate1.Focus();
							break;
						case 5:
							this.fcNumber2.Focus();
							break;
						case 6:
							this.fcNumber3.Focus();
							break;
					}
				}
				else
				{
					this.fcGrid2.Focus();
				}
			}
			else if (this.job == 7)
			{
				this.fcDate1.Focus();
			}
			else if (this.job == 8)
			{
				// Each dialog's code narrows the next one. kensaku_4_1 (code1 1) gives a code that
				// is passed to kensaku_4 (code1 2), whose pick becomes code1 of kensaku_1_sub1.
				// Cancelling the first dialog leaves the cursor in place; cancelling a later one
				// returns it to column 1.
				kensaku_4_1 kensaku_4_2 = new kensaku_4_1();
				kensaku_4_2.code1 = 1;
				kensaku_4_2.ShowDialog();
				if (kensaku_4_2.code > 0)
				{
					kensaku_4 kensaku_ = new kensaku_4();
					kensaku_.code1 = 2;
					kensaku_.code = kensaku_4_2.code;
					kensaku_.ShowDialog();
					if (kensaku_.code > 0)
					{
						kensaku_1_sub1 kensaku_1_sub = new kensaku_1_sub1();
						kensaku_1_sub.code1 = kensaku_.code;
						kensaku_1_sub.ShowDialog();
						// A code of 99 marks a chosen item, and its kana goes into column 1 of the
						// current row for syouhin_yomi. The cursor then moves to column 2 of row
						// cy1 when hingyo_sw is 1, or one row up when it is 2. Other values leave
						// the cursor where it is.
						if (kensaku_1_sub.code == 99)
						{
							this.fcGrid2.SetCell_ValueString(1, this.cy1, kensaku_1_sub.kana);
							this.syouhin_yomi(this.cy1);
							this.fcGrid2.GridDisp(false);
							switch (this.cf.cntl_rec.hingyo_sw)
							{
								case 1:
									this.fcGrid2.GridScroll(2, this.cy1);
									break;
								case 2:
									this.fcGrid2.GridScroll(2, this.cy1 - 1);
									break;
							}
						}
						else
						{
							this.fcGrid2.GridScroll(1, this.cy1);
						}
					}
					else
					{
						this.fcGrid2.GridScroll(1, this.cy1);
					}
				}
			}
		}

		private void button5_Click(object sender, EventArgs e)
		{
			if (!this.button5.Enabled)
			{
				if (this.job <= 6)
				{
					switch (this.job)
					{
						case 1:
							this.comboBox1.Focus();
							break;
						case 2:
							this.fcNumber1.Focus();
							break;
						case 3:
							this.comboBox2.Focus();
							break;
						case 4:
							this.fcDate1.Focus();
							break;
						case 5:
							this.fcNumber2.Focus();
							break;
						case 6:
							this.fcNumber3.Focus();
							break;
					}
				}
				else
				{
					this.fcGrid2.Focus();
				}
			}
			else if (this.job == 5)
			{
				kensaku_2 kensaku_ = new kensaku_2();
				kensaku_.ShowDialog();
				if (kensaku_.code > 0)
				{
					this.fcNumber2.ValueNumber = kensaku_.code;
					if (this.sire_yomi() == 0)
					{
						this.fcNumber3.Focus();
					}
					else
					{
						this.fcNumber2.Focus();
					}
				}
				else
				{
					this.fcNumber2.Focus();
				}
			}
			else if (this.job == 8)
			{
				kensaku_1 kensaku_1_ = new kensaku_1();
				kensaku_1_.code1 = 2;
				kensaku_1_.ShowDialog();
				if (kensaku_1_.code == 99)
				{
					this.fcGrid2.SetCell_ValueString(1, this.cy1, kensaku_1_.kana);
					if (this.syouhin_yomi(this.cy1) == 0)
					{
						this.fcGrid2.GridDisp(false);
						switch (this.cf.cntl_rec.hingyo_sw)
						{
							case 1:
								this.fcGrid2.GridScroll(2, this.cy1);
								break;
							case 2:
								this.fcGrid2.GridScroll(2, this.cy1 - 1);
								break;
						}
					}
					else
					{
						this.fcGrid2.GridScroll(1, this.cy1);
					}
				}
				else
				{
					this.fcGrid2.GridScroll(1, this.cy1);
				}
				this.fcGrid2.Focus();
			}
		}

		private void button6_Click(object sender, EventArgs e)
		{
			if (!this.button6.Enabled)
			{
				if (this.job <= 6)
				{
					switch (this.job)
					{
						case 1:
							this.comboBox1.Focus();
							break;
						case 2:
							this.fcNumber1.Focus();
							break;
						case 3:
							this.comboBox2.Focus();
							break;
						case 4:
							this.fcDate1.Focus();
							break;
						case 5:
							this.fcNumber2.Focus();
							break;
						case 6:
							this.fcNumber3.Focus();
							break;
					}
				}
				else
				{
					this.fcGrid2.Focus();
				}
				return;
			}
			switch (this.job)
			{
				case 2:
					// The search applies only when comboBox1's index is 1. For other indexes focus
					// just returns to fcNumber1.
					if (this.comboBox1.SelectedIndex == 1)
					{
						kensaku_meisai kensaku_meisai2 = new kensaku_meisai();
						kensaku_meisai2.kbn = 2;
						kensaku_meisai2.ShowDialog();
						if (kensaku_meisai2.code > 0)
						{
							this.fcNumber1.ValueNumber = kensaku_meisai2.code;
							// A data_read result of -1 re-reads the control record and proposes
							// d_eno[1] + 1 as the number. A result of 0 goes straight to grid
							// entry at row 1, and 1 moves to comboBox2. Any other value changes
							// nothing further.
							int result = this.data_read();
							switch (result)
							{
								case -1:
									this.cf.cntl_read();
									this.fcNumber1.ValueNumber = this.cf.cntl_rec.d_eno[1] + 1;
									this.fcNumber1.Focus();
									break;
								case 0:
									this.cy1 = 1;
									this.job = 7;
									this.botan_syori();
									this.fcGrid2.GridScroll(1, 1);
									this.fcGrid2.Focus();
									break;
								case 1:
									this.comboBox2.Focus();
									break;
							}
							// After a result of 0 or 1, comboBox1 and fcNumber1 are locked so the
							// loaded number stays fixed. button1 in job 7 or below unlocks them.
							if (result == 0 || result == 1)
							{
								this.comboBox1.Enabled = false;
								this.fcNumber1.Enabled = false;
							}
						}
						else
						{
							this.fcNumber1.Focus();
						}
					}
					else
					{
						this.fcNumber1.Focus();
					}
					break;
				case 5:
				{
					// Follows the same flow as button5 in job 5, but uses kensaku_3 opened with
					// code1 2.
					kensaku_3 kensaku_3_ = new kensaku_3();
					kensaku_3_.code1 = 2;
					kensaku_3_.ShowDialog();
					if (kensaku_3_.code > 0)
					{
						this.fcNumber2.ValueNumber = kensaku_3_.code;
						if (this.sire_yomi() == 0)
						{
							this.fcNumber3.Focus();
						}
						else
						{
							this.fcNumber2.Focus();
						}
					}
					else
					{
						this.fcNumber2.Focus();
					}
					break;
				}
				case 6:
				{
					// kensaku_4 with code1 1 fills fcNumber3. The form then enters grid entry (job
					// 7) at row 1 whatever tanto_yomi returns.
					kensaku_4 kensaku_4_ = new kensaku_4();
					kensaku_4_.code1 = 1;
					kensaku_4_.ShowDialog();
					if (kensaku_4_.code > 0)
					{
						this.fcNumber3.ValueNumber = kensaku_4_.code;
						this.tanto_yomi();
						this.job = 7;
						this.botan_syori();
						this.fcGrid2.GridScroll(1, 1);
						this.fcGrid2.Focus();
					}
					else
					{
						this.fcNumber3.Focus();
					}
					break;
				}
				case 7:
					this.rireki_kensaku();
					break;
				case 8:
				{
					// Works as in button5, except that any hingyo_sw other than 2 scrolls to row
					// cy1. A cancelled dialog leaves the cursor's column unchanged before focus
					// returns to the grid.
					kensaku_1 kensaku_1_ = new kensaku_1();
					kensaku_1_.code1 = 2;
					kensaku_1_.ShowDialog();
					if (kensaku_1_.code == 99)
					{
						this.fcGrid2.SetCell_ValueString(1, this.cy1, kensaku_1_.kana);
						if (this.syouhin_yomi(this.cy1) == 0)
						{
							if (this.cf.cntl_rec.hingyo_sw == 2)
							{
								this.fcGrid2.GridScroll(2, this.cy1 - 1);
							}
							else
							{
								this.fcGrid2.GridScroll(2, this.cy1);
							}
						}
						else
						{
							this.fcGrid2.GridScroll(1, this.cy1);
						}
					}
					this.fcGrid2.Focus();
					break;
				}
				case 11:
					{
						// Job 11 picks a unit code (kensaku_4 with code1 3) for the cursor's line.
						// Its name is written on row cy1, and the cursor moves to column 4 one row
						// up. Cancelling changes nothing.
						kensaku_4 kensaku_4_ = new kensaku_4();
						kensaku_4_.code1 = 3;
						kensaku_4_.ShowDialog();
						if (kensaku_4_.code > 0)
						{
							int num = this.cy1 - this.cy1 / 2;
							this.tani[num - 1] = kensaku_4_.code;
							this.tani_yomi(num, this.cy1);
							this.fcGrid2.GridScroll(4, this.cy1 - 1);
						}
						this.fcGrid2.Focus();
						break;
					}
			}
		}

		/// <summary>
		/// Copies the history selection into wdenno and wgyo for rireki_yomi. The first 13 slots
		/// are cleared first, so any slot not refilled reads 0.
		/// </summary>
		private void rireki_kensaku()
		{
			for (int i = 0; i < 13; i++)
			{
				this.wdenno[i] = 0;
				this.wgyo[i] = 0;
			}
			sire_rireki_ken sire_rireki_ken = new sire_rireki_ken();
			sire_rireki_ken.sentaku = 1;
			sire_rireki_ken.tcode = this.com.ConvToInt(this.fcNumber2.ValueNumber);
			sire_rireki_ken.ShowDialog();
			// Only a tenso_ok of 1 loads anything. The wk arrays are scanned up to index 1499,
			// keeping entries whose flag, document number and line are all above 0, and the scan
			// stops after 12, one for each grid line. Example: qualifying entries at 0, 4 and 9
			// fill slots 0 to 2.
			if (sire_rireki_ken.tenso_ok == 1)
			{
				int num = 0;
				int num2;
				for (num2 = 0; num < 12 && num2 < 1500; num2++)
				{
					if (sire_rireki_ken.wk_flg[num2] > 0 && sire_rireki_ken.wk_denno[num2] > 0 && sire_rireki_ken.wk_gyo[num2] > 0)
					{
						this.wdenno[num] = sire_rireki_ken.wk_denno[num2];
						this.wgyo[num] = sire_rireki_ken.wk_gyo[num2];
						num++;
					}
				}
				this.rireki_yomi();
			}
			// The grid is redrawn whether or not anything was loaded.
			this.fcGrid2.GridDisp(false);
			this.fcGrid2.Focus();
		}
	}
}
