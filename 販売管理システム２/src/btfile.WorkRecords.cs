/*
 * Defines the fixed-size byte layouts of several work records nested in btfile: a report detail
 * record, a customer balance record, a lock record and an older item master record, each paired
 * with a small key class. Sequential layout with Pack = 1, together with the MarshalAs sizes,
 * fixes every field's offset, so a marshaled record always has the same byte image. Each record
 * class has a memset that zeroes numbers and empties strings in place, so one instance can be
 * reused for the next record. The key classes hold only the leading field or fields of their
 * record.
 */
using System.Runtime.InteropServices;
using 販売管理システム２;

namespace 販売管理システム２
{
    /// <summary>
    /// 簡易ファイルアクセスライブラリ
    /// アクセスレベル　拡張子による区分（SYSTEM USER DATA）
    /// </summary>
    public partial class btfile
    {
        /// <summary>
        /// 帳票作成用明細補助ファイル
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wkkanri_type
        {
            /// <summary>
            /// With Pack = 1 there is no padding, so the marshaled record is 167 bytes: 4 for code,
            /// 6 for ymd_moji, 4 each for denno and gyo, 33 for each of the two names, 28 for the
            /// seven ints kbn through bumon, 40 for bumonkin and 15 for tanto.
            /// </summary>
            public int code;                        //得意先ｺｰﾄﾞ
            /// <summary>
            /// ByValTStr reserves a fixed 6-byte slot. No CharSet is set on StructLayout, so the
            /// default ANSI marshaling applies, and longer text is truncated to fit the slot with
            /// its terminating null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ymd_moji;                 //年月日
            public int denno;                       //伝票 NO
            public int gyo;                         //明細 NO
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string tname;                    //得意先略称
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string hinname;                  //商品名 / 割増率
            public int kbn;                         //売上区分 / 占掛率
            public int suryo;                       //数量
            public int tanka;                       //単価
            public int kingaku;                     //金額
            public int zei;                         //消費税
            public int genka;                       //原価金額
            public int bumon;                       //部門
            /// <summary>
            /// ByValArray needs the array to hold exactly SizeConst elements when marshaled. The
            /// initializer allocates 10, and assigning an array of another length would make
            /// marshaling fail.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10, ArraySubType = UnmanagedType.U4)]
            public int[] bumonkin = new int[10];    //部門金額 / 納品金額
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
            public string tanto;                    //担当者
            /// <summary>
            /// Resets the instance for reuse: numbers become 0 and strings become empty. bumonkin
            /// is zeroed element by element, so the existing 10-element array is kept rather than
            /// replaced.
            /// </summary>
            public void memset()
            {
                this.code = 0;
                this.ymd_moji = "";
                this.denno = 0;
                this.gyo = 0;
                this.tname = "";
                this.hinname = "";
                this.kbn = 0;
                this.suryo = 0;
                this.tanka = 0;
                this.kingaku = 0;
                this.zei = 0;
                this.genka = 0;
                this.bumon = 0;
                // The bound 10 must match the array length and SizeConst; a larger bound would
                // throw IndexOutOfRangeException.
                for (int i = 0; i < 10; i++)
                {
                    this.bumonkin[i] = 0;
                }
                this.tanto = "";
            }
        }

        /// <summary>
        /// 帳票作成用明細補助ファイルキー定義
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wkkanri_ktype0
        {
            /// <summary>
            /// A single int matching code, the first field of wkkanri_type, so the key covers the
            /// same first 4 bytes as the record.
            /// </summary>
            public int tcode;                       //得意先ｺｰﾄﾞ
        }

        /// <summary>
        /// 得意先残補助ファイル
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wkrinji_type
        {
            /// <summary>
            /// The marshaled record is 516 bytes: the nine leading ints (36), five 5-element arrays
            /// (100), the four sy_ ints (16) and seven 13-element arrays (364).
            /// </summary>
            public int code;                        //得意先コード
            public int ki_den;                      //前回請求伝票NO
            public int ki_kurikin;                  //前回集計時 繰越残
            public int ki_nyu_harai;                //前回請求以降 入金額
            public int ki_cyousei;                  //前回請求以降 調整額
            public int ki_uri_sir;                  //前回請求以降 売上額(伝票)
            public int ki_hen_nebiki;               //前回請求以降 値引額(伝票)
            public int ki_zeikin;                   //前回請求以降 消費税(伝票)
            public int ni_kurikin;                  //当月集計時 繰越残
            /// <summary>
            /// Each ni_ array holds 5 ints and each zn_ array holds 13. These counts are fixed by
            /// SizeConst and must match the allocated arrays and the loop bounds in memset.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.U4)]
            public int[] ni_uri_sir = new int[5];   //当月末日集計 売上額
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.U4)]
            public int[] ni_hen_nebiki = new int[5];//当月末日集計 値引額
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.U4)]
            public int[] ni_zeikin = new int[5];    //当月末日集計 消費税
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.U4)]
            public int[] ni_nyu_harai = new int[5]; //当月末日集計 入金額
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.U4)]
            public int[] ni_cyousei = new int[5];   //当月末日集計 調整額
            public int sy_kurisu;
            public int sy_kurikin;
            public int sy_zaisu;
            public int sy_zaikin;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] zn_mnyu = new int[13];     //今月入金
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] zn_mcyo = new int[13];     //今月調整
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] zn_muri = new int[13];     //売上額
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] zn_mhen = new int[13];     //値引額
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] zn_mara = new int[13];     //粗利額
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] zn_mzei = new int[13];     //消費税
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] zn_mhani = new int[13];    //納品段階売上

            public void memset()
            {
                this.code = 0;
                this.ki_den = 0;
                this.ki_kurikin = 0;
                this.ki_nyu_harai = 0;
                this.ki_cyousei = 0;
                this.ki_uri_sir = 0;
                this.ki_hen_nebiki = 0;
                this.ki_zeikin = 0;
                this.ni_kurikin = 0;

                // All five ni_ arrays share one loop because each has length 5; an added array of
                // another length would need its own loop.
                for (int i = 0; i < 5; i++)
                {
                    this.ni_uri_sir[ i ] = 0;
                    this.ni_hen_nebiki[ i ] = 0;
                    this.ni_zeikin[i] = 0;
                    this.ni_nyu_harai[ i ] = 0;
                    this.ni_cyousei[ i ] = 0;
                }
                this.sy_kurisu = 0;
                this.sy_kurikin = 0;
                this.sy_zaisu = 0;
                this.sy_zaikin = 0;
                // The same pattern covers the seven 13-element zn_ arrays, again cleared in place
                // rather than reallocated.
                for (int i = 0; i < 13; i++)
                {
                    this.zn_mnyu[ i ] = 0;
                    this.zn_mcyo[ i ] = 0;
                    this.zn_muri[ i ] = 0;
                    this.zn_mhen[ i ] = 0;
                    this.zn_mara[ i ] = 0;
                    this.zn_mzei[ i ] = 0;
                    this.zn_mhani[ i ] = 0;
                }
            }
        }

        /// <summary>
        /// 得意先残補助ファイルキー定義
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wkrinji_ktype0
        {
            /// <summary>
            /// Mirrors code, the leading int of wkrinji_type.
            /// </summary>
            public int code;                        //得意先コード

        }

        /// <summary>
        /// 確定ファイルロック
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class lock_type
        {
            /// <summary>
            /// The record is 100 bytes: 4 for code plus 96 for the 24 ints in dam.
            /// </summary>
            public int code;                        //得意先コード
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24, ArraySubType = UnmanagedType.U4)]
            public int[] dam = new int[24];
            /// <summary>
            /// Zeroes code and each element of dam in place; the loop bound 24 matches dam's
            /// SizeConst.
            /// </summary>
            public void memset()
            {
                this.code = 0;
                for (int i = 0; i < 24; i++)
                {
                    this.dam[i] = 0;
                }
            }
        }

        /// <summary>
        /// 確定ファイルロック　キー定義
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class lock_ktype0
        {
            /// <summary>
            /// The same 4-byte int as lock_type.code, the first field of that record.
            /// </summary>
            public int code;                        //得意先コード
        }

        /// <summary>
        /// 品番設定マスター 
        /// 課税別月間データ廃止によりコンバートに使用
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class old_hindata_type
        {
            /// <summary>
            /// With Pack = 1 there is no alignment padding, so code takes bytes 0-12, nendo bytes
            /// 13-14, and kurisu starts at byte 15. The whole record is 332 bytes: 13 + 2 + 8, plus
            /// 260 for the five 13-int arrays, 28 for the seven ints and 21 for dummy.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string code;                     //品番ｺｰﾄﾞ
            public short nendo;                     //年度月
            public int kurisu;                      //期首繰越数
            public int kurikin;                     //期首繰越金
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] nyukosu = new int[13];     //入庫数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] syukosu = new int[13];     //出庫数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] nyukokin = new int[13];    //入庫金
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] syukokin = new int[13];    //出庫金
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] ararikin = new int[13];    //粗利金

            public int g_kurisu;                    //国内繰越数
            public int nyusu;                       //国内入庫数
            public int syusu;                       //国内出庫数
            public int g_kuri;                      //国内繰越金
            public int nyu;                         //国内入庫金
            public int syu;                         //国内出庫数
            public int ara;                         //国内粗利金

            /// <summary>
            /// memset resets dummy to an empty string, but it still occupies its 21 bytes in the
            /// marshaled image.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string dummy;
            /// <summary>
            /// Clears the record in place. The five 13-element arrays share one loop, matching
            /// their SizeConst.
            /// </summary>
            public void memset()
            {
                this.code = "";
                this.nendo = 0;
                this.kurisu = 0;
                this.kurikin = 0;
                for (int i = 0; i < 13; i++)
                {
                    this.nyukosu[i] = 0;
                    this.syukosu[i] = 0;
                    this.nyukokin[i] = 0;
                    this.syukokin[i] = 0;
                    this.ararikin[i] = 0;
                }
                this.g_kurisu = 0;
                this.nyusu = 0;
                this.syusu = 0;
                this.g_kuri = 0;
                this.nyu = 0;
                this.syu = 0;
                this.ara = 0;
                this.dummy = "";
            }
        }

        /// <summary>
        /// 品番設定マスター キーファイル 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class old_hindata_ktype0
        {
            /// <summary>
            /// The key repeats the record's first two fields at the same sizes, 13 bytes and then a
            /// 2-byte short, giving a 15-byte key laid out like the start of old_hindata_type.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;                  //品番ｺｰﾄﾞ
            public short nendo;                     //年度月

        }

    }
}
