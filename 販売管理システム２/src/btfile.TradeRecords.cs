/*
 * Defines fixed-size record and key classes for several data files: a history file, customer and
 * supplier masters, their per-year total files, a customer special-price file, product masters and
 * per-year product data. Every class uses sequential layout with Pack = 1, and its strings and
 * arrays have a fixed length, so the marshaller can turn each instance into a block of bytes of
 * one known size and back. The index key classes repeat data-record fields in the same widths. The
 * memset methods zero a record in place before it is filled and reused.
 */
using System.Runtime.InteropServices;

namespace 販売管理システム２
{
	public partial class btfile
	{
		// 履歴ファイル
		// 商品コード関係のレコードタイプ
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class rireki_ktype3 // ｺｰﾄﾞ順
		{
			/// <summary>
			/// hincd keeps the 13-character width of the product code fields in hinmas_type, so a
			/// code copied from a product record fits. With Pack = 1 and one byte per ANSI
			/// character, this key is 13 + 4 + 4 + 2 = 23 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
			public string hincd;
			public int ymd;
			public int denno;
			public short gyo;
		};

		// 担当関係のレコードタイプ
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class rireki_ktype4 // 担当順
		{
			/// <summary>
			/// The history keys all end with ymd, denno and gyo. They differ only in their first
			/// field: here a short, so 2 + 4 + 4 + 2 = 12 bytes.
			/// </summary>
			public short tanto;
			public int ymd;
			public int denno;
			public short gyo;
		};

		// ""  分類関連のレコードタイプ
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class rireki_ktype5	// 分類順
		{
			public short bun;
			public int ymd;
			public int denno;
			public short gyo;	
		};

		// ""	支店事業所関連のレコードタイプ
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class rireki_ktype6
		{
			/// <summary>
			/// scode is an int rather than a short, so this key is 4 + 4 + 4 + 2 = 14 bytes instead
			/// of 12.
			/// </summary>
			public int scode;
			public int ymd;
			public int denno;
			public short gyo;	
		};

		// 履歴ファイル

		// 得意先マスターファイル
		// 得意先データレコード

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokmas_type
		{
			/// <summary>
			/// Resets every field: numbers to 0 and strings to "". keisyo is cleared element by
			/// element, so the existing two-element array is kept rather than replaced.
			/// </summary>
			public void memset()
			{
				code = 0;
				kana = "";
				name1 = "";
				name2 = "";
				keisyo[0] = 0;
				keisyo[1] = 0;
				add1 = "";
				add2 = "";
				yubin = "";
				tel = "";
				fax = "";
				tiku = 0;
				tanto = 0;
				in_dum = 0;
				sime = 0;
				sh_dum = 0;
				sdd = 0;
				zkbn = 0;
				nkbn = 0;
				tegata = 0;
				dummy = "";
			}

			/// <summary>
			/// Field order and widths fix the byte layout: 4 + 11 + 33 + 33 + 4 + 33 + 33 + 9 + 13
			/// + 13 + 2 + 2 + 4 + 2 + 2 + 2 + 2 + 2 + 4 + 42 = 250 bytes per record.
			/// </summary>
			public int code;				// 得意先コード
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] 
            public string kana;				
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string name1;			
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string name2;			
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 2, ArraySubType = UnmanagedType.U2)]
            public short[] keisyo = new short[2];			
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string add1;				
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string add2;				
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string yubin;			
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string tel;				
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string fax;				
			public short tiku;				// 地区
			public short tanto;				// 担当者
			public int in_dum;
			public short sime;				// 締切
			public short sh_dum;
			public short sdd;				// 入金日
			public short zkbn;
			public short nkbn;
			public int tegata;				// 手形サイト
			/// <summary>
			/// The 42-character dummy brings the record total to 250 bytes. Changing any width
			/// above shifts every later field.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 42)]
            public string dummy;			// ダミー
		};

		// 得意先インデックスレコード

		// 得意先コード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokmas_ktype0
		{
			/// <summary>
			/// The same int as the leading code field of tokmas_type, so this key matches the first
			/// 4 bytes of a data record.
			/// </summary>
			public int code;				// 得意先コード
		};

		// カナ
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokmas_ktype1
		{
			/// <summary>
			/// kana has the same 11-character width as in tokmas_type, and code comes after it, so
			/// the key is 11 + 4 = 15 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string kana;				// カナ
			public int code;				// 得意先コード

		};

		// 締切
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokmas_ktype2
		{
			public short sime;				// 締切
			public int code;				// 得意先コード
		};

		// 担当者
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokmas_ktype3
		{
			public short tanto;				// 担当者
			public int code;
		};	

		// 入金日
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokmas_ktype4
		{
			public short sdd;				// 入金日
			public int code;
		};	

		// ""  地区
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokmas_ktype5
		{
			public short tiku;				// 地区
			/// <summary>
			/// Three fields copied from the data record: 2 + 11 + 4 = 17 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string kana;				// カナ
			public int code;				// 得意先コード
		};

		// 得意先マスターファイル

		// 得意先担当ファイル
		// 得意先担当ファイルレコード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokdata_type
		{
			/// <summary>
			/// The loop bounds 3 and 13 match the SizeConst of the arrays they clear. A shorter
			/// array would throw IndexOutOfRangeException here.
			/// </summary>
			public void memset()
			{
				code = 0;
				nendo = 0;

				int i = 0;
				for (; i < 3; i++)
				{
					den[i] = 0;
					kuri[i] = 0;
					nyu[i] = 0;
					cyo[i] = 0;
					uri[i] = 0;
					hen[i] = 0;
					ara[i] = 0;
					zei[i] = 0;
				}

				i = 0;
				for (; i < 13; i++)
				{
					mnyu[i] = 0;
					mcyo[i] = 0;
					muri[i] = 0;
					mhen[i] = 0;
					mara[i] = 0;
					mzei[i] = 0;
					mhani[i] = 0;
				}

				mei = 0;
				dummy = "";
			}

			/// <summary>
			/// Layout: code 4 + nendo 2 + eight 3-slot int arrays (8 × 12 = 96) + seven 13-slot int
			/// arrays (7 × 52 = 364) + mei 4 + dummy 30 = 500 bytes.
			/// </summary>
			public int code;				// 得意先コード
			public short nendo;				// 年度
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
			public int[] den = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
			public int[] kuri = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
			public int[] nyu = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
			public int[] cyo = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
			public int[] uri = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
			public int[] hen = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
			public int[] ara = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
			public int[] zei = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] mnyu = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] mcyo = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] muri = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] mhen = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] mara = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] mzei = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] mhani = new int[13];
			public int mei;
			/// <summary>
			/// The 30-character dummy closes the record at 500 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
			public string dummy;
		};

		// 得意先担当ファイルインデックスレコード
		// 得意先コード/年度
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class tokdata_ktype0
		{
			/// <summary>
			/// code then nendo, the same types and order as the first two fields of tokdata_type,
			/// so this 6-byte key equals a data record's leading 6 bytes.
			/// </summary>
			public int code;
			public short nendo;
		};
		// 得意先担当ファイル

		// 得意先特売ファイル
		// 得意先特売ファイルレコード

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class toktan_type
		{
			/// <summary>
			/// Layout: 4 + 13 + 4 + 4 + 4 + 4 + 27 = 60 bytes. j_ymd and j_tanka sit beside ymd and
			/// tanka as a second date/price pair.
			/// </summary>
			public int tokcode;			// 得意先コード
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;		// 商品コード
			public int ymd;				// 月日
			public int tanka;			// 価格
			public int  j_ymd;			// 前回月日
			public int  j_tanka;		// 前回価格
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 27)]
            public string dummy;		// ダミー
			/// <summary>
			/// Resets all seven fields. The record has no arrays, so nothing needs to be cleared
			/// element by element.
			/// </summary>
			public void memset()
			{
				tokcode = 0;
				hincode = "";
				ymd = 0;
				tanka = 0;
				j_ymd = 0;
				j_tanka = 0;
				dummy = "";
			}
		};
		// 得意先特売ファイル・インデックスレコード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class toktan_ktype0
		{
			/// <summary>
			/// tokcode then hincode, matching the first 17 bytes (4 + 13) of toktan_type.
			/// </summary>
			public int tokcode;			// 得意先コード
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;		// 商品コード
		};

		// 得意先特売ファイル

		// 仕入先マスターファイル
		// 仕入先マスタファイル・データレコード

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class sirmas_type
		{
			/// <summary>
			/// Resets every field, as tokmas_type.memset does. The field set differs: no tiku or
			/// in_dum, but an added ryakusyo.
			/// </summary>
			public void memset()
			{
				code = 0;
				kana = "";
				name1 = "";
				name2 = "";
				keisyo[0] = 0;
				keisyo[1] = 0;
				add1 = "";
				add2 = "";
				yubin = "";
				tel = "";
				fax = "";
				tanto = 0;
				sime = 0;
				zkbn = 0;
				sh_dum = 0;
				sdd = 0;
				nkbn = 0;
				tegata = 0;
				ryakusyo = "";
				dummy = "";
			}

			/// <summary>
			/// Layout: 4 + 11 + 33 + 33 + 4 + 33 + 33 + 9 + 13 + 13 + six shorts (12) + 4 + 13 + 35
			/// = 250 bytes, the same total as tokmas_type.
			/// </summary>
			public int code;				// 仕入先コード
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string kana;				// カナ
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string name1;			// 名称１
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string name2;			// 名称２
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2, ArraySubType = UnmanagedType.U2)]
            public short[] keisyo = new short[2];
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string add1;				// 住所１
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string add2;				// 住所２
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string yubin;			// 郵便番号
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string tel;				// 電話番号
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
             public string fax;				// ファックス
			public short tanto;				// 担当者
			public short sime;				// 締日
			public short zkbn;				// 消費税区分
			public short sh_dum;
			public short sdd;				// 支払日
			public short nkbn;
			public int tegata;				// 手形サイト
			/// <summary>
			/// ryakusyo (13) and the 35-character dummy together bring the record to 250 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string ryakusyo;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
			public string dummy;				// ダミー
		};

		// 仕入先マスタファイル・コードインデックスレコード
		// 仕入先コード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class sirmas_ktype0
		{
			/// <summary>
			/// Matches the leading 4-byte code of sirmas_type.
			/// </summary>
			public int code;				// 仕入先コード
		};

		// カナ
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class sirmas_ktype1
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string kana;			    // カナ
			public int code;				// 仕入先コード
		};

		// 締
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class sirmas_ktype2
		{
			/// <summary>
			/// sime comes before code, so the key is 2 + 4 = 6 bytes.
			/// </summary>
			public short sime;				// 締日
			public int code;				// 仕入先コード
		};

		// 支払
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class sirmas_ktype3
		{
			public short sdd;				// 支払日
			public int code;				// 仕入先コード
		};
		// 仕入先マスターファイル

		// 仕入先担当ファイル
		// 仕入先担当ファイルレコード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class sirdata_type
		{
			/// <summary>
			/// Clears seven 3-slot arrays and five 13-slot arrays. The bounds must stay equal to
			/// each array's SizeConst.
			/// </summary>
			public void memset()
			{
				code = 0;
				nendo = 0;

				int i = 0;
				for (; i < 3; i++)
				{
					den[i] = 0;
					kuri[i] = 0;
					harai[i] = 0;
					cyo[i] = 0;
					sir[i] = 0;
					hen[i] = 0;
					zei[i] = 0;
				}

				i = 0;
				for (; i < 13; i++)
				{
					mharai[i] = 0;
					mcyo[i] = 0;
					msir[i] = 0;
					mhen[i] = 0;
					mzei[i] = 0;
				}
				mei = 0;
				dummy = "";
			}

			/// <summary>
			/// Layout: 4 + 2 + 7 × 12 + 5 × 52 + 4 + 146 = 500 bytes, the same total as
			/// tokdata_type, with fewer arrays.
			/// </summary>
			public int code;				// 仕入先コード
			public short nendo;				// 年度
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
            public int[] den = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
            public int[] kuri = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
            public int[] harai = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
            public int[] cyo = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
            public int[] sir = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
            public int[] hen = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
            public int[] zei = new int[3];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] mharai = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] mcyo = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] msir = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] mhen = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] mzei = new int[13];
			public int mei;
			/// <summary>
			/// The 146-character dummy brings the record to 500 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 146)]
            public string dummy;			// ダミー
		};

		// 仕入先担当ファイル・インデックスレコード

		// 仕入先コード/年度
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class sirdata_ktype0
		{
			/// <summary>
			/// Same 6-byte code/nendo prefix as sirdata_type.
			/// </summary>
			public int code;
			public short nendo;
		};

		// 仕入先担当ファイル

		// 商品マスターファイル
		// 商品マスターファイル・データレコード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class hinmas_type
		{
			/// <summary>
			/// Resets all fields. The product code here is a string, so it is cleared to "" rather
			/// than 0.
			/// </summary>
			public void memset()
			{
				code = "";
				kana = "";
				name = "";
				kikaku = ""; ;
				bun = 0;
				tani = 0;
				gkbn = 0;
				zeiritu = 0;
				teika = 0;
				baika = 0;
				genka = 0;
				kkbn = 0;
				bumon = 0;
				dummy = "";
			}

			/// <summary>
			/// Layout: 13 + 7 + 33 + 33 + four shorts (8) + three ints (12) + two shorts (4) + 16 =
			/// 126 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string code;				// 商品コード
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string kana;				// カナ
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string name;				// 名称
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string kikaku;			// 規格
			public short bun;				// 分類
			public short tani;				// 単位
			public short gkbn;				// 外税区分
			public short zeiritu;			// 消費税率
			public int teika;				// 定価
			public int baika;				// 売価
			public int genka;				// 原価
			public short kkbn;				// 区
			public short bumon;				// 部
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
			public string dummy;				// ダミー
		};

		// 商品マスターファイル・インデックスレコード
		// 商品コード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class hinmas_ktype0
		{
			/// <summary>
			/// 13 characters, equal to the leading code field of hinmas_type.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string code;				// 商品コード
		};

		// カナ
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class hinmas_ktype1
		{
			/// <summary>
			/// kana comes first, then code: 7 + 13 = 20 bytes. Both widths match hinmas_type.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string hinkana;			// カナ
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;			// 商品コード
		};

		// 分類
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class hinmas_ktype2
		{
			/// <summary>
			/// bun, then kana, then code: 2 + 7 + 13 = 22 bytes.
			/// </summary>
			public short bun;				// 分類
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string hinkana;			// カナ
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;			// 商品コード
		};

		// 商品マスターファイル


		// 商品マスター付帯商品コード順ファイル
		// 商品マスター付帯商品コード順ファイル・データレコード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class whinmas_type
		{
			/// <summary>
			/// Same fields, order and reset values as hinmas_type.memset. Any layout change must be
			/// made in both classes.
			/// </summary>
			public void memset()
			{
				code = "";
				kana = "";
				name = "";
				kikaku = ""; ;
				bun = 0;
				tani = 0;
				gkbn = 0;
				zeiritu = 0;
				teika = 0;
				baika = 0;
				genka = 0;
				kkbn = 0;
				bumon = 0;
				dummy = "";
			}

			/// <summary>
			/// Field list and widths are identical to hinmas_type, so both records are 126 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
			public string code;				// 商品コード
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string kana;				// カナ
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
			public string name;				// 名称
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
			public string kikaku;			// 規格
			public short bun;				// 分類
			public short tani;				// 単位
			public short gkbn;				// 外税区分
			public short zeiritu;			// 消費税率
			public int teika;				// 定価
			public int baika;				// 売価
			public int genka;				// 原価
			public short kkbn;				// 区
			public short bumon;				// 部
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
			public string dummy;				// ダミー
		};

		// 商品マスター付帯商品コード順ファイル・インデックスレコード
		// 商品コード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class whinmas_ktype0
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string code;				// 商品コード
		};

		// カナ
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class whinmas_ktype1
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string hinkana;			// カナ
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;			// 商品コード
		};

		// ""  分類
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class whinmas_ktype2
		{
			public short bun;				// 分類
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string hinkana;			// カナ
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;			// 商品コード
		};

		// ""  カナ・商品名
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class whinmas_ktype3
		{
			/// <summary>
			/// This key holds kana and name (7 + 33 = 40 bytes) with no code. Two products with the
			/// same kana and name produce equal key values.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string hinkana;			// カナ
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string hinname;			// 商品名称
		};

		// 商品マスター付帯商品コード順ファイル


		// 商品年度別データファイル
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class hindata_type
		{
			/// <summary>
			/// One loop clears all six 13-slot arrays, so they must stay the same length.
			/// </summary>
			public void memset()
			{
				code = "";
				nendo = 0;
				kurisu = 0;
				kurikin = 0;
				for (int i = 0; i < 13; i++)
				{
					nyukosu[i] = 0;
					syukosu[i] = 0;
					nyukokin[i] = 0;
					syukokin[i] = 0;
					ararikin[i] = 0;
					urikin[i] = 0;
				}
				g_kurisu = 0;
				nyusu = 0;
				syusu = 0;
				g_kuri = 0;
				nyu = 0;
				syu = 0;
				ara = 0;
				uri = 0;
				dummy = "";
			}

			/// <summary>
			/// Layout: 13 + 2 + 4 + 4 + six 13-slot int arrays (312) + eight ints (32) + 33 = 400
			/// bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string code;				// 商品コード
			public short nendo;				// 年度
			public int kurisu;				// 前月繰越数
			public int kurikin;				// 前月繰越金額
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] nyukosu = new int[13];				// 入庫数
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] syukosu = new int[13];				// 出庫数
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] nyukokin = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] syukokin = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] ararikin = new int[13];
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
			public int[] urikin = new int[13];
			public int g_kurisu;
			public int nyusu;
			public int syusu;
			public int g_kuri;
			public int nyu;
			public int syu;
			public int ara;
			public int uri;
			/// <summary>
			/// The 33-character dummy brings the record to 400 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
			public string dummy;				// ダミー
		};

		// 商品年度別データファイル・インデックスレコード
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class hindata_ktype0
		{
			/// <summary>
			/// hincode then nendo, matching the first 15 bytes (13 + 2) of hindata_type.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;			// 商品コード
			public short nendo;				// 年度
		};

		//// 注意：ポインタ変数の詰め物はNULLにしておくこと!!!
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public partial class tanto_type // 担当者マスター
		{
			/// <summary>
			/// Clears code, nendo and name, then indexes 0 to 12 of umok, amok, uri and ara and
			/// indexes 0 and 1 of mkin. Each of those arrays must already exist with at least that
			/// many slots, or this throws.
			/// </summary>
			public void memset()
			{
				code = 0;
				nendo = 0;
				name = "";
				for (int i = 0; i < 13; i++)
				{
					umok[i] = 0;
					amok[i] = 0;
					uri[i] = 0;
					ara[i] = 0;
				}
				mkin[0] = 0;
				mkin[1] = 0;

				dummy = "";
			}
		};
	}

}
