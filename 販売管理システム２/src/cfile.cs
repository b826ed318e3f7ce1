/*
 * Loads the program's fixed-layout settings files into public record objects and saves them back,
 * one whole marshalled block per file. The constructor reads local.dat from the startup folder and
 * takes serv_pass as the folder for every other file, so later reads and writes depend on it. Each
 * read pins the file's bytes and has PtrToStructure build a fresh record. Each write runs
 * StructureToPtr into unmanaged memory, copies that to a byte array and overwrites the file.
 * font_read also spreads its 300 names into font_name, and the font1 methods move single 700-byte
 * records chosen by key number.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace 販売管理システム２
{
	/// <summary>
	/// Holds one in-memory copy of each fixed-layout settings record and reads or writes it whole.
	/// Each read replaces the record object, so a reference taken earlier still points at the old
	/// values.
	/// </summary>
	internal class cfile
	{
		//グローバル
		public int KAISYA = 1;
		public int RAN_SW = 1;
		public int SIR_STDEN = 100001;
		public int SIR_ENDEN = 101000;
		public int TOURI_MAX = 5000;
		public int URI_STDEN = 1;
		public int URI_ENDEN = 1000;
		public string[] syoku_name = new string[100];
		public string[] syo_na = new string[100];
		/// <summary>
		/// Indexes 0 to 299 receive font_name1 to font_name300 each time font_read gets past
		/// marshalling. Between calls the array keeps whatever was last loaded or assigned. Entries
		/// stay null until the first successful font_read. A failed read leaves the old names in
		/// place, because the copy loop runs only after PtrToStructure has returned.
		/// </summary>
		public string[] font_name = new string[300]; 

		public FileStream fs_cntl;

		/// <summary>
		/// Laid out with default packing, but no padding arises. reg_flag fills bytes 0 to 3,
		/// serv_pass 4 to 258, user 259 to 261, disp_sw 262 to 263, ymd 264 to 267 and dummy 268 to
		/// 999, 1000 bytes in all. The short and the int happen to land on offsets that are already
		/// multiples of 2 and 4. Changing a string length can break that, and the marshaller then
		/// inserts padding bytes. Recompute every offset, and resize dummy so local.dat stays at
		/// 1000 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class local_type
		{
			public int reg_flag = 0;						//登録フラグ1,2,3
			/// <summary>
			/// The constructor reads this as the folder for every file except local.dat and appends
			/// a backslash to it, so a stored path that already ends in one gives a doubled
			/// separator. The slot is 255 ANSI bytes, and the marshaller keeps the last byte for a
			/// terminating NUL, so at most 254 bytes survive local_write. A character that needs
			/// two bytes in the ANSI code page uses two of them.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
			public string serv_pass;
			/// <summary>
			/// A three-byte slot, so after the NUL byte at most two single-byte characters, or one
			/// double-byte character, are kept when the record is written.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
			public string user;
			/// <summary>
			/// Stored as a 2-byte short at offset 262. local_read and local_write pass it through
			/// without checking its range.
			/// </summary>
			public short disp_sw = 0;				//表示モードsw 0;縦  1;横
			/// <summary>
			/// A 4-byte int at offset 264. Nothing in this class fills it from the clock, so it
			/// holds only what was last read from local.dat or assigned by a caller.
			/// </summary>
			public int ymd = 0;						//システム日付

			/// <summary>
			/// No method in this class reads or sets it; its 732 bytes only bring the record to
			/// 1000. If a field is added before it, shrink it by that field's size plus any padding
			/// the default packing inserts, so existing local.dat files keep their offsets.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 732)] public string dummy;
		}
		/// <summary>
		/// local_read points this field at a new object. local_write marshals whatever object it
		/// refers to at the moment of the call.
		/// </summary>
		public local_type local_rec = new local_type();


		/// <summary>
		/// Pack = 1 means no field is padded, so each offset is the sum of the slot sizes before
		/// it. The slots add up to exactly 4000 bytes. Landmarks: the company block ends at 165,
		/// hizuke starts at 169, keisu at 383, zeiritu at 693, the tiku block at 719, t_kbn at
		/// 1269, bakup_path at 1801, the hagaki arrays at 2107, tcode at 3227 and dummy at 3483.
		/// Recompute these after any change, and keep the total at 4000 by resizing dummy.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class cntl_type
		{

			/// <summary>
			/// syamei sits at offset 0 and daihyo at 33, then dam1 at 66, add1 at 73, add2 at 106,
			/// tel at 139 and fax at 152. Each slot keeps one byte for the NUL, so syamei holds at
			/// most 32 ANSI bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 33)] public string syamei;				//社名
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 33)] public string daihyo;				//代表者
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 7)] public string dam1;	//郵便番号	dam1
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 33)] public string add1;			//住所
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 33)] public string add2;			//住所
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 13)] public string tel;			//TEL
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 13)] public string fax;			//FAX

			/// <summary>
			/// Two shorts at 165 and 167. With Pack = 1 they follow the 13-byte fax slot directly,
			/// at an odd offset, with no padding in between.
			/// </summary>
			public short nendo = 0;							//年度
			public short nkbn = 0;							//年度区分
			/// <summary>
			/// Ten 4-byte slots, bytes 169 to 208. The managed array must have ten elements when
			/// cntl_write runs. With fewer elements, StructureToPtr throws ArgumentException, and
			/// because that call comes before the try, the exception reaches the caller. The same
			/// holds for every ByValArray field written by cntl_write and kden_write.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10, ArraySubType = UnmanagedType.U4)]
			public int[] hizuke = new int[10];				//締日	0から  10
			/// <summary>
			/// Six shorts each: sei_sime occupies 209 to 220 and sir_sime 221 to 232.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6, ArraySubType = UnmanagedType.U2)]
			public short[] sei_sime = new short[6];			//請求締日
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6, ArraySubType = UnmanagedType.U2)]
			public short[] sir_sime = new short[6];			//仕入締日
	 		/// <summary>
	 		/// tani1 to tani30 are thirty 5-byte slots at 233 to 382. tani n starts at 233 + 5 × (n
	 		/// − 1), so tani30 starts at 378. Each holds at most four ANSI bytes after the NUL.
	 		/// </summary>
	 		[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani1;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani2;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani3;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani4;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani5;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani6;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani7;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani8;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani9;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani10;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani11;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani12;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani13;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani14;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani15;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani16;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani17;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani18;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani19;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani20;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani21;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani22;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani23;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani24;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani25;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani26;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani27;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani28;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani29;			//単位
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string tani30;			//単位
			/// <summary>
			/// Thirty 8-byte slots, bytes 383 to 622. keisu[i] starts at 383 + 8 × i, so keisu[29]
			/// starts at 615.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30, ArraySubType = UnmanagedType.U8)]
			public double[] keisu = new double[30];	  		//係数
			/// <summary>
			/// keisyo1 to keisyo5 take 25 bytes at 623 to 647, and zei_sw follows at 648.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string keisyo1;			//係数詞
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string keisyo2;			//係数詞
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string keisyo3;			//係数詞
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string keisyo4;			//係数詞
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 5)] public string keisyo5;			//係数詞
			/// <summary>
			/// zei_sw, kin_sw, hingyo_sw and tegata_sw are four shorts at 648, 650, 652 and 654.
			/// The read and write methods store their values as they are, without comparing them
			/// with the codes listed beside the fields.
			/// </summary>
			public short zei_sw = 0;						//消費税の計算法 0;四捨五入、1;切り捨て,2;切り上げ
			public short kin_sw = 0;						//金額の計算方法 0;四捨五入.1;切り捨て,2;切り上げ
			public short hingyo_sw = 0;						//品行の入力方法 0:明細行連動

			public short tegata_sw = 0;						//手形区分 0;登録しない,1;登録する
			/// <summary>
			/// The only int among these switches, taking 4 bytes at 656 to 659. Changing its type
			/// to short would move toktan_sw and every later field back by 2 bytes, and every
			/// existing cntl.dat would then be misread.
			/// </summary>
			public int tokcd_sw = 0;						//得意先コードの入力方法 0;取引区分別連番,1;得意先別連番
			/// <summary>
			/// toktan_sw through hinname_sw are six shorts at 660 to 671.
			/// </summary>
			public short toktan_sw = 0;						//得意先入力後のフォーカス 0;得意先単位,1;データ単位

			public short torihiki_sw = 0;					//得意先入力時の登録票用取引ＣＯＤＥ(伝票区分)の初期設定 0;しない、１;する
			public short kana_sw = 0;						//得意先検索の方法 0;漢字,1;カナ
			public short add_sw = 0;							//得意先データ登録の方法 0;モード,1;追加

			public short hincd_sw = 0;						//商品ＣＯＤＥの入力方法 0;固定長、1;可変長
			public short hinname_sw = 0;						//商品検索の方法 0;品名漢字、1;カナ、2;品番
			/// <summary>
			/// A 1-byte text slot at 672. Since the marshaller keeps the last byte of a ByValTStr
			/// slot for the NUL, it carries no characters when written. It also leaves kikaku_sw
			/// and every field after it at odd offsets, starting at 673, which only Pack = 1 allows
			/// without padding.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 1)] public string dam2;
			/// <summary>
			/// kikaku_sw through dam4 are ten shorts at 673 to 692.
			/// </summary>
			public short kikaku_sw = 0;						//規格検索の方法 0;名称漢字、1;カナ、2;品番
			public short mente_sw = 0;						//在庫管理 0;しない、 1;する

			public short sire_sw = 0;						//仕入き情報 0;しない、1;する	
			public short backup_sw = 0;						//自動バックアップ 0;しない、1;する
			public short sime_sw = 0;						//締め状態 0;未処理,1;処理済み

			public short hinkana_sw = 0;						//商品検索の方法 0;品名カナ、1;品番
			public short paper_sw = 0;						//用紙設定 0;印刷登録で使用,1;データ登録で使用

			public short color_sw = 0;						//0;色なし、１;色
			public short dam3 = 0;							//市町村名検索方法 0;カナ検索 1;漢字検索
			public short dam4 = 0;							//ＣＳＶ名称 0;見ない、1;見る

			/// <summary>
			/// Three 8-byte slots at 693 to 716, with mo_drive following at 717.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U8)]
			public double[] zeiritu = new double[3];				//消費消費税の税率（％）
			public short mo_drive = 0;						//外部記録装置 1;FDD、 2;MO、 3;FDD又はMO

			/// <summary>
			/// tiku1 to tiku50 are fifty 11-byte slots at 719 to 1268. tiku n starts at 719 + 11 ×
			/// (n − 1), so tiku50 starts at 1258. Each keeps ten bytes of text.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku1;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku2;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku3;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku4;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku5;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku6;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku7;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku8;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku9;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku10;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku11;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku12;			//摘要コード 12
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku13;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku14;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku15;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku16;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku17;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku18;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku19;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku20;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku21;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku22;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku23;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku24;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku25;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku26;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku27;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku28;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku29;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku30;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku31;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku32;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku33;		//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku34;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku35;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku36;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku37;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku38;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku39;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku40;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku41;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku42;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku43;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku44;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku45;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku46;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku47;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku48;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku49;			//摘要コード
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string tiku50;			//摘要コード
			/// <summary>
			/// t_kbn1 to t_kbn50 are fifty 9-byte slots at 1269 to 1718. t_kbn n starts at 1269 + 9
			/// × (n − 1), so t_kbn50 starts at 1710. Each keeps eight bytes of text.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn1;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn2;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn3;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn4;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn5;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn6;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn7;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn8;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn9;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn10;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn11;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn12;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn13;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn14;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn15;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn16;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn17;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn18;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn19;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn20;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn21;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn22;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn23;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn24;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn25;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn26;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn27;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn28;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn29;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn30;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn31;		//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn32;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn33;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn34;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn35;		//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn36;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn37;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn38;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn39;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn40;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn41;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn42;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn43;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn44;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn45;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn46;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn47;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn48;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn49;			//手形区分
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string t_kbn50;			//手形区分
			/// <summary>
			/// Four 4-byte slots at 1719 to 1734, followed by the short s_eno at 1735.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 4,ArraySubType =UnmanagedType.U4)]
			public int[] d_eno = new int[4];		//伝票No
			public short s_eno = 0;							//伝票No
			/// <summary>
			/// An 11-byte slot at 1737, so ten bytes of text are kept.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 11)] public string password;			//登録No
			/// <summary>
			/// den_uri_hani and den_sir_hani are two ints each, at 1748 and 1756.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 2,ArraySubType = UnmanagedType.U4)]
			public int[] den_uri_hani = new int[2];					//伝票番号の範囲
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 2,ArraySubType = UnmanagedType.U4)]
			public int[] den_sir_hani = new int[2];					//伝票番号の範囲
			/// <summary>
			/// Six ints at 1764 to 1787, followed by the int zhenko at 1788 and the 9-byte yubin at
			/// 1792.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 6,ArraySubType =UnmanagedType.U4)]
			public int[] rireki = new int[6];						//更新履歴
			public int zhenko = 0;							//抹消件数
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string yubin;			//郵便番号
	 		/// <summary>
	 		/// A 64-byte slot at 1801, so a path of at most 63 ANSI bytes survives cntl_write and a
	 		/// longer one is cut. bumon1 to bumon5 follow as five 15-byte slots at 1865 to 1939.
	 		/// </summary>
	 		[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 64)] public string bakup_path;		//バックアップ先
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 15)] public string bumon1;			//部門
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 15)] public string bumon2;			//部門
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 15)] public string bumon3;			//部門
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 15)] public string bumon4;			//部門
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 15)] public string bumon5;			//部門
			/// <summary>
			/// suryo_sw, tanka_sw and print_sw are shorts at 1940, 1942 and 1944. The nine shorts
			/// after them run from 1946 to 1963 in the order declared, X before Y. kden_type's m_
			/// fields use the opposite order.
			/// </summary>
			public short suryo_sw = 0;						//数量計算なしSW 0:なし  1:あり
			public short tanka_sw = 0;						//単価計算なしSW 0:なし  1:あり
			public short print_sw = 0;						//伝票印刷の有無
			public short s_zen_xset_sw;				//仕入全角　Ｘ
			public short s_zen_yset_sw;			//仕入全角　Ｙ
			public short mot_color_sw;				//伝票印刷モード赤黒  0;赤黒  １;黒灰
			public short s_moji_xset_sw;			//仕入伝票文字　Ｘ
			public short s_moji_yset_sw;			//仕入伝票文字　Ｙ
			public short s_add_xset_sw;				//仕入送り込み Ｘ
			public short s_add_yset_sw;				//仕入送り込み Ｙ
			public short n_zen_xset_sw;				//納品書全角　Ｘ
			public short n_zen_yset_sw;				//納品書全角　Ｙ
			/// <summary>
			/// hagaki_yubin is 9 bytes at 1964. hagaki_add1, hagaki_add2, hagaki_syamei and
			/// hagaki_daihyo are four 33-byte slots at 1973, 2006, 2039 and 2072, and hagaki_skbn
			/// follows at 2105.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 9)] public string hagaki_yubin;	//締め日後請求書
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 33)] public string hagaki_add1;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 33)] public string hagaki_add2;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 33)] public string hagaki_syamei; 
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 33)] public string hagaki_daihyo;
			public short hagaki_skbn = 0;					//請求締日後はがきコード区分 0;発行する １;発行しない
			/// <summary>
			/// The four 70-element int arrays take 280 bytes each: hagaki_xichi at 2107,
			/// hagaki_yichi at 2387, hagaki_xmax_o at 2667 and hagaki_ymax_o at 2947, ending at
			/// 3226. Element i of hagaki_xichi lies at 2107 + 4 × i, so element 69 starts at 2383.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 70,ArraySubType = UnmanagedType.U4)]
			public int[] hagaki_xichi = new int[70];				//はがき印字の開始位置 Ｘ軸 
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 70,ArraySubType = UnmanagedType.U4)]
			public int[] hagaki_yichi = new int[70];				//はがき印字の開始位置
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 70,ArraySubType = UnmanagedType.U4)]
			public int[] hagaki_xmax_o = new int[70];				//はがき印字の最大値 Self_printw 用 Ｘ軸
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 70,ArraySubType = UnmanagedType.U4)]
			public int[] hagaki_ymax_o = new int[70];				//はがき印字の最大値 Self_printw 用
			/// <summary>
			/// tcode is 16 bytes at 3227, and sei_print_sw and sei_print_sw1 follow at 3243 and
			/// 3245.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 16)] public string tcode;					//Ｔコード
			public short sei_print_sw = 0;					//明細摘要・明細付属 0;しない、 1;する
			public short sei_print_sw1 = 0;					//明細明細添付 0;しない 1;する
			/// <summary>
			/// mele_add at 3247 and hp_add at 3317 are 70-byte slots, so each keeps at most 69
			/// bytes of text.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 70)] public string mele_add;	//メール送信元アドレス
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 70)] public string hp_add;					//ＨＰＵＲＬ
			/// <summary>
			/// bumon_ymd, bumon_zei and bumon_zei1 are six ints each, at 3387, 3411 and 3435.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst =6,ArraySubType = UnmanagedType.U4)]
			public int[] bumon_ymd = new int[6];						//ＳＳ７を使用して部門別処理を全部門統合または部門別のいずれかに指定日よりする
			[MarshalAs(UnmanagedType.ByValArray,SizeConst =6,ArraySubType = UnmanagedType.U4)]
			public int[] bumon_zei = new int[6];						//ＳＳ７を使用して部門別処理をする場合の自動計算の利用
			[MarshalAs(UnmanagedType.ByValArray,SizeConst =6,ArraySubType = UnmanagedType.U4)]
			public int[] bumon_zei1 = new int[6];						//明細付属の印刷 0;しない １;する
			/// <summary>
			/// sya_no is a 20-byte text slot at 3459, and mitu_no is an int at 3479, the last named
			/// field before dummy.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 20)] public string sya_no;						//車No印刷 0;しない １;する
			public int mitu_no = 0;


			/// <summary>
			/// 517 bytes at 3483 to 3999, bringing the record to 4000. A new field belongs directly
			/// before this line, with its size taken from these 517 bytes. A field inserted
			/// anywhere else moves every field after it in existing files.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 517)] public string dummy;
		}
		/// <summary>
		/// Until cntl_read succeeds, this holds the initial values: zeros in the numeric fields and
		/// arrays, and null in the text fields.
		/// </summary>
		public cntl_type cntl_rec = new cntl_type();

		/// <summary>
		/// Default packing adds nothing between 31-byte strings, because text slots need no
		/// alignment. ba_name n starts at 31 × (n − 1): ba_name1 at 0, ba_name50 at 1519,
		/// ba_name100 at 3069, and dummy at 3100. Each name keeps at most 30 ANSI bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class basyo_type
		{
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name1;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name2;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name3;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name4;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name5;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name6;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name7;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name8;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name9;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name10;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name11;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name12;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name13;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name14;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name15;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name16;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name17;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name18;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name19;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name20;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name21;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name22;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name23;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name24;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name25;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name26;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name27;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name28;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name29;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name30;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name31;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name32;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name33;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name34;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name35;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name36;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name37;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name38;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name39;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name40;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name41;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name42;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name43;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name44;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name45;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name46;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name47;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name48;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name49;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name50;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name51;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name52;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name53;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name54;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name55;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name56;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name57;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name58;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name59;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name60;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name61;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name62;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name63;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name64;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name65;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name66;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name67;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name68;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name69;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name70;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name71;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name72;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name73;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name74;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name75;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name76;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name77;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name78;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name79;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name80;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name81;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name82;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name83;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name84;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name85;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name86;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name87;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name88;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name89;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name90;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name91;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name92;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name93;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name94;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name95;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name96;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name97;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name98;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name99;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string ba_name100;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 100)] public string dummy;
		}
		/// <summary>
		/// basyo_read replaces this object. Before the first successful read, every ba_name field
		/// is null.
		/// </summary>
		public basyo_type basyo_rec = new basyo_type();
		
		/// <summary>
		/// Pack = 1 again, with the record split into blocks. The nouhin block runs 0 to 555 and
		/// ends in dum1, the seikyu block 556 to 1223 ending in dum2, and the mitumori block 1224
		/// to 1883 ending in dum3. The later fields start at 1884, and dummy at 2192. The slots add
		/// up to 3998 bytes. Taking space from a block's own filler extends that block without
		/// moving any later field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class kden_type
		{
			/// <summary>
			/// nouhin_sw is the short at 0. The eight 51-byte text slots run from 2 to 409, with
			/// nouhin1_word1 at 308 and nouhin1_word2 at 359.
			/// </summary>
			public short nouhin_sw;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin_word1;			//納品書項目行
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin_word2;		//納品書項目行
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin_word3;			//納品書項目行
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin_word4;			//納品書項目行
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin_word5;			//納品書項目行
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin_word6;			//納品書項目行
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin1_word1;			//前見出し項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin1_word2;			//前見出し項目
			/// <summary>
			/// nouhin_point, six shorts, is at 410. Then come nouhin1_point at 422, nouhin_syoshiki
			/// at 426, nouhin1_syoshiki at 438, and nouhin_type, three shorts, at 440 to 445.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 6,ArraySubType = UnmanagedType.U2)]
			public short[] nouhin_point = new short[6];			//納品書項目行
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 2,ArraySubType = UnmanagedType.U2)]
			public short[] nouhin1_point = new short[2];			//前見出し項目
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 6,ArraySubType = UnmanagedType.U2)]
			public short[] nouhin_syoshiki = new short[6];			//納品書項目行
			public short nouhin1_syoshiki;			//前見出し項目
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 3,ArraySubType = UnmanagedType.U2)]
			public short[] nouhin_type = new short[3];			//納品書見出し行
			/// <summary>
			/// Filler at 446 to 555 that closes the nouhin block; no method in this class reads it.
			/// Shrinking it by n bytes makes room for n bytes of new nouhin fields while seikyu_sw
			/// stays at 556.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 110)] public string dum1;

			/// <summary>
			/// seikyu_sw is at 556. The ten 51-byte slots follow at 558 to 1067, with seikyu1_word1
			/// at 966 and seikyu1_word2 at 1017.
			/// </summary>
			public short seikyu_sw;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word1;			//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word2;			//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word3;			//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word4;			//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word5;		//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word6;		//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word7;		//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word8;			//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu1_word1;			//請求書前見出し
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu1_word2;			//請求書前見出し
			/// <summary>
			/// seikyu_point is at 1068, then seikyu1_point at 1084, seikyu_syoshiki at 1088,
			/// seikyu1_syoshiki at 1104, the two title shorts at 1106 and 1108, and s_dum at 1110
			/// to 1113.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 8,ArraySubType = UnmanagedType.U2)]
			public short[] seikyu_point = new short[8];		//請求書項目
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 2,ArraySubType = UnmanagedType.U2)]
			public short[] seikyu1_point = new short[2];			//前見出し項目
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 8,ArraySubType = UnmanagedType.U2)]
			public short[] seikyu_syoshiki= new short[8];		//明細の書式
			public short seikyu1_syoshiki;			//前見出し項目
			public short seikyu_title_xset;			//請求書の表題
			public short seikyu_title_yset;			//請求書の表題
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 2,ArraySubType = UnmanagedType.U2)]
			public short[] s_dum = new short[2];			//請求書の表題
			/// <summary>
			/// Filler at 1114 to 1223 that closes the seikyu block, so mitumori_sw begins at 1224.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 110)] public string dum2;			//ダミー 

			/// <summary>
			/// The mitumori block follows the seikyu layout without the title shorts and s_dum. The
			/// text slots run 1226 to 1735, the points sit at 1736 and 1752, mitumori_syoshiki at
			/// 1756 and mitumori1_syoshiki at 1772.
			/// </summary>
			public short mitumori_sw;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word1;			//見積書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word2;			//見積書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word3;			//見積書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word4;			//見積書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word5;			//見積書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word6;			//見積書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word7;		//見積書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word8;			//見積書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori1_word1;			//見積書前見出し
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori1_word2;			//見積書前見出し
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 8,ArraySubType = UnmanagedType.U2)]
			public short[] mitumori_point = new short[8];		//見積書項目
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 2,ArraySubType = UnmanagedType.U2)]
			public short[] mitumori1_point = new short[2];			//見積書前見出し
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 8,ArraySubType = UnmanagedType.U2)]
			public short[] mitumori_syoshiki = new short[8];		//見積書項目
			public short mitumori1_syoshiki;			//見積書前見出し
			/// <summary>
			/// Filler at 1774 to 1883 that closes the mitumori block, so nouhin_title_xset follows
			/// at 1884.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 110)] public string dum3;			//ダミー 

			//納品書見出し
			public short nouhin_title_xset;			//納品書の表題
			/// <summary>
			/// nouhin_title_yset is at 1886. n_font, s_font and m_font are ten shorts each, at
			/// 1888, 1908 and 1928.
			/// </summary>
			public short nouhin_title_yset;			//納品書の表題
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 10,ArraySubType = UnmanagedType.U2)]
			public short[] n_font=new short[10];			//配分（詳細）	ID:69
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 10,ArraySubType = UnmanagedType.U2)]
			public short[] s_font = new short[10];			//配分（詳細）	ID:72
			[MarshalAs(UnmanagedType.ByValArray,SizeConst = 10,ArraySubType = UnmanagedType.U2)]
			public short[] m_font = new short[10];			//配分（詳細）	ID:75
			/// <summary>
			/// nouhin_word7, seikyu_word9 and mitumori_word9 are 51-byte slots at 1948, 1999 and
			/// 2050, stored apart from the other text slots of their blocks.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin_word7;		//納品書項目行
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string seikyu_word9;		//請求書項目
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string mitumori_word9;		//見積書項目
			/// <summary>
			/// The three point shorts sit at 2101 to 2106, the three syoshiki shorts at 2107 to
			/// 2112, and the three font shorts at 2113 to 2118.
			/// </summary>
			public short nouhin_point_1;			//納品書項目行
			public short seikyu_point_1;			//請求書項目
			public short mitumori_point_1;			//見積書項目
			public short nouhin_syoshiki_1;			//納品書項目行
			public short seikyu_syoshiki_1;		//請求書項目
			public short mitumori_syoshiki_1;			//見積書項目
			public short nouhin_font_1;			//配分（詳細）	ID:78
			public short seikyu_font_1;			//配分（詳細）	ID:81
			public short mitumori_font_1;			//配分（詳細）	ID:84
			/// <summary>
			/// mitumori_title_xset and mitumori_title_yset are at 2119 and 2121. The six m_ shorts
			/// follow at 2123 to 2134, each pair stored Y before X.
			/// </summary>
			public short mitumori_title_xset;			//見積書の表題
			public short mitumori_title_yset;			//見積書の表題
			public short m_zen_yset_sw;			//見積全角
			public short m_zen_xset_sw;			//見積全角
			public short m_add_yset_sw;			//見積送り先
			public short m_add_xset_sw;			//見積送り先
			public short m_moji_yset_sw;			//見積伝票文字
			public short m_moji_xset_sw;			//見積伝票文字
			/// <summary>
			/// nouhin_word8 is at 2135, followed by nouhin_point_2, nouhin_syoshiki_2 and
			/// nouhin_font_2 at 2186, 2188 and 2190.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 51)] public string nouhin_word8;		//納品書項目行
			public short nouhin_point_2;			//納品書項目行
			public short nouhin_syoshiki_2;			//納品書項目行
			public short nouhin_font_2;			//配分（詳細）	ID:87
			/// <summary>
			/// 1806 bytes at 2192 to 3997. New fields belong directly before it, with this size
			/// reduced by the same amount, so kden.dat keeps its length.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 1806)] public string dummy;
		}
		/// <summary>
		/// Holds the record from the last successful kden_read. Before that, its arrays are
		/// zero-filled and its text fields are null.
		/// </summary>
		public kden_type kden_rec = new kden_type();

		/// <summary>
		/// Pack = 1 with text slots only, so default packing would give the same layout. nengo n
		/// starts at 14 × (n − 1). Prn_path1 to Prn_path3 start at 140, 205 and 270, Prn_name1 to
		/// Prn_name3 at 335, 400 and 465, and damy at 530.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class item_type
		{
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo1;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo2;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo3;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo4;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo5;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo6;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo7;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo8;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo9;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 14)] public string nengo10;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 65)] public string Prn_path1;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 65)] public string Prn_path2;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 65)] public string Prn_path3;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 65)] public string Prn_name1;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 65)] public string Prn_name2;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 65)] public string Prn_name3;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 480)] public string damy;
		}
		public item_type item_rec = new item_type();

		/// <summary>
		/// Pack = 1 with text slots only. font_name n starts at 31 × (n − 1): font_name1 at 0,
		/// font_name100 at 3069, font_name300 at 9269, and dummy at 9300. Each name keeps at most
		/// 30 ANSI bytes when written.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class font_type		//配分（詳細）
		{
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name1;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name2;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name3;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name4;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name5;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name6;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name7;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name8;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name9;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name10;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name11;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name12;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name13;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name14;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name15;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name16;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name17;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name18;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name19;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name20;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name21;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name22;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name23;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name24;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name25;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name26;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name27;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name28;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name29;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name30;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name31;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name32;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name33;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name34;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name35;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name36;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name37;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name38;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name39;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name40;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name41;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name42;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name43;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name44;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name45;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name46;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name47;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name48;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name49;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name50;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name51;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name52;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name53;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name54;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name55;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name56;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name57;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name58;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name59;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name60;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name61;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name62;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name63;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name64;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name65;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name66;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name67;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name68;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name69;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name70;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name71;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name72;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name73;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name74;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name75;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name76;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name77;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name78;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name79;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name80;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name81;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name82;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name83;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name84;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name85;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name86;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name87;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name88;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name89;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name90;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name91;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name92;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name93;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name94;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name95;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name96;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name97;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name98;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name99;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name100;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name101;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name102;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name103;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name104;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name105;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name106;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name107;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name108;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name109;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name110;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name111;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name112;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name113;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name114;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name115;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name116;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name117;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name118;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name119;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name120;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name121;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name122;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name123;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name124;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name125;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name126;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name127;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name128;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name129;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name130;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name131;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name132;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name133;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name134;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name135;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name136;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name137;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name138;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name139;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name140;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name141;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name142;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name143;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name144;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name145;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name146;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name147;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name148;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name149;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name150;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name151;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name152;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name153;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name154;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name155;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name156;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name157;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name158;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name159;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name160;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name161;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name162;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name163;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name164;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name165;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name166;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name167;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name168;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name169;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name170;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name171;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name172;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name173;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name174;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name175;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name176;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name177;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name178;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name179;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name180;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name181;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name182;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name183;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name184;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name185;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name186;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name187;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name188;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name189;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name190;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name191;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name192;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name193;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name194;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name195;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name196;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name197;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name198;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name199;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name200;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name201;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name202;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name203;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name204;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name205;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name206;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name207;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name208;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name209;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name210;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name211;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name212;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name213;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name214;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name215;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name216;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name217;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name218;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name219;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name220;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name221;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name222;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name223;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name224;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name225;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name226;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name227;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name228;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name229;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name230;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name231;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name232;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name233;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name234;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name235;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name236;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name237;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name238;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name239;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name240;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name241;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name242;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name243;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name244;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name245;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name246;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name247;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name248;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name249;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name250;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name251;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name252;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name253;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name254;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name255;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name256;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name257;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name258;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name259;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name260;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name261;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name262;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name263;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name264;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name265;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name266;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name267;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name268;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name269;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name270;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name271;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name272;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name273;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name274;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name275;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name276;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name277;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name278;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name279;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name280;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name281;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name282;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name283;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name284;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name285;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name286;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name287;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name288;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name289;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name290;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name291;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name292;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name293;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name294;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name295;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name296;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name297;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name298;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name299;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name300;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 700)] public string dummy;				//NEWFONTの場合は、200バイトに変える。
		}
		/// <summary>
		/// font_read refreshes both this object and the font_name array from the same load.
		/// font_write saves only this object.
		/// </summary>
		public font_type font_rec = new font_type();	

		//非統計同時変える。
		[StructLayout(LayoutKind.Sequential)]
		public class font1_type
		{
			/// <summary>
			/// A 31-byte slot at 0, keeping at most 30 ANSI bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 31)] public string font_name1;
			/// <summary>
			/// Lands at offset 32, not 31, because default packing aligns the int to 4. Setting
			/// Pack = 1 would drop that byte and make the record 699 bytes. The record offsets in
			/// font1_read and font1_write would then no longer match existing font1.dat files.
			/// </summary>
			public int si_sw;		//ID:260-230
			/// <summary>
			/// 664 bytes at 36 to 699. They close the 700-byte record, which is also the stride
			/// between keys in font1.dat.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst = 664)] public string dummy;
		}
		/// <summary>
		/// Holds one record at a time. font1_read loads the record for a key into it, and
		/// font1_write stores it at the key passed as argument. No field inside the record says
		/// which key it came from.
		/// </summary>
		public font1_type font1_rec = new font1_type();

		[StructLayout(LayoutKind.Sequential)]
		public class look_type
		{
			public int number;
		}
		public look_type look_rec = new look_type();

		/// <summary>
		/// The data folder comes from serv_pass in local.dat. If local.dat is missing, local_read
		/// throws out of this constructor, because nothing in local_read catches IOException.
		/// </summary>
		public cfile()
		{
			// local_read only ever returns 0, so in practice this test only guards against a
			// future change to it. strDataFolder stays "" when the test fails, and the other files
			// are then looked up relative to the current directory.
			if(local_read()==0)
				strDataFolder = local_rec.serv_pass + "\\"; 

		}
		/// <summary>
		/// Every data file except local.dat is opened by joining a file name to this prefix. Field
		/// initializers run before the constructor body, so it is "" until that body runs. After
		/// that, no method in this class changes it, so a different serv_pass saved with
		/// local_write takes effect only for a cfile created later.
		/// </summary>
		private string strDataFolder = "";

//////////////////////////////////////////////////////////////////////////
// LOCALファイルを読み出す
//////////////////////////////////////////////////////////////////////////
		public int local_read()
		{
			// FileShare.ReadWrite lets another process or instance write the file while this one
			// reads it. A read can therefore see a half-written record.
			FileStream fs = new FileStream(Application.StartupPath + "\\local.dat", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

			// The buffer is sized from the file, not from the record. If the file is shorter than
			// Marshal.SizeOf(local_type), PtrToStructure reads past the end of the array, so every
			// file must be at least one full record long.
			Byte[] buffer = new Byte[fs.Length];

			// A single Read call is trusted to fill the buffer. Its return value is never checked.
			fs.Read(buffer, 0, buffer.Length);

			// The array is pinned so the GC cannot move it while PtrToStructure reads from its
			// address.
			GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);

			// ByValTStr fields come back cut at the first NUL, so a name shorter than its slot
			// returns without padding. Text is converted with the system ANSI code page, because
			// no CharSet is set.
			local_rec = (local_type)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(local_type));

			// The pin is released as soon as the record is copied out. If PtrToStructure throws,
			// this Free is skipped and the stream stays open.
			handle.Free();

			fs.Close();
			return 0;
		}

//////////////////////////////////////////////////////////////////////////
// LOCALを書き出す
//////////////////////////////////////////////////////////////////////////
		public int local_write()
		{
			// local.dat is always in the startup folder, the same place local_read reads from,
			// whatever serv_pass now holds.
			string strPath = Application.StartupPath + "\\local.dat";

			ushort size;

			// Marshal.SizeOf gives the unmanaged size of the record, including the dummy padding
			// that keeps the file length fixed.
			size = (ushort)Marshal.SizeOf(local_rec);

			// This CoTaskMem block is never released with FreeCoTaskMem, so each write holds on to
			// size bytes.
			IntPtr ptr = Marshal.AllocCoTaskMem(size);

			// Sized straight from the ushort, which is 1000 for local_type. The other write
			// methods pass the size through (short) first, which gives the same value for any size
			// up to 32767.
			byte[] buffer = new byte[size];

			// fDeleteOld is false because the block is new, and there are no old string pointers
			// in it to free.
			Marshal.StructureToPtr(local_rec, ptr, false);

			// Copies the marshalled bytes into a managed array so FileStream can write them.
			Marshal.Copy(ptr, buffer, 0, size);

			// Any failure to open or write is swallowed, and the method still returns 0. A caller
			// cannot tell that the save failed.
			try
			{
				// Create truncates an existing file, so the file always ends up exactly one record
				// long.
				FileStream fs = new FileStream(strPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

				// buffer.Length equals the marshalled size, so the file gets exactly the bytes
				// StructureToPtr produced, dummy included.
				fs.Write(buffer, 0, buffer.Length);

				fs.Close();
				fs.Dispose();
			}
			catch (Exception)
			{
			}
			return 0;
		}
//////////////////////////////////////////////////////////////////////////
// CNTLファイルを読み出す
//////////////////////////////////////////////////////////////////////////
		public int cntl_read()
		{
			// Only IOException and types derived from it, such as FileNotFoundException and
			// DirectoryNotFoundException, become -1. An UnauthorizedAccessException, or an
			// exception from PtrToStructure, is not an IOException and reaches the caller.
			try
			{
				// FileMode.Open fails on a missing file. cntl.dat only comes into existence
				// through cntl_write, which creates or truncates it.
				FileStream fs = new FileStream(strDataFolder + "cntl.dat", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				// As in local_read, a file shorter than the cntl_type size is not detected before
				// marshalling.
				byte[] buffer = new byte[fs.Length];
				fs.Read(buffer, 0, buffer.Length);

				GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);

				// Pack = 1 places fields with no alignment gaps, so every field offset is the
				// running sum of the sizes before it. Inserting, removing or resizing any field
				// shifts everything after it and breaks existing files. Change the size of dummy
				// by the same amount instead.
				cntl_rec = (cntl_type)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(cntl_type));

				handle.Free();

				// This Close and the Dispose below run only on success. If an exception occurs,
				// the stream is left for the finalizer and the file stays open until then.
				fs.Close();

				fs.Dispose();
			}
			catch(IOException)
			{
				// cntl_rec is assigned only after marshalling finishes, so on -1 it still holds
				// the previous record, or the initial blank one.
				return -1;
			}
			
			// 0 means the record was built from the file's first 4000 bytes; any bytes beyond that
			// are read into the buffer and then ignored.
			return 0;
		}

//////////////////////////////////////////////////////////////////////////
// CNTLを書き出す
//////////////////////////////////////////////////////////////////////////
		public int cntl_write()
		{
			// This value is not used below.
			string strAplicationpath = Application.StartupPath + "\\";

			// Adds a second backslash after strDataFolder, which already ends in one, giving a
			// path such as "D:\data\\cntl.dat". Windows path handling normally collapses the
			// doubled separator, but basyo_write and the others do not add one. Keep that in mind
			// if you unify them.
			string strPath = strDataFolder + "\\cntl.dat";
			
			ushort size;

			// The record size must fit in a ushort; a size above 65535 would wrap. cntl_type is
			// well below that.
			size = (ushort)Marshal.SizeOf(cntl_rec);

			// StructureToPtr writes into unmanaged memory, not into a byte array. The record
			// therefore passes through this block of size bytes before it is copied into buffer.
			IntPtr ptr = Marshal.AllocCoTaskMem((int)size);

			// The (short) cast turns any size from 32768 up into a negative array length, which
			// throws OverflowException. The exception is raised outside the try, so it reaches the
			// caller. Every record written this way must therefore stay at 32767 bytes or less.
			byte[] buffer = new byte[(int)(short)size];

			// Converts every text field to ANSI bytes cut to its slot and copies each array
			// element into place. The element-count rule described at hizuke applies to this call.
			Marshal.StructureToPtr(cntl_rec, ptr, false);

			Marshal.Copy(ptr, buffer, 0, (int)size);

			try
			{
				// This stream is not the fs_cntl field; that field is never assigned in this
				// class.
				FileStream fs = new FileStream(strPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

				fs.Write(buffer, 0, buffer.Length);

				fs.Close();
				fs.Dispose();
			}
			catch (Exception)
			{
			}
			return 0;
		}
//////////////////////////////////////////////////////////////////////////
// BASYOファイルを読み出す
//////////////////////////////////////////////////////////////////////////
		public int basyo_read()
		{
			try
			{
				FileStream fs = new FileStream(strDataFolder + "basyo.dat", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				byte[] buffer = new byte[fs.Length];
				fs.Read(buffer, 0, buffer.Length);

				GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);

				// basyo_type uses default packing. It holds only 31-byte strings plus a 100-byte
				// tail, so no padding is inserted: 100 × 31 + 100 = 3200 bytes.
				basyo_rec = (basyo_type)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(basyo_type));

				handle.Free();

				fs.Close();

				fs.Dispose();
			}
			catch(IOException)
			{
				// Same convention as cntl_read: -1 for an IOException, with basyo_rec left as it
				// was.
				return -1;
			}

			return 0;
		}

//////////////////////////////////////////////////////////////////////////
// BASYOを書き出す
//////////////////////////////////////////////////////////////////////////
		public int basyo_write()
		{
			string strPath = strDataFolder + "basyo.dat";

			ushort size;

			size = (ushort)Marshal.SizeOf(basyo_rec);

			IntPtr ptr = Marshal.AllocCoTaskMem(size);

			// 3200 bytes fits under the 32767 limit set by the (short) cast.
			byte[] buffer = new byte[(int)(short)size];

			Marshal.StructureToPtr(basyo_rec, ptr, false);

			// Copies all 3200 bytes, so basyo.dat is rewritten whole even when only one name
			// changed.
			Marshal.Copy(ptr, buffer, 0, size);

			try
			{
				FileStream fs = new FileStream(strPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

				fs.Write(buffer, 0, buffer.Length);

				fs.Close();
				fs.Dispose();
			}
			catch (Exception)
			{
			}
			return 0;
		}

//////////////////////////////////////////////////////////////////////////
// KDENファイルを読み出す
//////////////////////////////////////////////////////////////////////////
		public int kden_read()
		{
			try
			{
				// kden.dat must already exist in the data folder; a missing file ends in the
				// IOException catch and gives -1.
				FileStream fs = new FileStream(strDataFolder + "kden.dat", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				byte[] buffer = new byte[fs.Length];
				fs.Read(buffer, 0, buffer.Length);

				GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);

				// Pack = 1, so each short follows directly after an odd-length string slot such as
				// 51 bytes. If the packing is changed, padding is inserted and every offset in the
				// file moves.
				kden_rec = (kden_type)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(kden_type));

				handle.Free();

				fs.Close();

				fs.Dispose();
			}
			catch(IOException)
			{
				return -1;
			}

			// On 0, kden_rec has been built from the first 3998 bytes of the file, and any longer
			// tail is ignored.
			return 0;
		}

//////////////////////////////////////////////////////////////////////////
// KDENを書き出す
//////////////////////////////////////////////////////////////////////////
		public int kden_write()
		{
			string strPath = strDataFolder + "kden.dat";

			ushort size;

			// Marshal.SizeOf gives the 3998 bytes of the Pack = 1 layout.
			size = (ushort)Marshal.SizeOf(kden_rec);

			IntPtr ptr = Marshal.AllocCoTaskMem(size);

			// The kden record must also stay at 32767 bytes or less because of the (short) cast.
			byte[] buffer = new byte[(int)(short)size];

			// Each short array must still hold its declared count for this call to succeed: 6, 2,
			// 6, 3, 8, 2, 8, 2, 8, 2, 8, 10, 10 and 10 elements in field order. Fewer elements
			// make it throw ArgumentException before the try is reached.
			Marshal.StructureToPtr(kden_rec, ptr, false);

			Marshal.Copy(ptr, buffer, 0, size);

			try
			{
				FileStream fs = new FileStream(strPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

				fs.Write(buffer, 0, buffer.Length);

				fs.Close();
				fs.Dispose();
			}
			catch (Exception)
			{
			}
			return 0;
		}

//////////////////////////////////////////////////////////////////////////
// ITEMファイルを読み出す
//////////////////////////////////////////////////////////////////////////
		public int item_read()
		{
			try
			{
				// item.dat is opened from the data folder and must be at least 1010 bytes long for
				// the marshalling below.
				FileStream fs = new FileStream(strDataFolder + "item.dat", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				byte[] buffer = new byte[fs.Length];
				fs.Read(buffer, 0, buffer.Length);

				GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);

				// Pack = 1 with strings only: 10 × 14 + 6 × 65 + 480 = 1010 bytes.
				item_rec = (item_type)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(item_type));

				handle.Free();

				fs.Close();

				fs.Dispose();
			}
			catch(IOException)
			{
				return -1;
			}

			// 0 means item_rec now reflects the file; -1 leaves the earlier item_rec untouched.
			return 0;
		}

//////////////////////////////////////////////////////////////////////////
// ITEMを書き出す
//////////////////////////////////////////////////////////////////////////
		public int item_write()
		{
			string strPath = strDataFolder + "item.dat";

			ushort size;

			// Marshal.SizeOf gives 1010 for item_type.
			size = (ushort)Marshal.SizeOf(item_rec);

			IntPtr ptr = Marshal.AllocCoTaskMem(size);

			byte[] buffer = new byte[(int)(short)size];

			Marshal.StructureToPtr(item_rec, ptr, false);

			// Copies all 1010 bytes, so item.dat is always rewritten as one full record.
			Marshal.Copy(ptr, buffer, 0, size);

			try
			{
				FileStream fs = new FileStream(strPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

				fs.Write(buffer, 0, buffer.Length);

				fs.Close();
				fs.Dispose();
			}
			catch (Exception)
			{
			}
			return 0;
		}
////////////////////
// フォント変換ファイルを読み出す
//////////////////////////////////////////////////////////////////////////
		public int font_read()
		{
			try
			{
				FileStream fs = new FileStream(strDataFolder + "font.dat", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				byte[] buffer = new byte[fs.Length];
				fs.Read(buffer, 0, buffer.Length);

				GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);

				// font_type is 300 × 31 + 700 = 10000 bytes. The file must be at least that long,
				// or PtrToStructure reads beyond the buffer.
				font_rec =(font_type) Marshal.PtrToStructure(handle.AddrOfPinnedObject(),typeof(font_type));

				// Fields font_name1 to font_name300 land in font_name[0] to font_name[299], one
				// less than the field number. The loop bound must match the font_name array length
				// of 300; a larger bound throws IndexOutOfRangeException.
				for(int i =0;i< 300;i++)
				{
					// The fields have no index, so each index needs its own case. Adding
					// font_name301 would need a new case here, a larger loop bound and a larger
					// font_name array, all changed together.
					switch(i)
					{
						// i = 0 takes font_name1, the slot at byte 0 of the record.
						case 0: font_name[i] = font_rec.font_name1;break;		//fnameから読み替え
						case 1: font_name[i] = font_rec.font_name2;break;
						case 2: font_name[i] = font_rec.font_name3;break;
						case 3: font_name[i] = font_rec.font_name4;break;
						case 4: font_name[i] = font_rec.font_name5;break;
						case 5: font_name[i] = font_rec.font_name6;break;
						case 6: font_name[i] = font_rec.font_name7;break;
						case 7: font_name[i] = font_rec.font_name8;break;
						case 8: font_name[i] = font_rec.font_name9;break;
						case 9: font_name[i] = font_rec.font_name10;break;
						case 10: font_name[i] = font_rec.font_name11;break;
						case 11: font_name[i] = font_rec.font_name12;break;
						case 12: font_name[i] = font_rec.font_name13;break;
						case 13: font_name[i] = font_rec.font_name14;break;
						case 14: font_name[i] = font_rec.font_name15;break;
						case 15: font_name[i] = font_rec.font_name16;break;
						case 16: font_name[i] = font_rec.font_name17;break;
						case 17: font_name[i] = font_rec.font_name18;break;
						case 18: font_name[i] = font_rec.font_name19;break;
						case 19: font_name[i] = font_rec.font_name20;break;
						case 20: font_name[i] = font_rec.font_name21;break;
						case 21: font_name[i] = font_rec.font_name22;break;
						case 22: font_name[i] = font_rec.font_name23;break;
						case 23: font_name[i] = font_rec.font_name24;break;
						case 24: font_name[i] = font_rec.font_name25;break;
						case 25: font_name[i] = font_rec.font_name26;break;
						case 26: font_name[i] = font_rec.font_name27;break;
						case 27: font_name[i] = font_rec.font_name28;break;
						case 28: font_name[i] = font_rec.font_name29;break;
						case 29: font_name[i] = font_rec.font_name30;break;
						case 30: font_name[i] = font_rec.font_name31;break;
						case 31: font_name[i] = font_rec.font_name32;break;
						case 32: font_name[i] = font_rec.font_name33;break;
						case 33: font_name[i] = font_rec.font_name34;break;
						case 34: font_name[i] = font_rec.font_name35;break;
						case 35: font_name[i] = font_rec.font_name36;break;
						case 36: font_name[i] = font_rec.font_name37;break;
						case 37: font_name[i] = font_rec.font_name38;break;
						case 38: font_name[i] = font_rec.font_name39;break;
						case 39: font_name[i] = font_rec.font_name40;break;
						case 40: font_name[i] = font_rec.font_name41;break;
						case 41: font_name[i] = font_rec.font_name42;break;
						case 42: font_name[i] = font_rec.font_name43;break;
						case 43: font_name[i] = font_rec.font_name44;break;
						case 44: font_name[i] = font_rec.font_name45;break;
						case 45: font_name[i] = font_rec.font_name46;break;
						case 46: font_name[i] = font_rec.font_name47;break;
						case 47: font_name[i] = font_rec.font_name48;break;
						case 48: font_name[i] = font_rec.font_name49;break;
						case 49: font_name[i] = font_rec.font_name50;break;
						case 50: font_name[i] = font_rec.font_name51;break;
						case 51: font_name[i] = font_rec.font_name52;break;
						case 52: font_name[i] = font_rec.font_name53;break;
						case 53: font_name[i] = font_rec.font_name54;break;
						case 54: font_name[i] = font_rec.font_name55;break;
						case 55: font_name[i] = font_rec.font_name56;break;
						case 56: font_name[i] = font_rec.font_name57;break;
						case 57: font_name[i] = font_rec.font_name58;break;
						case 58: font_name[i] = font_rec.font_name59;break;
						case 59: font_name[i] = font_rec.font_name60;break;
						case 60: font_name[i] = font_rec.font_name61;break;
						case 61: font_name[i] = font_rec.font_name62;break;
						case 62: font_name[i] = font_rec.font_name63;break;
						case 63: font_name[i] = font_rec.font_name64;break;
						case 64: font_name[i] = font_rec.font_name65;break;
						case 65: font_name[i] = font_rec.font_name66;break;
						case 66: font_name[i] = font_rec.font_name67;break;
						case 67: font_name[i] = font_rec.font_name68;break;
						case 68: font_name[i] = font_rec.font_name69;break;
						case 69: font_name[i] = font_rec.font_name70;break;
						case 70: font_name[i] = font_rec.font_name71;break;
						case 71: font_name[i] = font_rec.font_name72;break;
						case 72: font_name[i] = font_rec.font_name73;break;
						case 73: font_name[i] = font_rec.font_name74;break;
						case 74: font_name[i] = font_rec.font_name75;break;
						case 75: font_name[i] = font_rec.font_name76;break;
						case 76: font_name[i] = font_rec.font_name77;break;
						case 77: font_name[i] = font_rec.font_name78;break;
						case 78: font_name[i] = font_rec.font_name79;break;
						case 79: font_name[i] = font_rec.font_name80;break;
						case 80: font_name[i] = font_rec.font_name81;break;
						case 81: font_name[i] = font_rec.font_name82;break;
						case 82: font_name[i] = font_rec.font_name83;break;
						case 83: font_name[i] = font_rec.font_name84;break;
						case 84: font_name[i] = font_rec.font_name85;break;
						case 85: font_name[i] = font_rec.font_name86;break;
						case 86: font_name[i] = font_rec.font_name87;break;
						case 87: font_name[i] = font_rec.font_name88;break;
						case 88: font_name[i] = font_rec.font_name89;break;
						case 89: font_name[i] = font_rec.font_name90;break;
						case 90: font_name[i] = font_rec.font_name91;break;
						case 91: font_name[i] = font_rec.font_name92;break;
						case 92: font_name[i] = font_rec.font_name93;break;
						case 93: font_name[i] = font_rec.font_name94;break;
						case 94: font_name[i] = font_rec.font_name95;break;
						case 95: font_name[i] = font_rec.font_name96;break;
						case 96: font_name[i] = font_rec.font_name97;break;
						case 97: font_name[i] = font_rec.font_name98;break;
						case 98: font_name[i] = font_rec.font_name99;break;
						case 99: font_name[i] = font_rec.font_name100;break;
						case 100: font_name[i] = font_rec.font_name101;break;
						case 101: font_name[i] = font_rec.font_name102;break;
						case 102: font_name[i] = font_rec.font_name103;break;
						case 103: font_name[i] = font_rec.font_name104;break;
						case 104: font_name[i] = font_rec.font_name105;break;
						case 105: font_name[i] = font_rec.font_name106;break;
						case 106: font_name[i] = font_rec.font_name107;break;
						case 107: font_name[i] = font_rec.font_name108;break;
						case 108: font_name[i] = font_rec.font_name109;break;
						case 109: font_name[i] = font_rec.font_name110;break;
						case 110: font_name[i] = font_rec.font_name111;break;
						case 111: font_name[i] = font_rec.font_name112;break;
						case 112: font_name[i] = font_rec.font_name113;break;
						case 113: font_name[i] = font_rec.font_name114;break;
						case 114: font_name[i] = font_rec.font_name115;break;
						case 115: font_name[i] = font_rec.font_name116;break;
						case 116: font_name[i] = font_rec.font_name117;break;
						case 117: font_name[i] = font_rec.font_name118;break;
						case 118: font_name[i] = font_rec.font_name119;break;
						case 119: font_name[i] = font_rec.font_name120;break;
						case 120: font_name[i] = font_rec.font_name121;break;
						case 121: font_name[i] = font_rec.font_name122;break;
						case 122: font_name[i] = font_rec.font_name123;break;
						case 123: font_name[i] = font_rec.font_name124;break;
						case 124: font_name[i] = font_rec.font_name125;break;
						case 125: font_name[i] = font_rec.font_name126;break;
						case 126: font_name[i] = font_rec.font_name127;break;
						case 127: font_name[i] = font_rec.font_name128;break;
						case 128: font_name[i] = font_rec.font_name129;break;
						case 129: font_name[i] = font_rec.font_name130;break;
						case 130: font_name[i] = font_rec.font_name131;break;
						case 131: font_name[i] = font_rec.font_name132;break;
						case 132: font_name[i] = font_rec.font_name133;break;
						case 133: font_name[i] = font_rec.font_name134;break;
						case 134: font_name[i] = font_rec.font_name135;break;
						case 135: font_name[i] = font_rec.font_name136;break;
						case 136: font_name[i] = font_rec.font_name137;break;
						case 137: font_name[i] = font_rec.font_name138;break;
						case 138: font_name[i] = font_rec.font_name139;break;
						case 139: font_name[i] = font_rec.font_name140;break;
						case 140: font_name[i] = font_rec.font_name141;break;
						case 141: font_name[i] = font_rec.font_name142;break;
						case 142: font_name[i] = font_rec.font_name143;break;
						case 143: font_name[i] = font_rec.font_name144;break;
						case 144: font_name[i] = font_rec.font_name145;break;
						case 145: font_name[i] = font_rec.font_name146;break;
						case 146: font_name[i] = font_rec.font_name147;break;
						case 147: font_name[i] = font_rec.font_name148;break;
						case 148: font_name[i] = font_rec.font_name149;break;
						case 149: font_name[i] = font_rec.font_name150;break;
						case 150: font_name[i] = font_rec.font_name151;break;
						case 151: font_name[i] = font_rec.font_name152;break;
						case 152: font_name[i] = font_rec.font_name153;break;
						case 153: font_name[i] = font_rec.font_name154;break;
						case 154: font_name[i] = font_rec.font_name155;break;
						case 155: font_name[i] = font_rec.font_name156;break;
						case 156: font_name[i] = font_rec.font_name157;break;
						case 157: font_name[i] = font_rec.font_name158;break;
						case 158: font_name[i] = font_rec.font_name159;break;
						case 159: font_name[i] = font_rec.font_name160;break;
						case 160: font_name[i] = font_rec.font_name161;break;
						case 161: font_name[i] = font_rec.font_name162;break;
						case 162: font_name[i] = font_rec.font_name163;break;
						case 163: font_name[i] = font_rec.font_name164;break;
						case 164: font_name[i] = font_rec.font_name165;break;
						case 165: font_name[i] = font_rec.font_name166;break;
						case 166: font_name[i] = font_rec.font_name167;break;
						case 167: font_name[i] = font_rec.font_name168;break;
						case 168: font_name[i] = font_rec.font_name169;break;
						case 169: font_name[i] = font_rec.font_name170;break;
						case 170: font_name[i] = font_rec.font_name171;break;
						case 171: font_name[i] = font_rec.font_name172;break;
						case 172: font_name[i] = font_rec.font_name173;break;
						case 173: font_name[i] = font_rec.font_name174;break;
						case 174: font_name[i] = font_rec.font_name175;break;
						case 175: font_name[i] = font_rec.font_name176;break;
						case 176: font_name[i] = font_rec.font_name177;break;
						case 177: font_name[i] = font_rec.font_name178;break;
						case 178: font_name[i] = font_rec.font_name179;break;
						case 179: font_name[i] = font_rec.font_name180;break;
						case 180: font_name[i] = font_rec.font_name181;break;
						case 181: font_name[i] = font_rec.font_name182;break;
						case 182: font_name[i] = font_rec.font_name183;break;
						case 183: font_name[i] = font_rec.font_name184;break;
						case 184: font_name[i] = font_rec.font_name185;break;
						case 185: font_name[i] = font_rec.font_name186;break;
						case 186: font_name[i] = font_rec.font_name187;break;
						case 187: font_name[i] = font_rec.font_name188;break;
						case 188: font_name[i] = font_rec.font_name189;break;
						case 189: font_name[i] = font_rec.font_name190;break;
						case 190: font_name[i] = font_rec.font_name191;break;
						case 191: font_name[i] = font_rec.font_name192;break;
						case 192: font_name[i] = font_rec.font_name193;break;
						case 193: font_name[i] = font_rec.font_name194;break;
						case 194: font_name[i] = font_rec.font_name195;break;
						case 195: font_name[i] = font_rec.font_name196;break;
						case 196: font_name[i] = font_rec.font_name197;break;
						case 197: font_name[i] = font_rec.font_name198;break;
						case 198: font_name[i] = font_rec.font_name199;break;
						case 199: font_name[i] = font_rec.font_name200;break;
						case 200: font_name[i] = font_rec.font_name201;break;
						case 201: font_name[i] = font_rec.font_name202;break;
						case 202: font_name[i] = font_rec.font_name203;break;
						case 203: font_name[i] = font_rec.font_name204;break;
						case 204: font_name[i] = font_rec.font_name205;break;
						case 205: font_name[i] = font_rec.font_name206;break;
						case 206: font_name[i] = font_rec.font_name207;break;
						case 207: font_name[i] = font_rec.font_name208;break;
						case 208: font_name[i] = font_rec.font_name209;break;
						case 209: font_name[i] = font_rec.font_name210;break;
						case 210: font_name[i] = font_rec.font_name211;break;
						case 211: font_name[i] = font_rec.font_name212;break;
						case 212: font_name[i] = font_rec.font_name213;break;
						case 213: font_name[i] = font_rec.font_name214;break;
						case 214: font_name[i] = font_rec.font_name215;break;
						case 215: font_name[i] = font_rec.font_name216;break;
						case 216: font_name[i] = font_rec.font_name217;break;
						case 217: font_name[i] = font_rec.font_name218;break;
						case 218: font_name[i] = font_rec.font_name219;break;
						case 219: font_name[i] = font_rec.font_name220;break;
						case 220: font_name[i] = font_rec.font_name221;break;
						case 221: font_name[i] = font_rec.font_name222;break;
						case 222: font_name[i] = font_rec.font_name223;break;
						case 223: font_name[i] = font_rec.font_name224;break;
						case 224: font_name[i] = font_rec.font_name225;break;
						case 225: font_name[i] = font_rec.font_name226;break;
						case 226: font_name[i] = font_rec.font_name227;break;
						case 227: font_name[i] = font_rec.font_name228;break;
						case 228: font_name[i] = font_rec.font_name229;break;
						case 229: font_name[i] = font_rec.font_name230;break;
						case 230: font_name[i] = font_rec.font_name231;break;
						case 231: font_name[i] = font_rec.font_name232;break;
						case 232: font_name[i] = font_rec.font_name233;break;
						case 233: font_name[i] = font_rec.font_name234;break;
						case 234: font_name[i] = font_rec.font_name235;break;
						case 235: font_name[i] = font_rec.font_name236;break;
						case 236: font_name[i] = font_rec.font_name237;break;
						case 237: font_name[i] = font_rec.font_name238;break;
						case 238: font_name[i] = font_rec.font_name239;break;
						case 239: font_name[i] = font_rec.font_name240;break;
						case 240: font_name[i] = font_rec.font_name241;break;
						case 241: font_name[i] = font_rec.font_name242;break;
						case 242: font_name[i] = font_rec.font_name243;break;
						case 243: font_name[i] = font_rec.font_name244;break;
						case 244: font_name[i] = font_rec.font_name245;break;
						case 245: font_name[i] = font_rec.font_name246;break;
						case 246: font_name[i] = font_rec.font_name247;break;
						case 247: font_name[i] = font_rec.font_name248;break;
						case 248: font_name[i] = font_rec.font_name249;break;
						case 249: font_name[i] = font_rec.font_name250;break;
						case 250: font_name[i] = font_rec.font_name251;break;
						case 251: font_name[i] = font_rec.font_name252;break;
						case 252: font_name[i] = font_rec.font_name253;break;
						case 253: font_name[i] = font_rec.font_name254;break;
						case 254: font_name[i] = font_rec.font_name255;break;
						case 255: font_name[i] = font_rec.font_name256;break;
						case 256: font_name[i] = font_rec.font_name257;break;
						case 257: font_name[i] = font_rec.font_name258;break;
						case 258: font_name[i] = font_rec.font_name259;break;
						case 259: font_name[i] = font_rec.font_name260;break;
						case 260: font_name[i] = font_rec.font_name261;break;
						case 261: font_name[i] = font_rec.font_name262;break;
						case 262: font_name[i] = font_rec.font_name263;break;
						case 263: font_name[i] = font_rec.font_name264;break;
						case 264: font_name[i] = font_rec.font_name265;break;
						case 265: font_name[i] = font_rec.font_name266;break;
						case 266: font_name[i] = font_rec.font_name267;break;
						case 267: font_name[i] = font_rec.font_name268;break;
						case 268: font_name[i] = font_rec.font_name269;break;
						case 269: font_name[i] = font_rec.font_name270;break;
						case 270: font_name[i] = font_rec.font_name271;break;
						case 271: font_name[i] = font_rec.font_name272;break;
						case 272: font_name[i] = font_rec.font_name273;break;
						case 273: font_name[i] = font_rec.font_name274;break;
						case 274: font_name[i] = font_rec.font_name275;break;
						case 275: font_name[i] = font_rec.font_name276;break;
						case 276: font_name[i] = font_rec.font_name277;break;
						case 277: font_name[i] = font_rec.font_name278;break;
						case 278: font_name[i] = font_rec.font_name279;break;
						case 279: font_name[i] = font_rec.font_name280;break;
						case 280: font_name[i] = font_rec.font_name281;break;
						case 281: font_name[i] = font_rec.font_name282;break;
						case 282: font_name[i] = font_rec.font_name283;break;
						case 283: font_name[i] = font_rec.font_name284;break;
						case 284: font_name[i] = font_rec.font_name285;break;
						case 285: font_name[i] = font_rec.font_name286;break;
						case 286: font_name[i] = font_rec.font_name287;break;
						case 287: font_name[i] = font_rec.font_name288;break;
						case 288: font_name[i] = font_rec.font_name289;break;
						case 289: font_name[i] = font_rec.font_name290;break;
						case 290: font_name[i] = font_rec.font_name291;break;
						case 291: font_name[i] = font_rec.font_name292;break;
						case 292: font_name[i] = font_rec.font_name293;break;
						case 293: font_name[i] = font_rec.font_name294;break;
						case 294: font_name[i] = font_rec.font_name295;break;
						case 295: font_name[i] = font_rec.font_name296;break;
						case 296: font_name[i] = font_rec.font_name297;break;
						case 297: font_name[i] = font_rec.font_name298;break;
						case 298: font_name[i] = font_rec.font_name299;break;
						// i = 299 takes font_name300 from byte 9269, the last slot before dummy.
						case 299: font_name[i] = font_rec.font_name300;break;
					}
				}
				// An exception in the loop above would skip this Free and leave the buffer pinned.
				// The loop only assigns strings, though.
				handle.Free();
				fs.Close();
				fs.Dispose();
			}
			catch(IOException)
			{
				return -1;
			}
			// 0 means both font_rec and all 300 entries of font_name were refreshed from the file.
			return 0;
		}
//////////////////////////////////////////////////////////////////////////
// フォントを書き出す
//////////////////////////////////////////////////////////////////////////
		public int font_write()
		{
			string strPath = strDataFolder + "font.dat";

			ushort size;

			// Marshal.SizeOf gives 10000 for font_type.
			size = (ushort)Marshal.SizeOf(font_rec);

			IntPtr ptr = Marshal.AllocCoTaskMem(size);

			// 10000 bytes fits under the (short) limit. Resizing the dummy field must keep the
			// record at 32767 bytes or less.
			byte[] buffer = new byte[(int)(short)size];

			// Only font_rec is marshalled. A name changed in the font_name array reaches font.dat
			// only after it is also set on the matching font_rec field.
			Marshal.StructureToPtr(font_rec, ptr, false);

			Marshal.Copy(ptr, buffer, 0, size);

			try
			{
				FileStream fs = new FileStream(strPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

				fs.Write(buffer, 0, buffer.Length);

				fs.Close();
				fs.Dispose();
			}
			catch (Exception)
			{
			}
			return 0;
		}
		
//////////////////////////////////////////////////////
		//FONT1ファイルオープン
		//////////////////////////////////////////////////////////////////////////
		public int font1_open()
		{
			int ret = 0;

			// The same path that font1_read and font1_write open.
			string strPath = strDataFolder + "font1.dat";

			try
			{
				FileStream fs;
				// OpenOrCreate makes an empty font1.dat when none exists. font1_write then treats
				// that zero-length file as a 700000-byte image, while font1_read returns -1 for
				// every key until something has been written.
				fs = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
			}
			catch(IOException)
			{
				// FileNotFoundException cannot arise with OpenOrCreate, so -1 here comes from
				// other IOException cases, such as a missing data folder.
				return -1;
			}
			// 0 means the file exists now, possibly empty.
			return ret;
		}

///////////////////
		//	1文書	
///////////////////
		//////////////////////////////////////////////////////////////////////////
		// font1ファイルを読み出す：1文書
		//////////////////////////////////////////////////////////////////////////
		public int font1_read(int key_no)
		{
			try
			{
				int cnt = 0;

				FileStream fs;
				byte[] buffer, buffer1;

				// Although it only reads, this opens the file with ReadWrite access. A read-only
				// font1.dat makes the open throw UnauthorizedAccessException, which is not an
				// IOException and so reaches the caller instead of becoming -1.
				fs = new FileStream(strDataFolder + "font1.dat", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
				// The whole file is read so that any record can be picked out of it by offset.
				buffer = new byte[fs.Length];
				// buffer1 is as large as the whole file, but only one record's worth of it is
				// used.
				buffer1 = new byte[fs.Length];

				fs.Position = 0;

				// Record key_no starts at SizeOf(font1_type) × (key_no − 1). font1_type uses
				// default packing, so the int after the 31-byte name is aligned to 4: 31 + 1
				// padding + 4 + 664 = 700 bytes. Record 3 therefore starts at byte 1400.
				cnt = Marshal.SizeOf(this.font1_rec) * (key_no - 1);

				// One Read covers the entire file, and the range test below uses buffer.Length as
				// the file size.
				fs.Read(buffer, 0, (int)fs.Length);
				// A key_no of 0 or less, or one past the last record, closes the file and returns
				// -1.
				if (cnt < 0 || (long)cnt + Marshal.SizeOf(this.font1_rec) > buffer.Length)
				{
					// Worked case: a 2100-byte file holds keys 1 to 3. Key 3 gives cnt 1400, and
					// 1400 + 700 = 2100 passes. Key 4 gives cnt 2100, and 2800 > 2100 stops it
					// here. Key 0 gives cnt −700 and stops on the first test.
					fs.Close();
					return -1;
				}
				// Moves the chosen 700 bytes to the start of buffer1, so PtrToStructure, which
				// reads from the array's first byte, sees only that record.
				Array.Copy(buffer, cnt, buffer1, 0, Marshal.SizeOf(this.font1_rec));

				GCHandle handle = GCHandle.Alloc(buffer1, GCHandleType.Pinned);

				// font1_rec is replaced only on this path; every -1 return leaves the previous
				// record in place.
				font1_rec = (font1_type)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(font1_type));

				handle.Free();

				fs.Close();

				fs.Dispose();

				fs = null;
			}
			catch (IOException)
			{
				return -1;
			}
			return 0;
		}

		//////////////////////////////////////////////////////////////////////////
		// font1ファイルを書き出す:1文書
		//////////////////////////////////////////////////////////////////////////
		public int font1_write(int key_no)
		{
			string strPath = strDataFolder + "font1.dat";

			try
			{
				int cntbyte = 0;

				// FileMode.Open needs font1.dat to exist already, for example after font1_open. A
				// missing file raises FileNotFoundException, and the method returns -1.
				FileStream fs = new FileStream(strPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

				// bt1 is never used.
				byte[] bt = new byte[fs.Length];
				byte[] bt1 = new byte[fs.Length];

				// An empty file gets a 700000-byte image, room for 1000 records of 700 bytes, so
				// writing to an unused key grows the file to that size.
				if (fs.Length <= 0)
				{
					// 700000 = 1000 × 700, so keys 1 to 1000 fit. Key 1000 writes bytes 699300 to
					// 699999, and key 1001 would start at 700000 and be refused.
					bt = new byte[700000];
					bt1 = new byte[700000];
				}

				// For an empty file this reads nothing, and the new image stays all zero except
				// for the record written below.
				fs.Read(bt, 0, (int)fs.Length);

				// Same offset rule as font1_read: record key_no starts at 700 × (key_no − 1).
				cntbyte = Marshal.SizeOf(this.font1_rec) * (key_no-1);

				ushort size;

				size = (ushort)Marshal.SizeOf(font1_rec);

				IntPtr ptr = Marshal.AllocCoTaskMem(size);

				// 700 bytes for font1_type, well inside the (short) range.
				byte[] buffer = new byte[(int)(short)size];

				// Unlike the other write methods, StructureToPtr runs inside the try here. A
				// marshalling failure therefore also ends in the catch (Exception) below and gives
				// -1.
				Marshal.StructureToPtr(font1_rec, ptr, false);

				// Example for a 2100-byte file: key 2 copies into bytes 700 to 1399. Key 4 would
				// need bytes 2100 to 2799 and key 0 would start at −700, and ConstrainedCopy
				// throws an ArgumentException or a subclass of it for both.
				Marshal.Copy(ptr, buffer, 0, size);

				// ConstrainedCopy throws if the record would run past the end of bt, so a key
				// beyond the current file size is refused. The catch below turns that into -1.
				Array.ConstrainedCopy(buffer, 0, bt, cntbyte, Marshal.SizeOf(this.font1_rec));

				// The stream position was moved by the earlier Read. It is rewound so the whole
				// image overwrites the file from the start.
				fs.Position = 0;

				// This rewrites every record, not just the changed one. Another writer working on
				// the file at the same time can lose its change.
				fs.Write(bt, 0, bt.Length);

				fs.Close();

				fs.Dispose();
			}
			catch (IOException)
			{
				// Covers a missing file or folder and I/O failures while reading or writing the
				// image.
				return -1;
			}
			catch (Exception)
			{
				// Catches the rest, including the ArgumentException from ConstrainedCopy and
				// UnauthorizedAccessException for a read-only file, so every failure in this
				// method comes back as -1.
				return -1;
			}

			// 0 only after the whole image has been written back and the stream closed.
			return 0;
		}

	}
}
