/*
 * Handles focus and cursor events on the slip entry form, and loads an existing slip into it. Each
 * input handler stores a step number in the shared field job and then calls botan_syori, so job
 * must be set before that call. The grid handlers map the cursor column and row to a job, keep the
 * unit codes in wtani in step with the grid cells, and recompute the line and slip totals after
 * the amount columns. data_read checks the slip number against the control record. It then copies
 * the detail rows into the grid, which uses two rows per line, and into the per-line work arrays.
 * tok_yomi and sei_yomi look up the customer master to fill the name labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MailKit;    // MailKitを使用する
using MailKit.Net.Smtp;  // MailKit.Net.Smtpを使用する
using MailKit.Security;  // MailKit.Securityを使用する
using MimeKit;    // MimeKitを使用する


namespace 販売管理システム２
{
	public partial class nichiji_01 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Focus on the billing code box sets job 6, which tok_yomi also uses to decide that it
		/// reads this box. The box is tinted while it has focus and turns white again in the Leave
		/// handler.
		/// </summary>
		private void fcNumber3_Enter(object sender, System.EventArgs e)
		{
			fcNumber3.BackColor = Color.AliceBlue;	// 水色
			job=6;
			botan_syori();
		}

		private void fcNumber3_Leave(object sender, System.EventArgs e)
		{
			fcNumber3.BackColor = Color.White;		// 白

		}

		/// <summary>
		/// The same pattern as the billing box, with job 7 for this box.
		/// </summary>
		private void fcNumber4_Enter(object sender, System.EventArgs e)
		{
			fcNumber4.BackColor = Color.AliceBlue;	// 水色
			job=7;
			botan_syori();
		}

		private void fcNumber4_Leave(object sender, System.EventArgs e)
		{
			fcNumber4.BackColor = Color.White;	// 白
		}

		/// <summary>
		/// The same pattern, with job 8.
		/// </summary>
		private void fcNumber5_Enter(object sender, System.EventArgs e)
		{
			fcNumber5.BackColor = Color.AliceBlue;	// 水色
			job=8;
			botan_syori();
		}

		private void fcNumber5_Leave(object sender, System.EventArgs e)
		{
			fcNumber5.BackColor = Color.White;	// 白
		}

		/// <summary>
		/// The same pattern, with job 9.
		/// </summary>
		private void fcNumber6_Enter(object sender, System.EventArgs e)
		{
			fcNumber6.BackColor = Color.AliceBlue;	// 水色
			job=9;
			botan_syori();
		}

		private void fcNumber6_Leave(object sender, System.EventArgs e)
		{
			fcNumber6.BackColor = Color.White;	// 白
		}

		/// <summary>
		/// While hi_chk is not zero, entering the grid leaves the button state alone.
		/// </summary>
		private void fcGrid2_Enter(object sender, System.EventArgs e)
		{
			if (hi_chk != 0) {
				return;
			}
			botan_syori();
		}

		/// <summary>
		/// Runs when the grid cursor moves. It classifies the new cell into a job number, handles
		/// the unit column, which has two rows, and recalculates the line once the cursor is in an
		/// amount column. Each slip line takes a pair of rows: the odd row gyo*2-1 and the even row
		/// gyo*2.
		/// </summary>
		private void fcGrid2_FcGrid_CellMove(object sender, DorvoZa.Control.GridEventArgs g)
		{
			//データ取消中
			if (hi_chk != 0) {
				return;
			}
			
			string w;
			// kr becomes the odd row of the pair holding the cursor. For example, rows 5 and 6
			// both give kr = 5, and the division code is read from column 1 of that row.
			int kr=1;

			//カーソル行位置保存
			//奇数行
			if (g.nPosY % 2 != 0) {
				kr=g.nPosY;
			//偶数行
			} else {
				kr=g.nPosY - 1;
			}
			
			//取消区分→からの場合
			if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, kr)) == 53) {
				// When a line's division code is 53, columns 3 and beyond are skipped. The cursor
				// is sent back to column 2 of the pair's even row, and nothing else is done.
				if (g.nPosX >= 3) {
					fcGrid2.GridScroll(2, kr + 1);
					fcGrid2.Focus();
					return;
				}
			}

			//カーソル行位置保存
			cy1=g.nPosY;

			//新表示位置キー分類
			
			//区分欄＆奇数行の場合
			if (g.nPosX == 1) {
				//個別→明細へ移行
				if (g.nPosY % 2 != 0) {
					job=10;
				//明細→個別へ移行
				} else {
					job=11;
				}
			
			//名前欄の場合
			} else if (g.nPosX == 2) {
				job=12;

			//単位欄の場合
			} else if (g.nPosX == 3) {
				
				// For column 3, the even row holds the unit. Moving onto it writes the line's
				// stored unit code into the cell so it can be edited. Moving away from it, from an
				// even-row column-3 cell to an odd row, stores the typed code back into wtani, and
				// tani_yomi resolves it.
				job=13;
				//偶数行
				if (g.nPosY % 2 == 0) {
					// This maps a grid row to a one-based line number. For example, row 6 gives 6
					// - 3 = 3 and row 5 gives 5 - 2 = 3, so the line index into wtani is 2.
					int gr = g.nPosY - g.nPosY / 2;
					ty1 = g.nOldPosY;
					fcGrid2.SetCell_ValueString(3, g.nPosY, com.ConvToString(wtani[gr - 1]).Trim());
				//偶数行→区分欄→区分欄
				} else if (g.nOldPosY % 2 == 0 && g.nOldPosX == 3) {
					int gr = g.nOldPosY - g.nOldPosY / 2;
					ty1 = g.nOldPosY;
					wtani[gr - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, g.nOldPosY));
					tani_yomi(gr, g.nOldPosY);
				}
				fcGrid2.GridDisp(false);
			
			//数量欄以上の場合
			} else if (g.nPosX >= 4) {
				job=15;
			}
																	
			// Column 2 of the new row goes through com.mojisu_Check with 32, then loses its
			// trailing blanks before it is written back.
			w = com.mojisu_Check(fcGrid2.GetCell_ValueString(2, g.nPosY), 32);
			w = w.TrimEnd();
			fcGrid2.SetCell_ValueString(2, g.nPosY, w);
			botan_syori();

			//左右フリック対応
			switch (g.nPosX) {
				// When the cursor lands on column 6, it is moved to column 5 of the same row.
				case 6:
					fcGrid2.GridScroll(5, g.nPosY);
					break;
			}

			//金額入力終了は行計算
			if (job == 15) {
				int gyo = g.nPosY - g.nPosY / 2;
				gyo_keisan(gyo);
				goukei_keisan(fcNumber8.ValueNumber);
			}
		}

		/// <summary>
		/// Runs on a mouse click in the grid. It first checks the cell being left (nOldPos), then
		/// applies the same classification as the cursor-move handler to the clicked cell (nClick).
		/// Last, it commits a pending unit code and recalculates the line.
		/// </summary>
		private void fcGrid2_FcGrid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
		{
			int kr=1;
			//データ取消中
			if (hi_chk != 0) {
				return;
			}

			//カーソル行位置保存
			//奇数行
			if (g.nOldPosY % 2 != 0) {
				kr=g.nOldPosY;
			//偶数行
			} else {
				kr=g.nOldPosY - 1;
			}

			// For lines whose division code is not 15, 16, 56 or 57, leaving certain cells with a
			// value of 0 opens the chk dialog. These cells are the odd-row cell in column 3 and
			// either cell in column 4. After the dialog, focus goes back to the old cell and the
			// click is dropped.
			int kbn = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, kr));
			switch (kbn) {
				case 15:
				case 56:
				//値引き
				case 16:
				case 57:
					break;
				default:
					if (g.nOldPosX == 3 && g.nOldPosY % 2 != 0 || g.nOldPosX == 4) {
						if (com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(g.nOldPosX, g.nOldPosY)) == 0) {
							// chk.syori tells the dialog which cell was zero: 0 for column 3, 1
							// for the odd row of column 4, and 2 for the even row of column 4.
							if (g.nOldPosX == 3) {
								chk.syori=0;
							} else {
								if (g.nOldPosY % 2 != 0) {
									chk.syori = 1;
								} else {
									chk.syori = 2;
								}
							}
							chk.ShowDialog();
							fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
							return;
						}
					}
	
					break;
			}

			//カーソル行位置保存
			//奇数行
			if (g.nClickY % 2 != 0) {
				kr=g.nClickY;
			//偶数行
			} else {
				kr=g.nClickY - 1;
			}

			// The division code of the clicked pair is checked again. A click on column 3 or later
			// of a code-53 line goes to column 2 of the even row instead.
			kbn = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, kr));
			switch (kbn) {
				//取消区分→からの場合
				case 53:
					if (g.nClickX >= 3) {
						fcGrid2.GridScroll(2, kr + 1);
						fcGrid2.Focus();
						return;
					}
					break;
			}
																		
			//カーソル行位置保存
			cy1=g.nClickY;
			
			//新表示位置キー分類
				
			//区分欄＆奇数行の場合
			if (g.nClickX == 1) {
				//個別→明細へ移行
				if (g.nClickY % 2 != 0) {
					job=10;
				//明細→個別へ移行
				} else {
					job=11;
				}
			
			//名前欄の場合
			} else if (g.nClickX == 2) {
				job=12;

			//単位欄の場合
			} else if (g.nClickX == 3) {
				//奇数行→行移動
				if (g.nClickY % 2 != 0) {
					job=13;
				//偶数行→区分欄→区分欄
				} else {
					// A click on the even-row unit cell sets job 14 and remembers that row in ty1.
					// The typed code is only stored once a later click leaves that cell.
					job=14;
					ty1 = g.nClickY;
				}


			//数量欄以上の場合
			} else if (g.nClickX >= 4) {
				job=15;
			}

			botan_syori();
				
			//左右フリック対応
			switch (g.nClickX) {
				case 6:
					fcGrid2.GridScroll(5, g.nClickY);
					break;
			}

			//区分欄→→単位欄以外の場合
			if (g.nClickX != 3) {
				if (g.nOldPosX == 3 && g.nOldPosY % 2 == 0) {
					int gr = g.nOldPosY - g.nOldPosY / 2;
					ty1 = g.nOldPosY;
					wtani[gr - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, g.nOldPosY));
					tani_yomi(gr, g.nOldPosY);
				}
			}

			//数量欄以上の場合
			if (g.nClickX >= 3) {
				int gyo = g.nClickY - g.nClickY / 2;
				gyo_keisan(gyo);
				goukei_keisan(fcNumber8.ValueNumber);
				fcGrid2.GridDisp(false);
			}	
		}

		private void fcGrid2_Leave(object sender, System.EventArgs e)
		{
			// Rows 1 to 24 are the 12 lines times 2 rows. Each column-2 cell is normalised the
			// same way as in the cursor-move handler.
			for (int gyo = 1; gyo <= 24; gyo++) {
				string w = com.mojisu_Check(fcGrid2.GetCell_ValueString(2, gyo), 32);
				w = w.TrimEnd();
				fcGrid2.SetCell_ValueString(2, gyo, w);
			}

		}

		/// <summary>
		/// Sets job 16 for the box that data_read fills from syo_no on the first line of a slip
		/// when sy_knm is 2 or more.
		/// </summary>
		private void fcNumber12_Enter(object sender, System.EventArgs e)
		{
			job=16;
			botan_syori();
		}

		//******************************************
		//更新前		**　データー読込み　**
		//******************************************
		private int data_read()
		{
			// Returns -1 when a check rejects the number, and 1 when the number is the next unused
			// slip number under index 0. If the slip has no data, it returns the read result. It
			// returns 0 after an existing slip has been loaded. Only the early returns skip the
			// load.
			int erflag = -1;

			int sw = com.ConvToInt(comboBox1.SelectedIndex);
			int denno = com.ConvToInt(fcNumber1.ValueNumber);

			cf.cntl_read();

			//新規入力処理
			if (sy_knm <= 1) {
				//売上伝票の取得
				if (denno < cf.cntl_rec.den_uri_hani[0] || denno > cf.cntl_rec.den_uri_hani[1]) {
					string ss = "売上伝票の範囲は  " + cf.cntl_rec.den_uri_hani[0].ToString ("######").PadLeft(6,' ') + " ～ " + cf.cntl_rec.den_uri_hani[1].ToString ("######").PadLeft(6,' ') + "  までです。";
					MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return -1;
				}
				// syori_kbn holds 99 while the slip is checked and loaded, and goes back to 0 once
				// loading ends or the number is found to be a new slip.
				syori_kbn = 99;

				//制御マスタ参照
				switch (sw) {
					//処理区分が修正の場合
					case 0:
						//新規データではない場合
						if (denno < cf.cntl_rec.d_eno[0] + 1) {
							string ss = "処理区分が修正でありません。指定の伝票番号はすでに使用しています。";
							MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
							return -1;
						//新規データ→飛番
						} else if (denno > cf.cntl_rec.d_eno[0] + 1) {
							string ss = "伝票番号が前回最終番号より飛番となっています。再入力して下さい。";
							MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
							return -1;
						//新規データ
						} else if (denno == cf.cntl_rec.d_eno[0] + 1) {
							//修正無し・キャンセル無し
							bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + 1;
							erflag = bf.Mtrn_read();
							if (erflag == 0) {
								string ss = "指定の伝票番号はすでに使用しています。基本マスタにて現在の最終番号を再設定してください。";
								MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
								return -1;
							}
							syori_kbn = 0;
							return 1;
						//伝票番号修正
						} else {
							//修正対象チェック
							bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + 1;
							erflag = bf.Mtrn_read();
							if (erflag == 0) {
								//請求書処理済みかのチェック
								if (bf.mtran_rec.sflag > 0) {
									//修正ＯＫの場合抜ける
									if (cf.cntl_rec.mente_sw == 1 || cf.cntl_rec.mente_sw == 2) {
										// This break leaves the switch, not just the if. When
										// mente_sw is 1 or 2, a processed slip goes straight to
										// loading and skips the check on division codes 21 to 29.
										break;
									//修正しますか？
									} else {
										string ss = "締日更新処理済みデータです。修正変更しますか？";
										if (MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
											return -1;
										}
									}
								}
								//入金チェック
								if (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 29) {
									string ss = "伝票番号は入金処理に使用されています。";
									MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
									return -1;
								}

							//修正対象がない
							} else {
								//状態を示す文字表示
								string ss = "指定した伝票には、データがありません。";
								MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
								return erflag;
							}
						}
						break;
					//処理区分が新規の場合
					case 1:
						//新規データ→飛番
						if (denno >= cf.cntl_rec.d_eno[0] + 1) {
							string ss = "伝票番号が前回最終番号より飛番となっています。再入力して下さい。";
							MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
							return erflag;
						}

						bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + 1;
						erflag = bf.Mtrn_read();
						if (erflag == 0) {
							//請求書処理済みかのチェック
							if (bf.mtran_rec.sflag > 0) {
								//修正ＯＫの場合抜ける
								if (cf.cntl_rec.mente_sw == 1 || cf.cntl_rec.mente_sw == 2) {
									break;
								//修正しますか？
								} else {
									string ss = "締日更新処理済みデータです。修正変更しますか？";
									if (MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
										return -1;
									}
								}
							}
							//入金チェック
							if (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 29) {
								string ss = "伝票番号は入金処理に使用されています。";
								MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
								return -1;
							}

						//修正対象がない
						} else {
							//状態を示す文字表示
							string ss = "指定した伝票には、データがありません。";
							MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
							return erflag;
						}
						break;
				}	
			}

			//作業領域の初期化
			for (int itee = 0; itee < 100; itee++) {
				wtani[itee] = 0;
				wkingaku[itee] = 0;
				wgenka[itee] = 0;
				warari[itee] = 0;
				wbun[itee] = 0;
				wgkbn[itee] = 0;
				wbumon[itee] = 0;
				wsflag[itee] = 0;
				wn_kbn[itee] = 0;
				wn_ymd[itee] = 0;
				wn_kin[itee] = 0;
				wn_cyo[itee] = 0;
				wr_tekiyo[itee] = "";
				wzei[itee] = 0;
				wzeikin[itee] = 0;
				wkbn[itee] = 0;
			}
			new_kbn1 = 0;
			Decimal w_kingaku = 0;

			//キー項目の取得
			denno = com.ConvToInt(fcNumber1.ValueNumber);

			bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + 1;
			erflag = bf.Mtrn_read();
			// A read result of 84 or 85 stops the load with the lock message shown below.
			if (erflag == 84 || erflag == 85) {
				string ss = "指定した伝票は、他のコンピュータが使用しています。";
				MessageBox.Show(ss, "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return -1;
			}
			if (erflag == 0) {
				comboBox2.SelectedIndex = bf.mtran_rec.gen_kake_kbn;
				fcNumber1.ValueNumber = bf.mtran_rec.denno;
				fcDate1.ValueNumberDate = bf.mtran_rec.ymd;
				fcNumber2.ValueNumber = bf.mtran_rec.tcode;
				tok_yomi();
				fcNumber3.ValueNumber = bf.mtran_rec.scode;
				sei_yomi();

				fcNumber4.ValueNumber = bf.mtran_rec.basyo;
				basyo_yomi();
				fcNumber5.ValueNumber = bf.mtran_rec.tiku;
				chiku_yomi();
				fcNumber6.ValueNumber = bf.mtran_rec.tanto;
				tanto_yomi();

			}

			//売上・見積は12件、倉庫移動は20件
			int kensu;
			if (sy_knm <= 1) {
				kensu = 12;
			} else {
				kensu = 20;
			}
			int gyo = 1;		//明細行数
			// Lines are read in gyo order from 1 until a read fails, the slip number changes, or
			// kensu lines have been read. That is 12 lines when sy_knm is 1 or less, and 20
			// otherwise.
			while (erflag == 0 && bf.mtran_rec.denno == denno && gyo <= kensu) {
				wbun[gyo - 1] = bf.mtran_rec.bun;
				wgkbn[gyo - 1] = bf.mtran_rec.gkbn;
				wbumon[gyo - 1] = bf.mtran_rec.bumon;
				wsflag[gyo - 1] = bf.mtran_rec.sflag;
				wn_kbn[gyo - 1] = bf.mtran_rec.n_kbn;
				wn_ymd[gyo - 1] = bf.mtran_rec.n_ymd;
				wn_kin[gyo - 1] = bf.mtran_rec.n_kin;
				wn_cyo[gyo - 1] = bf.mtran_rec.n_cyo;
				wgenka[gyo - 1] = bf.mtran_rec.genka;			//行毎の原価ＵＰ
				warari[gyo - 1] = bf.mtran_rec.arari;			//行毎の粗利ＵＰ
				wr_tekiyo[gyo - 1] = bf.mtran_rec.r_tekiyo;

				//消費税率特例
				bf.bunrui_sql = "select * from 分類マスタファイル where code = " + bf.mtran_rec.bun;
				bf.bunrui_sql += " and nendo = " + cf.cntl_rec.nendo;
				// The line's tax rate comes from the category master when that category has a
				// switch date, szei_hi. szei[0] applies when the switch date is on or before the
				// line's n_ymd; otherwise szei[1] applies. Without a category record or a switch
				// date, the control record's zeiritu[0] or zeiritu[1] is chosen the same way,
				// using zhenko.
				if (bf.Bunrui_read() == 0) {
					if (bf.bunrui_rec.szei_hi > 0) {
						//軽減税率以上か?
						if (bf.bunrui_rec.szei_hi <= bf.mtran_rec.n_ymd) {
							wzei[gyo - 1] = bf.bunrui_rec.szei[0];
						} else {
							wzei[gyo - 1] = bf.bunrui_rec.szei[1];
						}
					} else {
						//通常税率以上か?
						if (cf.cntl_rec.zhenko <= bf.mtran_rec.n_ymd) {
							wzei[gyo - 1] = cf.cntl_rec.zeiritu[0];
						} else {
							wzei[gyo - 1] = cf.cntl_rec.zeiritu[1];
						}
					}
				} else {
					//通常税率以上か?
					if (cf.cntl_rec.zhenko <= bf.mtran_rec.n_ymd) {
						wzei[gyo - 1] = cf.cntl_rec.zeiritu[0];
					} else {
						wzei[gyo - 1] = cf.cntl_rec.zeiritu[1];
					}
				}

				//区分欄
				fcGrid2.SetCell_ValueNumber(1, gyo * 2 - 1, bf.mtran_rec.kbn);

				int kbn = bf.mtran_rec.kbn;

				//コード欄		許認可番号として使用しています
				string ss = bf.mtran_rec.hincd;
				// The value is padded with blanks before it is cut to the width set in the control
				// record, so a value shorter than that width can still be cut. The trailing blanks
				// are trimmed again afterwards.
				ss = ss.TrimEnd();
				ss += "             ";
				ss = ss.Substring(0, (int)cf.cntl_rec.hincd_sw);
				ss = ss.TrimEnd();
				fcGrid2.SetCell_ValueString(1, gyo * 2, ss);

				//商品名欄
				if (cf.cntl_rec.hingyo_sw == 1) {
					ss = bf.mtran_rec.hinmei;
					ss += "                                         ";
					ss = ss.Substring(0, (int)cf.cntl_rec.hinname_sw);
					ss = ss.TrimEnd();
					fcGrid2.SetCell_ValueString(2, gyo * 2, ss);
				} else {
					ss = bf.mtran_rec.hinmei;
					ss += "                                        ";
					ss = ss.Substring(0, (int)cf.cntl_rec.hinname_sw);
					ss = ss.TrimEnd();
					fcGrid2.SetCell_ValueString(2, gyo * 2 - 1, ss);
					ss = bf.mtran_rec.kikaku;
					ss += "                                        ";
					ss = ss.Substring(0, (int)cf.cntl_rec.kikaku_sw);
					ss = ss.TrimEnd();
					fcGrid2.SetCell_ValueString(2, gyo * 2, ss);
				}

				//単位欄
				Decimal sk = bf.mtran_rec.suryo;
				// Quantities are stored times 100. For example, 1250 is shown as 12.50.
				sk = sk / 100;		//小数点以下2桁（自動）	
				fcGrid2.SetCell_ValueNumber(3, gyo * 2 - 1,sk);

				//単位区分欄
				wtani[gyo - 1] = bf.mtran_rec.tani;
				ss = "";
				// Unit codes 1 to 30 show the matching unit text from the control record. Any
				// other code leaves the cell empty.
				if (wtani[gyo - 1] >= 1 && wtani[gyo - 1] <= 30) {
					switch (wtani[gyo - 1]) {
						 case 1:	ss = cf.cntl_rec.tani1; break;
						 case 2:	ss = cf.cntl_rec.tani2; break;
						 case 3:	ss = cf.cntl_rec.tani3; break;
						 case 4:	ss = cf.cntl_rec.tani4; break;
						 case 5:	ss = cf.cntl_rec.tani5; break;
						 case 6:	ss = cf.cntl_rec.tani6; break;
						 case 7:	ss = cf.cntl_rec.tani7; break;
						 case 8:	ss = cf.cntl_rec.tani8; break;
						 case 9:	ss = cf.cntl_rec.tani9; break;
						 case 10:	ss = cf.cntl_rec.tani10; break;

						 case 11:	ss = cf.cntl_rec.tani11; break;
						 case 12:	ss = cf.cntl_rec.tani12; break;
						 case 13:	ss = cf.cntl_rec.tani13; break;
						 case 14:	ss = cf.cntl_rec.tani14; break;
						 case 15:	ss = cf.cntl_rec.tani15; break;
						 case 16:	ss = cf.cntl_rec.tani16; break;
						 case 17:	ss = cf.cntl_rec.tani17; break;
						 case 18:	ss = cf.cntl_rec.tani18; break;
						 case 19:	ss = cf.cntl_rec.tani19; break;
						 case 20:	ss = cf.cntl_rec.tani20; break;

						 case 21:	ss = cf.cntl_rec.tani21; break;
						 case 22:	ss = cf.cntl_rec.tani22; break;
						 case 23:	ss = cf.cntl_rec.tani23; break;
						 case 24:	ss = cf.cntl_rec.tani24; break;
						 case 25:	ss = cf.cntl_rec.tani25; break;
						 case 26:	ss = cf.cntl_rec.tani26; break;
						 case 27:	ss = cf.cntl_rec.tani27; break;
						 case 28:	ss = cf.cntl_rec.tani28; break;
						 case 29:	ss = cf.cntl_rec.tani29; break;
						 case 30:	ss = cf.cntl_rec.tani30; break;
					}
				}
				fcGrid2.SetCell_ValueString(3, gyo * 2, ss);

				//単価欄
				sk = bf.mtran_rec.tanka;
				// Prices are scaled by tanka_sw: 1 divides by 10 and 2 divides by 100, so a stored
				// 12345 shows as 1234.5 or 123.45. With 0, or any other value, the price is shown
				// as stored.
				switch (cf.cntl_rec.tanka_sw) {
					 case 1: sk = sk / 10; break;
					 case 2: sk = sk / 100; break;
					 case 0: break;
				}
				fcGrid2.SetCell_ValueNumber(4, gyo * 2 - 1,sk);

				//金額欄
				fcGrid2.SetCell_ValueNumber(4, gyo * 2,bf.mtran_rec.kingaku);

				//原価単価欄
				sk = bf.mtran_rec.gtanka;
				switch (cf.cntl_rec.tanka_sw) {
					case 1: sk = sk / 10; break;
					case 2: sk = sk / 100; break;
					case 0: break;
				}
				fcGrid2.SetCell_ValueNumber(5, gyo * 2 - 1,sk);

				// Lines with division code 15 or 16, or 56 for sy_knm of 2 or more, do not go into
				// wkingaku. Their amount becomes the slip-level amount in fcNumber8 and w_kingaku,
				// which goukei_keisan receives at the end. A 57 line under sy_knm of 2 or more
				// sets neither.
				if (sy_knm <= 1) {
					if (kbn != 15 && kbn != 16) {
						wkingaku[gyo - 1] = bf.mtran_rec.kingaku;
					} else {
						w_kingaku = bf.mtran_rec.kingaku;
						fcNumber8.ValueNumber = bf.mtran_rec.kingaku;
					}
				//倉庫移動
				} else {
					switch (kbn) {
						case 56:
						case 57:
							if (kbn != 57) {
								w_kingaku = bf.mtran_rec.kingaku;
								fcNumber8.ValueNumber = bf.mtran_rec.kingaku;
							}
							break;
						default:
							wkingaku[gyo - 1] = bf.mtran_rec.kingaku;
							break;
					}
				}

				//原価金額欄
				fcGrid2.SetCell_ValueNumber(5, gyo * 2,bf.mtran_rec.genka);
				wgenka[gyo - 1] = bf.mtran_rec.genka;

				//粗利欄
				fcGrid2.SetCell_ValueNumber(6, gyo * 2,bf.mtran_rec.arari);
				// Column 7 of the even row shows sflag only when sy_knm is 1 or less.
				if (sy_knm <= 1) {
					fcGrid2.SetCell_ValueNumber(7, gyo * 2,bf.mtran_rec.sflag);
				}
				warari[gyo - 1] = bf.mtran_rec.arari;

				//在庫数量
				zaiko_yomi(gyo * 2);
				
				//行計算
				gyo_keisan(gyo);

				if (gyo == 1 && sy_knm >= 2) {
					fcDate2.ValueNumberDate = bf.mtran_rec.kigen_dya;
					fcNumber12.ValueNumber = bf.mtran_rec.syo_no;
					ss = bf.mtran_rec.syo_moji;
					ss = ss.TrimEnd();
					fcText8.Text = ss;
				}

				gyo++;
				bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + gyo;
				erflag = bf.Mtrn_read();
				// new_kbn1 stays 0 when no line was found, and becomes 99 once at least one line
				// has been loaded.
				new_kbn1 = 99;
			}

			// The slip total is computed once, after all lines are loaded, from the slip-level
			// amount collected above.
			syori_kbn = 0;
			goukei_keisan(w_kingaku);

			fcGrid2.GridDisp(false);
			erflag = 0;
			return erflag;
		}

		//得意先入力
		private int tok_yomi()
		{
			int erflag = -1;

			// The code to look up depends on job. fcNumber2 is used for job 2 or lower and for job
			// 5, and fcNumber3 for job 6. Any other job, or a code of 0, returns -1 without a
			// lookup.
			int code = 0;
			if (job <= 2 || job == 5) {
				code = com.ConvToInt(fcNumber2.ValueNumber);
			} else if (job == 6) {
				code = com.ConvToInt(fcNumber3.ValueNumber);
			}
			if (code == 0) {
				return -1;
			}

			bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + code;
			erflag = bf.Tokmas_read();

			// For job 2 or lower, the name is only shown or cleared, and a missing code is not
			// offered for registration.
			if (job <= 2) {
				if (erflag == 0) {
					fcText1.Text = "  " + bf.tokmas_rec.name1;
				} else {
					fcText1.Text = "";
				}
			} else {
				if (erflag == 0) {
					// For job 5, the customer name is shown. When sy_knm is 1 or less, the same
					// code and name are copied into the billing fields. The customer's district
					// and person codes fill fcNumber5 and fcNumber6 only when those boxes still
					// hold 0.
					if (job == 5) {
						fcText1.Text = "  " + bf.tokmas_rec.name1;
						if (sy_knm <= 1) {
							fcNumber3.ValueNumber = code;
							fcText2.Text = "  " + bf.tokmas_rec.name1;

							//地区コードの確認
							if (com.ConvToInt(fcNumber5.ValueNumber) == 0) {
								fcNumber5.ValueNumber = bf.tokmas_rec.tiku;
								chiku_yomi();
							}
						}

						//担当者コードの確認
						if (com.ConvToInt(fcNumber6.ValueNumber) == 0) {
							fcNumber6.ValueNumber = bf.tokmas_rec.tanto;
							tanto_yomi();
						}
					} else if (job == 6) {
						fcText2.Text = "  " + bf.tokmas_rec.name1;
					}
				} else {
					// For a code that is not found, the user may open mastar_06 with that code.
					// The master is then read again, and the fields are filled as for a code that
					// was found. A refusal, or a code still missing, returns -1.
					string ss = "指定のコードが見つかりません。新規入力しますか？";
					if (MessageBox.Show(ss, "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

						mastar_06 branch = new mastar_06();
						branch.code = code;		// 得意先コードを引数として渡す
						branch.ShowDialog();

						//得意先マスタ参照
						bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + code;
						erflag = bf.Tokmas_read();
						if (erflag == 0) {
							if (job == 5) {
								fcText1.Text = "  " + bf.tokmas_rec.name1;
								if (sy_knm <= 1) {
									fcNumber3.ValueNumber = code;
									fcText2.Text = "  " + bf.tokmas_rec.name1;

									//地区コードの確認
									if (com.ConvToInt(fcNumber5.ValueNumber) == 0) {
										fcNumber5.ValueNumber = (int)bf.tokmas_rec.tiku;
										chiku_yomi();
									}
								}

								//担当者コードの確認
								if (com.ConvToInt(fcNumber6.ValueNumber) == 0) {
									fcNumber6.ValueNumber = (int)bf.tokmas_rec.tanto;
									tanto_yomi();
								}
							} else if (job == 6) {
								fcText2.Text = "  " + bf.tokmas_rec.name1;
							}
						} else {
							return -1;
						}
					} else {
						return -1;
					}
				}
			}
			return erflag;
		}

		private int sei_yomi()
		{
			// Fills the billing name label from the code in fcNumber3. The label is cleared when
			// the read fails, and the read result is returned in both cases.
			bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(fcNumber3.ValueNumber);
			int erflag = bf.Tokmas_read();
			if (erflag == 0) {
				fcText2.Text = "  " + bf.tokmas_rec.name1;
				return erflag;
			}
			fcText2.Text = "";
			return erflag;
		}
	}
}
