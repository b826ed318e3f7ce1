/*
 * Draws a quote (見積書) onto a GDI+ Graphics page. mitumori_title_A4 prints the configurable heading
 * lines from cf.kden_rec and stacks them downward. mi_meisai_inji prints one detail row from
 * bf.mtran_rec and adds its amount into the uriage_goukei, zei_kingaku and uriage_soukei fields.
 * mi_goukei_inji and mi_soukei_inji print those running totals on row yy3, so every detail row
 * must be printed before the total rows. Each piece of text is placed by first calling zahyou and
 * then passing ofx/ofy to m_prnCom, so the zahyou call must come before the PrnText call that uses
 * it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
	public partial class nichiji_01_sub3 : Form
	{
        #region 各帳票印字
        // 見積書 A4
        private void mitumori_title_A4(Graphics g)
		{
			// Stacks the heading lines in a fixed order: words 1 and 2, word 9, one line chosen by
			// mitumori_sw, then words 4 to 8. bx is the running vertical offset. A line that is
			// empty after TrimEnd is skipped and does not advance bx, so the lines below it move
			// up.
			m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
			string prn, mweb, _naiyou, font, pfont;
			int bx, maxen, len, kai_gyou, strlen, m2len, plen, pstrlen, mpoint;
			short i;
			float ofxx, mofx, pfontsz, mfontsz, xw, lx;

			bx = 0;
			// maxen is the width budget for the character limit kai_gyou. It is divided by the
			// point size and then by 10, so a larger font allows fewer characters.
			maxen = 3500;

			// title_yyy is a field, not a local, so each call moves every heading on this page 800
			// units further down than the call before.
			title_yyy += 800;

			for (i = 0; i < 2; i++)
			{
				prn = "";
				switch (i)
				{
					case 0: prn = cf.kden_rec.mitumori_word1.TrimEnd(); break;
					case 1: prn = cf.kden_rec.mitumori_word2.TrimEnd(); break;
				}

				if (prn != "" && prn.Length > 0)
				{
					pfontsz = 0;
					// Multiplying by 0.353 converts typographic points to millimetres. For
					// example, 12 pt becomes about 4.236.
					pfontsz = cf.kden_rec.mitumori_point[i] * 0.353f;
					pfont = "";
					// font1_read returning 0 means the configured font record was found. Otherwise
					// pfont stays empty and the fallback on the next line is used.
					if (cf.font1_read(cf.kden_rec.m_font[i]) == 0) { pfont = cf.font1_rec.font_name1; }
					if (pfont.Length <= 0) { pfont = "ＭＳ 明朝"; }
					m_prnCom.PrnSetFont(g, pfont, pfontsz, System.Drawing.FontStyle.Regular);
					// Layout codes: 1 prints right-aligned against 196.31, 2 centres the text in
					// the span from ofx to 194.31, 3 hands the text to PrnAveText2 across that
					// span, and any other value prints left-aligned at the 6627 column with a
					// cut-off length.
					switch (cf.kden_rec.mitumori_syoshiki[i])
					{
						case 1: case 2:
							_naiyou = com.GetStringConv(prn, 1);
							// plen is an estimate of the width in full-width characters. It is a
							// count from mojisu_Check1 that is then halved, and here one more is
							// subtracted. For example, a count of 20 gives 9.
							plen = com.mojisu_Check1(prn, 50);
							pstrlen = com.mojisu_Check1(_naiyou, 50);
							strlen = 0;	// halfとfullで幅の違いを補正する
							if (strlen > 0) { plen -= strlen; }
							plen = (int)(plen / 2) - 1;
							xw = 0;
							xw = (strlen * (pfontsz / 2));
							// xw is the estimated printed width: the full-width character count
							// times the font size. For example, 9 × 4.236 ≈ 38.1.
							xw += (plen * pfontsz);
							// kai_gyou is the largest number of characters that fits. For example,
							// at 10 pt, 3500/10/10 gives 35, so longer text is cut to its first 35
							// characters.
							kai_gyou = com.ConvToInt(com.ToHalfJust(((maxen / cf.kden_rec.mitumori_point[i]) / 10), 1));
							len = prn.Length;
							if (kai_gyou < len)
							{
								_naiyou = prn.Substring(0, kai_gyou);
								len = kai_gyou;
							}
							else { _naiyou = prn; }
							zahyou(0, yyy + 730 + bx + title_yyy); //y_idou
							if (cf.kden_rec.mitumori_syoshiki[i] == 1)
							{
								// In this branch the full untrimmed prn is printed, not the
								// shortened _naiyou.
								m_prnCom.PrnText(g, 196.31f, ofy, prn, true);
							}
							else
							{
								zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
								// Centring: the space left over between ofx+xw and 194.31 is
								// halved. If the estimate is wider than the space, ofxx is set to
								// 0 so the text starts at ofx instead of further left.
								ofxx = 194.31f - ofx - xw;
								if (ofxx > 0) { ofxx /= 2; }
								else { ofxx = 0; }
								m_prnCom.PrnText(g, ofx + ofxx, ofy, prn);
							}
							break;
						case 3:
							zahyou(xxx + 6060 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
							mofx = 194.31f - ofx;
							m_prnCom.PrnAveText2(g, ofx, ofy, mofx, prn);
							break;
						default:
							kai_gyou = com.ConvToInt(com.ToHalfJust(((maxen / cf.kden_rec.mitumori_point[i]) / 10), 1));
							len = prn.Length;
							if (kai_gyou < len) { _naiyou = prn.Substring(0, kai_gyou); }
							else { _naiyou = prn; }
							zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
							m_prnCom.PrnText(g, ofx, ofy, _naiyou);
							break;
					}
					// Advances by the line height converted from millimetres to twips (1440 per
					// inch, 25.4 mm per inch) plus a 50-unit gap. For example, a 4.236 mm font
					// gives about 240, so 290 in total.
					bx += com.ConvToInt((pfontsz * 1440) / 25.4f);
					bx += 50;
				}
			}

			prn = cf.kden_rec.mitumori_word9.TrimEnd();
			if (prn != "")
			{
				i = 0;
				if (prn.Length > 0)
				{
					pfontsz = 0;
					mpoint = 0;
					// mitumori_point_1 is an index rather than a size: 0 to 3 select 7 to 10 pt.
					// Any other value leaves both pfontsz and mpoint at 0.
					switch (cf.kden_rec.mitumori_point_1)
					{
						case 0: pfontsz = (float)7; mpoint = 7; break;
						case 1: pfontsz = (float)8; mpoint = 8; break;
						case 2: pfontsz = (float)9; mpoint = 9; break;
						case 3: pfontsz = (float)10; mpoint = 10; break;
					}
					pfontsz *= 0.353f;
					pfont = "";
					if (cf.font1_read(cf.kden_rec.mitumori_font_1) == 0) { pfont = cf.font1_rec.font_name1; }
					if (pfont.Length <= 0) { pfont = "ＭＳ 明朝"; }
					m_prnCom.PrnSetFont(g, pfont, pfontsz, System.Drawing.FontStyle.Regular);
					switch (cf.kden_rec.mitumori_syoshiki_1)
					{
						case 1: case 2:
							_naiyou = com.GetStringConv(prn, 1);
							plen = com.GetLengthB(prn);
							pstrlen = com.GetLengthB(_naiyou);
							strlen = 0;	// halfとfullで幅の違いを補正する
							if (strlen > 0) { plen -= strlen; }
							// Unlike the first loop, the width here comes from GetLengthB halved,
							// with nothing subtracted.
							plen = (int)(plen / 2);
							xw = 0;
							xw = (plen * pfontsz);
							xw += (strlen * (pfontsz / 2));
							// mpoint is an int, so the limit comes from whole-number division. For
							// example, at 7 pt, 3500/7 = 500, and 500/10 = 50 characters.
							kai_gyou = com.ConvToInt(com.ToHalfJust(((maxen / mpoint) / 10), 1));
							len = prn.Length;
							if (kai_gyou < len)
							{
								_naiyou = prn.Substring(0, kai_gyou);
								len = kai_gyou;
							}
							else { _naiyou = prn; }
							zahyou(0, yyy + 730 + bx + title_yyy); //y_idou
							if (cf.kden_rec.mitumori_syoshiki_1 == 1)
							{
								m_prnCom.PrnText(g, 196.31f, ofy, prn, true);
							}
							else
							{
								zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
								ofxx = 194.31f - ofx - xw;
								if (ofxx > 0) { ofxx /= 2; }
								else { ofxx = 0; }
								// Here the centred text is the shortened _naiyou, so anything past
								// kai_gyou characters is dropped.
								m_prnCom.PrnText(g, ofx + ofxx, ofy, _naiyou);
							}
							break;
						case 3:
							zahyou(xxx + 6060 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
							mofx = 194.31f - ofx;
							m_prnCom.PrnAveText2(g, ofx, ofy, mofx, prn);
							break;
						default:
							kai_gyou = com.ConvToInt(com.ToHalfJust(((maxen / mpoint) / 10), 1));
							len = prn.Length;
							if (kai_gyou < len) { _naiyou = prn.Substring(0, kai_gyou); }
							else { _naiyou = prn; }
							zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
							m_prnCom.PrnText(g, ofx, ofy, _naiyou);
							break;
					}
					bx += com.ConvToInt((pfontsz * 1440) / 25.4f);
					bx += 50;
				}
			}

			// Mode 1 prints a two-part line: prn in the m_font[2] face at size point[0], followed
			// by mweb in the m_font[9] face at size point[1]. Both parts must be non-empty. Mode 2
			// instead prints the single word3 line below; the two modes exclude each other.
			if (cf.kden_rec.mitumori_sw == 1)
			{
				prn = cf.kden_rec.mitumori1_word1.TrimEnd();
				mweb = cf.kden_rec.mitumori1_word2.TrimEnd();
				if (prn != "" && mweb != "")
				{
					mfontsz = 0;
					mfontsz = cf.kden_rec.mitumori1_point[1] * 0.353f;
					if (prn.Length > 0 && mweb.Length > 0)
					{
						switch (cf.kden_rec.mitumori1_syoshiki)
						{
							case 1: case 2:
								pfontsz = 0;
								pfontsz = cf.kden_rec.mitumori1_point[0] * 0.353f;
								font = "";
								if (cf.font1_read(cf.kden_rec.m_font[2]) == 0) { font = cf.font1_rec.font_name1; }
								if (font.Length <= 0) { font = "ＭＳ 明朝"; }
								m_prnCom.PrnSetFont(g, font, pfontsz, System.Drawing.FontStyle.Regular);
								_naiyou = com.GetStringConv(prn, 1);
								plen = com.GetLengthB(prn);
								pstrlen = com.GetLengthB(_naiyou);
								strlen = 0;	// halfとfullで幅の違いを補正する
								if (strlen > 0) { plen -= strlen; }
								plen = (int)(plen / 2);
								xw = 0;
								xw = (plen * pfontsz);
								xw += (strlen * (pfontsz / 2));
								// The 1 added to xw, and the extra 1 in lx, leave a gap after prn.
								// lx is the x offset from prn's start to where mweb starts, and xw
								// keeps growing to cover both parts so the pair can be aligned as
								// one block.
								xw += 1;
								lx = xw + 1;
								mfontsz = 0;
								mfontsz = cf.kden_rec.mitumori1_point[1] * 0.353f;
								font = "";
								if (cf.font1_read(cf.kden_rec.m_font[9]) == 0) { font = cf.font1_rec.font_name1; }
								if (font.Length <= 0) { font = "HG丸ｺﾞｼｯｸM-PRO"; }
								m_prnCom.PrnSetFont(g, font, pfontsz, System.Drawing.FontStyle.Regular);
								_naiyou = com.GetStringConv(mweb, 1);
								m2len = com.GetLengthB(mweb);
								strlen = com.GetLengthB(_naiyou);
								strlen = 0;	// halfとfullで幅の違いを補正する
								if (strlen > 0) { m2len -= strlen; }
								m2len = (int)(m2len / 2);
								// mweb's width is estimated with mfontsz, even though the font set
								// just above was given pfontsz. Only the estimate uses mfontsz.
								xw += (m2len * mfontsz);
								xw += (strlen * (mfontsz / 2));
								if (cf.kden_rec.mitumori1_syoshiki == 1)
								{
									font = "";
									if (cf.font1_read(cf.kden_rec.m_font[2]) == 0) { font = cf.font1_rec.font_name1; }
									if (font.Length <= 0) { font = "ＭＳ 明朝"; }
									zahyou(0, yyy + 730 + bx + title_yyy); //y_idou
									m_prnCom.PrnSetFont(g, font, pfontsz, System.Drawing.FontStyle.Regular);
									// Adding mfontsz − pfontsz to y drops prn by the size
									// difference, so a smaller prn lines up along the bottom of
									// the larger mweb.
									m_prnCom.PrnText(g, 194.31f - xw, ofy + mfontsz - pfontsz, prn);
									font = "";
									if (cf.font1_read(cf.kden_rec.m_font[9]) == 0) { font = cf.font1_rec.font_name1; }
									if (font.Length <= 0) { font = "HG丸ｺﾞｼｯｸM-PRO"; }
									// mweb is printed right-aligned at 196.31, and prn is placed
									// xw to the left of 194.31. The font looked up just before
									// this call is applied at mfontsz.
									m_prnCom.PrnSetFont(g, font, mfontsz, System.Drawing.FontStyle.Regular);
									m_prnCom.PrnText(g, 196.31f, ofy, mweb, true);
								}
								else
								{
									zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
									// Centres the combined prn+mweb block. prn starts at ofx+ofxx
									// and mweb starts lx further right.
									ofxx = 194.31f - ofx - xw;
									if (ofxx > 0) { ofxx /= 2; }
									else { ofxx = 0; }
									font = "";
									if (cf.font1_read(cf.kden_rec.m_font[2]) == 0) { font = cf.font1_rec.font_name1; }
									if (font.Length <= 0) { font = "ＭＳ 明朝"; }
									m_prnCom.PrnSetFont(g, font, pfontsz, System.Drawing.FontStyle.Regular);
									m_prnCom.PrnText(g, ofx + ofxx, ofy + mfontsz - pfontsz, prn);
									font = "";
									if (cf.font1_read(cf.kden_rec.m_font[9]) == 0) { font = cf.font1_rec.font_name1; }
									if (font.Length <= 0) { font = "HG丸ｺﾞｼｯｸM-PRO"; }
									m_prnCom.PrnSetFont(g, font, mfontsz, System.Drawing.FontStyle.Regular);
									m_prnCom.PrnText(g, ofx + lx + ofxx, ofy, mweb);
								}
								break;
							case 3:
								pfontsz = 0;
								pfontsz = cf.kden_rec.mitumori1_point[0] * 0.353f;
								// Layout 3 ignores the configured m_font entries and always uses
								// ＭＳ 明朝 for prn and HG丸ｺﾞｼｯｸM-PRO for mweb.
								m_prnCom.PrnSetFont(g, "ＭＳ 明朝", pfontsz, System.Drawing.FontStyle.Regular);
								_naiyou = com.GetStringConv(prn, 1);
								plen = com.GetLengthB(prn);
								pstrlen = com.GetLengthB(_naiyou);
								strlen = 0;	// halfとfullで幅の違いを補正する
								if (strlen > 0) { plen -= strlen; }
								plen = (int)(plen / 2);
								xw = 0;
								xw = (plen * pfontsz);
								xw += (strlen * (pfontsz / 2));
								xw += 1;
								lx = xw + 1;
								mfontsz = 0;
								mfontsz = cf.kden_rec.mitumori1_point[1] * 0.353f;
								m_prnCom.PrnSetFont(g, "HG丸ｺﾞｼｯｸM-PRO", mfontsz, System.Drawing.FontStyle.Regular);
								_naiyou = com.GetStringConv(mweb, 1);
								m2len = com.GetLengthB(mweb);
								strlen = com.GetLengthB(_naiyou);
								strlen = 0;	// halfとfullで幅の違いを補正する
								if (strlen > 0) { m2len -= strlen; }
								m2len = (int)(m2len / 2);
								xw += (m2len * mfontsz);
								xw += (strlen * (mfontsz / 2));
								m_prnCom.PrnSetFont(g, "ＭＳ 明朝", pfontsz, System.Drawing.FontStyle.Regular);
								zahyou(xxx + 6060 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
								m_prnCom.PrnText(g, ofx, ofy + mfontsz - pfontsz, prn);
								// prn is printed at the left edge, and mweb is given to
								// PrnAveText2 over what is left of the span after lx.
								mofx = 194.31f - ofx - lx;
								m_prnCom.PrnSetFont(g, "HG丸ｺﾞｼｯｸM-PRO", mfontsz, System.Drawing.FontStyle.Regular);
								m_prnCom.PrnAveText2(g, ofx + lx, ofy, mofx, mweb);
								break;
							default:
								pfontsz = 0;
								pfontsz = cf.kden_rec.mitumori1_point[0] * 0.353f;
								font = "";
								if (cf.font1_read(cf.kden_rec.m_font[2]) == 0) { font = cf.font1_rec.font_name1; }
								if (font.Length <= 0) { font = "ＭＳ 明朝"; }
								m_prnCom.PrnSetFont(g, font, pfontsz, System.Drawing.FontStyle.Regular);
								_naiyou = com.GetStringConv(prn, 1);
								plen = com.GetLengthB(prn);
								pstrlen = com.GetLengthB(_naiyou);
								strlen = 0;	// halfとfullで幅の違いを補正する
								if (strlen > 0) { plen -= strlen; }
								plen = (int)(plen / 2);
								xw = 0;
								xw = (plen * pfontsz);
								xw += (strlen * (pfontsz / 2));
								xw += 1;
								lx = xw + 1;
								mfontsz = 0;
								mfontsz = cf.kden_rec.mitumori1_point[1] * 0.353f;
								font = "";
								if (cf.font1_read(cf.kden_rec.m_font[9]) == 0) { font = cf.font1_rec.font_name1; }
								if (font.Length <= 0) { font = "HG丸ｺﾞｼｯｸM-PRO"; }
								m_prnCom.PrnSetFont(g, font, mfontsz, System.Drawing.FontStyle.Regular);
								_naiyou = com.GetStringConv(mweb, 1);
								m2len = com.GetLengthB(mweb);
								strlen = com.GetLengthB(_naiyou);
								strlen = 0;	// halfとfullで幅の違いを補正する
								if (strlen > 0) { m2len -= strlen; }
								m2len = (int)(m2len / 2);
								xw += (m2len * mfontsz);
								xw += (strlen * (mfontsz / 2));
								font = "";
								if (cf.font1_read(cf.kden_rec.m_font[2]) == 0) { font = cf.font1_rec.font_name1; }
								if (font.Length <= 0) { font = "ＭＳ 明朝"; }
								m_prnCom.PrnSetFont(g, font, pfontsz, System.Drawing.FontStyle.Regular);
								zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
								m_prnCom.PrnText(g, ofx, ofy + mfontsz - pfontsz, prn);
								font = "";
								if (cf.font1_read(cf.kden_rec.m_font[9]) == 0) { font = cf.font1_rec.font_name1; }
								if (font.Length <= 0) { font = "HG丸ｺﾞｼｯｸM-PRO"; }
								m_prnCom.PrnSetFont(g, font, mfontsz, System.Drawing.FontStyle.Regular);
								m_prnCom.PrnText(g, ofx + lx, ofy, mweb);
								break;
						}
						// The two-part line advances by mweb's height, mfontsz, not by prn's.
						bx += com.ConvToInt((mfontsz * 1440) / 25.4f);
						bx += 50;
					}
				}
			}

			if (cf.kden_rec.mitumori_sw == 2)
			{
				// word3 uses point[2] and m_font[3], with HG丸ｺﾞｼｯｸM-PRO as the fallback. Unlike
				// the other lines it is never cut by kai_gyou; _naiyou here is the GetStringConv
				// result.
				prn = cf.kden_rec.mitumori_word3.TrimEnd();
				if (prn != "" && prn.Length > 0)
				{
					pfontsz = 0;
					pfontsz = cf.kden_rec.mitumori_point[2] * 0.353f;
					pfont = "";
					if (cf.font1_read(cf.kden_rec.m_font[3]) == 0) { pfont = cf.font1_rec.font_name1; }
					if (pfont.Length <= 0) { pfont = "HG丸ｺﾞｼｯｸM-PRO"; }
					m_prnCom.PrnSetFont(g, pfont, pfontsz, System.Drawing.FontStyle.Regular);
					_naiyou = com.GetStringConv(prn, 1);
					plen = com.GetLengthB(prn);
					pstrlen = com.GetLengthB(_naiyou);
					strlen = 0;	// halfとfullで幅の違いを補正する
					if (strlen > 0) { plen -= strlen; }
					plen = (int)(plen / 2);
					xw = 0;
					xw = (plen * pfontsz);
					xw += (strlen * (pfontsz / 2));
					switch (cf.kden_rec.mitumori_syoshiki[2])
					{
						case 1: case 2:
							zahyou(0, yyy + 730 + bx + title_yyy); //y_idou
							if (cf.kden_rec.mitumori_syoshiki[2] == 1)
							{
								m_prnCom.PrnText(g, 196.31f, ofy, prn, true);
							}
							else
							{
								zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
								ofxx = 194.31f - ofx - xw;
								if (ofxx > 0) { ofxx /= 2; }
								else { ofxx = 0; }
								m_prnCom.PrnText(g, ofx + ofxx, ofy, _naiyou);
							}
							break;
						case 3:
							zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
							mofx = 194.31f - ofx;
							m_prnCom.PrnAveText2(g, ofx, ofy, mofx, _naiyou);
							break;
						default:
							zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
							m_prnCom.PrnText(g, ofx, ofy, _naiyou);
							break;
					}
					bx += com.ConvToInt((pfontsz * 1440) / 25.4f);
					bx += 50;
				}
			}

			// Words 4 to 8 use point and layout index i, but font slot i+1, because m_font[2] and
			// m_font[3] are taken by the mode-dependent lines above.
			for (i = 3; i < 8; i++)
			{
				prn = "";
				switch (i)
				{
					case 3: prn = cf.kden_rec.mitumori_word4.TrimEnd(); break;
					case 4: prn = cf.kden_rec.mitumori_word5.TrimEnd(); break;
					case 5: prn = cf.kden_rec.mitumori_word6.TrimEnd(); break;
					case 6: prn = cf.kden_rec.mitumori_word7.TrimEnd(); break;
					case 7: prn = cf.kden_rec.mitumori_word8.TrimEnd(); break;
				}

				if (prn != "" && prn.Length > 0)
				{
					pfontsz = 0;
					pfontsz = cf.kden_rec.mitumori_point[i] * 0.353f;
					pfont = "";
					if (cf.font1_read(cf.kden_rec.m_font[i + 1]) == 0) { pfont = cf.font1_rec.font_name1; }
					if (pfont.Length <= 0) { pfont = "ＭＳ 明朝"; }
					m_prnCom.PrnSetFont(g, pfont, pfontsz, System.Drawing.FontStyle.Regular);
					switch (cf.kden_rec.mitumori_syoshiki[i])
					{
						case 1: case 2:
							_naiyou = com.GetStringConv(prn, 1);
							plen = com.GetLengthB(prn);
							pstrlen = com.GetLengthB(_naiyou);
							strlen = 0;	// halfとfullで幅の違いを補正する
							if (strlen > 0) { plen -= strlen; }
							plen = (int)(plen / 2);
							xw = 0;
							xw = (plen * pfontsz);
							xw += (strlen * (pfontsz / 2));
							kai_gyou = com.ConvToInt(com.ToHalfJust(((maxen / cf.kden_rec.mitumori_point[i]) / 10), 1));
							len = prn.Length;
							if (kai_gyou < len)
							{
								_naiyou = prn.Substring(0, kai_gyou);
								len = kai_gyou;
							}
							else { _naiyou = prn; }
							zahyou(0, yyy + 730 + bx + title_yyy); //y_idou
							if (cf.kden_rec.mitumori_syoshiki[i] == 1)
							{
								// As in the first loop, layout 1 prints the full prn without
								// cutting it to kai_gyou.
								m_prnCom.PrnText(g, 196.31f, ofy, prn, true);
							}
							else
							{
								zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
								ofxx = 194.31f - ofx - xw;
								if (ofxx > 0) { ofxx /= 2; }
								else { ofxx = 0; }
								m_prnCom.PrnText(g, ofx + ofxx, ofy, _naiyou);
							}
							break;
						case 3:
							zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
							mofx = 194.31f - ofx;
							m_prnCom.PrnAveText2(g, ofx, ofy, mofx, prn);
							break;
						default:
							kai_gyou = com.ConvToInt(com.ToHalfJust(((maxen / cf.kden_rec.mitumori_point[i]) / 10), 1));
							len = prn.Length;
							if (kai_gyou < len) { _naiyou = prn.Substring(0, kai_gyou); }
							else { _naiyou = prn; }
							zahyou(xxx + 6627 + title_xxx, yyy + 730 + bx + title_yyy); //ｘ_idou
							m_prnCom.PrnText(g, ofx, ofy, _naiyou);
							break;
					}
					bx += com.ConvToInt((pfontsz * 1440) / 25.4f);
					bx += 50;
				}
			}
		}
		// 見積書 A4
		#endregion

        #region 明細印字
        // 見積書明細
        private void mi_meisai_inji(Graphics g)
		{
			// Prints one detail row of the quote from bf.mtran_rec on row yy3 and adds its amount
			// into the running totals. It must be called once per record before mi_goukei_inji or
			// mi_soukei_inji.
			string rno, plu_data;
			// plu_zei = 1 selects the 8% label, and 0 selects the 10% label. It can only become 1
			// for kbn 15 or 56.
			int plu_zei = 0;

            // Looks up the 分類マスタ row for the record's bun code in the current fiscal year (nendo).
            bf.bunrui_sql = "select * from 分類マスタファイル where code = " + bf.mtran_rec.bun;
            bf.bunrui_sql += " and nendo = " + cf.cntl_rec.nendo;
            if (bf.Bunrui_read() == 0)
			{
				if (bf.mtran_rec.kbn == 15 || bf.mtran_rec.kbn == 56)
				{
					plu_zei = 1;
				}
			}
			else{
				// When no 分類マスタ row is found, a kbn 15 or 56 record is still flagged for 8% if its
				// date ymd is earlier than cf.cntl_rec.zhenko.
				if (bf.mtran_rec.kbn == 15 || bf.mtran_rec.kbn == 56)
				{
					if (bf.mtran_rec.ymd < cf.cntl_rec.zhenko)
					{
						plu_zei = 1;
					}
				}
			}

			// nouhin and kigen are fields filled here from the current record.
			nouhin = bf.mtran_rec.basyo;
			kigen = com.ConvToInt(bf.mtran_rec.kigen_dya);
			
			// 明細
			decimal mdecimal;
			float pfontsz = 0;
			// 見積書明細A4
			pfontsz = 12*0.353f;
			m_prnCom.PrnSetFont(g, "ＭＳ 明朝",pfontsz,System.Drawing.FontStyle.Regular);

			plu_data = bf.mtran_rec.hincd;
			zahyou(xxx - 40, yy3); //ｘ_idou
			m_prnCom.PrnText(g, ofx, ofy, plu_data); //bk_f_1

			plu_data = " " + bf.mtran_rec.hinmei.TrimEnd();
			if (plu_zei == 1)
			{
				if (bf.mtran_rec.kbn != 15 || bf.mtran_rec.kbn != 56)
				{
					plu_data += "　※";
				}
			}
			if (bf.mtran_rec.kbn == 15 || bf.mtran_rec.kbn == 56)
			{
				if (plu_zei == 0)
				{
					plu_data += "( 10%)";
				}
				else
				{
					plu_data += "(  8%)";
				}
			}
			zahyou(xxx + 1500, yy3); //ｘ_idou
			m_prnCom.PrnText(g, ofx, ofy, plu_data);	//bk_f_2

			pfontsz = 12*0.353f;
			m_prnCom.PrnSetFont(g, "ＭＳ 明朝",pfontsz,System.Drawing.FontStyle.Regular);

			// Quantity, unit and unit price are printed only for kbn 11–19 and 52–55. Other kinds
			// show just the name and the amount.
			if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19 || bf.mtran_rec.kbn >= 52 && bf.mtran_rec.kbn <= 55)	// 売　上
			{
				if (bf.mtran_rec.suryo != 0)
				{
					mdecimal = bf.mtran_rec.suryo;
					// suryo is stored in hundredths. suryo_sw then chooses 0, 1 or 2 decimals. For
					// example, 12345 becomes 123.45, which is printed as "123.45" under sw 2.
					mdecimal = mdecimal / 100;
					switch (cf.cntl_rec.suryo_sw)
					{
						// Padding to 10 characters keeps the numbers right-aligned in the
						// fixed-pitch column. An unknown suryo_sw prints an empty string.
						case 0: rno = mdecimal.ToString("##,###,##0").PadLeft(10, ' '); break;
						case 1: rno = mdecimal.ToString("####,##0.0").PadLeft(10, ' '); break;
						case 2: rno = mdecimal.ToString("###,##0.00").PadLeft(10, ' '); break;
						default: rno = ""; break;
					}
					zahyou(xxx + 5570, yy3); //ｘ_idou
					m_prnCom.PrnText(g, ofx, ofy, rno); //bk_f_3
				}
				if (bf.mtran_rec.tani >= 1 && bf.mtran_rec.tani <= 30)
				{
					switch (bf.mtran_rec.tani)
					{
						case 1: rno = cf.cntl_rec.tani1; break;
						case 2: rno = cf.cntl_rec.tani2; break;
						case 3: rno = cf.cntl_rec.tani3; break;
						case 4: rno = cf.cntl_rec.tani4; break;
						case 5: rno = cf.cntl_rec.tani5; break;
						case 6: rno = cf.cntl_rec.tani6; break;
						case 7: rno = cf.cntl_rec.tani7; break;
						case 8: rno = cf.cntl_rec.tani8; break;
						case 9: rno = cf.cntl_rec.tani9; break;
						case 10: rno = cf.cntl_rec.tani10; break;
						case 11: rno = cf.cntl_rec.tani11; break;
						case 12: rno = cf.cntl_rec.tani12; break;
						case 13: rno = cf.cntl_rec.tani13; break;
						case 14: rno = cf.cntl_rec.tani14; break;
						case 15: rno = cf.cntl_rec.tani15; break;
						case 16: rno = cf.cntl_rec.tani16; break;
						case 17: rno = cf.cntl_rec.tani17; break;
						case 18: rno = cf.cntl_rec.tani18; break;
						case 19: rno = cf.cntl_rec.tani19; break;
						case 20: rno = cf.cntl_rec.tani20; break;
						case 21: rno = cf.cntl_rec.tani21; break;
						case 22: rno = cf.cntl_rec.tani22; break;
						case 23: rno = cf.cntl_rec.tani23; break;
						case 24: rno = cf.cntl_rec.tani24; break;
						case 25: rno = cf.cntl_rec.tani25; break;
						case 26: rno = cf.cntl_rec.tani26; break;
						case 27: rno = cf.cntl_rec.tani27; break;
						case 28: rno = cf.cntl_rec.tani28; break;
						case 29: rno = cf.cntl_rec.tani29; break;
						case 30: rno = cf.cntl_rec.tani30; break;
						default: rno = ""; break;
					}
					rno = rno.TrimEnd();
					int len = com.GetLengthB(rno);
					// Each unit name is moved right by 50 per missing byte, so every length ends
					// at 7222. For example, one byte: 7172+50 = 7222; four bytes: 7022+200 = 7222.
					// An empty name or one longer than four bytes gets no new zahyou call before
					// it is printed.
					if(len == 4) { zahyou(xxx + 7022, yy3); } //ｘ_idou
					else if (len == 1) { zahyou(xxx + 7172, yy3); }
					else if (len == 2) { zahyou(xxx + 7122, yy3); }
					else if (len == 3) { zahyou(xxx + 7072, yy3); }
					m_prnCom.PrnText(g, ofx, ofy, rno); //bk_f_8
				}
				if (bf.mtran_rec.tanka != 0)
				{
					mdecimal = bf.mtran_rec.tanka;
					// tanka is stored as a scaled integer. tanka_sw 1 divides by 10 and 2 divides
					// by 100. For example, 12345 prints as 1,234.5 or 123.45 respectively, padded
					// to 13 characters.
					switch (cf.cntl_rec.tanka_sw)
					{
						case 0: rno = mdecimal.ToString("#,###,###,##0").PadLeft(13, ' '); break;
						case 1:
							mdecimal /= 10;
							rno = mdecimal.ToString("###,###,##0.0").PadLeft(13, ' ');
							break;
						case 2:
							mdecimal /= 100;
							rno = mdecimal.ToString("##,###,##0.00").PadLeft(13, ' ');
							break;
						default: rno = ""; break;
					}
					zahyou(xxx + 7350, yy3); //ｘ_idou
					m_prnCom.PrnText(g, ofx, ofy, rno); // bk_f_8
				}
			}

			// 金額
			if (bf.mtran_rec.kingaku > 0 || bf.mtran_rec.gkbn != 5)
			{
				if (bf.mtran_rec.hincd.IndexOf("SONOTA") != 0)
				{					
					rno = bf.mtran_rec.kingaku.ToString("###,###,##0").PadLeft(11, ' ');
					zahyou(xxx + 9100, yy3); //ｘ_idou
					m_prnCom.PrnText(g, ofx-1f, ofy, rno); // bk_f_9
				}
			}

			// uriage_goukei takes kbn up to 55, zei_kingaku takes kbn 56 only, and uriage_soukei
			// takes everything except kbn 57. So the grand total is the subtotal plus the 56 rows,
			// plus any kinds above 57.
			if (bf.mtran_rec.kbn <= 55) { uriage_goukei += bf.mtran_rec.kingaku; }
			if (bf.mtran_rec.kbn == 56) { zei_kingaku += bf.mtran_rec.kingaku; }
			if (bf.mtran_rec.kbn != 57) { uriage_soukei += bf.mtran_rec.kingaku; }
		}
		// 見積書明細
		// 見積書合計
		private void mi_goukei_inji(Graphics g)
		{
			// Prints the 合計 label and uriage_goukei on row yy3. The total reflects only the detail
			// rows already passed through mi_meisai_inji.
			string plu_data;

			float pfontsz = 0;
			// 見積書合計A4
			pfontsz = 12*0.353f;
			m_prnCom.PrnSetFont(g, "ＭＳ 明朝",pfontsz,System.Drawing.FontStyle.Regular);

			plu_data = " 合　　　計";
			zahyou(xxx + 1500, yy3); //ｘ_idou
			m_prnCom.PrnText(g, ofx, ofy, plu_data); //bk_f_17

			plu_data = "";
			// Same 11-character padding and 9100 column as the detail amounts, so the total lines
			// up under them. This total is drawn at ofx, while the detail amounts use ofx−1.
			plu_data = uriage_goukei.ToString("###,###,##0").PadLeft(11, ' ');
			zahyou(xxx + 9100, yy3); //ｘ_idou
			m_prnCom.PrnText(g, ofx, ofy, plu_data); //bk_f_18
		}
		// 見積書合計
		// 見積書総合計
		private void mi_soukei_inji(Graphics g)
		{
			// Prints the 総合計 label and uriage_soukei on row yy3. This figure also includes the kbn
			// 56 amounts that 合計 leaves out.
			string plu_data;

			float pfontsz = 0;
			pfontsz = 12*0.353f;
			m_prnCom.PrnSetFont(g, "ＭＳ 明朝",pfontsz,System.Drawing.FontStyle.Regular);

			plu_data = " 総　合　計";
			zahyou(xxx + 1500, yy3); //ｘ_idou
			m_prnCom.PrnText(g, ofx, ofy, plu_data); //bk_f_20

			plu_data = "";
			plu_data = uriage_soukei.ToString("###,###,##0").PadLeft(11, ' ');
			zahyou(xxx + 9100, yy3); //ｘ_idou
			m_prnCom.PrnText(g, ofx-1f, ofy, plu_data); //bk_f_21
		}
		// 見積書総合計
		#endregion
    }
}
