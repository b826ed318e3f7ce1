/*
 * Declares, as nested classes of the partial btfile class, fixed-size binary record layouts for
 * interop marshaling, plus smaller companion classes that repeat one or more record fields in a
 * set order. Most classes use sequential layout with Pack = 1, so each field sits directly after
 * the previous one with no padding, and every byte offset is the running sum of the earlier field
 * sizes. Strings are inline fixed-width character buffers and arrays are inline blocks of 4-byte
 * values, so each record has a constant byte size. Under the default ANSI character set each
 * string slot is one byte, and in the packed records the trailing dummy string brings the total to
 * a round size such as 100, 300 or 2,000 bytes. Every record except tanto_type has a memset method
 * that resets all of its fields to zero or an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace 販売管理システム２
{
    public partial class btfile
    {
        public partial class tanto_type
        {
            /// <summary>
            /// Fields follow the same pattern as the start of bunrui_type: two shorts, a 21-slot
            /// name, four 13-element int arrays, a two-element mkin array and a dummy filler.
            /// </summary>
            public short code;
            public short nendo;
            /// <summary>
            /// A fixed 21-slot inline buffer, so marshaling keeps at most 20 characters plus the
            /// terminator and cuts off longer names.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string name;
            /// <summary>
            /// Each 13-element array is created at exactly the length its SizeConst declares, so
            /// the managed array matches the 52-byte inline block. Changing one count without the
            /// other alters the record size and shifts every later field.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] umok = new int[13];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] amok = new int[13];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] uri = new int[13];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] ara = new int[13];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2, ArraySubType = UnmanagedType.U4)]
            public int[] mkin = new int[2];
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 59)]
            public string dummy;
        }
        /// <summary>
        /// Holds tanto_type's code and nendo shorts back to back in 4 bytes, with code first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class tanto_ktype0
        {
	        public short code;
	        public short nendo;
        }
        /// <summary>
        /// Holds the same two shorts as tanto_ktype0 in reverse order, nendo first. The packed
        /// bytes always follow declaration order, so swapping these two lines changes which value
        /// comes first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class tanto_ktype1
        {
	        public short nendo;
	        public short code;
        }
        /// <summary>
        /// Packed size with one-byte slots is 300 bytes: 2 + 2 for the shorts, 21 for name, 208 for
        /// the four arrays, 8 for mkin, 4 for szei_hi, 8 for szei, 4 for szei_hi1, 8 for szei1, 4
        /// for zaikeikbn and 31 for the filler.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class bunrui_type
        {
            /// <summary>
            /// Zeroes the existing arrays in place rather than allocating new ones, so any other
            /// reference to these arrays also sees the cleared values. The loop bound 13 and the
            /// fixed index clears assume the arrays still have their declared lengths. A shorter
            /// array assigned by a caller would throw IndexOutOfRangeException.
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
                // szei is cleared here before szei_hi, although szei_hi is declared first. The
                // order of assignments has no effect on layout, which follows field declaration
                // order only.
                szei[0] = 0;
                szei[1] = 0;
                szei_hi = 0;
                szei1[0] = 0;
                szei1[1] = 0;
                szei_hi1 = 0;
                zaikeikbn = 0;
                dummy = "";
            }
            public short code;
            public short nendo;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] umok = new int[13];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] amok = new int[13];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] uri = new int[13];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
            public int[] ara = new int[13];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2, ArraySubType = UnmanagedType.U4)]
            public int[] mkin = new int[2];
            /// <summary>
            /// In the packed layout szei_hi starts at offset 241, directly after mkin ends (25 +
            /// 208 + 8). szei follows at 245.
            /// </summary>
            public int szei_hi;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2, ArraySubType = UnmanagedType.U4)]
            public int[] szei = new int[2];
            public int szei_hi1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2, ArraySubType = UnmanagedType.U4)]
            public int[] szei1 = new int[2];
            /// <summary>
            /// zaikeikbn sits at offset 265, leaving 31 bytes for the filler up to 300.
            /// </summary>
            public int zaikeikbn;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string dummy;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class bunrui_ktype0
        {
	        public short code;
	        public short nendo;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class bunrui_ktype1
        {
	        public short nendo;
	        public short code;
        }
        /// <summary>
        /// Packs a 13-slot hincode, a 4-byte tokcode and an 83-slot filler into 100 bytes (13 + 4 +
        /// 83).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class yoyaku_type
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;
            public int tokcode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 83)]
            public string dummy;
            /// <summary>
            /// Declaring the method after the fields has no effect on the byte layout, because
            /// methods occupy no space in the marshaled record.
            /// </summary>
            public void memset()
            {
                hincode = "";
                tokcode = 0;
                dummy = "";
            }
        }
        /// <summary>
        /// Holds hincode followed by tokcode, 17 bytes. The int starts at offset 13 with no
        /// alignment gap because of Pack = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class yoyaku_ktype0
        {
	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
	        public string hincode;
	        public int tokcode;
        }
        /// <summary>
        /// Holds the same pair as yoyaku_ktype0 in reverse order, tokcode first at offset 0 and
        /// hincode at offset 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class yoyaku_ktype1
        {
	        public int tokcode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;
        }
        /// <summary>
        /// Two ints, a 41-slot bname and an 11-slot filler add up to 60 bytes (4 + 4 + 41 + 11).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class basyo_type
        {
            public int tcode;
            public int bcode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string bname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string dummy;
            public void memset()
            {
                tcode = 0;
                bcode = 0;
                bname = "";
                dummy = "";
            }
        }
        /// <summary>
        /// Holds tcode then bcode, matching the first 8 bytes of basyo_type in the same order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class basyo_ktype0
        {
	        public int tcode;
	        public int bcode;
        }
        /// <summary>
        /// Twelve scalar ints take 48 bytes and dam1 takes 16, followed by 49 eight-int arrays of
        /// 32 bytes each (1,568) and a 368-slot filler, for 2,000 bytes in total. Every array after
        /// dam1 has the same shape, so the n-th one, counted from zero, starts at 64 + 32 × n. For
        /// example, tokcode starts at 64 and tokname1 at 96.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class prfmt_type
        {
            /// <summary>
            /// Clears every field: the twelve scalars, dam1 in its own four-step loop, and all 49
            /// eight-element arrays in one shared eight-step loop. That loop relies on each array
            /// holding at least eight elements, and any array field added later needs its own line
            /// here to be reset.
            /// </summary>
            public void memset()
            {
                code = 0;
                ymax = 0;
                xmax = 0;
                ystep = 0;
                xstep = 0;
                linemax = 0;
                linestep = 0;
                yset = 0;
                xset = 0;
                gset = 0;
                datamax = 0;
                size = 0;
                for (int i = 0; i < 4; i++)
                {
                    dam1[i] = 0;
                }
                for (int i = 0; i < 8; i++)
                {
                    tokcode[i] = 0;
                    tokname1[i] = 0;
                    tokkei1[i] = 0;
                    tokname2[i] = 0;
                    tokkei2[i] = 0;
                    tokyuubin[i] = 0;
                    tokadd1[i] = 0;
                    tokadd2[i] = 0;
                    yy[i] = 0;
                    mm[i] = 0;
                    dd[i] = 0;
                    tanto[i] = 0;
                    denno[i] = 0;
                    title1[i] = 0;
                    title2[i] = 0;
                    title3[i] = 0;
                    title4[i] = 0;
                    title5[i] = 0;
                    kbn[i] = 0;
                    hincode[i] = 0;
                    name[i] = 0;
                    kikaku[i] = 0;
                    suryo[i] = 0;
                    tani[i] = 0;
                    tanka[i] = 0;
                    kingaku[i] = 0;
                    bikou[i] = 0;
                    syokei[i] = 0;
                    zei[i] = 0;
                    gokei[i] = 0;
                    yymmdd[i] = 0;
                    sime[i] = 0;
                    seino[i] = 0;
                    page[i] = 0;
                    tzan[i] = 0;
                    tnyu[i] = 0;
                    tcyo[i] = 0;
                    tkuri[i] = 0;
                    turi[i] = 0;
                    tzei[i] = 0;
                    tsei[i] = 0;
                    zandaka[i] = 0;
                    nyukin[i] = 0;
                    meiymd[i] = 0;
                    title6[i] = 0;
                    title7[i] = 0;
                    harai[i] = 0;
                    den_su[i] = 0;
                    mei_zei[i] = 0;
                }
                // The filler is reset last, after all the numeric fields.
                dummy = "";
            }
            /// <summary>
            /// code through size are plain 4-byte ints at offsets 0, 4, 8 and so on up to 44.
            /// </summary>
            public int code;
            public int ymax;
            public int xmax;
            public int ystep;
            public int xstep;
            public int linemax;
            public int linestep;
            public int yset;
            public int xset;
            public int gset;
            public int datamax;
            public int size;
            /// <summary>
            /// dam1 occupies offsets 48 to 63 and has a different length from the arrays that
            /// follow, which is why memset clears it in a separate loop.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U4)]
            public int[] dam1 = new int[4];
            /// <summary>
            /// The first of the 49 eight-element arrays, at offset 64.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tokcode = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tokname1 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tokkei1 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tokname2 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tokkei2 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tokyuubin = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tokadd1 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tokadd2 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] yy = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] mm = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] dd = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tanto = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] denno = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] title1 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] title2 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] title3 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] title4 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] title5 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] kbn = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] hincode = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] name = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] kikaku = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] suryo = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tani = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tanka = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] kingaku = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] bikou = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] syokei = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] zei = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] gokei = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] yymmdd = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] sime = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] seino = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] page = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tzan = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tnyu = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tcyo = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tkuri = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] turi = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tzei = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] tsei = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] zandaka = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] nyukin = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] meiymd = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] title6 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] title7 = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] harai = new int[8];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] den_su = new int[8];
            /// <summary>
            /// The last eight-element array, at offset 64 + 32 × 48 = 1,600, ending at 1,632.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U4)]
            public int[] mei_zei = new int[8];
            /// <summary>
            /// The 368 slots bring the packed record from 1,632 bytes up to 2,000.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 368)]
            public string dummy;
        }
        /// <summary>
        /// A single 4-byte int named tcode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class prfmt_ktype0
        {
	        public int tcode;
        }
        /// <summary>
        /// Eight ints (32 bytes), a 41-slot instr and a 127-slot filler add up to 200 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class prflow_type
        {
            public int style_no;
            public int module_no;
            public int turn_no;
            public int ymax;
            public int line_max;
            public int command;
            public int select;
            public int timing;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string instr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 127)]
            public string dummy;
            /// <summary>
            /// Resets all ten fields, so a reused instance carries no values from an earlier
            /// record.
            /// </summary>
            public void memset()
            {
                style_no = 0;
                module_no = 0;
                turn_no = 0;
                ymax = 0;
                line_max = 0;
                command = 0;
                select = 0;
                timing = 0;
                instr = "";
                dummy = "";
            }
        }
        /// <summary>
        /// Three ints, 12 bytes, whose positions and types match style_no, module_no and turn_no at
        /// the start of prflow_type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class prflow_ktype0
        {
	        public int style_no;
	        public int module_no;
	        public int tum_no;
        }
        /// <summary>
        /// code (4 bytes), a 41-slot name, a 65-slot bmap, ten ints (40 bytes) and a 150-slot
        /// filler add up to 300 bytes (4 + 41 + 65 + 40 + 150).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class tack_type
        {
            public int code;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
            public string bmap;
            /// <summary>
            /// The ten ints from retu through yoko start at offset 110. The two odd-sized strings
            /// before them leave them unaligned, which Pack = 1 permits without inserting padding.
            /// </summary>
            public int retu;
            public int gyo;
            public int up_space;
            public int left_space;
            public int xtab;
            public int ytab;
            public int mm_point;
            public int size;
            public int tate;
            public int yoko;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 150)]
            public string dummy;
            /// <summary>
            /// Clears every field, including both strings and the filler.
            /// </summary>
            public void memset()
            {
                code = 0;
                name = "";
                bmap = "";
                retu = 0;
                gyo = 0;
                up_space = 0;
                left_space = 0;
                xtab = 0;
                ytab = 0;
                mm_point = 0;
                size = 0;
                tate = 0;
                yoko = 0;
                dummy = "";
            }
        }
        /// <summary>
        /// A single int code, the same 4 bytes as the start of tack_type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class tack_ktype0
        {
	        public int code;
        }
        /// <summary>
        /// id and code (8 bytes), the double uri_age (8), a 33-slot name and a 51-slot filler add
        /// up to 100 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class tnarab_type
        {
            public int id;
            public int code;
            /// <summary>
            /// The 8-byte double sits at offset 8, directly after the two ints.
            /// </summary>
            public Double uri_age;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string dummy;
            /// <summary>
            /// uri_age is set to the double zero through the int literal 0.
            /// </summary>
            public void memset()
            {
                id = 0;
                code = 0;
                uri_age = 0;
                name = "";
                dummy = "";
            }
        }
        /// <summary>
        /// Holds code then id, 8 bytes. This is the reverse of their order in tnarab_type, where id
        /// comes first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class tnarab_ktype0
        {
	        public int code;
	        public int id;
        }
        /// <summary>
        /// Pairs the double uri_age at offset 0 with id at offset 8, 12 bytes in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class tnarab_ktype1
        {
	        public Double uri_age;
	        public int id;
        }
        /// <summary>
        /// id (4 bytes), a 13-slot hincode, the double kingaku (8), a 32-slot name and a 43-slot
        /// filler add up to 100 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class hnarab_type
        {
            public int id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string hincode;
            /// <summary>
            /// kingaku starts at the unaligned offset 17, which is allowed because Pack = 1 inserts
            /// no padding.
            /// </summary>
            public Double kingaku;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 43)]
            public string dummy;
            /// <summary>
            /// Resets every field, including kingaku to a double zero.
            /// </summary>
            public void memset()
            {
                id = 0;
                hincode = "";
                kingaku = 0;
                name = "";
                dummy = "";
            }
        }
        /// <summary>
        /// Holds the 13-slot hincode followed by id, 17 bytes, with id at offset 13.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        public class hnarab_ktype0
        {
	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
	        public string hincode;
	        public int id;
        }
        /// <summary>
        /// Pairs the double kingaku with id, 12 bytes, with kingaku first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class hnarab_ktype1
        {
	        public Double kingaku;
	        public int id;
        }
        /// <summary>
        /// Five ints (20 bytes), a 33-slot tname, the int kingaku, an 11-slot tegata_no, the 2-byte
        /// syubetu and a 30-slot filler add up to 100 bytes (20 + 33 + 4 + 11 + 2 + 30).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wktegata_type
        {
            public int ymd;
            public int kbn;
            public int manki_ymd;
            public int code;
            public int tcode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string tname;    //'取引先名
            /// <summary>
            /// kingaku is a 4-byte int at offset 53, so amounts must fit in Int32.
            /// </summary>
            public int kingaku;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string tegata_no;   //手形番号
            /// <summary>
            /// The only 2-byte field in this record, at offset 68 (20 + 33 + 4 + 11). Changing its
            /// type to int would grow the record to 102 bytes unless the filler shrinks.
            /// </summary>
            public Int16 syubetu;  //手形種別
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
            public string dummy;
            /// <summary>
            /// Clears all ten fields, including both strings and the filler.
            /// </summary>
            public void memset()
            {
                ymd = 0;
                kbn = 0;
                manki_ymd = 0;
                code = 0;
                tcode = 0;
                tname = "";
                kingaku = 0;
                tegata_no = "";
                syubetu = 0;
                dummy = "";
            }
        }
        /// <summary>
        /// Three ints, 12 bytes: ymb, tcode and code, in that order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wktegata_ktype0
        {
	        public int ymb;
	        public int tcode;
	        public int code;
        }
        /// <summary>
        /// Same shape as wktegata_ktype0, but with manki_ymd in the leading position.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wktegata_ktype1
        {
	        public int manki_ymd;
	        public int tcode;
	        public int code;
        }
        /// <summary>
        /// Four ints, 16 bytes: kbn first, followed by ymd, tcode and code.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wktegata_ktype2
        {
	        public int kbn;
	        public int ymd;
	        public int tcode;
	        public int code;
        }
        /// <summary>
        /// Same shape as wktegata_ktype2, with manki_ymd in place of ymd.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wktegata_ktype3
        {
	        public int kbn;
	        public int manki_ymd;
	        public int tcode;
	        public int code;
        }
        /// <summary>
        /// A single int ymd, 4 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class wktegata_ktype4
        {
	        public int ymd;
        }
    }
}
