/*
 * Drives the purchase-slip entry grid and loads stored slips into it. Each slip line takes two
 * grid rows: the odd row holds the kind, quantity and price, and the even row holds the product
 * code, unit and amount. Row r therefore maps to line r - r/2 everywhere. The cell-move and click
 * handlers choose a job code for the entered column, keep the shared tani array in step with the
 * unit cells, and recompute line and total amounts. data_read checks the slip number, clears the
 * per-line arrays and fills up to 12 lines from the detail file through the shared bf record,
 * while sire_yomi, tanto_yomi, syouhin_yomi and zaiko_keisan fill in master names and running
 * stock.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace  販売管理システム２
{
    public partial class nichiji_02 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on each cell move. With hi_chk at 0 it records the row in cy1 and sets job from the
        /// target column and row parity. It then recalculates the line amount and totals, trims the
        /// name cell and refreshes the buttons.
        /// </summary>
        private void fcGrid2_FcGrid_CellMove(object sender, DorvoZa.Control.GridEventArgs g)
        {
            if (hi_chk != 0)        // 非選択時は以下の処理は行わない
            {
                return;
            }

            cy1 = g.nPosY;

            if (g.nPosX == 1)							// 商品コードセル
            {
                if (g.nPosY % 2 != 0)					// 奇数行のみ商品コードを入力する
                {
                    // ConvToInt of the kind cell is 0 or less only when nothing usable is entered
                    // yet. Only then does the kind get a default from comboBox2: index 0 gives 32,
                    // any other index gives 31. A kind that is already entered is never
                    // overwritten.
                    if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nPosY)) <= 0)		// 商品コードが未入力の場合
                    {
                        if (com.ConvToInt(((ComboBox)comboBox2).SelectedIndex) == 0)	// 仕入入力のとき
                        {
                            fcGrid2.SetCell_ValueNumber(1, g.nPosY, 32);
                        }
                        else											                    // 返品入力のとき
                        {
                            fcGrid2.SetCell_ValueNumber(1, g.nPosY, 31);
                        }
                    }
                    job = 7;											                        // 商品処理
                }
                else
                {
                    job = 8;											                        // 商品説明行スキップ処理
                }
            }
            else if (g.nPosX == 2)						                                    // 商品名セル
            {
                job = 9;												            // 商品名処理
            }
            else if (g.nPosX == 3)						                                    // 単位セル
            {
                // The unit text is rewritten only when the cursor arrives from another column.
                // Moving up and down within column 3 keeps what is typed.
                if (g.nOldPosX != g.nPosX)                                                  // X位置が変わった場合
                {
                    // The line number comes from the row entered, so the unit shown is the one
                    // set for the current line. Row 4, for example, gives line 2 and reads
                    // tani[1].
                    int j = g.nPosY - (g.nPosY / 2);
                    // Format "##" prints nothing for 0, so an unset unit shows as two blanks, and
                    // unit 5 shows as " 5".
                    fcGrid2.SetCell_ValueString(3, g.nPosY, tani[j - 1].ToString("##").PadLeft(2, ' '));
                    fcGrid2.GridScroll(3, g.nPosY);
                }
                if (g.nPosY % 2 != 0)									                    // 商品コード行の場合（単位行は飛ばす）
                {
                    job = 10;											                    // 数量処理
                }
                else
                {
                    job = 11;											                    // 単位処理（選択ダイアログ表示）
                }
            }
            else if (g.nPosX >= 4)						                                    // 数量以降のセル
            {
                job = 12;												            // 数量以降処理
            }
            // When the target is column 5, the grid is scrolled with column 4 as the anchor.
            if (g.nPosX == 5)						                            // 値段の場の場合
            {
                fcGrid2.GridScroll(4, g.nPosY);
            }
            // Rows 2k-1 and 2k both give line k here; for example, row 7 gives 7 - 3 = 4.
            int i = g.nPosY - (g.nPosY / 2);							            // 行カウンド取得
            // Amounts are recomputed on every move, whichever column is entered, so a value typed
            // in the cell just left is counted at once.
            kingaku_keisan(i);										                // 数量＊値段計算する
            goukei_keisan();										                // 合計計算する
            // The entered row's name cell is passed through mojisu_Check with a limit of 32 and
            // written back, so its length is controlled as soon as the cursor moves.
            string k = com.mojisu_Check(fcGrid2.GetCell_ValueString(2, g.nPosY), 32);	// 文字数制御チェック
            // TrimEnd with no arguments removes whitespace, so only trailing blanks go.
            k = k.TrimEnd();							                // 後ろを詰める
            fcGrid2.SetCell_ValueString(2, g.nPosY, k);								// フォームに文字数制御値を表示
            botan_syori();                                                                      // ボタン処理
        }

        /// <summary>
        /// On leaving the grid, all 24 rows get the same column 2 length check and trailing-blank
        /// trim that a cell move gives a single row. The 24 rows are 12 lines of two rows, the same
        /// count data_read loads.
        /// </summary>
        private void fcGrid2_Leave(object sender, EventArgs e)
        {
            for (int i = 1; i <= 24; i++)
            {
                string k = com.mojisu_Check(fcGrid2.GetCell_ValueString(2, i), 32);	// 文字数制御チェック
                k = k.TrimEnd();							                // 後ろを詰める
                fcGrid2.SetCell_ValueString(2, i, k);								// フォームに文字数制御値を表示
            }
        }
        /// <summary>
        /// Handles a click in three steps. It first checks the cell being left, then selects the
        /// job for the clicked cell as the cell-move handler does and commits a pending unit edit.
        /// For clicks in column 3 or later it also recomputes amounts and redraws.
        /// </summary>
        private void fcGrid2_FcGrid_MouseClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
        {
            int ii;

            if (hi_chk != 0)        // 非選択時は以下の処理は行わない
            {
                return;
            }

            // The cell being left is checked only when it is a quantity (column 3, odd row) or
            // column 4 on either row. A zero there blocks the click.
            if ((g.nOldPosX == 3 && g.nOldPosY % 2 != 0) || g.nOldPosX == 4)
            {
                // On zero, chk is shown modally with syori naming the empty cell: 0 for the
                // quantity, 1 for column 4 odd row, 2 for column 4 even row. The grid then scrolls
                // back to the old cell and the click is dropped, so cy1, job and ty1 keep their
                // previous values.
                if (com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(g.nOldPosX, g.nOldPosY)) == 0)
                {
                    if (g.nOldPosX == 3)            // セル位置前が単位の場合
                    {
                        chk.syori = 0;
                    }
                    else if (g.nOldPosY % 2 != 0)   // セル位置前が値段かつ品名行（奇数行）
                    {
                        chk.syori = 1;
                    }
                    else                            // セル位置前が値段かつ説明行（偶数行）
                    {
                        chk.syori = 2;
                    }
                    chk.ShowDialog();
                    fcGrid2.GridScroll(g.nOldPosX, g.nOldPosY);
                    return;
                }
            }

            cy1 = g.nClickY;

            if (g.nClickX == 1)							                // 商品コードセル
            {
                if (g.nClickY % 2 != 0)					                // 奇数行のみ商品コードを入力する
                {
                    if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, g.nClickY)) <= 0)		// 商品コードが未入力の場合
                    {
                        if (com.ConvToInt(((ComboBox)comboBox2).SelectedIndex) == 0)	// 仕入入力のとき
                        {
                            fcGrid2.SetCell_ValueNumber(1, g.nClickY, 32);
                        }
                        else											                        // 返品入力のとき
                        {
                            fcGrid2.SetCell_ValueNumber(1, g.nClickY, 31);
                        }
                    }
                    job = 7;											                    // 商品処理
                }
                else
                {
                    job = 8;											                    // 商品説明行スキップ処理
                }
            }
            else if (g.nClickX == 2)						                                // 商品名セル
            {
                job = 9;												        // 商品名処理
            }
            else if (g.nClickX == 3)						                                // 単位セル
            {
                // Unlike the cell-move handler, the unit cell text is refreshed only for even
                // rows. The row is kept in ty1 so the edit can be committed on a later click.
                if (g.nClickY % 2 != 0)									                // 商品コード行の場合（単位行は飛ばす）
                {
                    job = 10;											                // 数量処理
                }
                else
                {
                    job = 11;											                // 単位処理（選択ダイアログ表示）
                    ty1 = g.nClickY;
                    // Same line mapping as elsewhere: row 6 gives 6 - 3 = 3, which reads tani[2].
                    int i = g.nClickY - (g.nClickY / 2);
                    fcGrid2.SetCell_ValueString(3, g.nClickY, tani[i - 1].ToString("##").PadLeft(2, ' '));
                }
            }
            else if (g.nClickX >= 4)						                                // 数量以降のセル
            {
                job = 12;												        // 数量以降処理
            }

            // A pending unit edit is committed on the first click that does not land on another
            // unit cell.
            if (job != 11)
            {
                int f1;

                if (g.nClickY % 2 == 0)
                {
                    f1 = g.nClickY;
                }
                else
                {
                    f1 = g.nClickY + 1;
                }
                // ty1 is a row number, so f1 is recomputed from it as a line number. Whenever a
                // unit edit is pending, this replaces the parity-based value set above.
                if (ty1 > 0)
                {
                    f1 = ty1 - (ty1 / 2);
                    // Only 1 to 30 is stored in tani, matching the thirty unit names tani1 to
                    // tani30. Any other typed value leaves the array as it was before tani_yomi is
                    // called.
                    if (com.ConvToInt(fcGrid2.GetCell_ValueString(3, ty1)) > 0 && com.ConvToInt(fcGrid2.GetCell_ValueString(3, ty1)) <= 30)
                    {
                        tani[f1 - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, ty1));
                    }
                    tani_yomi(f1, ty1);
                }
            }

            if (g.nClickX == 5)							                                    // 値段の場合
            {
                fcGrid2.GridScroll(4, g.nClickY);							                // フォームのスクロール位置調整
            }
            if (g.nClickX >= 3)							                                    // 単位以降の場合
            {
                ii = g.nClickY - (g.nClickY / 2);						                    // 行カウンド取得
                kingaku_keisan(ii);										                    // 数量＊値段計算する
                goukei_keisan();										                    // 合計計算する
                botan_syori();                                                              // ボタン表示処理
                fcGrid2.GridDisp(false);                                                    // フォーム表示
            }
        }
        //-----------------------
        private int data_read()
        {
            // The return value depends on the outcome. It is -1 when the number is rejected,
            // locked or declined, 1 for an accepted new number with nothing loaded, and 0 after a
            // stored slip is loaded. For a correction-mode slip that is not on file, it is the
            // non-zero code from Mtrn_read.
            int issrtn;
            int inpkbn = -1;
            int denno;
            int recdataflg = 0;

            int zz;

            // comboBox1 chooses the mode: index 0 is new entry and index 1 is correction. Any
            // other index skips both checks and goes straight to loading.
            int syo = comboBox1.SelectedIndex;

            denno = com.ConvToInt(fcNumber1.ValueNumber);

            // 『cntl』
            if (cf.RAN_SW == 1)
            {
                // With RAN_SW at 1 the range comes from the control record's den_sir_hani pair;
                // otherwise it comes from SIR_STDEN and SIR_ENDEN. Both ends are inclusive, so
                // with a range of 1 to 5000 the number 5001 is refused.
                if (denno < cf.cntl_rec.den_sir_hani[0] || denno > cf.cntl_rec.den_sir_hani[1])
                {
                    string msg = "仕入伝票の範囲は  " + cf.cntl_rec.den_sir_hani[0].ToString("######").PadLeft(6, ' ') + " ～ " + cf.cntl_rec.den_sir_hani[1].ToString("######").PadLeft(6, ' ') + "  までです。";
                    string tl = "《 確認 》";
                    MessageBoxButtons bt = MessageBoxButtons.OK;
                    MessageBoxIcon ico = MessageBoxIcon.Information;
                    MessageBox.Show(msg, tl, bt, ico);
                    return (-1);
                }
            }
            else
            {
                if (denno < cf.SIR_STDEN || denno > cf.SIR_ENDEN)
                {
                    string msg = "仕入伝票の範囲は  " + cf.SIR_STDEN.ToString("######").PadLeft(6, ' ') + " ～ " + cf.SIR_ENDEN.ToString("######").PadLeft(6, ' ') + "  までです。";
                    string tl = "《 確認 》";
                    MessageBoxButtons bt = MessageBoxButtons.OK;
                    MessageBoxIcon ico = MessageBoxIcon.Information;
                    MessageBox.Show(msg, tl, bt, ico);
                    return (-1);
                }
            }
            switch (syo)
            {
                case 0:             // 新規
                    // A new slip must take exactly the next number after d_eno[1]. With d_eno[1]
                    // at 500, a number of 500 or below is already used, 502 or above would skip a
                    // number, and only 501 goes on.
                    if (denno < (cf.cntl_rec.d_eno[1] + 1))    // 前回最終番号より小さい		
                    {
                        string msg = "処理区分が修正でありません。指定の伝票番号はすでに使用しています。";
                        string tl = "《 確認 》";
                        MessageBoxButtons bt = MessageBoxButtons.OK;
                        MessageBoxIcon ico = MessageBoxIcon.Information;
                        MessageBox.Show(msg, tl, bt, ico);
                        return (-1);
                    }
                    if (denno > (cf.cntl_rec.d_eno[1] + 1))    // 前回最終番号より大きい	
                    {
                        string msg = "伝票番号が前回最終番号より飛番となっています。再入力して下さい。";
                        string tl = "《 確認 》";
                        MessageBoxButtons bt = MessageBoxButtons.OK;
                        MessageBoxIcon ico = MessageBoxIcon.Information;
                        MessageBox.Show(msg, tl, bt, ico);
                        return (-1);
                    }
                    else
                    {
                        int iii;
                        // 伝票番号【新規】
                        bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + 1;
                        iii = bf.Mtrn_read();
                        if (iii == 0)	// 既にファイルに存在する場合
                        {
                            string msg = "指定の伝票番号はすでに使用しています。基本マスタにて現在の最終番号を再設定してください。";
                            string tl = "《 確認 》";
                            MessageBoxButtons bt = MessageBoxButtons.OK;
                            MessageBoxIcon ico = MessageBoxIcon.Information;
                            MessageBox.Show(msg, tl, bt, ico);
                            return (-1);
                        }
                        else
                        {
                            // A new slip returns 1 here, before the arrays are cleared or anything
                            // is loaded.
                            return (1);
                        }
                    }
                case 1:             // 修正
                    // In correction mode the number must be at or below d_eno[1]. This early
                    // return gives -1 because inpkbn still holds its initial value.
                    if (denno >= (cf.cntl_rec.d_eno[1] + 1))
                    {
                        string msg = "伝票番号が前回最終番号より飛番となっています。再入力して下さい。";
                        string tl = "《 確認 》";
                        MessageBoxButtons bt = MessageBoxButtons.OK;
                        MessageBoxIcon ico = MessageBoxIcon.Information;
                        MessageBox.Show(msg, tl, bt, ico);
                        return (inpkbn);
                    }

                    bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + 1;
                    inpkbn = bf.Mtrn_read();
                    if (inpkbn == 0)	// 既にファイルに存在する場合
                    {
                        if (bf.mtran_rec.sflag > 0)
                        {
                            if (cf.cntl_rec.mente_sw == 1 || cf.cntl_rec.mente_sw == 2)
                            {
                                break;
                            }
                            else
                            {
                                {
                                    string msg = "締日更新処理済みデータです。修正変更しますか？";
                                    string tl = "《 確認 》";
                                    MessageBoxButtons bt = MessageBoxButtons.YesNo;
                                    MessageBoxIcon ico = MessageBoxIcon.Question;
                                    if (MessageBox.Show(msg, tl, bt, ico) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                    }
                                    else
                                    {
                                        return (-1);
                                    }
                                }
                            }
                        }
                        if (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 49)
                        {
                            string msg = "伝票番号は支払処理に使用されています。";
                            string tl = "《 確認 》";
                            MessageBoxButtons bt = MessageBoxButtons.OK;
                            MessageBoxIcon ico = MessageBoxIcon.Information;
                            MessageBox.Show(msg, tl, bt, ico);
                            return (-1);
                        }
                    }
                    else
                    {
                        // 該当伝票データがない場合
                        string msg = "指定した伝票には、データがありません。";
                        string tl = "《 確認 》";
                        MessageBoxButtons bt = MessageBoxButtons.OK;
                        MessageBoxIcon ico = MessageBoxIcon.Information;
                        MessageBox.Show(msg, tl, bt, ico);
                        // Here inpkbn holds the non-zero code from Mtrn_read, which the caller
                        // gets back instead of -1.
                        return (inpkbn);
                    }
                    //正常データ
                    break;
            }

            // syori_kbn stays 99 while the lines are written into the grid and returns to 0 just
            // before goukei_keisan.
            syori_kbn = 99;   // 画面から読まずセットするので99

            // データ読込用
            for (zz = 0; zz < 100; zz++)
            {
                // All 100 slots of these per-line arrays are cleared even though at most 12 lines
                // are loaded, so no value from an earlier slip stays in any slot.
                tani[zz] = 0;		    // 商品単位
                kingaku[zz] = 0;		// 商品金額
                bun[zz] = 0;		    // 商品分類
                gkbn[zz] = 0;		    // 巡回品区分
                bumon[zz] = 0;		    // 部門コード
                sflag[zz] = 0;		    // 締日更新フラグ
                n_kbn[zz] = 0;		    // 入金区分
                n_ymd[zz] = 0;		    // 入金年月日
                n_kin[zz] = 0;		    // 入金金額
                n_cyo[zz] = 0;		    // 入金帳合金額
                r_tekiyo[zz] = "";
            }

            // Kinds 35 and 36 carry the purchase fee, and their amount goes here instead of into
            // kingaku. If there is more than one such line, the last one read is kept.
            int otoriAsijoKingaku = 0;                  // データ読み込み時　仕入手数料合計金額
            // recdataflg is the 1-based line number. It is used both as the gyo key and to place
            // line k on rows 2k-1 and 2k.
            recdataflg = 1;						        // 行番号

            // 入力データ読込み
            denno = com.ConvToInt(fcNumber1.ValueNumber);				    // 伝票No
            bf.mtrn_sql = "select * from 明細ファイル";
            bf.mtrn_sql = bf.mtrn_sql + " where denno = " + denno + " and gyo = " + 1;

            issrtn = bf.Mtrn_read();						// 明細ファイル日次取得
            // Mtrn_read codes 84 and 85 are treated as the slip being locked by another computer,
            // and they end the load with -1.
            if (issrtn == 84 || issrtn == 85)
            {
                string msg = "指定した伝票には、他のコンピュータが使用しています。";
                string tl = "《 ロック 》";
                MessageBoxButtons bt = MessageBoxButtons.OK;
                MessageBoxIcon ico = MessageBoxIcon.Information;
                MessageBox.Show(msg, tl, bt, ico);
                return (-1);
            }
            if (issrtn == 0)
            {
                ((ComboBox)comboBox2).SelectedIndex = bf.mtran_rec.gen_kake_kbn;		        // 現金掛け区分
                fcNumber1.ValueNumber = bf.mtran_rec.denno;						                // 伝票番号
                fcDate1.ValueNumberDate = com.ConvToInt(bf.mtran_rec.ymd);                       // 日付
                fcNumber2.ValueNumber = bf.mtran_rec.tcode;						// 仕先コード
                sire_yomi();
                fcNumber3.ValueNumber = bf.mtran_rec.tanto;						// 担当者
                tanto_yomi();
            }
            while (issrtn == 0 && bf.mtran_rec.denno == denno && recdataflg <= 12)
            {
                bun[recdataflg - 1] = bf.mtran_rec.bun;			        // 分類
                gkbn[recdataflg - 1] = bf.mtran_rec.gkbn;			    // 巡回品区分
                bumon[recdataflg - 1] = bf.mtran_rec.bumon;			    // 部門
                sflag[recdataflg - 1] = bf.mtran_rec.sflag;			    // 締日更新フラグ
                n_kbn[recdataflg - 1] = bf.mtran_rec.n_kbn;			    // 入金区分
                n_ymd[recdataflg - 1] = bf.mtran_rec.n_ymd;			    // 入金年月日
                n_kin[recdataflg - 1] = bf.mtran_rec.n_kin;			    // 入金金額
                n_cyo[recdataflg - 1] = bf.mtran_rec.n_cyo;			    // 入金帳合金額
                r_tekiyo[recdataflg - 1] = bf.mtran_rec.r_tekiyo;		// 摘要

                // フォーム区分セット
                fcGrid2.SetCell_ValueNumber(1, (recdataflg * 2) - 1, bf.mtran_rec.kbn);
                // フォーム商品コードセット
                int s2 = bf.mtran_rec.kbn;
                string s;
                s = bf.mtran_rec.hincd;
                s.TrimEnd();
                fcGrid2.SetCell_ValueString(1, recdataflg * 2, s);

                // フォーム商品名セット
                if (cf.cntl_rec.hingyo_sw == 1)
                {
                    // With hingyo_sw at 1 the name goes only on the even row. Any other setting
                    // puts the name on the odd row and the spec (kikaku) on the even row, as
                    // syouhin_yomi also does.
                    s = bf.mtran_rec.hinmei;
                    s.TrimEnd();
                    fcGrid2.SetCell_ValueString(2, recdataflg * 2, s);
                }
                else
                {
                    s = bf.mtran_rec.hinmei;
                    s.TrimEnd();
                    fcGrid2.SetCell_ValueString(2, (recdataflg * 2) - 1, s);

                    s = bf.mtran_rec.kikaku;
                    s.TrimEnd();
                    fcGrid2.SetCell_ValueString(2, recdataflg * 2, s);
                }

                // フォーム数量セット
                decimal wk7;
                // Quantity is stored in hundredths, so a stored 1250 shows as 12.50.
                wk7 = com.ConvToDecimal(bf.mtran_rec.suryo);
                wk7 /= 100;
                fcGrid2.SetCell_ValueNumber(3, (recdataflg * 2) - 1, wk7);

                // The unit number is kept in tani even when it lies outside 1 to 30, but then no
                // unit name is written to the grid.
                tani[recdataflg - 1] = bf.mtran_rec.tani;
                if (tani[recdataflg - 1] >= 1 && tani[recdataflg - 1] <= 30)
                {
                    s = "";
                    // Each unit number from 1 to 30 selects the control record name of the same
                    // number; for example, 7 shows tani7.
                    switch (tani[recdataflg - 1])
                    {
                        case 1:
                            s = cf.cntl_rec.tani1;
                            break;
                        case 2:
                            s = cf.cntl_rec.tani2;
                            break;
                        case 3:
                            s = cf.cntl_rec.tani3;
                            break;
                        case 4:
                            s = cf.cntl_rec.tani4;
                            break;
                        case 5:
                            s = cf.cntl_rec.tani5;
                            break;
                        case 6:
                            s = cf.cntl_rec.tani6;
                            break;
                        case 7:
                            s = cf.cntl_rec.tani7;
                            break;
                        case 8:
                            s = cf.cntl_rec.tani8;
                            break;
                        case 9:
                            s = cf.cntl_rec.tani9;
                            break;
                        case 10:
                            s = cf.cntl_rec.tani10;
                            break;
                        case 11:
                            s = cf.cntl_rec.tani11;
                            break;
                        case 12:
                            s = cf.cntl_rec.tani12;
                            break;
                        case 13:
                            s = cf.cntl_rec.tani13;
                            break;
                        case 14:
                            s = cf.cntl_rec.tani14;
                            break;
                        case 15:
                            s = cf.cntl_rec.tani15;
                            break;
                        case 16:
                            s = cf.cntl_rec.tani16;
                            break;
                        case 17:
                            s = cf.cntl_rec.tani17;
                            break;
                        case 18:
                            s = cf.cntl_rec.tani18;
                            break;
                        case 19:
                            s = cf.cntl_rec.tani19;
                            break;
                        case 20:
                            s = cf.cntl_rec.tani20;
                            break;
                        case 21:
                            s = cf.cntl_rec.tani21;
                            break;
                        case 22:
                            s = cf.cntl_rec.tani22;
                            break;
                        case 23:
                            s = cf.cntl_rec.tani23;
                            break;
                        case 24:
                            s = cf.cntl_rec.tani24;
                            break;
                        case 25:
                            s = cf.cntl_rec.tani25;
                            break;
                        case 26:
                            s = cf.cntl_rec.tani26;
                            break;
                        case 27:
                            s = cf.cntl_rec.tani27;
                            break;
                        case 28:
                            s = cf.cntl_rec.tani28;
                            break;
                        case 29:
                            s = cf.cntl_rec.tani29;
                            break;
                        case 30:
                            s = cf.cntl_rec.tani30;
                            break;
                    }
                    fcGrid2.SetCell_ValueString(3, recdataflg * 2, s);
                }

                // フォーム単価セット
                decimal w1;
                w1 = com.ConvToDecimal(bf.mtran_rec.tanka);
                // tanka_sw gives the price's decimal places. With 2, a stored 12345 shows as
                // 123.45, and with 1 as 1234.5; with 0 or any other value it is shown as stored.
                switch (cf.cntl_rec.tanka_sw)
                {
                    case 1: // 小数第１位
                        w1 /= 10;
                        break;
                    case 2: // 小数第２位
                        w1/= 100;
                        break;
                    case 0: // 整数
                        break;
                }
                fcGrid2.SetCell_ValueNumber(4, (recdataflg * 2) - 1, w1);

                // Stock is looked up only for ordinary lines, so fee lines of kind 35 or 36 get no
                // stock figures from this call.
                if (s2 != 35 && s2 != 36)
                {
                    zaiko_keisan(recdataflg);
                }

                // フォーム金額セット
                fcGrid2.SetCell_ValueNumber(4, recdataflg * 2, com.ConvToInt(bf.mtran_rec.kingaku));
                // その他データ取得
                fcGrid2.SetCell_ValueNumber(6, recdataflg * 2, com.ConvToInt(bf.mtran_rec.sflag));   // 締日更新フラグ

                // 配列のほうにも格納しておく
                if (s2 != 35 && s2 != 36)
                {
                    // Only ordinary lines feed kingaku. A fee line's amount is shown in fcNumber8
                    // and kept for the billed total instead.
                    kingaku[recdataflg - 1] = bf.mtran_rec.kingaku;
                }
                else
                {
                    otoriAsijoKingaku = bf.mtran_rec.kingaku;		    // 仕入手数料を取得
                    fcNumber8.ValueNumber = bf.mtran_rec.kingaku;
                }
                // kingaku_keisan runs for every loaded line, fee lines included.
                kingaku_keisan(recdataflg);
                recdataflg = recdataflg + 1;

                bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + recdataflg;
                issrtn = bf.Mtrn_read();
            }

            syori_kbn = 0;
            goukei_keisan();			// 合計計算する

            int i2;
            // The billed total is written only when a fee was found: wk_kingaku plus the fee, so
            // 10000 and 500 give 10500. Without a fee, fcNumber9 is left unchanged.
            if (otoriAsijoKingaku > 0)
            {
                i2 = wk_kingaku + otoriAsijoKingaku;		// 消費金額＋仕入手数料
                fcNumber9.ValueNumber = i2; // 消費金額＋仕入手数料=請求金額
            }

            return (0);
        }
        //---------------------------------------------
        private int sire_yomi()
        {
            // Returns -1 without a lookup when the supplier code is 0. Otherwise it returns the
            // code from SirMAS_read, taken from the second read when the user chose to register
            // the supplier.
            int msrtn = -1;
            string work1;
            int tcd;

            tcd = com.ConvToInt(fcNumber2.ValueNumber);
            if (tcd == 0)
            {
                return (msrtn);
            }
            bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + tcd;
            msrtn = bf.SirMAS_read();
            // データー表示
            if (msrtn == 0)
            {
                // The name is shown after two leading blanks, and wk_zkbn takes the supplier's
                // zkbn value.
                work1 = "  ";
                work1 += bf.sirmas_rec.name1;
                fcText1.Text = work1;
                wk_zkbn = bf.sirmas_rec.zkbn;

                // The supplier's default person in charge is used only when none is entered yet.
                if (com.ConvToInt(fcNumber3.ValueNumber) == 0)
                {
                    fcNumber3.ValueNumber = bf.sirmas_rec.tanto;
                    tanto_yomi();
                }
            }
            else
            {
                fcText1.Text = "";
                string msg = "指定のコードが見つかりません。新規入力しますか？";
                string tl = "《 確認 》";
                MessageBoxButtons bt = MessageBoxButtons.YesNo;
                MessageBoxIcon ico = MessageBoxIcon.Question;
                if (MessageBox.Show(msg, tl, bt, ico) == System.Windows.Forms.DialogResult.Yes)
                {
                    // mastar_08 opens with the code preset, and the master is then read again. If
                    // the supplier is still not found, the name stays blank and that read code is
                    // returned.
                    mastar_08 frm_mastar_08 = new mastar_08();
                    frm_mastar_08.code = tcd;
                    frm_mastar_08.ShowDialog();
                    bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + tcd;
                    msrtn = bf.SirMAS_read();
                    // データー表示
                    if (msrtn == 0)
                    {
                        work1 = "  ";
                        work1 += bf.sirmas_rec.name1;
                        fcText1.Text = work1;
                        wk_zkbn = bf.sirmas_rec.zkbn;
                        if (com.ConvToInt(fcNumber3.ValueNumber) == 0)
                        {
                            fcNumber3.ValueNumber = bf.sirmas_rec.tanto;
                            tanto_yomi();
                        }
                    }
                }
            }
            return (msrtn);
        }
        //--------------------------------
        private void tanto_yomi()
        {
            string work1;

            // Nothing is looked up when the code is 0, and the name box is left as it is.
            if (com.ConvToInt(fcNumber3.ValueNumber) == 0)
            {
                return;
            }

            // The person in charge is looked up by code and by the control record's nendo, so the
            // code must exist for that year.
            bf.tanto_sql = "select * from 担当者マスタファイル where code = " + com.ConvToInt(fcNumber3.ValueNumber);
            bf.tanto_sql += " and nendo = " + cf.cntl_rec.nendo;

            if (bf.Tanto_read() == 0)
            {
                work1 = "  ";
                work1 += bf.tanto_rec.name;
                fcText2.Text = work1;
            }
            else
            {
                fcText2.Text = "";
                string msg = "指定のコードが見つかりません。新規入力しますか？";
                string tl = "《 確認 》";
                MessageBoxButtons bt = MessageBoxButtons.YesNo;
                MessageBoxIcon ico = MessageBoxIcon.Question;
                if (MessageBox.Show(msg, tl, bt, ico) == System.Windows.Forms.DialogResult.Yes)
                {
                    // mastar_03 opens without a preset code, and after it closes the same query
                    // runs again. A second miss clears both the code and the name.
                    mastar_03 frm_mastar_03 = new mastar_03();
                    frm_mastar_03.ShowDialog();

                    bf.tanto_sql = "select * from 担当者マスタファイル where code = " + com.ConvToInt(fcNumber3.ValueNumber);
                    bf.tanto_sql += " and nendo = " + cf.cntl_rec.nendo;

                    if (bf.Tanto_read() == 0)
                    {
                        work1 = "  ";
                        work1 += bf.tanto_rec.name;
                        fcText2.Text = work1;
                    }
                    else
                    {
                        fcNumber3.ValueNumber = 0;
                        fcText2.Text = "";
                        return;
                    }
                }
                else
                {
                    // Declining registration clears the code, so the field returns to the 0 state
                    // that skips lookups.
                    fcNumber3.ValueNumber = 0;
                    fcText2.Text = "";
                    return;
                }
            }
        }
        //---------------------------------------
        private int syouhin_yomi(int y)
        {
            int hinrtn;
            int gyo;
            // The argument is a grid row and gyo is its line. The product code is always read from
            // the line's even row, so rows 7 and 8 both read row 8.
            gyo = y - (y / 2);
            string hin;
            string work1 = "";
            // 商品データ読み込み
            work1 = com.ConvToString(fcGrid2.GetCell_ValueString(1, gyo * 2));
            // Trailing blanks are cut and fourteen blanks appended before the lookup, so the query
            // compares the trimmed code followed by 14 blanks.
            work1 = work1.TrimEnd();  // 後ろの空白を除く
            work1 = work1 + "              ";
            // 商品コードに全角文字があるかチェック
            if (com.Zenkaku_Check(work1) == true)
            {
                // A code with full-width characters is refused with -1 before any query is built.
                return (-1);
            }

            // Single quotes are doubled so that a quote in the code stays inside the SQL string
            // literal.
            bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + work1.Replace("'", "''") + "'";

            hinrtn = bf.Hinmas_read();
            decimal work2;
            if (hinrtn != 0)
            {
                string msg = "指定のコードが見つかりません。新規入力しますか？";
                string tl = "《 確認 》";
                MessageBoxButtons bt = MessageBoxButtons.YesNo;
                MessageBoxIcon ico = MessageBoxIcon.Question;
                // On a miss, choosing Yes calls hinmas_new with the row and goes on only when it
                // returns 0. Choosing No, or a failed registration, returns -1 before any per-line
                // array is touched.
                if (MessageBox.Show(msg, tl, bt, ico) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (hinmas_new(y) != 0)
                    {
                        return (-1);
                    }
                }
                else
                {
                    return (-1);
                }
            }

            bun[gyo - 1] = bf.hinmas_rec.bun;
            tani[gyo - 1] = bf.hinmas_rec.tani;
            gkbn[gyo - 1] = bf.hinmas_rec.gkbn;
            bumon[gyo - 1] = bf.hinmas_rec.bumon;

            hin = bf.hinmas_rec.name;
            hin.TrimEnd();
            if (cf.cntl_rec.hingyo_sw == 1)
            {
                fcGrid2.SetCell_ValueString(2, gyo * 2, hin);
            }
            else
            {
                fcGrid2.SetCell_ValueString(2, (gyo * 2) - 1, hin);

                hin = bf.hinmas_rec.kikaku;
                hin.TrimEnd();
                fcGrid2.SetCell_ValueString(2, gyo * 2, hin);
            }

            // 単位の表示
            work1 = "";


            // A unit number outside 1 to 30 leaves work1 empty, so the unit cell is cleared.
            switch (bf.hinmas_rec.tani)
            {
                case 1:
                    work1 = cf.cntl_rec.tani1;
                    break;
                case 2:
                    work1 = cf.cntl_rec.tani2;
                    break;
                case 3:
                    work1 = cf.cntl_rec.tani3;
                    break;
                case 4:
                    work1 = cf.cntl_rec.tani4;
                    break;
                case 5:
                    work1 = cf.cntl_rec.tani5;
                    break;
                case 6:
                    work1 = cf.cntl_rec.tani6;
                    break;
                case 7:
                    work1 = cf.cntl_rec.tani7;
                    break;
                case 8:
                    work1 = cf.cntl_rec.tani8;
                    break;
                case 9:
                    work1 = cf.cntl_rec.tani9;
                    break;
                case 10:
                    work1 = cf.cntl_rec.tani10;
                    break;
                case 11:
                    work1 = cf.cntl_rec.tani11;
                    break;
                case 12:
                    work1 = cf.cntl_rec.tani12;
                    break;
                case 13:
                    work1 = cf.cntl_rec.tani13;
                    break;
                case 14:
                    work1 = cf.cntl_rec.tani14;
                    break;
                case 15:
                    work1 = cf.cntl_rec.tani15;
                    break;
                case 16:
                    work1 = cf.cntl_rec.tani16;
                    break;
                case 17:
                    work1 = cf.cntl_rec.tani17;
                    break;
                case 18:
                    work1 = cf.cntl_rec.tani18;
                    break;
                case 19:
                    work1 = cf.cntl_rec.tani19;
                    break;
                case 20:
                    work1 = cf.cntl_rec.tani20;
                    break;
                case 21:
                    work1 = cf.cntl_rec.tani21;
                    break;
                case 22:
                    work1 = cf.cntl_rec.tani22;
                    break;
                case 23:
                    work1 = cf.cntl_rec.tani23;
                    break;
                case 24:
                    work1 = cf.cntl_rec.tani24;
                    break;
                case 25:
                    work1 = cf.cntl_rec.tani25;
                    break;
                case 26:
                    work1 = cf.cntl_rec.tani26;
                    break;
                case 27:
                    work1 = cf.cntl_rec.tani27;
                    break;
                case 28:
                    work1 = cf.cntl_rec.tani28;
                    break;
                case 29:
                    work1 = cf.cntl_rec.tani29;
                    break;
                case 30:
                    work1 = cf.cntl_rec.tani30;
                    break;
            }


            tani[gyo - 1] = bf.hinmas_rec.tani;
            fcGrid2.SetCell_ValueString(3, gyo * 2, work1);
            // The cost price is scaled by tanka_sw as in data_read, so with 1 a master cost of 980
            // becomes 98.0.
            work2 = bf.hinmas_rec.genka;
            switch (cf.cntl_rec.tanka_sw)
            {
                case 1: // 小数第１位
                    work2 /= 10;
                    break;
                case 2: // 小数第２位
                    work2 /= 100;
                    break;
                case 0: // 整数
                    break;
            }
            fcGrid2.SetCell_ValueNumber(4, (gyo * 2) - 1, work2);//仕入単価

            // Stock is shown for the line right after its code, unit and cost are set.
            zaiko_keisan(gyo);

            fcGrid2.GridDisp(false);      //190706

            return (0);
        }
        //---------------------------------------
        private void zaiko_keisan(int gyo)
        {
            // Shows the running stock of a line's product in column 5. The quantity goes on the
            // odd row in brackets and the value on the even row; when no stock applies, the odd
            // row is blank and the even row shows zero.
            int ii;
            
            // hizuke[1] is split as a yyyymmdd number, so 20240315 gives year 2024 and month 3. A
            // month above 12 rolls over to January of the next year.
            int sy_kit = cf.cntl_rec.hizuke[1] / 10000;
            int sy_kim = (cf.cntl_rec.hizuke[1] % 10000) / 100;
            if (sy_kim > 12)
            {
                sy_kim = 1;
                sy_kit++;
            }
            // sy_ymd joins the year, the month and the day that GetMonthDay returns for the first
            // of that month.
            int sy_ymd1 = sy_kit * 10000 + sy_kim * 100 + 01;        //190820
            int sy_ymd2 = com.GetMonthDay(sy_ymd1);
            int sy_ymd = sy_kit * 10000 + sy_kim * 100 + sy_ymd2;       //190820
            com.AddDateTime(sy_ymd, 0, 1, 0);

            int syouhinrtn;
            double wk;
            string s;

            // line1 is the kind entered on the line's odd row, and it decides below whether stock
            // is shown.
            int line1 = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, gyo * 2 - 1));
            // A product code with full-width characters skips both reads. syouhinrtn 99 then keeps
            // the stock columns empty.
            if (com.Zenkaku_Check(com.ConvToString(fcGrid2.GetCell_ValueString(1, gyo * 2))) == true)
            {
                syouhinrtn = 99;
            }
            else      //191015
            {
                // The code cell is used as it stands, without the trim and padding that
                // syouhin_yomi applies.
                bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + com.ConvToString(fcGrid2.GetCell_ValueString(1, gyo * 2)).Replace("'", "''") + "'";
                syouhinrtn = bf.Hinmas_read();

                bf.hindata_sql = "select * from 商品データファイル where code = '" + com.ConvToString(fcGrid2.GetCell_ValueString(1, gyo * 2)).Replace("'", "''") + "'";
                bf.hindata_sql = bf.hindata_sql + " and nendo = " + cf.cntl_rec.nendo;
                // The stock record is read per fiscal year; Hindata_read starts from an empty
                // record, so a product with no row for the year shows a stock of 0.
                bf.Hindata_read();

            }

            // Stock is shown only when the product is found, its kkbn is 1, and the line has a
            // positive kind other than 35 or 36.
            if (syouhinrtn == 0 && bf.hinmas_rec.kkbn == 1 && line1 != 35 && line1 != 36 && line1 > 0)
            {
                //  残高配列へ達するデータ項目算出
                bf.hindata_rec.g_kurisu = bf.hindata_rec.kurisu;
                bf.hindata_rec.g_kuri = bf.hindata_rec.kurikin;

                // The balance is the carried-over figure plus twelve months of receipts minus
                // issues; a carry of 1000 with 500 in and 300 out gives 1200.
                for (ii = 1; ii <= 12; ii++)
                {  // 配列
                    bf.hindata_rec.g_kurisu = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyukosu[ii-1] - bf.hindata_rec.syukosu[ii-1];
                    bf.hindata_rec.g_kuri = bf.hindata_rec.g_kuri + bf.hindata_rec.nyukokin[ii-1] - bf.hindata_rec.syukokin[ii-1];
                }
                // The quantity is divided by 100, the factor data_read applies to quantities, so
                // 1200 shows as 12. The value is shown as computed.
                wk = bf.hindata_rec.g_kurisu / 100;
                g_zai_su[gyo - 1] = com.ConvToInt(wk);
                wk = bf.hindata_rec.g_kuri;
                g_zai_kin[gyo - 1] = com.ConvToInt(wk);

                // The quantity is framed in full-width brackets and padded to 14 characters, and
                // the value is padded to 16, so figures line up in the column.
                s = "【" + com.ConvToDecimal(g_zai_su[gyo - 1]).ToString("##,###,###,##0").PadLeft(14, ' ') + "】";
                fcGrid2.SetCell_ValueString(5, gyo * 2 - 1, s);
                fcGrid2.SetCell_ValueString(5, gyo * 2, com.ConvToDecimal(g_zai_kin[gyo - 1]).ToString("#,###,###,###,##0").PadLeft(16, ' '));

            }
            else
            {
                s = "";
                fcGrid2.SetCell_ValueString(5, gyo * 2 - 1, s);
                // With no stock the even row still shows a zero padded to 16 characters, while the
                // odd row is emptied.
                fcGrid2.SetCell_ValueString(5, gyo * 2, 0.ToString("#,###,###,###,##0").PadLeft(16, ' '));
            }
            return;
        }
    }
}
