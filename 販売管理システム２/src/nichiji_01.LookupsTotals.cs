/*
 * Shows the names for the location, district and staff codes typed into the form. Location and
 * district names come from fields of in-memory records, and the staff name comes from a database
 * query. gyo_keisan recalculates one detail line of a grid that uses two rows per line, computing
 * amount, cost, margin and a bracketed stock figure. It then refreshes the subtotals and calls
 * zei_keisan1. goukei_keisan adds up the lines into the footer fields and adds a tax figure passed
 * in by the caller. These methods share per-line arrays (wtani, wkingaku, wgenka, warari,
 * g_zai_su) and the bf record buffers that each read call fills.
 */
using System;
using System.Windows.Forms;
using ADODB;
using System.Net.Mail;
using MimeKit;

namespace 販売管理システム２
{
	/// <summary>
	/// nichiji_01 の概要の説明です。
	/// </summary>
	public partial class nichiji_01 : System.Windows.Forms.Form
	{
/// <summary>
/// 拠点読み込み
/// </summary>
		private int basyo_yomi()
		{
			// ret starts at 1, so any code outside 1 to 100 returns 1. A return of 0 means a name
			// was placed in fcText3. chiku_yomi returns -1 on failure instead.
			int		ret=1;
			int		wk_ba;
			string	wk_name="";

			wk_ba = com.ConvToInt(fcNumber4.ValueNumber);
			if (wk_ba >= 1 && wk_ba <= 100)
			{
				// Code N selects field ba_nameN, with two leading spaces added. For example, 3
				// gives "  " + ba_name3. An empty name still returns 0.
				switch (wk_ba)
				{
					case 1:
						wk_name = "  " + cf.basyo_rec.ba_name1;
						break;
					case 2:
						wk_name = "  " + cf.basyo_rec.ba_name2;
						break;
					case 3:
						wk_name = "  " + cf.basyo_rec.ba_name3;
						break;
					case 4:
						wk_name = "  " + cf.basyo_rec.ba_name4;
						break;
					case 5:
						wk_name = "  " + cf.basyo_rec.ba_name5;
						break;
					case 6:
						wk_name = "  " + cf.basyo_rec.ba_name6;
						break;
					case 7:
						wk_name = "  " + cf.basyo_rec.ba_name7;
						break;
					case 8:
						wk_name = "  " + cf.basyo_rec.ba_name8;
						break;
					case 9:
						wk_name = "  " + cf.basyo_rec.ba_name9;
						break;
					case 10:
						wk_name = "  " + cf.basyo_rec.ba_name10;
						break;
					case 11:
						wk_name = "  " + cf.basyo_rec.ba_name11;
						break;
					case 12:
						wk_name = "  " + cf.basyo_rec.ba_name12;
						break;
					case 13:
						wk_name = "  " + cf.basyo_rec.ba_name13;
						break;
					case 14:
						wk_name = "  " + cf.basyo_rec.ba_name14;
						break;
					case 15:
						wk_name = "  " + cf.basyo_rec.ba_name15;
						break;
					case 16:
						wk_name = "  " + cf.basyo_rec.ba_name16;
						break;
					case 17:
						wk_name = "  " + cf.basyo_rec.ba_name17;
						break;
					case 18:
						wk_name = "  " + cf.basyo_rec.ba_name18;
						break;
					case 19:
						wk_name = "  " + cf.basyo_rec.ba_name19;
						break;
					case 20:
						wk_name = "  " + cf.basyo_rec.ba_name20;
						break;
					case 21:
						wk_name = "  " + cf.basyo_rec.ba_name21;
						break;
					case 22:
						wk_name = "  " + cf.basyo_rec.ba_name22;
						break;
					case 23:
						wk_name = "  " + cf.basyo_rec.ba_name23;
						break;
					case 24:
						wk_name = "  " + cf.basyo_rec.ba_name24;
						break;
					case 25:
						wk_name = "  " + cf.basyo_rec.ba_name25;
						break;
					case 26:
						wk_name = "  " + cf.basyo_rec.ba_name26;
						break;
					case 27:
						wk_name = "  " + cf.basyo_rec.ba_name27;
						break;
					case 28:
						wk_name = "  " + cf.basyo_rec.ba_name28;
						break;
					case 29:
						wk_name = "  " + cf.basyo_rec.ba_name29;
						break;
					case 30:
						wk_name = "  " + cf.basyo_rec.ba_name30;
						break;
					case 31:
						wk_name = "  " + cf.basyo_rec.ba_name31;
						break;
					case 32:
						wk_name = "  " + cf.basyo_rec.ba_name32;
						break;
					case 33:
						wk_name = "  " + cf.basyo_rec.ba_name33;
						break;
					case 34:
						wk_name = "  " + cf.basyo_rec.ba_name34;
						break;
					case 35:
						wk_name = "  " + cf.basyo_rec.ba_name35;
						break;
					case 36:
						wk_name = "  " + cf.basyo_rec.ba_name36;
						break;
					case 37:
						wk_name = "  " + cf.basyo_rec.ba_name37;
						break;
					case 38:
						wk_name = "  " + cf.basyo_rec.ba_name38;
						break;
					case 39:
						wk_name = "  " + cf.basyo_rec.ba_name39;
						break;
					case 40:
						wk_name = "  " + cf.basyo_rec.ba_name40;
						break;
					case 41:
						wk_name = "  " + cf.basyo_rec.ba_name41;
						break;
					case 42:
						wk_name = "  " + cf.basyo_rec.ba_name42;
						break;
					case 43:
						wk_name = "  " + cf.basyo_rec.ba_name43;
						break;
					case 44:
						wk_name = "  " + cf.basyo_rec.ba_name44;
						break;
					case 45:
						wk_name = "  " + cf.basyo_rec.ba_name45;
						break;
					case 46:
						wk_name = "  " + cf.basyo_rec.ba_name46;
						break;
					case 47:
						wk_name = "  " + cf.basyo_rec.ba_name47;
						break;
					case 48:
						wk_name = "  " + cf.basyo_rec.ba_name48;
						break;
					case 49:
						wk_name = "  " + cf.basyo_rec.ba_name49;
						break;
					case 50:
						wk_name = "  " + cf.basyo_rec.ba_name50;
						break;
					case 51:
						wk_name = "  " + cf.basyo_rec.ba_name51;
						break;
					case 52:
						wk_name = "  " + cf.basyo_rec.ba_name52;
						break;
					case 53:
						wk_name = "  " + cf.basyo_rec.ba_name53;
						break;
					case 54:
						wk_name = "  " + cf.basyo_rec.ba_name54;
						break;
					case 55:
						wk_name = "  " + cf.basyo_rec.ba_name55;
						break;
					case 56:
						wk_name = "  " + cf.basyo_rec.ba_name56;
						break;
					case 57:
						wk_name = "  " + cf.basyo_rec.ba_name57;
						break;
					case 58:
						wk_name = "  " + cf.basyo_rec.ba_name58;
						break;
					case 59:
						wk_name = "  " + cf.basyo_rec.ba_name59;
						break;
					case 60:
						wk_name = "  " + cf.basyo_rec.ba_name60;
						break;
					case 61:
						wk_name = "  " + cf.basyo_rec.ba_name61;
						break;
					case 62:
						wk_name = "  " + cf.basyo_rec.ba_name62;
						break;
					case 63:
						wk_name = "  " + cf.basyo_rec.ba_name63;
						break;
					case 64:
						wk_name = "  " + cf.basyo_rec.ba_name64;
						break;
					case 65:
						wk_name = "  " + cf.basyo_rec.ba_name65;
						break;
					case 66:
						wk_name = "  " + cf.basyo_rec.ba_name66;
						break;
					case 67:
						wk_name = "  " + cf.basyo_rec.ba_name67;
						break;
					case 68:
						wk_name = "  " + cf.basyo_rec.ba_name68;
						break;
					case 69:
						wk_name = "  " + cf.basyo_rec.ba_name69;
						break;
					case 70:
						wk_name = "  " + cf.basyo_rec.ba_name70;
						break;
					case 71:
						wk_name = "  " + cf.basyo_rec.ba_name71;
						break;
					case 72:
						wk_name = "  " + cf.basyo_rec.ba_name72;
						break;
					case 73:
						wk_name = "  " + cf.basyo_rec.ba_name73;
						break;
					case 74:
						wk_name = "  " + cf.basyo_rec.ba_name74;
						break;
					case 75:
						wk_name = "  " + cf.basyo_rec.ba_name75;
						break;
					case 76:
						wk_name = "  " + cf.basyo_rec.ba_name76;
						break;
					case 77:
						wk_name = "  " + cf.basyo_rec.ba_name77;
						break;
					case 78:
						wk_name = "  " + cf.basyo_rec.ba_name78;
						break;
					case 79:
						wk_name = "  " + cf.basyo_rec.ba_name79;
						break;
					case 80:
						wk_name = "  " + cf.basyo_rec.ba_name80;
						break;
					case 81:
						wk_name = "  " + cf.basyo_rec.ba_name81;
						break;
					case 82:
						wk_name = "  " + cf.basyo_rec.ba_name82;
						break;
					case 83:
						wk_name = "  " + cf.basyo_rec.ba_name83;
						break;
					case 84:
						wk_name = "  " + cf.basyo_rec.ba_name84;
						break;
					case 85:
						wk_name = "  " + cf.basyo_rec.ba_name85;
						break;
					case 86:
						wk_name = "  " + cf.basyo_rec.ba_name86;
						break;
					case 87:
						wk_name = "  " + cf.basyo_rec.ba_name87;
						break;
					case 88:
						wk_name = "  " + cf.basyo_rec.ba_name88;
						break;
					case 89:
						wk_name = "  " + cf.basyo_rec.ba_name89;
						break;
					case 90:
						wk_name = "  " + cf.basyo_rec.ba_name90;
						break;
					case 91:
						wk_name = "  " + cf.basyo_rec.ba_name91;
						break;
					case 92:
						wk_name = "  " + cf.basyo_rec.ba_name92;
						break;
					case 93:
						wk_name = "  " + cf.basyo_rec.ba_name93;
						break;
					case 94:
						wk_name = "  " + cf.basyo_rec.ba_name94;
						break;
					case 95:
						wk_name = "  " + cf.basyo_rec.ba_name95;
						break;
					case 96:
						wk_name = "  " + cf.basyo_rec.ba_name96;
						break;
					case 97:
						wk_name = "  " + cf.basyo_rec.ba_name97;
						break;
					case 98:
						wk_name = "  " + cf.basyo_rec.ba_name98;
						break;
					case 99:
						wk_name = "  " + cf.basyo_rec.ba_name99;
						break;
					case 100:
						wk_name = "  " + cf.basyo_rec.ba_name100;
						break;
				}
				fcText3.Text = wk_name;
				ret = 0;
			}
			else
			{
				// Clearing the label on an out-of-range code stops the name from an earlier valid
				// code from staying on screen.
				fcText3.Text = "";
			}
			return ret;
		}

/// <summary>
/// 地区読み込み
/// </summary>

		private int chiku_yomi()
		{
			// Unlike basyo_yomi, an out-of-range district code returns -1.
			int		ret=-1;
			int		wk_tiku;
			string	wk_name="";

			wk_tiku = com.ConvToInt(fcNumber5.ValueNumber);
			if (wk_tiku >= 1 && wk_tiku <= 50)
			{
				// District N (1 to 50) maps to field tikuN of cntl_rec, not basyo_rec. The result
				// is shown with the same two-space prefix.
				switch (wk_tiku)
				{
					case 1:
						wk_name = "  " + cf.cntl_rec.tiku1;
						break;
					case 2:
						wk_name = "  " + cf.cntl_rec.tiku2;
						break;
					case 3:
						wk_name = "  " + cf.cntl_rec.tiku3;
						break;
					case 4:
						wk_name = "  " + cf.cntl_rec.tiku4;
						break;
					case 5:
						wk_name = "  " + cf.cntl_rec.tiku5;
						break;
					case 6:
						wk_name = "  " + cf.cntl_rec.tiku6;
						break;
					case 7:
						wk_name = "  " + cf.cntl_rec.tiku7;
						break;
					case 8:
						wk_name = "  " + cf.cntl_rec.tiku8;
						break;
					case 9:
						wk_name = "  " + cf.cntl_rec.tiku9;
						break;
					case 10:
						wk_name = "  " + cf.cntl_rec.tiku10;
						break;
					case 11:
						wk_name = "  " + cf.cntl_rec.tiku11;
						break;
					case 12:
						wk_name = "  " + cf.cntl_rec.tiku12;
						break;
					case 13:
						wk_name = "  " + cf.cntl_rec.tiku13;
						break;
					case 14:
						wk_name = "  " + cf.cntl_rec.tiku14;
						break;
					case 15:
						wk_name = "  " + cf.cntl_rec.tiku15;
						break;
					case 16:
						wk_name = "  " + cf.cntl_rec.tiku16;
						break;
					case 17:
						wk_name = "  " + cf.cntl_rec.tiku17;
						break;
					case 18:
						wk_name = "  " + cf.cntl_rec.tiku18;
						break;
					case 19:
						wk_name = "  " + cf.cntl_rec.tiku19;
						break;
					case 20:
						wk_name = "  " + cf.cntl_rec.tiku20;
						break;
					case 21:
						wk_name = "  " + cf.cntl_rec.tiku21;
						break;
					case 22:
						wk_name = "  " + cf.cntl_rec.tiku22;
						break;
					case 23:
						wk_name = "  " + cf.cntl_rec.tiku23;
						break;
					case 24:
						wk_name = "  " + cf.cntl_rec.tiku24;
						break;
					case 25:
						wk_name = "  " + cf.cntl_rec.tiku25;
						break;
					case 26:
						wk_name = "  " + cf.cntl_rec.tiku26;
						break;
					case 27:
						wk_name = "  " + cf.cntl_rec.tiku27;
						break;
					case 28:
						wk_name = "  " + cf.cntl_rec.tiku28;
						break;
					case 29:
						wk_name = "  " + cf.cntl_rec.tiku29;
						break;
					case 30:
						wk_name = "  " + cf.cntl_rec.tiku30;
						break;
					case 31:
						wk_name = "  " + cf.cntl_rec.tiku31;
						break;
					case 32:
						wk_name = "  " + cf.cntl_rec.tiku32;
						break;
					case 33:
						wk_name = "  " + cf.cntl_rec.tiku33;
						break;
					case 34:
						wk_name = "  " + cf.cntl_rec.tiku34;
						break;
					case 35:
						wk_name = "  " + cf.cntl_rec.tiku35;
						break;
					case 36:
						wk_name = "  " + cf.cntl_rec.tiku36;
						break;
					case 37:
						wk_name = "  " + cf.cntl_rec.tiku37;
						break;
					case 38:
						wk_name = "  " + cf.cntl_rec.tiku38;
						break;
					case 39:
						wk_name = "  " + cf.cntl_rec.tiku39;
						break;
					case 40:
						wk_name = "  " + cf.cntl_rec.tiku40;
						break;
					case 41:
						wk_name = "  " + cf.cntl_rec.tiku41;
						break;
					case 42:
						wk_name = "  " + cf.cntl_rec.tiku42;
						break;
					case 43:
						wk_name = "  " + cf.cntl_rec.tiku43;
						break;
					case 44:
						wk_name = "  " + cf.cntl_rec.tiku44;
						break;
					case 45:
						wk_name = "  " + cf.cntl_rec.tiku45;
						break;
					case 46:
						wk_name = "  " + cf.cntl_rec.tiku46;
						break;
					case 47:
						wk_name = "  " + cf.cntl_rec.tiku47;
						break;
					case 48:
						wk_name = "  " + cf.cntl_rec.tiku48;
						break;
					case 49:
						wk_name = "  " + cf.cntl_rec.tiku49;
						break;
					case 50:
						wk_name = "  " + cf.cntl_rec.tiku50;
						break;
				}
				fcText4.Text = wk_name;
				ret = 0;
			}
			else
			{
				fcText4.Text = "";
			}
			return ret;
		}

/// <summary>
/// 担当者マスタより情報を読み込む
/// </summary>
private int tanto_yomi()
		{
			int			ret,tanto;

			tanto = com.ConvToInt(fcNumber6.ValueNumber);
			// The query matches both the entered staff code and the current year from
			// cntl_rec.nendo. A code that exists only in another year is therefore not found.
			bf.tanto_sql = "select * from 担当者マスタファイル where code = " + tanto;
			bf.tanto_sql = bf.tanto_sql + " and nendo = " + cf.cntl_rec.nendo;
			// The result of Tanto_read is returned unchanged. Only 0 fills fcText5 from tanto_rec;
			// any other value clears it.
			ret = bf.Tanto_read();
			if (ret == 0)
			{
				fcText5.Text = "  " + bf.tanto_rec.name;
			}
			else
			{
				fcText5.Text = "";
			}
			return ret;
		}

/// <summary>
/// 行計算
/// </summary>
		private void gyo_keisan(int gyo)
		{
			// If kin_sw is not 1, 5 or 9, no rounding case runs and the amount or cost keeps its
			// earlier value, which is 0 on the first pass.
			int			ki_kingaku=0,ki_genka=0,ki_arari;
			int			zai_su=0,i,k,shin_kbn;
			double		su=0,sus;
			double		k_wk=0;
			string		w_code,wk;


			// Line gyo uses grid row gyo*2-1 (column 1 type, 3 quantity, 4 unit price, 5 unit
			// cost, 6 bracketed stock) and row gyo*2 (column 1 product code, 4 amount, 5 cost, 6
			// margin). The stock text looks like "【 20 】", so the brackets are removed before it
			// is parsed.
			wk = com.ConvToString(fcGrid2.GetCell_ValueString(6, gyo * 2 - 1)); 
			wk = com.ConvToString(wk).Replace("【", ""); 
			wk = com.ConvToString(wk).Replace("】", ""); 
			zai_su = com.ConvToInt(wk);

			
			// The line type in column 1 chooses the calculation. A type not listed leaves the grid
			// amounts alone and keeps zai_su as parsed above.
			shin_kbn = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, gyo * 2 - 1));
			switch (shin_kbn)
			{
				case 13:
					// Quantity and price are multiplied by 100 and truncated before the zero test.
					// A value such as 0.004 (0.4 after scaling, then 0) counts as zero and goes to
					// the manual-amount branch.
					i = com.ConvToInt(com.ToRoundDown(com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1)) * 100, 0));
					k = com.ConvToInt(com.ToRoundDown(com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(4, gyo * 2 - 1)) * 100, 0));
					if (i != 0 && k != 0)
					{
						su = (double)com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1));
						if (su < 0)
						{
							su = su * -1;
						}
						sus = (double)com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(4, gyo * 2 - 1));
						// wtani is a 1-based index into cntl_rec.keisu, so wtani 2 reads keisu[1].
						// A value of 0 or less uses a coefficient of 1.
						if (wtani[gyo - 1] > 0)
						{
							k_wk  = cf.cntl_rec.keisu[wtani[gyo - 1]-1];
						}
						else
						{
							k_wk = 1;
						}
						// kin_sw picks the rounding mode: 1 rounds down, 5 uses ToHalfJust, 9
						// rounds up. For example, 3 × 33.3 × 1 = 99.9 gives 99, 100 or 100.
						switch (cf.cntl_rec.kin_sw)
						{
							case 1:
								ki_kingaku=com.ConvToInt(com.ToRoundDown(su * sus * k_wk,0));
								break;
							case 5:
								ki_kingaku=com.ConvToInt(com.ToHalfJust(su * sus * k_wk,0));
								break;
							case 9:
								ki_kingaku= com.ConvToInt(com.ToRoundUp(su * sus * k_wk,0));
								break;
						}
						// Type 13 always stores a negative quantity and amount. The value is
						// computed from the absolute quantity and then negated, so typing 3 or -3
						// at price 150 both give quantity -3 and amount -450.
						su = su * -1;
						ki_kingaku = ki_kingaku * -1;
						fcGrid2.SetCell_ValueNumber(3, gyo * 2 - 1, com.ConvToDecimal(su));
						fcGrid2.SetCell_ValueNumber(4, gyo * 2, ki_kingaku);
						wkingaku[gyo-1] = ki_kingaku;
					}
					else
					{
						// When the quantity or price is zero, the amount typed in the lower row is
						// kept and turned negative if it was positive.
						ki_kingaku = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, gyo * 2));
						if (ki_kingaku > 0)
						{
							ki_kingaku = ki_kingaku * -1;
							fcGrid2.SetCell_ValueNumber(4, gyo * 2, ki_kingaku);
						}
						wkingaku[gyo-1] = ki_kingaku;
					}

					// k is reused for the unit cost in column 5. i still holds the quantity test
					// from above, so a zero quantity skips both calculations.
					k = com.ConvToInt(com.ToRoundDown(fcGrid2.GetCell_ValueDecimal(5, gyo * 2 - 1) * 100, 0));
					if (i != 0 && k != 0)
					{
						su = (double)fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1);
						if (su < 0)
						{
							su = su * -1;
						}
						sus = (double)fcGrid2.GetCell_ValueDecimal(5, gyo * 2 - 1);
						if (wtani[gyo - 1] > 0)
						{
							k_wk  = cf.cntl_rec.keisu[wtani[gyo - 1]-1];
						}
						else
						{
							k_wk = 1;
						}
						switch (cf.cntl_rec.kin_sw)
						{
							case 1:
								ki_genka=com.ConvToInt(com.ToRoundDown(su * sus * k_wk,0));
								break;
							case 5:
								ki_genka=com.ConvToInt(com.ToHalfJust(su * sus * k_wk,0));
								break;
							case 9:
								ki_genka= com.ConvToInt(com.ToRoundUp(su * sus * k_wk,0));
								break;
						}
						// su was made positive above, so this negation leaves the quantity written
						// back as negative again.
						su = su * -1;
						ki_genka = ki_genka * -1;
						fcGrid2.SetCell_ValueNumber(3, gyo * 2 - 1, com.ConvToDecimal(su));
						fcGrid2.SetCell_ValueNumber(5, gyo * 2, ki_genka);
						wgenka[gyo-1] = ki_genka;
					}
					else
					{
						ki_genka = com.ConvToInt(fcGrid2.GetCell_ValueInt(5, gyo * 2));
						if (ki_genka > 0)
						{
							ki_genka = ki_genka * -1;
							fcGrid2.SetCell_ValueNumber(5, gyo * 2, ki_genka);
						}
						// The cost is read back from the grid after any sign flip, so wgenka
						// matches the displayed value.
						wgenka[gyo-1] = com.ConvToInt(fcGrid2.GetCell_ValueInt(5, gyo * 2));
					}	
					// Margin is amount minus cost. For type 13 both are negative, so -450 - (-300)
					// = -150.
					ki_arari = wkingaku[gyo-1] - wgenka[gyo-1];
					fcGrid2.SetCell_ValueNumber( 6, gyo * 2, ki_arari);
					warari[gyo-1] = ki_arari;
					// Stock changes only when syori_kbn is 0 and sy_knm is 1 or less. Otherwise
					// the line shows the base stock from g_zai_su unchanged.
					if (syori_kbn == 0 && sy_knm <= 1)
					{
						// su is negative here after the sign flip, so subtracting it raises the
						// stock by the quantity returned, e.g. 20 − (−3) = 23.
						zai_su = g_zai_su[gyo-1] - com.ConvToInt(su);
					}
					else
					{
						zai_su = g_zai_su[gyo-1];
					}
					break;
				// These types keep the entered signs. The amount and cost are quantity × price ×
				// coefficient, rounded by kin_sw, with no negation.
				case 11:
				case 12:
				case 52:
				case 53:

					i = (int)com.ToRoundDown(com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1)) * 100, 0);
					k = (int)com.ToRoundDown(com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(4, gyo * 2 - 1)) * 100, 0);


					if (i != 0 && k != 0)
					{
						su = (double)com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1));
						sus = (double)com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(4, gyo * 2 - 1));
						if (wtani[gyo - 1] > 0)
						{
							k_wk  = cf.cntl_rec.keisu[wtani[gyo - 1]-1];
						}
						else
						{
							k_wk = 1;
						}
						switch (cf.cntl_rec.kin_sw)
						{
							case 1:
								ki_kingaku=com.ConvToInt(com.ToRoundDown(su * sus * k_wk,0));
								break;
							case 5:
								ki_kingaku=com.ConvToInt(com.ToHalfJust(su * sus * k_wk,0));
								break;
							case 9:
								ki_kingaku= com.ConvToInt(com.ToRoundUp(su * sus * k_wk,0));
								break;
						}
						fcGrid2.SetCell_ValueNumber(4, gyo * 2, ki_kingaku);
						wkingaku[gyo-1] = ki_kingaku;
					}
					else
					{
						wkingaku[gyo-1] = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, gyo * 2));
					}

					k = com.ConvToInt(com.ToRoundDown(com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(5, gyo * 2 - 1)) * 100, 0));
					if (i != 0 && k != 0)
					{
						su = (double)fcGrid2.GetCell_ValueDecimal(3, gyo * 2 - 1);
						sus = (double)fcGrid2.GetCell_ValueDecimal(5, gyo * 2 - 1);
						if (wtani[gyo - 1] > 0)
						{
							k_wk  = cf.cntl_rec.keisu[wtani[gyo - 1]-1];
						}
						else
						{
							k_wk = 1;
						}
						switch (cf.cntl_rec.kin_sw)
						{
							case 1:
								ki_genka=com.ConvToInt(com.ToRoundDown(su * sus * k_wk,0));
								break;
							case 5:
								ki_genka=com.ConvToInt(com.ToHalfJust(su * sus * k_wk,0));
								break;
							case 9:
								ki_genka= com.ConvToInt(com.ToRoundUp(su * sus * k_wk,0));
								break;
						}
						fcGrid2.SetCell_ValueNumber(5, gyo * 2, ki_genka);
						wgenka[gyo-1] = ki_genka;
					}
					else
					{
						wgenka[gyo-1] = com.ConvToInt(fcGrid2.GetCell_ValueInt(5, gyo * 2));
					}	
					ki_arari = wkingaku[gyo-1] - wgenka[gyo-1];
					fcGrid2.SetCell_ValueNumber( 6, gyo * 2, ki_arari);
					warari[gyo-1] = ki_arari;
					// With a positive quantity the stock drops by that amount: base 20 with
					// quantity 3 shows 17.
					if (syori_kbn == 0 && sy_knm <= 1)
					{
						zai_su = g_zai_su[gyo-1] - com.ConvToInt(su);
					}
					else
					{
						zai_su = g_zai_su[gyo-1];
					}
					break;
				case 14:
					// Type 14 uses only the typed amount, forced negative. It does no cost
					// calculation and sets the margin to 0.
					ki_kingaku = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, gyo * 2));
					if (ki_kingaku > 0)
					{
						ki_kingaku = ki_kingaku * -1;
						fcGrid2.SetCell_ValueNumber(4, gyo * 2, ki_kingaku);
					}
					wkingaku[gyo-1] = ki_kingaku;
					warari[gyo-1] = 0;
					if (syori_kbn == 0 && sy_knm <= 1)
					{
						zai_su = g_zai_su[gyo-1] + com.ConvToInt(su);
					}
					else
					{
						zai_su = g_zai_su[gyo-1];
					}
					break;
			}
			// The trimmed code is used only for the empty test. The untrimmed cell text with 13
			// spaces appended is the key sent to the product query.
			w_code = com.ConvToString(fcGrid2.GetCell_ValueString(1, gyo * 2));
			w_code = w_code.TrimEnd();
			wk = fcGrid2.GetCell_ValueString(1, gyo * 2);
			wk = wk + "             ";
			// Single quotes are doubled so a quote inside the code stays within the SQL string
			// literal.
			bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + wk.Replace("'", "''") + "'";
			bf.Hinmas_read();
			// The bracketed stock is written only for products whose hinmas_rec.kkbn is 1 and only
			// when the line has a code. Otherwise column 6 of the upper row is left as it was.
			if (bf.hinmas_rec.kkbn == 1 && w_code != "" && w_code != null)
			{
				if (sy_knm <= 1)
				{
					// The "#…0" format prints 0 for a zero value. PadLeft gives a fixed width, for
					// example 17 becomes 11 spaces + "17" inside "【 " and " 】". This is the layout
					// the parse at the top of the method strips.
					wk = "【 " + zai_su.ToString("############0").PadLeft(13, ' ') + " 】";
				}
				else
				{
					// When sy_knm is above 1, the field widens from 13 to 17 characters.
					wk = "【 " + zai_su.ToString("################0").PadLeft(17, ' ') + " 】";
				}
				fcGrid2.SetCell_ValueString( 6, gyo * 2 - 1, wk);
			}
			// When mtran_rec.kbn is 57, only the block ending at this line is subtotalled.
			// Otherwise every block in the grid is recomputed. zei_keisan1 runs last, after the
			// amounts and subtotals are in the grid.
			if (bf.mtran_rec.kbn == 57)
			{
				syokei_keisan(gyo * 2-1);
			}
			else
			{
				syokei_keisan1();
			}
			zei_keisan1();
		}



		/// <summary>
		/// 小計計算
		/// </summary>

		private void syokei_keisan(int y)
		{
			int			j, shin_kbn;
			int			kei=0;

			
			// y is the upper row of the current line, so j visits earlier lines' upper rows. For y
			// = 7 it checks rows 5, 3 and 1, adding column 4 of the row below each type 52 line.
			for (j = y - 2; j >= 1; j -= 2)
			{
				shin_kbn = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, j));
				if (shin_kbn == 52)
				{
					kei = com.ConvToInt(kei + com.ConvToInt(fcGrid2.GetCell_ValueInt(4, j+1)));
				}
				else if (shin_kbn == 57)
				{
					// Setting j to -1 ends the loop at the nearest earlier type 57 line, so only
					// type 52 lines after that line are counted. Other types are skipped without
					// stopping the scan.
					j = -1;
				}
			}

			// The total goes into column 4 of row y+1, the lower (amount) row of the current line.
			// GridDisp is then called to redraw the grid.
			fcGrid2.SetCell_ValueNumber(4, y+1, kei);
			fcGrid2.GridDisp(false);
			

			
		}

/// <summary>
/// 全体小計計算
/// </summary>
		private void syokei_keisan1()
		{
			int			j, shin_kbn;
			int			kei=0;

			
			// Odd rows 1 to 23 are the upper rows of twelve lines. Each line's amount is read from
			// the row below it, j+1.
			for (j = 1; j <= 24; j += 2)
			{
				shin_kbn = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, j));
				// Types 11 to 14 and 52 are counted. Type 53 is left out by this test.
				if (shin_kbn == 52 || (shin_kbn >= 11 && shin_kbn <= 14))
				{
					kei = com.ConvToInt(kei + com.ConvToInt(fcGrid2.GetCell_ValueInt(4, j+1)));
				}
				else if (shin_kbn == 57)
				{
					// Each type 57 line gets the sum of the counted lines since the previous type
					// 57 line, and the sum then resets. For example, 1000 (type 11) and 500 (type
					// 52) followed by a 57 gives 1500. Amounts after the last 57 are summed but
					// not written anywhere.
					fcGrid2.SetCell_ValueNumber(4, j+1, kei);
					kei = 0;
				}

			}
			fcGrid2.GridDisp(false);

		}

/// <summary>
/// 合計計算
/// </summary>
		private void goukei_keisan(decimal zei)
		{
			int			w_kin=0,w_genk=0,w_arari=0;
			int			j, shin_kbn;

			// wk_kingaku is a form field. It ends up holding the pre-tax sales total for other
			// methods to read.
			wk_kingaku = 0;
			for (j = 1; j <= 24; j += 2)
			{
				shin_kbn = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, j));
				// Type 57 lines are left out, so their subtotals are not counted a second time in
				// the footer totals.
				if (shin_kbn == 52 || (shin_kbn >= 11 && shin_kbn <= 14))
				{
					w_kin = w_kin+com.ConvToInt(fcGrid2.GetCell_ValueInt(4, j+1));
					w_genk = w_genk+com.ConvToInt(fcGrid2.GetCell_ValueInt(5, j+1));
					w_arari = w_arari+com.ConvToInt(fcGrid2.GetCell_ValueInt(6, j+1));
				}
			}
			fcNumber7.ValueNumber = w_kin;
			fcNumber9.ValueNumber = w_genk;
			fcNumber10.ValueNumber = w_arari;
			wk_kingaku = w_kin;
			// The grand total is the sales amount plus the zei argument, for example 1500 + 150 =
			// 1650. fcNumber7 keeps the pre-tax figure.
			fcNumber11.ValueNumber = wk_kingaku + zei;
		}
	}
}
