/*
 * Turns one transaction record, bf.mtran_rec, into running totals and then into a consumption-tax
 * amount. tok_up2 bumps a line counter and spreads the transaction's amount over the totals in
 * bf.wkrinji_rec. It does the same with the record's second settlement part. It also adds sales
 * kinds to a caller-owned two-slot array, picking the slot by whether the transaction date falls
 * before cntl_rec.zhenko. zei_keisan rereads the control record, looks up the classification
 * master row for mt_bun, picks a rate per slot and rounds each slot's tax by cntl_rec.zei_sw. Both
 * methods read and write shared state in bf and cf, so bf.mtran_rec must already hold the
 * transaction before either runs.
 */
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２
{
    partial class Class_keisan1
    {
        /// <summary>
        /// Adds the transaction in bf.mtran_rec to the accumulators. k must have at least two
        /// elements, because slot 0 or 1 is written for kbn 11 to 14. A kind that appears in
        /// neither switch changes nothing but the mei count.
        /// </summary>
        public void tok_up2(int[] k)
        {
            // Slot index into k: 0 for dates strictly before cntl_rec.zhenko, 1 for that date and
            // later, so a transaction dated exactly on zhenko goes to slot 1.
            int e;
            
            /** 消費税計算 **/
            if (bf.mtran_rec.ymd < cf.cntl_rec.zhenko)       // 日付が変更日より小さい場合
            {
                e = 0;
            }
            else          // 変更日以降
            {
                e = 1;
            }

            /*** '12/12/03 ﾊﾝﾍﾟﾝ数ﾌﾟﾗｽ***/
            bf.tokdata_rec.mei += 1;

            // Each kind adds kingaku to one or two ki_ grand totals and to one element of the
            // matching ni_ array, where the index separates the payment forms. Only kinds 11 to 14
            // also feed k[e]; kinds 15 and 16 reach the totals but not k.
            switch (bf.mtran_rec.kbn)
            {
                case 11: //引当
                    bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_uri_sir[0] += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    // For kbn 11 with kingaku 5000, ki_uri_sir, ki_nyu_harai, ni_uri_sir[0] and
                    // ni_nyu_harai[0] each grow by 5000, and so does k[e].
                    k[e] += bf.mtran_rec.kingaku;
                    break;

                case 12: //売掛
                    bf.wkrinji_rec.ki_uri_sir += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_uri_sir[1] += bf.mtran_rec.kingaku;
                    k[e] += bf.mtran_rec.kingaku;
                    break;

                case 13:    // 現金売上
                    // When gen_kake_kbn is 1 the amount is also counted in ki_nyu_harai and
                    // ni_nyu_harai[0]. Kinds 13 and 14 differ only in which ni_hen_nebiki element
                    // they use, and both use nyu_harai index 0.
                    if (bf.mtran_rec.gen_kake_kbn == 1)
                    {
                        bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                        bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    }
                    bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_hen_nebiki[0] += bf.mtran_rec.kingaku;
                    k[e] += bf.mtran_rec.kingaku;
                    break;

                case 14:   //小切手売上
                    if (bf.mtran_rec.gen_kake_kbn == 1)
                    {
                        bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                        bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    }
                    bf.wkrinji_rec.ki_hen_nebiki += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_hen_nebiki[1] += bf.mtran_rec.kingaku;
                    k[e] += bf.mtran_rec.kingaku;
                    break;

                case 15: // ＶＣ売上
                    bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                    break;

                case 16: //振込売上
                    bf.wkrinji_rec.ki_zeikin += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_zeikin[0] += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    break;

                // Kinds 21 to 25 each map to their own ni_nyu_harai index, 0 through 4, while all
                // of them add to ki_nyu_harai.
                case 21: //現金入金
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.kingaku;
                    break;

                case 22: //小切手入金
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[1] += bf.mtran_rec.kingaku;
                    break;

                case 23: //振込入金
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[2] += bf.mtran_rec.kingaku;
                    break;

                case 24: //手数料
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[3] += bf.mtran_rec.kingaku;
                    break;

                case 25: //手形
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_nyu_harai[4] += bf.mtran_rec.kingaku;
                    break;

                // Kinds 26 and 27 go to the adjustment totals, split as ni_cyousei index 0 and 1.
                case 26: //未回収
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.kingaku;
                    break;

                case 27: //調整
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.kingaku;
                    bf.wkrinji_rec.ni_cyousei[1] += bf.mtran_rec.kingaku;
                    break;
            }

            /**** ２レコ目 ***/
            switch (bf.mtran_rec.n_kbn)
            {
                // Handles the record's second part. n_kin follows its own kind, while n_cyo lands
                // in ki_cyousei and ni_cyousei[0] for every kind listed here. An n_kbn outside 21
                // to 27 leaves both amounts unused.
                case 21: //現金
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ni_nyu_harai[0] += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                    break;

                case 22: //小切手
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ni_nyu_harai[1] += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                    break;

                case 23: //振込
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ni_nyu_harai[2] += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                    break;

                case 24: //手数料
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ni_nyu_harai[3] += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                    break;

                case 25: //手形
                    bf.wkrinji_rec.ki_nyu_harai += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ni_nyu_harai[4] += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                    break;

                // For kind 26, both n_kin and n_cyo go into ki_cyousei and ni_cyousei[0], so the
                // adjustment total grows by their sum.
                case 26: //未回収
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                    break;

                // Kind 27 separates them: n_kin goes into ni_cyousei[1] and n_cyo into
                // ni_cyousei[0], with both still added to ki_cyousei.
                case 27: //調整
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ni_cyousei[1] += bf.mtran_rec.n_kin;
                    bf.wkrinji_rec.ki_cyousei += bf.mtran_rec.n_cyo;
                    bf.wkrinji_rec.ni_cyousei[0] += bf.mtran_rec.n_cyo;
                    break;
            }
        }

        /*****************

         消費税計算

         *****************/
        //===============================================================
        //総合計から（現金売上、小切手売上、売掛金売上、ＶＣを除いた金額）
        //を計算する
        //===============================================================
        public int zei_keisan(int[] kin)
        {
            /*２００４／１１／１８　消費税計算方法を　四捨五入から　切捨てに*/
            /*２００４／１１／１８　上３／１の消費税を消費税の率が変わってい
            るから消費税集計は３種類でなく４種類必要*/

            int k1, e;
            // Running tax total returned to the caller; it stays 0 unless tokmas_rec.zkbn is 3.
            int k2 = 0;

            double ru, e_no;         //'２００４／１２／２２
            double zeiritu = 0;     //'２００４／１２／２２

            int ret;

            // Rereads the control record so the rates, rounding switch and per-category settings
            // below come from cf.cntl_rec as it is read now.
            cf.cntl_read();


            // The query is built from the mt_bun field and the control year nendo, so mt_bun must
            // be set before this call.
            bf.bunrui_sql = "select * from 分類マスタファイル where code = " + mt_bun + " and nendo = " + cf.cntl_rec.nendo;
            ret = bf.Bunrui_read();

            // A ret of 0 means a category row was read; any other value makes every slot fall back
            // to cntl_rec.zeiritu[e].
            if (ret == 0)
            {
                // Categories 1 to 5 take their switch date and two rates from the control record
                // at index bun minus 1, overwriting what the master row held. For any other value,
                // the row's own szei_hi and szei stay in use.
                switch (com.ConvToInt(bf.bunrui_rec.bun))
                {
                    case 1:
                        bf.bunrui_rec.szei_hi = cf.cntl_rec.bumon_ymd[0];
                        bf.bunrui_rec.szei[0] = cf.cntl_rec.bumon_zei[0];
                        bf.bunrui_rec.szei[1] = cf.cntl_rec.bumon_zei1[0];
                        break;

                    case 2:
                        bf.bunrui_rec.szei_hi = cf.cntl_rec.bumon_ymd[1];
                        bf.bunrui_rec.szei[0] = cf.cntl_rec.bumon_zei[1];
                        bf.bunrui_rec.szei[1] = cf.cntl_rec.bumon_zei1[1];
                        break;

                    case 3:
                        bf.bunrui_rec.szei_hi = cf.cntl_rec.bumon_ymd[2];
                        bf.bunrui_rec.szei[0] = cf.cntl_rec.bumon_zei[2];
                        bf.bunrui_rec.szei[1] = cf.cntl_rec.bumon_zei1[2];
                        break;

                    case 4:
                        bf.bunrui_rec.szei_hi = cf.cntl_rec.bumon_ymd[3];
                        bf.bunrui_rec.szei[0] = cf.cntl_rec.bumon_zei[3];
                        bf.bunrui_rec.szei[1] = cf.cntl_rec.bumon_zei1[3];
                        break;

                    case 5:
                        bf.bunrui_rec.szei_hi = cf.cntl_rec.bumon_ymd[4];
                        bf.bunrui_rec.szei[0] = cf.cntl_rec.bumon_zei[4];
                        bf.bunrui_rec.szei[1] = cf.cntl_rec.bumon_zei1[4];
                        break;
                }
            }

            // Tax is computed only when zkbn is 3; any other value returns 0 and leaves kin
            // unchanged.
            if (bf.tokmas_rec.zkbn == 3)
            {
                // Each slot e is taxed on its own, with cntl_rec.zeiritu[e] as the fallback rate,
                // matching the two-slot split that tok_up2 uses for k.
                for (e = 0; e < 2; e++)
                {
                    if (kin[e] > 0)
                    {
                        ru = kin[e];

                        // Rate choice: a date on or before szei_hi uses szei[0], a later date uses
                        // szei[1]. A value of 0 or less in the chosen element means the control
                        // rate for this slot is used instead.
                        if (ret == 0)
                        {
                            if (bf.mtran_rec.ymd <= bf.bunrui_rec.szei_hi)      //'２００４／１２／２２
                            {
                                if (bf.bunrui_rec.szei[0] > 0)
                                {
                                    zeiritu = bf.bunrui_rec.szei[0];     //'２００４／１２／
                                }
                                else
                                {
                                    zeiritu = cf.cntl_rec.zeiritu[e]; //'２００４／１２／２２
                                }
                            }
                            else
                            {
                                if (bf.bunrui_rec.szei[1] > 0)
                                {
                                    zeiritu = bf.bunrui_rec.szei[1];     //'２００４／１２／２２
                                }
                                else
                                {
                                    zeiritu = cf.cntl_rec.zeiritu[e]; //'２００４／１２／２２
                                }
                            }
                        }
                        else
                        {
                            zeiritu = cf.cntl_rec.zeiritu[e];        //'２００４／１２／２２
                        }
                        e_no = 0;

                        // The tax is amount times rate divided by 100, rounded to whole units by
                        // the helper selected by zei_sw (1, 5 or 9). Any other switch value leaves
                        // e_no at 0, so that slot adds no tax. Example: 1050 at rate 8 gives 84.0
                        // before rounding.
                        switch (cf.cntl_rec.zei_sw)
                        {
                            case 1:
                                e_no = com.ToRoundDown((ru * zeiritu / 100), 0);
                                break;
                            case 5:
                                e_no = com.ToHalfJust((ru * zeiritu / 100), 0);
                                break;
                            case 9:
                                e_no = com.ToRoundUp((ru * zeiritu / 100), 0);
                                break;
                        }

                        k2 = k2 + (int)e_no;
                    }
                    else
                    {
                        // Zero and negative amounts come here. The sign is flipped in kin itself,
                        // so the caller's array holds the absolute value afterward. For -1234 at
                        // rate 10, the slot becomes 1234 and 123.4 is rounded before the sign is
                        // restored.
                        kin[e] = kin[e] * -1;
                        ru = kin[e];
                        if (ret == 0)
                        {
                            if (bf.mtran_rec.ymd <= bf.bunrui_rec.szei_hi)      //'２００４／１２／２２
                            {
                                if (bf.bunrui_rec.szei[0] > 0)
                                {
                                    zeiritu = bf.bunrui_rec.szei[0];     //'２００４／１２／
                                }
                                else
                                {
                                    zeiritu = cf.cntl_rec.zeiritu[e]; //'２００４／１２／２２
                                }
                            }
                            else
                            {
                                if (bf.bunrui_rec.szei[1] > 0)
                                {
                                    zeiritu = bf.bunrui_rec.szei[1];     //'２００４／１２／２２
                                }
                                else
                                {
                                    zeiritu = cf.cntl_rec.zeiritu[e]; //'２００４／１２／２２
                                }
                            }
                        }
                        else
                        {
                            zeiritu = cf.cntl_rec.zeiritu[e];        //'２００４／１２／２２
                        }
                        e_no = 0;

                        switch (cf.cntl_rec.zei_sw)
                        {
                            case 1:
                                e_no = com.ToRoundDown((ru * zeiritu / 100), 0);
                                break;
                            case 5:
                                e_no = com.ToHalfJust((ru * zeiritu / 100), 0);
                                break;
                            case 9:
                                e_no = com.ToRoundUp((ru * zeiritu / 100), 0);
                                break;
                        }

                        // Negating after rounding the magnitude means a negative amount yields
                        // exactly the opposite of what the same positive amount would give.
                        e_no = e_no * -1;
                        k1 = (int)e_no;

                        k2 = k2 + k1;
                    }
                }
            }
            // Sum of both slots' tax, with negative slots subtracting.
            return (k2);
        }
    }
}
