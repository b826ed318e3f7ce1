/*
 * Draws the A4 portrait title block and the total footer of a printed slip, and loads one slip's
 * detail lines from the database and pages them. title_A4 prints up to eight configurable title
 * words from cf.kden_rec, each with its own font, size and alignment, and stacks them downward
 * with the running offset ans1. footer_A4 prints the grand total wk_goukei into up to three
 * sections. main_direct2 fills the shared pr21_ row arrays and the kikin total from 明細ファイル. It
 * then calls prflow_loop_direct2 for header (1), detail (2) and footer (3) steps between opening
 * and closing the m_prn21 printer. Each print position is set by zahyou and then read back through
 * ofx and ofy, so zahyou must be called before each print.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Imaging;
using System.Drawing.Printing;
using ADODB;


namespace 販売管理システム２
{
	public partial class nichiji_01_sub3 : Form
	{
		/// <summary>
		/// Prints the title words in a fixed order: words 1 and 2, then word 7, then either the
		/// two-font pair (nouhin_sw 1) or word 3 (nouhin_sw 2), then words 4 to 6, then word 8.
		/// inch_y * loop moves the whole block down for the loop-th copy on the page. A word that
		/// is empty takes no vertical space, so the later words move up.
		/// </summary>
		void title_A4(int inch_y, int loop, Graphics g)
		{
			// Sets the colour once, before any text; every later PrnText call in this method
			// inherits it.
			m_prnCom.PrnSetColor(Color.Black, Brushes.Black);

			string wk;
			string wk_cnv, ps_cnv;
			string ps;
			string font_name;
			// ans1 is the running vertical offset, in zahyou units, below the first title line.
			// Each printed word adds its height plus 50 to it.
			int ans1 = 0;
			// chr is the base for the per-line character limit chr / point / 10; for example, a 10
			// pt word is limited to 3500 / 10 / 10 = 35 characters.
			int chr = 3500;
			int idx, len, flg, goris;
			int i;
			float ptx, wrk, ans2, ans3, ans4;
			Int16 syoshiki;
			// Words 1 and 2 use slots 0 and 1 of nouhin_point, n_font and nouhin_syoshiki.
			for (i = 0; i < 2; i++)
			{
				wk = "";
				switch (i)
				{
					case 0:
						wk = cf.kden_rec.nouhin_word1.ToString();
						break;
					case 1:
						wk = cf.kden_rec.nouhin_word2.ToString();
						break;
				}
				// Trimming trailing whitespace lets a word made only of spaces count as empty, so
				// it is skipped and uses no line.
				wk = wk.TrimEnd(null);


				if (wk != "" && wk.Length > 0)
				{
					ptx = 0;
					// 0.353 converts a point size to millimetres (1 pt ≈ 0.353 mm); for example,
					// 12 pt gives 4.236 mm. PrnSetFont and the x coordinates below work in these
					// millimetre values.
					ptx = cf.kden_rec.nouhin_point[i] * 0.353f;
					font_name = "";
					// The record's font_name1 is used only when font1_read returns 0; otherwise,
					// or when that name is empty, the font falls back to ＭＳ 明朝.
					if (cf.font1_read(cf.kden_rec.n_font[i]) == 0)
					{
						font_name = cf.font1_rec.font_name1;
					}
					if (font_name.Length <= 0)
					{
						font_name = "ＭＳ 明朝";
					}

					m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);


					syoshiki = cf.kden_rec.nouhin_syoshiki[i];
					switch (syoshiki)
					{
						case 1:    // 右詰
						case 2:    // 中央
							// Estimates the printed width ans2 from byte lengths. The byte-length
							// difference flg is counted as half-width characters, and the rest as
							// full-width pairs. For example, len 10 and flg 2 gives (10 − 2) / 2 =
							// 4 full-width characters plus 2 half-width ones, so the width is 5 ×
							// ptx.
							ps = com.GetStringConv(wk, 1);
							len = com.GetLengthB(wk);
							flg = com.GetLengthB(ps) - len;
							if (flg > 0) { len -= flg; }
							len /= 2;
							ans2 = 0;
							ans2 = len * ptx;
							ans2 += flg * (ptx / 2);    //半角分を加算


							// idx is the maximum number of characters for this point size, and ps
							// is wk cut to that many characters. The right-justified path below
							// prints wk rather than ps.
							idx = com.ConvToInt(com.ToHalfJust(chr / cf.kden_rec.nouhin_point[i] / 10, 0));
							goris = wk.Length;
							if (idx < goris)
							{
								ps = wk.Substring(0, idx);
								goris = idx;
							}
							else
							{
								ps = wk;
							}

							// A4サイズ縦
							zahyou(0, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							// Right-justified text is anchored at x = 196.31 mm with the true
							// flag, the form every right-justified branch in this method uses.
							// Only the y value from zahyou(0, …) is used here.
							if (cf.kden_rec.nouhin_syoshiki[i] == 1)
							{
								m_prnCom.PrnText(g, 196.31f, ofy, wk, true);
							}
							else
							{
								zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
								// Centres the text between ofx and 194.31 mm. For example, with
								// ofx 20 and width 50, (194.31 − 20 − 50) / 2 = 62.155, so the
								// text starts at 82.155. When the text is wider than the space, it
								// starts at ofx.
								ans3 = 194.31f - ofx - ans2;
								if (ans3 > 0)
								{
									ans3 /= 2;
								}
								else
								{
									ans3 = 0;
								}
								m_prnCom.PrnText(g, ofx + ans3, ofy, ps);
							}

							break;
						// PrnAveText2 receives the full span from ofx to 194.31 mm, and the
						// untruncated word, for even spacing.
						case 3:    // 均等

							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							ans3 = 194.31f - ofx;
							m_prnCom.PrnAveText2(g, ofx, ofy, ans3, wk);
							break;
						// Left-justified text starts at ofx and is cut to idx characters, the same
						// as in the centred case.
						default:   // 左詰
							idx = com.ConvToInt(com.ToHalfJust(chr / cf.kden_rec.nouhin_point[i] / 10, 0));
							goris = wk.Length;
							if (idx < goris)
							{
								ps = wk.Substring(0, idx);
							}
							else
							{
								ps = wk;
							}
							// A4サイズ縦
							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							m_prnCom.PrnText(g, ofx, ofy, ps);
							break;
					}

					// Converts the line height from millimetres to 1/1440-inch units and adds a
					// 50-unit gap. For example, 10 pt gives 3.53 × 1440 / 25.4 ≈ 200, so ans1
					// grows by 250.
					ans1 += com.ConvToInt(ptx * 1440 / 25.4f);
					ans1 += 50;

				}
			}

			// Unlike words 1 and 2, word 7 is tested for emptiness without trimming first.
			wk = cf.kden_rec.nouhin_word7.ToString();
			if (wk != "")
			{
				i = 0;
				if (wk.Length > 0)
				{
					ptx = 0;
					int fn_point1 = cf.kden_rec.nouhin_point_1;
					int fn_point2 = 0;
					// Size codes 0 to 3 select 7 to 10 pt. fn_point2 keeps the plain point value
					// for the character limit, while ptx is converted to millimetres below.
					switch (fn_point1)
					{
						case 0:
							ptx = 7;
							fn_point2 = 7;
							break;
						case 1:
							ptx = 8;
							fn_point2 = 8;
							break;
						case 2:
							ptx = 9;
							fn_point2 = 9;
							break;
						case 3:
							ptx = 10;
							fn_point2 = 10;
							break;
					}
					ptx *= 0.353f;
					font_name = "";

					if (cf.font1_read(cf.kden_rec.nouhin_font_1) == 0)
					{
						font_name = cf.font1_rec.font_name1;
					}
					if (font_name.Length <= 0)
					{
						font_name = "ＭＳ 明朝";
					}
					m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);

					// Word 7 is placed by the same alignment logic as words 1 and 2, but its
					// alignment comes from nouhin_syoshiki_1 and its limit from fn_point2.
					syoshiki = cf.kden_rec.nouhin_syoshiki_1;
					switch (syoshiki)
					{
						case 1:    // 右詰
						case 2:    // 中央
							ps = com.GetStringConv(wk, 1);
							len = com.GetLengthB(wk);
							flg = com.GetLengthB(ps) - len;
							if (flg > 0) { len -= flg; }
							len /= 2;
							ans2 = 0;
							ans2 = len * ptx;
							ans2 += flg * (ptx / 2);    //半角分を加算


							idx = com.ConvToInt(com.ToHalfJust(chr / fn_point2 / 10, 0));
							goris = wk.Length;
							if (idx < goris)
							{
								ps = wk.Substring(0, idx);
								goris = idx;
							}
							else
							{
								ps = wk;
							}


							// A4サイズ縦
							zahyou(0, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							if (cf.kden_rec.nouhin_syoshiki_1 == 1)
							{
								m_prnCom.PrnText(g, 196.31f, ofy, wk, true);
							}
							else
							{
								zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
								ans3 = 194.31f - ofx - ans2;
								if (ans3 > 0)
								{
									ans3 /= 2;
								}
								else
								{
									ans3 = 0;
								}
								m_prnCom.PrnText(g, ofx + ans3, ofy, ps);
							}

							break;
						case 3:    // 均等

							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							ans3 = 194.31f - ofx;
							m_prnCom.PrnAveText2(g, ofx, ofy, ans3, wk);
							break;
						default:   // 左詰
							idx = com.ConvToInt(com.ToHalfJust(chr / fn_point2 / 10, 0));
							goris = wk.Length;
							if (idx < goris)
							{
								ps = wk.Substring(0, idx);
							}
							else
							{
								ps = wk;
							}
							// A4サイズ縦
							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							m_prnCom.PrnText(g, ofx, ofy, ps);
							break;
					}

					ans1 += com.ConvToInt(ptx * 1440 / 25.4f);
					ans1 += 50;
				}
			}



			// Mode 1 prints nouhin1_word1 (wk) and nouhin1_word2 (ps) side by side on one line,
			// each in its own font and size. The line prints only when both words are non-empty.
			if (cf.kden_rec.nouhin_sw == 1)
			{
				wk = cf.kden_rec.nouhin1_word1.ToString();
				ps = cf.kden_rec.nouhin1_word2.ToString();

				if (wk != "" && ps != "")
				{
					wrk = 0;
					// wrk, the second word's size, is set before the switch because the line
					// advance after the switch uses it in every branch.
					wrk = cf.kden_rec.nouhin1_point[1] * 0.353f;
					if (wk.Length > 0 && ps.Length > 0)
					{
						// The outer choice between right/centre, even and left comes from
						// nouhin_syoshiki[2]. Inside the right/centre branch, nouhin1_syoshiki
						// decides between right and centre.
						syoshiki = cf.kden_rec.nouhin_syoshiki[2];
						switch (syoshiki)
						{
							case 1:    // 右詰
							case 2:    // 中央
								ptx = 0;
								ptx = cf.kden_rec.nouhin1_point[0] * 0.353f;
								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[2]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "ＭＳ 明朝";
								}
								m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);


								// The first word's width is measured in its own size ptx. ans4,
								// one millimetre past the adjusted width, becomes the x offset
								// where the second word starts.
								wk_cnv = com.GetStringConv(wk, 1);
								len = com.GetLengthB(wk);
								flg = com.GetLengthB(wk_cnv) - len;
								if (flg > 0) { len -= flg; }
								len /= 2;
								ans2 = 0;
								ans2 = len * ptx;
								ans2 += flg * (ptx / 2);    //半角分を加算
								ans2++;//最終調整（計算だとちょっと足りない）

								ans4 = ans2 + 1;

								wrk = 0;
								wrk = cf.kden_rec.nouhin1_point[1] * 0.353f;
								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[7]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "HG丸ｺﾞｼｯｸM-PRO";
								}
								// After this call the current font is the second word's. The first
								// word's font therefore has to be set again before the first word
								// is printed.
								m_prnCom.PrnSetFont(g, font_name, wrk, FontStyle.Regular);

								ps_cnv = com.GetStringConv(ps, 1);
								len = com.GetLengthB(ps);
								flg = com.GetLengthB(ps_cnv) - len;
								if (flg > 0) { len -= flg; }
								len /= 2;
								// ans2 now holds the combined width of both words, and the
								// centring and right placement below use it.
								ans2 += len * wrk;
								ans2 += flg * (wrk / 2);    //半角分を加算


								if (cf.kden_rec.nouhin1_syoshiki == 1)
								{
									font_name = "";
									if (cf.font1_read(cf.kden_rec.n_font[2]) == 0)
									{
										font_name = cf.font1_rec.font_name1;
									}
									if (font_name.Length <= 0)
									{
										font_name = "ＭＳ 明朝";
									}
									m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);
									//  A4サイズ縦
									zahyou(0, yyy + 160 + ans1 + title_yyy + inch_y * loop);

									// The first word starts at 194.31 mm minus the combined width,
									// and the second word is right-anchored at 196.31. The first
									// word is moved down by wrk − ptx; for example, 14 pt against
									// 10 pt gives about 1.41 mm.
									m_prnCom.PrnText(g, 194.31f - ans2, ofy + (wrk - ptx), wk);

									font_name = "";
									if (cf.font1_read(cf.kden_rec.n_font[7]) == 0)
									{
										font_name = cf.font1_rec.font_name1;
									}
									if (font_name.Length <= 0)
									{
										font_name = "HG丸ｺﾞｼｯｸM-PRO";
									}
									m_prnCom.PrnSetFont(g, font_name, wrk, FontStyle.Regular);

									m_prnCom.PrnText(g, 196.31f, ofy, ps, true);
								}
								else
								{
									zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
									// The combined block is centred in the same way as a single
									// word: half the leftover space, or zero if there is none.
									ans3 = 194.31f - ofx - ans2;
									if (ans3 > 0)
									{
										ans3 /= 2;
									}
									else
									{
										ans3 = 0;
									}
									font_name = "";
									if (cf.font1_read(cf.kden_rec.n_font[2]) == 0)
									{
										font_name = cf.font1_rec.font_name1;
									}
									if (font_name.Length <= 0)
									{
										font_name = "ＭＳ 明朝";
									}
									m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);

									m_prnCom.PrnText(g, ofx + ans3, ofy + (wrk - ptx), wk);

									font_name = "";
									if (cf.font1_read(cf.kden_rec.n_font[7]) == 0)
									{
										font_name = cf.font1_rec.font_name1;
									}
									if (font_name.Length <= 0)
									{
										font_name = "HG丸ｺﾞｼｯｸM-PRO";
									}
									m_prnCom.PrnSetFont(g, font_name, wrk, FontStyle.Regular);


									// The second word follows at the centring offset plus ans4, so
									// it sits just after the first word.
									m_prnCom.PrnText(g, ofx + ans4 + ans3, ofy, ps);
								}
								break;

							// In even spacing, the first word is printed plainly at ofx, and only
							// the second word is spread over the rest of the line.
							case 3:    // 均等
								ptx = 0;
								ptx = cf.kden_rec.nouhin1_point[0] * 0.353f;
								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[2]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "ＭＳ 明朝";
								}
								m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);


								wk_cnv = com.GetStringConv(wk, 1);
								len = com.GetLengthB(wk);
								flg = com.GetLengthB(wk_cnv) - len;
								if (flg > 0) { len -= flg; }
								len /= 2;
								ans2 = 0;
								ans2 = len * ptx;
								ans2 += flg * (ptx / 2);    //半角分を加算
								ans2++;//最終調整（計算だとちょっと足りない）

								ans4 = ans2 + 1;

								wrk = 0;
								wrk = cf.kden_rec.nouhin1_point[1] * 0.353f;
								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[7]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "HG丸ｺﾞｼｯｸM-PRO";
								}
								m_prnCom.PrnSetFont(g, font_name, wrk, FontStyle.Regular);

								ps_cnv = com.GetStringConv(ps, 1);
								len = com.GetLengthB(ps);
								flg = com.GetLengthB(ps_cnv) - len;
								if (flg > 0) { len -= flg; }
								len /= 2;
								ans2 += len * wrk;
								ans2 += flg * (wrk / 2);    //半角分を加算

								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[2]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "ＭＳ 明朝";
								}
								m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);

								zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
								m_prnCom.PrnText(g, ofx, ofy + (wrk - ptx), wk);
								// This is the width left for the second word after the first
								// word's extent ans4.
								ans3 = 194.31f - ofx - ans4;
								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[7]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "HG丸ｺﾞｼｯｸM-PRO";
								}
								m_prnCom.PrnSetFont(g, font_name, wrk, FontStyle.Regular);


								m_prnCom.PrnAveText2(g, ofx + ans4, ofy, ans3, ps);
								break;

							// Left mode prints the first word at ofx and the second word at ofx +
							// ans4, with no centring offset.
							default:   // 左詰
								ptx = 0;
								ptx = cf.kden_rec.nouhin1_point[0] * 0.353f;
								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[2]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "ＭＳ 明朝";
								}
								m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);


								wk_cnv = com.GetStringConv(wk, 1);
								len = com.GetLengthB(wk);
								flg = com.GetLengthB(wk_cnv) - len;
								if (flg > 0) { len -= flg; }
								len /= 2;
								ans2 = 0;
								ans2 = len * ptx;
								ans2 += flg * (ptx / 2);    //半角分を加算
								ans2++;//最終調整（計算だとちょっと足りない）

								ans4 = ans2 + 1;

								wrk = 0;
								wrk = cf.kden_rec.nouhin1_point[1] * 0.353f;
								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[7]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "HG丸ｺﾞｼｯｸM-PRO";
								}
								m_prnCom.PrnSetFont(g, font_name, wrk, FontStyle.Regular);

								ps_cnv = com.GetStringConv(ps, 1);
								len = com.GetLengthB(ps);
								flg = com.GetLengthB(ps_cnv) - len;
								if (flg > 0) { len -= flg; }
								len /= 2;
								ans2 += len * wrk;
								ans2 += flg * (wrk / 2);    //半角分を加算

								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[2]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "ＭＳ 明朝";
								}
								m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);

								zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
								m_prnCom.PrnText(g, ofx, ofy + (wrk - ptx), wk);
								font_name = "";
								if (cf.font1_read(cf.kden_rec.n_font[7]) == 0)
								{
									font_name = cf.font1_rec.font_name1;
								}
								if (font_name.Length <= 0)
								{
									font_name = "HG丸ｺﾞｼｯｸM-PRO";
								}
								m_prnCom.PrnSetFont(g, font_name, wrk, FontStyle.Regular);


								m_prnCom.PrnText(g, ofx + ans4, ofy, ps);
								break;
						}

						// The line advance uses the second word's size, wrk, for every alignment
						// in this mode.
						ans1 += com.ConvToInt(wrk * 1440 / 25.4f);
						ans1 += 50;
					}
				}
			}



			// Mode 2 prints the single word nouhin_word3 with size slot 2 and font slot 3. Its
			// fallback font is HG丸ｺﾞｼｯｸM-PRO rather than ＭＳ 明朝.
			if (cf.kden_rec.nouhin_sw == 2)
			{

				wk = cf.kden_rec.nouhin_word3.ToString();
				if (wk != "" && wk.Length > 0)
				{
					ptx = 0;
					ptx = cf.kden_rec.nouhin_point[2] * 0.353f;
					font_name = "";
					if (cf.font1_read(cf.kden_rec.n_font[3]) == 0)
					{
						font_name = cf.font1_rec.font_name1;
					}
					if (font_name.Length <= 0)
					{
						font_name = "HG丸ｺﾞｼｯｸM-PRO";
					}
					m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);


					// ps here is the converted string, and it is what the centred, even and left
					// branches print. The right-justified branch prints wk. This word has no
					// character limit.
					ps = com.GetStringConv(wk, 1);
					len = com.GetLengthB(wk);
					flg = com.GetLengthB(ps) - len;
					if (flg > 0) { len -= flg; }
					len /= 2;
					ans2 = 0;
					ans2 = len * ptx;
					ans2 += flg * (ptx / 2);    //半角分を加算

					// The outer switch reads nouhin1_syoshiki, while the right-versus-centre test
					// inside reads nouhin_syoshiki[2]. This is the reverse of the pair mode above.
					syoshiki = cf.kden_rec.nouhin1_syoshiki;
					switch (syoshiki)
					{
						case 1:    // 右詰
						case 2:    // 中央

							// A4サイズ縦
							zahyou(0, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							if (cf.kden_rec.nouhin_syoshiki[2] == 1)
							{
								m_prnCom.PrnText(g, 196.31f, ofy, wk, true);
							}
							else
							{
								zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
								ans3 = 194.31f - ofx - ans2;
								if (ans3 > 0)
								{
									ans3 /= 2;
								}
								else
								{
									ans3 = 0;
								}
								m_prnCom.PrnText(g, ofx + ans3, ofy, ps);
							}

							break;
						case 3:    // 均等

							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							ans3 = 194.31f - ofx;
							m_prnCom.PrnAveText2(g, ofx, ofy, ans3, ps);
							break;
						default:   // 左詰
							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							m_prnCom.PrnText(g, ofx, ofy, ps);
							break;
					}

					ans1 += com.ConvToInt(ptx * 1440 / 25.4f);
					ans1 += 50;
				}

			}
			// Words 4 to 6 use slots 3 to 5 of nouhin_point and nouhin_syoshiki.
			for (i = 3; i < 6; i++)
			{
				wk = "";

				switch (i)
				{
					case 3:
						wk = cf.kden_rec.nouhin_word4.ToString();
						break;
					case 4:
						wk = cf.kden_rec.nouhin_word5.ToString();
						break;
					case 5:
						wk = cf.kden_rec.nouhin_word6.ToString();
						break;
				}
				wk = wk.TrimEnd(null);
				if (wk != "" && wk.Length > 0)
				{
					ptx = 0;
					ptx = cf.kden_rec.nouhin_point[i] * 0.353f;
					font_name = "";
					// The font slot is i + 1 (4 to 6), because slot 3 is read for word 3 and slot
					// 2 for the pair's first word.
					if (cf.font1_read(cf.kden_rec.n_font[i + 1]) == 0)
					{
						font_name = cf.font1_rec.font_name1;
					}
					if (font_name.Length <= 0)
					{
						font_name = "ＭＳ 明朝";
					}
					m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);


					syoshiki = cf.kden_rec.nouhin_syoshiki[i];
					switch (syoshiki)
					{
						case 1:    // 右詰
						case 2:    // 中央
							ps = com.GetStringConv(wk, 1);
							len = com.GetLengthB(wk);
							flg = com.GetLengthB(ps) - len;
							if (flg > 0) { len -= flg; }
							len /= 2;
							ans2 = 0;
							ans2 = len * ptx;
							ans2 += flg * (ptx / 2);    //半角分を加算


							idx = com.ConvToInt(com.ToHalfJust(chr / cf.kden_rec.nouhin_point[i] / 10, 0));
							goris = wk.Length;
							if (idx < goris)
							{
								ps = wk.Substring(0, idx);
								goris = idx;
							}
							else
							{
								ps = wk;
							}

							// A4サイズ縦
							zahyou(0, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							if (cf.kden_rec.nouhin_syoshiki[i] == 1)
							{
								m_prnCom.PrnText(g, 196.31f, ofy, wk, true);
							}
							else
							{
								zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
								ans3 = 194.31f - ofx - ans2;
								if (ans3 > 0)
								{
									ans3 /= 2;
								}
								else
								{
									ans3 = 0;
								}
								m_prnCom.PrnText(g, ofx + ans3, ofy, ps);
							}

							break;
						case 3:    // 均等

							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							ans3 = 194.31f - ofx;
							m_prnCom.PrnAveText2(g, ofx, ofy, ans3, wk);
							break;
						default:   // 左詰
							idx = com.ConvToInt(com.ToHalfJust(chr / cf.kden_rec.nouhin_point[i] / 10, 0));
							goris = wk.Length;
							if (idx < goris)
							{
								ps = wk.Substring(0, idx);
							}
							else
							{
								ps = wk;
							}
							// A4サイズ縦
							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							m_prnCom.PrnText(g, ofx, ofy, ps);
							break;
					}

					ans1 += com.ConvToInt(ptx * 1440 / 25.4f);
					ans1 += 50;

				}
			}

			// Word 8 repeats word 7's handling, using nouhin_point_2, nouhin_font_2 and
			// nouhin_syoshiki_2.
			wk = cf.kden_rec.nouhin_word8.ToString();
			wk = wk.TrimEnd(null);

			if (wk != "" && wk.Length > 0)
			{
				ptx = 0;
				int fn_point1 = cf.kden_rec.nouhin_point_2;
				int fn_point2 = 0;
				switch (fn_point1)
				{
					case 0:
						ptx = 7;
						fn_point2 = 7;
						break;
					case 1:
						ptx = 8;
						fn_point2 = 8;
						break;
					case 2:
						ptx = 9;
						fn_point2 = 9;
						break;
					case 3:
						ptx = 10;
						fn_point2 = 10;
						break;
				}
				ptx *= 0.353f;
				font_name = "";
				if (cf.font1_read(cf.kden_rec.nouhin_font_2) == 0)
				{
					font_name = cf.font1_rec.font_name1;
				}
				if (font_name.Length <= 0)
				{
					font_name = "ＭＳ 明朝";
				}
				m_prnCom.PrnSetFont(g, font_name, ptx, FontStyle.Regular);

				syoshiki = cf.kden_rec.nouhin_syoshiki_2;
				switch (syoshiki)
				{
					case 1:    // 右詰
					case 2:    // 中央
						ps = com.GetStringConv(wk, 1);
						len = com.GetLengthB(wk);
						flg = com.GetLengthB(ps) - len;
						if (flg > 0) { len -= flg; }
						len /= 2;
						ans2 = 0;
						ans2 = len * ptx;
						ans2 += flg * (ptx / 2);    //半角分を加算


						idx = com.ConvToInt(com.ToHalfJust(chr / fn_point2 / 10, 0));
						goris = wk.Length;
						if (idx < goris)
						{
							ps = wk.Substring(0, idx);
							goris = idx;
						}
						else
						{
							ps = wk;
						}


						// A4サイズ縦
						zahyou(0, yyy + 160 + ans1 + title_yyy + inch_y * loop);
						if (cf.kden_rec.nouhin_syoshiki_2 == 1)
						{
							m_prnCom.PrnText(g, 196.31f, ofy, wk, true);
						}
						else
						{
							zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
							ans3 = 194.31f - ofx - ans2;
							if (ans3 > 0)
							{
								ans3 /= 2;
							}
							else
							{
								ans3 = 0;
							}
							m_prnCom.PrnText(g, ofx + ans3, ofy, ps);

						}

						break;
					case 3:    // 均等

						zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
						ans3 = 194.31f - ofx;
						m_prnCom.PrnAveText2(g, ofx, ofy, ans3, wk);
						break;
					default:   // 左詰
						idx = com.ConvToInt(com.ToHalfJust(chr / fn_point2 / 10, 0));
						goris = wk.Length;
						if (idx < goris)
						{
							ps = wk.Substring(0, idx);
						}
						else
						{
							ps = wk;
						}
						// A4サイズ縦
						zahyou(xxx + 6743 + title_xxx, yyy + 160 + ans1 + title_yyy + inch_y * loop);
						m_prnCom.PrnText(g, ofx, ofy, ps);
						break;
				}

				ans1 += com.ConvToInt(ptx * 1440 / 25.4f);
				ans1 += 50;
			}

		}
		/// <summary>
		/// Prints the same total, wk_goukei, in ＭＳ 明朝 9 pt into each of three vertically stacked
		/// sections. A section is skipped when its nouhin_type is 2.
		/// </summary>
		void footer_A4(Graphics g)
		{
			string ans;
			int diffy;
			int i;
			float ptx = 0;
			// diffy is the vertical stride between sections, so section i is printed at yyy + 3954
			// + 5615 × i.
			diffy = 5615;
			for (i = 0; i < 3; i++)
			{
				if (cf.kden_rec.nouhin_type[i] != 2)
				{
					ptx = 0;
					ptx = 9 * 0.353f;

					m_prnCom.PrnSetFont(g, "ＭＳ 明朝", ptx, FontStyle.Regular);
					// The format adds thousands separators and keeps at least one digit, and the
					// result is padded to 11 characters. For example, 1234567 becomes "
					// 1,234,567" and 0 becomes a right-aligned "0".
					ans = wk_goukei.ToString("###,###,##0").PadLeft(11, ' ');
					zahyou(xxx + 8700, yyy + 3954 + diffy * i);
					m_prnCom.PrnText(g, ofx, ofy, ans);
				}
			}
		}

		#region IFの設定
		#region 主処理
		/// <summary>
		/// ダイレクト2のデータをDB上から取ってセットし、印刷する
		/// </summary>
		void main_direct2()
		{
			// flg counts pages started, and flg2 counts detail rows on the current page. kikin
			// carries totals to every prflow_loop_direct2 call; only kikin[0] is filled.
			int i, st;
			int flg = 0;
			int flg2 = 0;
			int pst, ptype;
			int[] kikin = new int[5];
			//-----明細ファイルのクリア---->
			for (i = 0; i < 13; i++)
			{
				// Each of the 13 row slots is reset so that rows from a previously printed slip
				// cannot carry into this one.
				pr21_kbn[i] = 0;
				pr21_ymd[i] = 0;
				pr21_denno[i] = 0;
				pr21_gyo[i] = 0;
				pr21_tcode[i] = 0;
				pr21_scode[i] = 0;
				pr21_bun[i] = 0;
				pr21_tanto[i] = 0;
				pr21_tiku[i] = 0;
				pr21_gen_kake_kbn[i] = 0;
				pr21_basyo[i] = 0;
				pr21_gkbn[i] = 0;
				pr21_bumon[i] = 0;

				for (pst = 0; pst < 5; pst++)
				{
					pr21_cd_dum[pst, i] = 0;
				}

				pr21_hincd[i] = "";
				pr21_hinmei[i] = "";
				pr21_hinmei_dm[i] = "";
				pr21_kikaku[i] = "";
				pr21_kikaku_dm[i] = "";
				pr21_suryo[i] = 0;
				pr21_tanka[i] = 0;
				pr21_kingaku[i] = 0;
				pr21_gtanka[i] = 0;
				pr21_genka[i] = 0;
				pr21_arari[i] = 0;
				pr21_n_kbn[i] = 0;
				pr21_n_ymd[i] = 0;
				pr21_n_kin[i] = 0;
				pr21_n_cyo[i] = 0;
				pr21_tani[i] = 0;
				pr21_sflag[i] = 0;
				pr21_jflag[i] = 0;
				pr21_r_tekiyo[i] = "";
				pr21_kritu[i] = 0;
				pr21_teika[i] = 0;
			}


			//<----明細ファイルのクリア-----
			for (i = 0; i < 5; i++)
			{
				kikin[i] = 0;
			}
			//-----明細ファイルのセット---->
			i = 0;
			// 印刷フローは各帳票の改頁がきちんと設定されているかポイントとなる
			bf.prflow_sql = "select * from 印刷フローチャートファイル where style_no = " + 1 + " and module_no = " + 1;
			bf.prflow_sql += " and tum_no = " + 1;
			// Reads the print-flow record for style 1, module 1, tum 1. Its line_max sets the rows
			// per page for the paging below.
			st = bf.prflow_read();              // 印刷フローファイルREAD
			int lineno = 1;
			// Detail lines are fetched one at a time by slip number denno and line number gyo,
			// starting at gyo 1.
			bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + lineno; // 明細ファイルREAD
			st = bf.Mtrn_read();
			// Reading stops at the first gyo that is missing (nonzero status) or that belongs to
			// another slip.
			while (st == 0 && denno == bf.mtran_rec.denno)
			{
				// Rows with kbn 0 or less are skipped without using a slot, so the filled slots
				// are packed from 0 to i − 1.
				if (bf.mtran_rec.kbn > 0)
				{
					pr21_kbn[i] = bf.mtran_rec.kbn;
					pr21_ymd[i] = bf.mtran_rec.ymd;
					pr21_denno[i] = bf.mtran_rec.denno;
					pr21_gyo[i] = bf.mtran_rec.gyo;
					pr21_tcode[i] = bf.mtran_rec.tcode;
					pr21_scode[i] = bf.mtran_rec.scode;
					pr21_bun[i] = bf.mtran_rec.bun;
					pr21_tanto[i] = bf.mtran_rec.tanto;
					pr21_tiku[i] = bf.mtran_rec.tiku;
					pr21_gen_kake_kbn[i] = bf.mtran_rec.gen_kake_kbn;
					pr21_basyo[i] = bf.mtran_rec.basyo;
					pr21_gkbn[i] = bf.mtran_rec.gkbn;
					pr21_bumon[i] = bf.mtran_rec.bumon;

					for (pst = 0; pst < 5; pst++)
					{
						pr21_cd_dum[pst, i] = bf.mtran_rec.cd_dum[pst];
					}

					pr21_hincd[i] = bf.mtran_rec.hincd;
					pr21_hinmei[i] = bf.mtran_rec.hinmei;
					pr21_hinmei_dm[i] = bf.mtran_rec.hinmei_dm;
					pr21_kikaku[i] = bf.mtran_rec.kikaku;
					pr21_kikaku_dm[i] = bf.mtran_rec.kikaku_dm;
					pr21_suryo[i] = bf.mtran_rec.suryo;
					pr21_tanka[i] = bf.mtran_rec.tanka;
					pr21_kingaku[i] = bf.mtran_rec.kingaku;
					pr21_gtanka[i] = bf.mtran_rec.gtanka;
					pr21_genka[i] = bf.mtran_rec.genka;
					pr21_arari[i] = bf.mtran_rec.arari;
					pr21_n_kbn[i] = bf.mtran_rec.n_kbn;
					pr21_n_ymd[i] = bf.mtran_rec.n_ymd;
					pr21_n_kin[i] = bf.mtran_rec.n_kin;
					pr21_n_cyo[i] = bf.mtran_rec.n_cyo;
					pr21_tani[i] = bf.mtran_rec.tani;
					pr21_sflag[i] = bf.mtran_rec.sflag;
					pr21_jflag[i] = bf.mtran_rec.jflag;
					pr21_r_tekiyo[i] = bf.mtran_rec.r_tekiyo;
					// kikin[0] accumulates kingaku over the copied rows only.
					kikin[0] = kikin[0] + bf.mtran_rec.kingaku;
					pr21_kritu[i] = bf.mtran_rec.kritu;
					pr21_teika[i] = bf.mtran_rec.teika;
					i++;
				}

				// The line number advances for every row read, skipped or not, so the next gyo is
				// always requested.
				lineno++;
				bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + lineno; // 明細ファイルREAD
				st = bf.Mtrn_read();
			}
			//<----明細ファイルのセット-----

			bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + pr21_tcode[0]; //得意先マスタファイルREAD
			// The customer is looked up from the first row's tcode.
			st = bf.Tokmas_read();


			// ptype is 1 when all rows fit on one page (i ≤ line_max) and 2 otherwise. It is
			// passed with the page number to pageflag_direct2.
			if (i <= bf.prflow_rec.line_max) { ptype = 1; }
			else { ptype = 2; }

			line_max = bf.prflow_rec.line_max;

			// The printer is opened before any prflow_loop_direct2 call and closed only after the
			// final footer.
			m_prn21.PrnSet201("OPEN", cf.item_rec.Prn_path1);
			st = m_prn21.Prn201('S', "1");


			//-----データーセット------>
			for (st = 0; st < 13; st++)
			{
				// Only filled slots print. The first one emits the page-1 header (step 1) before
				// its detail (step 2).
				if (pr21_kbn[st] > 0)
				{
					if (flg == 0)
					{
						flg++;
						prflow_loop_direct2(1, pageflag_direct2(flg, ptype), 0, kikin);
					}
					// When the slot index reaches line_max, the current page gets its footer, a
					// new header starts the next page, and flg2 restarts. For example, with
					// line_max 10 and 12 rows, slots 0 to 9 fill page 1 and slots 10 and 11 go on
					// page 2.
					if (st == line_max)
					{
						prflow_loop_direct2(3, pageflag_direct2(flg, ptype), 0, kikin);
						flg++;
						prflow_loop_direct2(1, pageflag_direct2(flg, ptype), 0, kikin);
						flg2 = 0;
					}

					prflow_loop_direct2(2, pageflag_direct2(flg, ptype), st, kikin);
					flg2++;
				}
			}
			// A closing footer is emitted only if at least one row printed, and it receives the
			// last page's row count flg2.
			if (flg > 0)
			{
				prflow_loop_direct2(3, pageflag_direct2(flg, ptype), flg2, kikin);
			}
			m_prn21.PrnSet201("CLOSE", "");

			// pr_flag is set to 1 after the printer has been closed.
			pr_flag = 1;

		}
		#endregion
		#endregion

	}
}
