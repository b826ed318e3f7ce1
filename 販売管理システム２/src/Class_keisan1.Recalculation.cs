/*
 * Recounts the totals of one customer or one supplier from its lines in 明細ファイル. sei_data_set_wk
 * deletes the 臨時データ表示 row with code 1, makes sure a 得意先データファイル row exists for the current year,
 * and sums the customer's lines for the billing period into bf.wkrinji_rec by kbn. It then copies
 * key totals into go_kin and inserts a new work row. mot_data_set sums a supplier's lines into
 * slot 0 of bf.sirdata_rec and writes the row back with UPDATE. Both walk m_mtran in order and
 * re-read each row by key through bf.Mtrn_read, take nendo, mente_sw and the dates from a fresh
 * cf.cntl_read, and store arrays as comma-terminated text lists.
 */
using System.Linq;

namespace 販売管理システム２
{
	//============================================
	// 再計算
	//============================================
	partial class Class_keisan1
	{
		/// <summary>
		/// Results land in go_kin and in a new 臨時データ表示 row with code 1. The work row and
		/// go_kin[0..5] are cleared even when tokcd is 0 or less; only a positive tokcd counts
		/// anything and inserts the row. ymd is used only when sime_chk returns 1 or 2, as the last
		/// date to count.
		/// </summary>
		public void sei_data_set_wk(int tokcd, int ymd)
		{

			int r;
			int no;
			int kt, kn;
			string msg;
			int sdate;
			// kin splits the amounts that zei_keisan is given by date: slot 0 for lines before
			// cntl_rec.zhenko, slot 1 for lines on or after it.
			int[] kin = new int[2];

			// Refreshes cf.cntl_rec, whose nendo, zhenko and mente_sw are used below.
			cf.cntl_read();

			// Only slots 0 to 5 are cleared here; go_kin[6] is written only in the tokcd > 0
			// branch.
			for (r = 0; r < 6; r++)
			{
				go_kin[r] = 0;
			}

			// Removes the earlier row with code 1 so the insert at the end does not add beside it.
			msg = "DELETE * FROM 臨時データ表示 where code = " + 1;
			m_work.Open(msg, db.GetConnection);

			bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
			// The read result is not checked; every field the final insert writes is zeroed
			// explicitly next.
			r = bf.wkrinji_read();

			bf.wkrinji_rec.code = 0;
			bf.wkrinji_rec.ki_den = 0;
			bf.wkrinji_rec.ki_kurikin = 0;
			bf.wkrinji_rec.ki_nyu_harai = 0;
			bf.wkrinji_rec.ki_cyousei = 0;
			bf.wkrinji_rec.ki_uri_sir = 0;
			bf.wkrinji_rec.ki_hen_nebiki = 0;
			bf.wkrinji_rec.ki_zeikin = 0;
			bf.wkrinji_rec.ni_kurikin = 0;

			// The ni_ arrays have 5 slots each, the zn_ arrays 3 * 4 + 1 = 13.
			for (kn = 0; kn < 5; kn++)
			{
				bf.wkrinji_rec.ni_uri_sir[kn] = 0;
				bf.wkrinji_rec.ni_hen_nebiki[kn] = 0;
				bf.wkrinji_rec.ni_zeikin[kn] = 0;
				bf.wkrinji_rec.ni_nyu_harai[kn] = 0;
				bf.wkrinji_rec.ni_cyousei[kn] = 0;
			}
			bf.wkrinji_rec.sy_kurisu = 0;
			bf.wkrinji_rec.sy_kurikin = 0;
			bf.wkrinji_rec.sy_zaisu = 0;
			bf.wkrinji_rec.sy_zaikin = 0;
			for (kn = 0; kn < 3 * 4 + 1; kn++)
			{
				bf.wkrinji_rec.zn_mnyu[kn] = 0;
				bf.wkrinji_rec.zn_mcyo[kn] = 0;
				bf.wkrinji_rec.zn_muri[kn] = 0;
				bf.wkrinji_rec.zn_mhen[kn] = 0;
				bf.wkrinji_rec.zn_mara[kn] = 0;
				bf.wkrinji_rec.zn_mzei[kn] = 0;
				bf.wkrinji_rec.zn_mhani[kn] = 0;
			}
			if (tokcd > 0)
			{
				//得意先マスタ
				bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + tokcd;
				// Fills bf.tokmas_rec, whose sime and code drive the period and the line query; r
				// is not checked.
				r = bf.Tokmas_read();

				//得意先データ
				r = 0;
				msg = "select * from 得意先データファイル where code = " + tokcd + " and nendo = " + cf.cntl_rec.nendo;

				m_tokdata.Open(msg, db.GetConnection);

				// No row for this customer and year, so one is inserted with eight 3-slot columns
				// of "0,0,0," and seven 13-slot columns of thirteen "0," entries, plus mei 0.
				if (m_tokdata.EOF())
				{
					msg = "insert into 得意先データファイル ( ";
					msg = msg + " code";
					msg = msg + ",nendo";
					msg = msg + ",den";
					msg = msg + ",kuri";
					msg = msg + ",nyu";
					msg = msg + ",cyo";
					msg = msg + ",uri";
					msg = msg + ",hen";
					msg = msg + ",ara";
					msg = msg + ",zei";
					msg = msg + ",mnyu";
					msg = msg + ",mcyo";
					msg = msg + ",muri";
					msg = msg + ",mhen";
					msg = msg + ",mara";
					msg = msg + ",mzei";
					msg = msg + ",mhani";
					msg = msg + ",mei";
					msg = msg + " ) VALUES ( ";
					msg = msg + " " + tokcd;
					msg = msg + "," + cf.cntl_rec.nendo;
					string wstr = "";
					// Each value is followed by a comma, so stored lists end in a trailing comma,
					// the same shape as the lists built at the end of this method.
					for (no = 0; no < 3; no++)
					{
						wstr = wstr + "0,";
					}

					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					wstr = "";
					for (no = 0; no < 3 * 4 + 1; no++)
					{
						wstr = wstr + "0,";
					}

					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";
					msg = msg + ",'" + com.ConvToString(wstr) + "'";

					msg = msg + "," + 0;
					msg = msg + ")";

					m_tokdata.Open(msg, db.GetConnection);
				}
				//得意先データファイル
				bf.tokdata_sql = "select * from 得意先データファイル where code = " + tokcd + " and nendo = " + cf.cntl_rec.nendo;
				// Reads the row again, whether just inserted or already there, so bf.tokdata_rec
				// is filled; totals are summed only when r is 0.
				r = bf.Tokdata_read();

				if (r == 0)
				{
					kin[0] = 0;
					kin[1] = 0;

					kt = 0;
					// kn now holds the sime_chk result. Result 0 ends the period at end_ymd_sei, 1
					// or 2 at the caller's ymd; any other result leaves kt at 0 as the upper
					// bound.
					kn = sime_chk((short)bf.tokmas_rec.sime);
					sdate = start_ymd_sei((short)bf.tokmas_rec.sime);
					if (kn == 0)
					{
						kt = end_ymd_sei((short)bf.tokmas_rec.sime);
					}
					else
					{
						if (kn == 1 || kn == 2)
						{
							kt = ymd;
						}
					}
					//明細ファイル
					msg = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code + " and ymd between " + sdate + " and " + kt + " order by denno,gyo";

					m_mtran.Open(msg, db.GetConnection);

					if (!(m_mtran.EOF()))
					{
						kin[0] = 0;
						kin[1] = 0;

						// Builds the key of the current recordset row (tcode, ymd, denno, gyo) so
						// Mtrn_read loads that same line into bf.mtran_rec.
						bf.mtrn_sql = "select * from 明細ファイル where tcode = " + tokcd + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));

						bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

						r = bf.Mtrn_read();

						// The loop stops at the first line whose tcode differs from tokcd or whose
						// date is after kt. It also stops when r is set to 99 at the end of the
						// recordset.
						while ((r == 0) && (bf.mtran_rec.tcode == tokcd && bf.mtran_rec.ymd <= kt))
						{
							// With mente_sw set, sflag is forced to 0, so lines whose flag is set
							// are counted as well.
							if (cf.cntl_rec.mente_sw != 0)
							{
								bf.mtran_rec.sflag = (short)0;
							}
							// Only lines with sflag 0 and kbn 11 to 29 are counted; kbn 17 to 20,
							// 28 and 29 pass but match no case in the first switch.
							if (bf.mtran_rec.sflag == 0 && (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 29))
							{
								mt_bun = bf.mtran_rec.bun;
								no = 0;

								// Example: zhenko 20191001 puts a line dated 20190930 in kin[0]
								// and one dated 20191001 in kin[1].
								if (bf.mtran_rec.ymd < cf.cntl_rec.zhenko)
								{
									no = 0;
								}
								else
								{
									no = 1;
								}
								// Counts each line that passes the filter in bf.tokdata_rec.mei.
								bf.tokdata_rec.mei++;
								switch (bf.mtran_rec.kbn)
								{
									// kbn 11 adds the amount to both the sales total and the
									// receipt total, slot 0 of each, and to kin.
									case 11:
										bf.wkrinji_rec.ki_uri_sir = bf.wkrinji_rec.ki_uri_sir + bf.mtran_rec.kingaku;

										bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;

										bf.wkrinji_rec.ni_uri_sir[0] = bf.wkrinji_rec.ni_uri_sir[0] + bf.mtran_rec.kingaku;

										bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;

										kin[no] = kin[no] + bf.mtran_rec.kingaku;

										break;

									// kbn 12 goes to sales slot 1 and kin, with no receipt.
									case 12:
										bf.wkrinji_rec.ki_uri_sir = bf.wkrinji_rec.ki_uri_sir + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_uri_sir[1] = bf.wkrinji_rec.ni_uri_sir[1] + bf.mtran_rec.kingaku;

										kin[no] = kin[no] + bf.mtran_rec.kingaku;
										break;

									// kbn 13 and 14 go to the return/discount total, slot 0 and 1
									// respectively, and to kin; when gen_kake_kbn is 1 they also
									// count as a receipt in slot 0.
									case 13:
										if (bf.mtran_rec.gen_kake_kbn == 1)
										{
											bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
											bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;
										}

										bf.wkrinji_rec.ki_hen_nebiki = bf.wkrinji_rec.ki_hen_nebiki + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_hen_nebiki[0] = bf.wkrinji_rec.ni_hen_nebiki[0] + bf.mtran_rec.kingaku;

										kin[no] = kin[no] + bf.mtran_rec.kingaku;

										break;

									case 14:
										if (bf.mtran_rec.gen_kake_kbn == 1)
										{
											bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
											bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;
										}

										bf.wkrinji_rec.ki_hen_nebiki = bf.wkrinji_rec.ki_hen_nebiki + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_hen_nebiki[1] = bf.wkrinji_rec.ni_hen_nebiki[1] + bf.mtran_rec.kingaku;

										kin[no] = kin[no] + bf.mtran_rec.kingaku;

										break;

									// Tax lines (15, 16) go to ki_zeikin but not to kin; kbn 16
									// also counts as a receipt.
									case 15:
										bf.wkrinji_rec.ki_zeikin = bf.wkrinji_rec.ki_zeikin + bf.mtran_rec.kingaku;

										bf.wkrinji_rec.ni_zeikin[0] = bf.wkrinji_rec.ni_zeikin[0] + bf.mtran_rec.kingaku;
										break;

									case 16:
										bf.wkrinji_rec.ki_zeikin = bf.wkrinji_rec.ki_zeikin + bf.mtran_rec.kingaku;

										bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;

										bf.wkrinji_rec.ni_zeikin[0] = bf.wkrinji_rec.ni_zeikin[0] + bf.mtran_rec.kingaku;

										bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;

										break;

									// kbn 21 to 25 fill receipt slots 0 to 4; kbn 26 and 27 fill
									// adjustment slots 0 and 1.
									case 21:
										bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;

										bf.wkrinji_rec.ni_nyu_harai[0] = bf.wkrinji_rec.ni_nyu_harai[0] + bf.mtran_rec.kingaku;
										break;

									case 22:
										bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_nyu_harai[1] = bf.wkrinji_rec.ni_nyu_harai[1] + bf.mtran_rec.kingaku;
										break;

									case 23:
										bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_nyu_harai[2] = bf.wkrinji_rec.ni_nyu_harai[2] + bf.mtran_rec.kingaku;
										break;

									case 24:
										bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_nyu_harai[3] = bf.wkrinji_rec.ni_nyu_harai[3] + bf.mtran_rec.kingaku;
										break;

									case 25:
										bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_nyu_harai[4] = bf.wkrinji_rec.ni_nyu_harai[4] + bf.mtran_rec.kingaku;
										break;

									case 26:
										bf.wkrinji_rec.ki_cyousei = bf.wkrinji_rec.ki_cyousei + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_cyousei[0] = bf.wkrinji_rec.ni_cyousei[0] + bf.mtran_rec.kingaku;
										break;

									case 27:
										bf.wkrinji_rec.ki_cyousei = bf.wkrinji_rec.ki_cyousei + bf.mtran_rec.kingaku;
										bf.wkrinji_rec.ni_cyousei[1] = bf.wkrinji_rec.ni_cyousei[1] + bf.mtran_rec.kingaku;
										break;
								}
								// A second switch on n_kbn, run for the same line whatever its
								// kbn. n_kin counts as a receipt or an adjustment, and n_cyo
								// always goes to adjustment slot 0. Example: n_kbn 23 adds n_kin
								// to ni_nyu_harai[2]. Only 21 to 25 reach the index n_kbn - 21,
								// keeping it in 0 to 4.
								switch (bf.mtran_rec.n_kbn)
								{
									case 21:
									case 22:
									case 23:
									case 24:
									case 25:
										bf.wkrinji_rec.ki_nyu_harai = bf.wkrinji_rec.ki_nyu_harai + bf.mtran_rec.n_kin;
										bf.wkrinji_rec.ni_nyu_harai[bf.mtran_rec.n_kbn - 21] = bf.wkrinji_rec.ni_nyu_harai[bf.mtran_rec.n_kbn - 21] + bf.mtran_rec.n_kin;

										bf.wkrinji_rec.ki_cyousei = bf.wkrinji_rec.ki_cyousei + bf.mtran_rec.n_cyo;
										bf.wkrinji_rec.ni_cyousei[0] = bf.wkrinji_rec.ni_cyousei[0] + bf.mtran_rec.n_cyo;

										break;

									case 26:
									case 27:
										// For 26 and 27 both n_kin and n_cyo land in ki_cyousei.
										bf.wkrinji_rec.ki_cyousei = bf.wkrinji_rec.ki_cyousei + bf.mtran_rec.n_kin;
										bf.wkrinji_rec.ni_cyousei[bf.mtran_rec.n_kbn - 26] = bf.wkrinji_rec.ni_cyousei[bf.mtran_rec.n_kbn - 26] + bf.mtran_rec.n_kin;

										bf.wkrinji_rec.ki_cyousei = bf.wkrinji_rec.ki_cyousei + bf.mtran_rec.n_cyo;
										bf.wkrinji_rec.ni_cyousei[0] = bf.wkrinji_rec.ni_cyousei[0] + bf.mtran_rec.n_cyo;
										break;
								}
							}

							// Moves to the next row and re-reads it by key; at the end of the
							// recordset r becomes 99, which ends the loop.
							m_mtran.MoveNext();

							if (!(m_mtran.EOF()))
							{
								bf.mtrn_sql = "select * from 明細ファイル where tcode = " + tokcd + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));
								bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));
								r = bf.Mtrn_read();
							}
							else
							{
								r = 99;
							}
						}
					}
					// The carried-over amount comes from kuri[0] of this year's customer row. The
					// tax from zei_keisan on kin is added on top of any kbn 15 and 16 tax lines.
					bf.wkrinji_rec.ki_kurikin = bf.wkrinji_rec.ki_kurikin + bf.tokdata_rec.kuri[0];
					bf.wkrinji_rec.ki_zeikin = bf.wkrinji_rec.ki_zeikin + zei_keisan(kin);
				}

				// When Tokdata_read failed, these are the zeros set at the start. ki_den is never
				// added to in this method, so go_kin[6] gets 0.
				go_kin[0] = bf.wkrinji_rec.ki_kurikin;
				go_kin[1] = bf.wkrinji_rec.ki_nyu_harai;
				go_kin[2] = bf.wkrinji_rec.ki_cyousei;

				go_kin[3] = bf.wkrinji_rec.ki_uri_sir;
				go_kin[4] = bf.wkrinji_rec.ki_hen_nebiki;
				go_kin[5] = bf.wkrinji_rec.ki_zeikin;
				go_kin[6] = bf.wkrinji_rec.ki_den;

				bf.wkrinji_rec.code = 1;

				// The insert always uses code 1, the same value the DELETE at the start removes.
				msg = "insert into 臨時データ表示 ( ";
				msg = msg + " code";
				msg = msg + ",ki_den";
				msg = msg + ",ki_kurikin";
				msg = msg + ",ki_nyu_harai";
				msg = msg + ",ki_cyousei";
				msg = msg + ",ki_uri_sir";
				msg = msg + ",ki_hen_nebiki";
				msg = msg + ",ki_zeikin";
				msg = msg + ",ni_kurikin";
				msg = msg + ",ni_uri_sir";
				msg = msg + ",ni_hen_nebiki";
				msg = msg + ",ni_zeikin";
				msg = msg + ",ni_nyu_harai";
				msg = msg + ",ni_cyousei";
				msg = msg + ",sy_kurisu";
				msg = msg + ",sy_kurikin";
				msg = msg + ",sy_zaisu";
				msg = msg + ",sy_zaikin";
				msg = msg + ",zn_mnyu";
				msg = msg + ",zn_mcyo";
				msg = msg + ",zn_muri";
				msg = msg + ",zn_mhen";
				msg = msg + ",zn_mara";
				msg = msg + ",zn_mzei";
				msg = msg + ",zn_mhani";

				msg = msg + " ) VALUES ( " + " " + 1;
				msg = msg + "," + bf.wkrinji_rec.ki_den;
				msg = msg + "," + bf.wkrinji_rec.ki_kurikin;
				msg = msg + "," + bf.wkrinji_rec.ki_nyu_harai;
				msg = msg + "," + bf.wkrinji_rec.ki_cyousei;
				msg = msg + "," + bf.wkrinji_rec.ki_uri_sir;
				msg = msg + "," + bf.wkrinji_rec.ki_hen_nebiki;
				msg = msg + "," + bf.wkrinji_rec.ki_zeikin;

				msg = msg + "," + bf.wkrinji_rec.ni_kurikin;
				string wstr1 = "";
				string wstr2 = "";
				string wstr3 = "";
				string wstr4 = "";
				string wstr5 = "";
				// kt is reused as a loop index. Each ni_ array becomes five comma-terminated
				// values, for example "100,0,0,0,0,".
				for (kt = 0; kt < 5; kt++)
				{
					wstr1 = wstr1 + com.ConvToString(bf.wkrinji_rec.ni_uri_sir[kt]) + ",";
					wstr2 = wstr2 + com.ConvToString(bf.wkrinji_rec.ni_hen_nebiki[kt]) + ",";
					wstr3 = wstr3 + com.ConvToString(bf.wkrinji_rec.ni_zeikin[kt]) + ",";
					wstr4 = wstr4 + com.ConvToString(bf.wkrinji_rec.ni_nyu_harai[kt]) + ",";
					wstr5 = wstr5 + com.ConvToString(bf.wkrinji_rec.ni_cyousei[kt]) + ",";
				}
				msg = msg + ",'" + com.ConvToString(wstr1) + "'";
				msg = msg + ",'" + com.ConvToString(wstr2) + "'";
				msg = msg + ",'" + com.ConvToString(wstr3) + "'";
				msg = msg + ",'" + com.ConvToString(wstr4) + "'";
				msg = msg + ",'" + com.ConvToString(wstr5) + "'";

				msg = msg + "," + bf.wkrinji_rec.sy_kurisu;
				msg = msg + "," + bf.wkrinji_rec.sy_kurikin;
				msg = msg + "," + bf.wkrinji_rec.sy_zaisu;
				msg = msg + "," + bf.wkrinji_rec.sy_zaikin;
				string wstr6 = "";
				string wstr7 = "";
				string wstr8 = "";
				string wstr9 = "";
				string wstr10 = "";
				string wstr11 = "";
				string wstr12 = "";
				// The zn_ arrays become 13 comma-terminated values each.
				for (kt = 0; kt < 3 * 4 + 1; kt++)
				{
					wstr6 = wstr6 + com.ConvToString(bf.wkrinji_rec.zn_mnyu[kt]) + ",";
					wstr7 = wstr7 + com.ConvToString(bf.wkrinji_rec.zn_mcyo[kt]) + ",";
					wstr8 = wstr8 + com.ConvToString(bf.wkrinji_rec.zn_muri[kt]) + ",";
					wstr9 = wstr9 + com.ConvToString(bf.wkrinji_rec.zn_mhen[kt]) + ",";
					wstr10 = wstr10 + com.ConvToString(bf.wkrinji_rec.zn_mara[kt]) + ",";
					wstr11 = wstr11 + com.ConvToString(bf.wkrinji_rec.zn_mzei[kt]) + ",";
					wstr12 = wstr12 + com.ConvToString(bf.wkrinji_rec.zn_mhani[kt]) + ",";
				}
				msg = msg + ",'" + com.ConvToString(wstr6) + "'";
				msg = msg + ",'" + com.ConvToString(wstr7) + "'";
				msg = msg + ",'" + com.ConvToString(wstr8) + "'";
				msg = msg + ",'" + com.ConvToString(wstr9) + "'";
				msg = msg + ",'" + com.ConvToString(wstr10) + "'";
				msg = msg + ",'" + com.ConvToString(wstr11) + "'";
				msg = msg + ",'" + com.ConvToString(wstr12) + "'";

				msg = msg + " )";

				m_work.Open(msg, db.GetConnection);
			}
		}

		/// <summary>
		/// Recounts slot 0 of the supplier's year row from its lines between start_ymd_mot and
		/// end_ymd_mot, then writes every array back. Nothing beyond cntl_read happens when sircd
		/// is 0 or less.
		/// </summary>
		public void mot_data_set(int sircd, int okbn)
		{
			int r;
			string msg;
			int sdate, fdate;
			int no;
			int kt;

			//確認
			cf.cntl_read();

			if (sircd > 0)
			{
				//仕れ先マスタ
				bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + sircd;
				// Fills bf.sirmas_rec, whose sime and code set the period and the line query; the
				// result is not checked.
				bf.SirMAS_read();

				//仕れ先データファイル
				bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + sircd + " and nendo = " + cf.cntl_rec.nendo;

				r = bf.Sirdata_read();

				// The first count in a year has no supplier data row, so one is written with every
				// total at zero, as for the customers.
				if (r != 0)
				{
					bf.sirdata_rec.code = sircd;
					bf.sirdata_rec.nendo = cf.cntl_rec.nendo;
					r = bf.Sirdata_write();
				}

				// r is 0 when the row was read or written; otherwise nothing is counted or
				// updated.
				if (r == 0)
				{
					// Both dates are derived from the same closing day and control date, so the
					// start follows from the end.
					sdate = start_ymd_mot((short)bf.sirmas_rec.sime);
					fdate = end_ymd_mot((short)bf.sirmas_rec.sime);

					//前回集計
					no = 0;
					// sir_cls(0, 0) zeroes slot 0 of den, harai, cyo, sir, hen, zei and mei. kuri,
					// slots 1 and 2, and the monthly arrays keep their read values and are written
					// back unchanged.
					sir_cls(no, 0);

					//明細ファイル
					msg = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd>= " + sdate + " order by ymd,denno,gyo";

					m_mtran.Open(msg, db.GetConnection);

					if (!(m_mtran.EOF()))
					{
						bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));

						bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

						r = bf.Mtrn_read();

						// Unlike the customer loop, the date does not end this loop; only a
						// different tcode or the end of the recordset does.
						while ((r == 0) && (bf.mtran_rec.tcode == bf.sirmas_rec.code))
						{
							if (bf.mtran_rec.ymd <= fdate)
							{
								if (cf.cntl_rec.mente_sw != 0)
								{
									bf.mtran_rec.sflag = (short)0;
								}

								if (bf.mtran_rec.sflag == 0 && (bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 49))
								{
									// gyo 1 is counted as one slip in den[0]; every counted line
									// adds to mei.
									if (bf.mtran_rec.gyo == 1)
									{
										bf.sirdata_rec.den[0] = bf.sirdata_rec.den[0] + 1;
									}
									bf.sirdata_rec.mei = bf.sirdata_rec.mei + 1;

									// The same kbn mapping as sir_up, with the slot fixed at 0.
									// kbn 37 to 40, 48 and 49 pass the filter but only count
									// toward den and mei.
									switch (bf.mtran_rec.kbn)
									{
										case 31:
											bf.sirdata_rec.sir[0] = bf.sirdata_rec.sir[0] + bf.mtran_rec.kingaku;
											bf.sirdata_rec.harai[0] = bf.sirdata_rec.harai[0] + bf.mtran_rec.kingaku;
											break;

										case 32:
											bf.sirdata_rec.sir[0] = bf.sirdata_rec.sir[0] + bf.mtran_rec.kingaku;
											break;

										// With gen_kake_kbn 1, a return line also counts as paid.
										case 33:
										case 34:
											if (bf.mtran_rec.gen_kake_kbn == 1)
											{
												bf.sirdata_rec.harai[0] = bf.sirdata_rec.harai[0] + bf.mtran_rec.kingaku;
											}
											bf.sirdata_rec.hen[0] = bf.sirdata_rec.hen[0] + bf.mtran_rec.kingaku;

											break;

										case 35:
											bf.sirdata_rec.zei[0] = bf.sirdata_rec.zei[0] + bf.mtran_rec.kingaku;
											break;

										case 36:
											bf.sirdata_rec.zei[0] = bf.sirdata_rec.zei[0] + bf.mtran_rec.kingaku;
											bf.sirdata_rec.harai[0] = bf.sirdata_rec.harai[0] + bf.mtran_rec.kingaku;
											break;

										case 41:
										case 42:
										case 43:
										case 44:
										case 45:
											bf.sirdata_rec.harai[0] = bf.sirdata_rec.harai[0] + bf.mtran_rec.kingaku;
											break;

										case 46:
										case 47:
											bf.sirdata_rec.cyo[0] = bf.sirdata_rec.cyo[0] + bf.mtran_rec.kingaku;
											break;
									}
								}
							}
							m_mtran.MoveNext();
							if (!(m_mtran.EOF()))
							{
								bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd = " + com.ConvToInt(m_mtran.OReader("ymd"));

								bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_mtran.OReader("denno")) + " and gyo = " + com.ConvToInt(m_mtran.OReader("gyo"));

								r = bf.Mtrn_read();
							}
							else
							{
								r = 99;
							}
						}
					}

					//仕れ先データ更新
					msg = "UPDATE 仕れ先データファイル SET ";

					string wstr1 = "";
					string wstr2 = "";
					string wstr3 = "";
					string wstr4 = "";

					string wstr5 = "";
					string wstr6 = "";
					string wstr7 = "";
					for (kt = 0; kt < 3; kt++)
					{
						wstr1 = wstr1 + com.ConvToString(bf.sirdata_rec.den[kt]) + ",";
						wstr2 = wstr2 + com.ConvToString(bf.sirdata_rec.kuri[kt]) + ",";
						wstr3 = wstr3 + com.ConvToString(bf.sirdata_rec.harai[kt]) + ",";
						wstr4 = wstr4 + com.ConvToString(bf.sirdata_rec.cyo[kt]) + ",";

						wstr5 = wstr5 + com.ConvToString(bf.sirdata_rec.sir[kt]) + ",";
						wstr6 = wstr6 + com.ConvToString(bf.sirdata_rec.hen[kt]) + ",";
						wstr7 = wstr7 + com.ConvToString(bf.sirdata_rec.zei[kt]) + ",";
					}

					msg = msg + " den = '" + wstr1 + "'";
					msg = msg + ",kuri = '" + wstr2 + "'";
					msg = msg + ",harai = '" + wstr3 + "'";
					msg = msg + ",cyo = '" + wstr4 + "'";

					msg = msg + ",sir = '" + wstr5 + "'";
					msg = msg + ",hen = '" + wstr6 + "'";
					msg = msg + ",zei = '" + wstr7 + "'";

					string wstr8 = "";
					string wstr9 = "";
					string wstr10 = "";
					string wstr11 = "";
					string wstr12 = "";
					for (kt = 0; kt < 3 * 4 + 1; kt++)
					{
						wstr8 = wstr8 + com.ConvToString(bf.sirdata_rec.mharai[kt]) + ",";
						wstr9 = wstr9 + com.ConvToString(bf.sirdata_rec.mcyo[kt]) + ",";
						wstr10 = wstr10 + com.ConvToString(bf.sirdata_rec.msir[kt]) + ",";
						wstr11 = wstr11 + com.ConvToString(bf.sirdata_rec.mhen[kt]) + ",";
						wstr12 = wstr12 + com.ConvToString(bf.sirdata_rec.mzei[kt]) + ",";
					}

					msg = msg + ",mharai = '" + wstr8 + "'";
					msg = msg + ",mcyo = '" + wstr9 + "'";
					msg = msg + ",msir = '" + wstr10 + "'";
					msg = msg + ",mhen = '" + wstr11 + "'";
					msg = msg + ",mzei = '" + wstr12 + "'";

					msg = msg + ",mei = " + bf.sirdata_rec.mei;

					// Updates the row matched by supplier and year, the same keys used to read or
					// write it above.
					msg = msg + " where code = " + sircd + " and nendo = " + cf.cntl_rec.nendo;

					m_work.Open(msg, db.GetConnection);
				}
			}
		}

		/// <summary>
		/// Derives the period start from end_ymd_mot through two com.AddDateTime shifts, so it
		/// follows any change to the closing-day rules there.
		/// </summary>
		public int start_ymd_mot(short sime)
		{
			int ndate = end_ymd_mot(sime);
			ndate = com.AddDateTime(ndate, 0, 0, 1);
			ndate = com.AddDateTime(ndate, 0, -1, 0);

			return ndate;
		}

		/// <summary>
		/// Returns the next closing date as yyyymmdd, taken from cntl_rec.hizuke[7]. sime 99 means
		/// the last day of the control month. Otherwise a sime before the control day moves to the
		/// next month. Example: control date 20241220 with sime 15 gives 20250115, and with sime 25
		/// gives 20241225.
		/// </summary>
		public int end_ymd_mot(short sime)
		{
			cf.cntl_read();

			int sdate;
			int y = cf.cntl_rec.hizuke[7] / 10000;
			int m = (cf.cntl_rec.hizuke[7] % 10000 / 100);
			int d = (cf.cntl_rec.hizuke[7] % 100);

			if (sime == 99)
			{
				// Builds yyyymm01 only to ask GetMonthDay for the month's length; sdate is rebuilt
				// below.
				sdate = y * 10000 + m * 100 + 1;
				d = com.GetMonthDay(sdate);
			}
			else
			{
				if (sime < d)
				{
					m = m + 1;
					// Rolls December into January of the next year.
					if (m > 12)
					{
						y = y + 1;
						m = 1;
					}
				}
				d = sime;
			}
			sdate = y * 10000 + m * 100 + d;

			return sdate;
		}

		//仕入れ集計クリア
		public void sir_cls(int kbn, int hani_flag)
		{
			int m;

			switch (hani_flag)
			{
				case 0:  //前回ろ
				case 3:
					if (kbn == 0 || kbn == 1)
					{
						bf.sirdata_rec.den[kbn] = 0;
					}
					bf.sirdata_rec.harai[kbn] = 0;
					bf.sirdata_rec.cyo[kbn] = 0;
					bf.sirdata_rec.sir[kbn] = 0;
					bf.sirdata_rec.hen[kbn] = 0;
					bf.sirdata_rec.zei[kbn] = 0;
					bf.sirdata_rec.mei = 0;

					break;

				case 1:  //前回0
				case 4:
					for (m = 0; m < 13; m++)
					{
						bf.sirdata_rec.mharai[m] = 0;
						bf.sirdata_rec.mcyo[m] = 0;
						bf.sirdata_rec.msir[m] = 0;
						bf.sirdata_rec.mhen[m] = 0;
						bf.sirdata_rec.mzei[m] = 0;
					}
					break;
				case 2:  //当日0
					break;
			}
		}

		/// <summary>
		/// Adds the current bf.mtran_rec into slot kbn of bf.sirdata_rec with the same mapping as
		/// the loop in mot_data_set. It checks neither sflag nor the kbn range, so the caller must
		/// filter lines first.
		/// </summary>
		public void sir_up(int kbn)
		{
			if (bf.mtran_rec.gyo == 1)
			{
				bf.sirdata_rec.den[kbn] = bf.sirdata_rec.den[kbn] + 1;
			}
			bf.sirdata_rec.mei = bf.sirdata_rec.mei + 1;

			switch (bf.mtran_rec.kbn)
			{
				case 31:
					bf.sirdata_rec.sir[kbn] = bf.sirdata_rec.sir[kbn] + bf.mtran_rec.kingaku;
					bf.sirdata_rec.harai[kbn] = bf.sirdata_rec.harai[kbn] + bf.mtran_rec.kingaku;
					break;

				case 32:
					bf.sirdata_rec.sir[kbn] = bf.sirdata_rec.sir[kbn] + bf.mtran_rec.kingaku;
					break;

				case 33:
				case 34:
					if (bf.mtran_rec.gen_kake_kbn == 1)
					{
						bf.sirdata_rec.harai[kbn] = bf.sirdata_rec.harai[kbn] + bf.mtran_rec.kingaku;
					}
					bf.sirdata_rec.hen[kbn] = bf.sirdata_rec.hen[kbn] + bf.mtran_rec.kingaku;

					break;

				case 35:
					bf.sirdata_rec.zei[kbn] = bf.sirdata_rec.zei[kbn] + bf.mtran_rec.kingaku;
					break;

				case 36:
					bf.sirdata_rec.zei[kbn] = bf.sirdata_rec.zei[kbn] + bf.mtran_rec.kingaku;
					bf.sirdata_rec.harai[kbn] = bf.sirdata_rec.harai[kbn] + bf.mtran_rec.kingaku;
					break;

				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
					bf.sirdata_rec.harai[kbn] = bf.sirdata_rec.harai[kbn] + bf.mtran_rec.kingaku;
					break;

				case 46:
				case 47:
					bf.sirdata_rec.cyo[kbn] = bf.sirdata_rec.cyo[kbn] + bf.mtran_rec.kingaku;
					break;
			}
		}
	}
}
