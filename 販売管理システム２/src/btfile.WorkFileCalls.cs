/*
 * Gives the btfile class one access routine per data file, each taking a job letter, a lock letter
 * and a key number and returning a short status that stays -1 whenever its branch makes no native
 * call. Every routine builds its path from strDataFolder and opens the file with the Shift_JIS
 * bytes of that path. Other jobs move data through shared fields: the managed record and key
 * objects are copied into their unmanaged buffers, BtLib.Native.BtrCall works on those buffers and
 * the file's position block, and the results are copied back into the same objects. Callers
 * therefore fill the record and key fields before a call and read them afterwards. The rest
 * declares Pack = 1 layouts for further records and keys, plus a helper that builds a folder
 * prefix.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace 販売管理システム２ {
public partial class btfile {

	/// <summary>
	/// Dispatches on JOB: 'O' opens tnarab1.BTR, 'C' closes it, 'a' and 'A' release locks, and any
	/// other letter goes through BTRCALL(JOB) with the key buffer chosen by k_no (0 or 1). The
	/// result is the native call's status, or -1 when the chosen branch makes no call, for example
	/// JOB 'a' with LOCK 'L', or the default path with k_no 2.
	/// </summary>
	public short TNARAB_BTR( char JOB, char LOCK, int k_no )
		{
		string fname = strDataFolder + "tnarab1.BTR";
		short stat = -1;
		switch ( JOB )
			{
			case 'O':
				{
				// The path goes to the native call in place of a key buffer, with its Shift_JIS
				// byte count as the key length, so double-byte characters in the folder name count
				// twice and the length can exceed fname.Length.
				byte[] path = Encoding.GetEncoding("Shift_JIS").GetBytes(fname);
				// tnarab_pos is the position block that every later call on this file passes as
				// well, so the open and all later calls share this one field.
				stat = BtLib.Native.BtrCall(BtLib.Operation.Open, tnarab_pos, tnarab_rec_ptr, ref tnarab_rec_len, path, (short)path.Length, 0);
				break;
				}
			case 'C':
				// Close returns its status at once and passes the key0 buffer and length as they
				// stand, without marshalling tnarab_key0 first.
				return BtLib.Native.BtrCall(BtLib.Operation.Close, tnarab_pos, tnarab_rec_ptr, ref tnarab_rec_len, tnarab_key0_ptr, (short)tnarab_key0_len, 0);
			case 'a':
				// Only LOCK 'l' leads to an unlock here, with key number 0; any other LOCK leaves
				// stat at -1.
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, tnarab_pos, tnarab_rec_ptr, ref tnarab_rec_len, tnarab_key0_ptr, (short)tnarab_key0_len, 0);
				break;
			case 'A':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, tnarab_pos, tnarab_rec_ptr, ref tnarab_rec_len, tnarab_key0_ptr, (short)tnarab_key0_len, 0);
				// 'l' and 'L' exclude each other, so at most one unlock runs; 'L' passes key
				// number -2 instead of 0, and a LOCK that is neither returns -1.
				if ( LOCK == 'L' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, tnarab_pos, tnarab_rec_ptr, ref tnarab_rec_len, tnarab_key0_ptr, (short)tnarab_key0_len, -2);
				break;
			default:
				// nLock is a shared field reset on every default-path call: 'l' gives 200, 'L'
				// gives 400 and any other letter 0, all set before BTRCALL(JOB) is evaluated.
				nLock = 0;
				if ( LOCK == 'l' ) nLock = 200;
				if ( LOCK == 'L' ) nLock = 400;
				// The record is copied out before the key switch, so it reaches the buffer even
				// when k_no matches no case; passing true frees whatever the previous copy into
				// the same buffer allocated.
				Marshal.StructureToPtr(tnarab_rec, tnarab_rec_ptr, true);
				// k_no picks both the key object and the key number passed to the call, and the
				// two always match here; a k_no other than 0 or 1 skips the call and stat stays
				// -1.
				switch ( k_no )
					{
					case 0:
						Marshal.StructureToPtr(tnarab_key0, tnarab_key0_ptr, true);
						// tnarab_rec_len is passed by reference, so whatever length the call
						// leaves there stays in the field for the next call on this file.
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), tnarab_pos, tnarab_rec_ptr, ref tnarab_rec_len, tnarab_key0_ptr, (short)tnarab_key0_len, 0);
						// The key is read back after the call, so the caller sees whatever key
						// value the call left in the buffer.
						Marshal.PtrToStructure(tnarab_key0_ptr, tnarab_key0);
						break;
					case 1:
						Marshal.StructureToPtr(tnarab_key1, tnarab_key1_ptr, true);
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), tnarab_pos, tnarab_rec_ptr, ref tnarab_rec_len, tnarab_key1_ptr, (short)tnarab_key1_len, 1);
						Marshal.PtrToStructure(tnarab_key1_ptr, tnarab_key1);
						break;
					}
				// Read results reach the caller by being copied back into the same tnarab_rec
				// object; this runs even when no call was made, so the record then just
				// round-trips through the buffer.
				Marshal.PtrToStructure(tnarab_rec_ptr, tnarab_rec);
				break;
			}
		return stat;
		}

	/// <summary>
	/// Same dispatch as TNARAB_BTR, applied to hnarab1.BTR and the hnarab_* fields, with key
	/// numbers 0 and 1.
	/// </summary>
	public short HNARAB_BTR( char JOB, char LOCK, int k_no )
		{
		string fname = strDataFolder + "hnarab1.BTR";
		short stat = -1;
		switch ( JOB )
			{
			case 'O':
				{
				byte[] path = Encoding.GetEncoding("Shift_JIS").GetBytes(fname);
				stat = BtLib.Native.BtrCall(BtLib.Operation.Open, hnarab_pos, hnarab_rec_ptr, ref hnarab_rec_len, path, (short)path.Length, 0);
				break;
				}
			case 'C':
				return BtLib.Native.BtrCall(BtLib.Operation.Close, hnarab_pos, hnarab_rec_ptr, ref hnarab_rec_len, hnarab_key0_ptr, (short)hnarab_key0_len, 0);
			case 'a':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, hnarab_pos, hnarab_rec_ptr, ref hnarab_rec_len, hnarab_key0_ptr, (short)hnarab_key0_len, 0);
				break;
			case 'A':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, hnarab_pos, hnarab_rec_ptr, ref hnarab_rec_len, hnarab_key0_ptr, (short)hnarab_key0_len, 0);
				if ( LOCK == 'L' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, hnarab_pos, hnarab_rec_ptr, ref hnarab_rec_len, hnarab_key0_ptr, (short)hnarab_key0_len, -2);
				break;
			default:
				nLock = 0;
				if ( LOCK == 'l' ) nLock = 200;
				if ( LOCK == 'L' ) nLock = 400;
				Marshal.StructureToPtr(hnarab_rec, hnarab_rec_ptr, true);
				switch ( k_no )
					{
					case 0:
						Marshal.StructureToPtr(hnarab_key0, hnarab_key0_ptr, true);
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), hnarab_pos, hnarab_rec_ptr, ref hnarab_rec_len, hnarab_key0_ptr, (short)hnarab_key0_len, 0);
						Marshal.PtrToStructure(hnarab_key0_ptr, hnarab_key0);
						break;
					case 1:
						Marshal.StructureToPtr(hnarab_key1, hnarab_key1_ptr, true);
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), hnarab_pos, hnarab_rec_ptr, ref hnarab_rec_len, hnarab_key1_ptr, (short)hnarab_key1_len, 1);
						Marshal.PtrToStructure(hnarab_key1_ptr, hnarab_key1);
						break;
					}
				Marshal.PtrToStructure(hnarab_rec_ptr, hnarab_rec);
				break;
			}
		return stat;
		}

	/// <summary>
	/// Same dispatch for wktegata1.BTR, but the default path accepts k_no 0 through 4. For example,
	/// a default-path call with LOCK 'L' and k_no 3 sets nLock to 400, marshals wktegata_key3 and
	/// passes key number 3, while k_no 5 makes no call and returns -1.
	/// </summary>
	public short WKTEGATA_BTR( char JOB, char LOCK, int k_no )
		{
		string fname = strDataFolder + "wktegata1.BTR";
		short stat = -1;
		switch ( JOB )
			{
			case 'O':
				{
				byte[] path = Encoding.GetEncoding("Shift_JIS").GetBytes(fname);
				stat = BtLib.Native.BtrCall(BtLib.Operation.Open, wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, path, (short)path.Length, 0);
				break;
				}
			case 'C':
				return BtLib.Native.BtrCall(BtLib.Operation.Close, wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key0_ptr, (short)wktegata_key0_len, 0);
			case 'a':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key0_ptr, (short)wktegata_key0_len, 0);
				break;
			case 'A':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key0_ptr, (short)wktegata_key0_len, 0);
				if ( LOCK == 'L' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key0_ptr, (short)wktegata_key0_len, -2);
				break;
			default:
				nLock = 0;
				if ( LOCK == 'l' ) nLock = 200;
				if ( LOCK == 'L' ) nLock = 400;
				Marshal.StructureToPtr(wktegata_rec, wktegata_rec_ptr, true);
				switch ( k_no )
					{
					case 0:
						Marshal.StructureToPtr(wktegata_key0, wktegata_key0_ptr, true);
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key0_ptr, (short)wktegata_key0_len, 0);
						Marshal.PtrToStructure(wktegata_key0_ptr, wktegata_key0);
						break;
					case 1:
						Marshal.StructureToPtr(wktegata_key1, wktegata_key1_ptr, true);
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key1_ptr, (short)wktegata_key1_len, 1);
						Marshal.PtrToStructure(wktegata_key1_ptr, wktegata_key1);
						break;
					case 2:
						Marshal.StructureToPtr(wktegata_key2, wktegata_key2_ptr, true);
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key2_ptr, (short)wktegata_key2_len, 2);
						Marshal.PtrToStructure(wktegata_key2_ptr, wktegata_key2);
						break;
					case 3:
						Marshal.StructureToPtr(wktegata_key3, wktegata_key3_ptr, true);
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key3_ptr, (short)wktegata_key3_len, 3);
						Marshal.PtrToStructure(wktegata_key3_ptr, wktegata_key3);
						break;
					// Each case pairs the key object, its buffer, its length and the key number of
					// one index; 4 is the highest handled.
					case 4:
						Marshal.StructureToPtr(wktegata_key4, wktegata_key4_ptr, true);
						stat = BtLib.Native.BtrCall(BTRCALL(JOB), wktegata_pos, wktegata_rec_ptr, ref wktegata_rec_len, wktegata_key4_ptr, (short)wktegata_key4_len, 4);
						Marshal.PtrToStructure(wktegata_key4_ptr, wktegata_key4);
						break;
					}
				Marshal.PtrToStructure(wktegata_rec_ptr, wktegata_rec);
				break;
			}
		return stat;
		}

	/// <summary>
	/// Same dispatch for wkkanri1.BTR with key 0 only; an if replaces the switch, so any other k_no
	/// returns -1 after the record round-trip.
	/// </summary>
	public short WKKANRI_BTR( char JOB, char LOCK, int k_no )
		{
		string fname = strDataFolder + "wkkanri1.BTR";
		short stat = -1;
		switch ( JOB )
			{
			case 'O':
				{
				byte[] path = Encoding.GetEncoding("Shift_JIS").GetBytes(fname);
				stat = BtLib.Native.BtrCall(BtLib.Operation.Open, wkkanri_pos, wkkanri_rec_ptr, ref wkkanri_rec_len, path, (short)path.Length, 0);
				break;
				}
			case 'C':
				return BtLib.Native.BtrCall(BtLib.Operation.Close, wkkanri_pos, wkkanri_rec_ptr, ref wkkanri_rec_len, wkkanri_key0_ptr, (short)wkkanri_key0_len, 0);
			case 'a':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wkkanri_pos, wkkanri_rec_ptr, ref wkkanri_rec_len, wkkanri_key0_ptr, (short)wkkanri_key0_len, 0);
				break;
			case 'A':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wkkanri_pos, wkkanri_rec_ptr, ref wkkanri_rec_len, wkkanri_key0_ptr, (short)wkkanri_key0_len, 0);
				if ( LOCK == 'L' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wkkanri_pos, wkkanri_rec_ptr, ref wkkanri_rec_len, wkkanri_key0_ptr, (short)wkkanri_key0_len, -2);
				break;
			default:
				nLock = 0;
				if ( LOCK == 'l' ) nLock = 200;
				if ( LOCK == 'L' ) nLock = 400;
				Marshal.StructureToPtr(wkkanri_rec, wkkanri_rec_ptr, true);
				if ( k_no == 0 )
					{
					Marshal.StructureToPtr(wkkanri_key0, wkkanri_key0_ptr, true);
					stat = BtLib.Native.BtrCall(BTRCALL(JOB), wkkanri_pos, wkkanri_rec_ptr, ref wkkanri_rec_len, wkkanri_key0_ptr, (short)wkkanri_key0_len, 0);
					Marshal.PtrToStructure(wkkanri_key0_ptr, wkkanri_key0);
					}
				Marshal.PtrToStructure(wkkanri_rec_ptr, wkkanri_rec);
				break;
			}
		return stat;
		}

	/// <summary>
	/// Same single-key pattern as WKKANRI_BTR, for wkrinji1.BTR and the wkrinji_* fields.
	/// </summary>
	public short WKRINJI_BTR( char JOB, char LOCK, int k_no )
		{
		string fname = strDataFolder + "wkrinji1.BTR";
		short stat = -1;
		switch ( JOB )
			{
			case 'O':
				{
				byte[] path = Encoding.GetEncoding("Shift_JIS").GetBytes(fname);
				stat = BtLib.Native.BtrCall(BtLib.Operation.Open, wkrinji_pos, wkrinji_rec_ptr, ref wkrinji_rec_len, path, (short)path.Length, 0);
				break;
				}
			case 'C':
				return BtLib.Native.BtrCall(BtLib.Operation.Close, wkrinji_pos, wkrinji_rec_ptr, ref wkrinji_rec_len, wkrinji_key0_ptr, (short)wkrinji_key0_len, 0);
			case 'a':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wkrinji_pos, wkrinji_rec_ptr, ref wkrinji_rec_len, wkrinji_key0_ptr, (short)wkrinji_key0_len, 0);
				break;
			case 'A':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wkrinji_pos, wkrinji_rec_ptr, ref wkrinji_rec_len, wkrinji_key0_ptr, (short)wkrinji_key0_len, 0);
				if ( LOCK == 'L' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, wkrinji_pos, wkrinji_rec_ptr, ref wkrinji_rec_len, wkrinji_key0_ptr, (short)wkrinji_key0_len, -2);
				break;
			default:
				nLock = 0;
				if ( LOCK == 'l' ) nLock = 200;
				if ( LOCK == 'L' ) nLock = 400;
				Marshal.StructureToPtr(wkrinji_rec, wkrinji_rec_ptr, true);
				if ( k_no == 0 )
					{
					Marshal.StructureToPtr(wkrinji_key0, wkrinji_key0_ptr, true);
					stat = BtLib.Native.BtrCall(BTRCALL(JOB), wkrinji_pos, wkrinji_rec_ptr, ref wkrinji_rec_len, wkrinji_key0_ptr, (short)wkrinji_key0_len, 0);
					Marshal.PtrToStructure(wkrinji_key0_ptr, wkrinji_key0);
					}
				Marshal.PtrToStructure(wkrinji_rec_ptr, wkrinji_rec);
				break;
			}
		return stat;
		}

	/// <summary>
	/// Same single-key pattern for lock.BTR; the parameter named LOCK is the same lock letter as in
	/// the other routines, unrelated to the file name.
	/// </summary>
	public short LOCK_BTR( char JOB, char LOCK, int k_no )
		{
		string fname = strDataFolder + "lock.BTR";
		short stat = -1;
		switch ( JOB )
			{
			case 'O':
				{
				byte[] path = Encoding.GetEncoding("Shift_JIS").GetBytes(fname);
				stat = BtLib.Native.BtrCall(BtLib.Operation.Open, lock_pos, lock_rec_ptr, ref lock_rec_len, path, (short)path.Length, 0);
				break;
				}
			case 'C':
				return BtLib.Native.BtrCall(BtLib.Operation.Close, lock_pos, lock_rec_ptr, ref lock_rec_len, lock_key0_ptr, (short)lock_key0_len, 0);
			case 'a':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, lock_pos, lock_rec_ptr, ref lock_rec_len, lock_key0_ptr, (short)lock_key0_len, 0);
				break;
			case 'A':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, lock_pos, lock_rec_ptr, ref lock_rec_len, lock_key0_ptr, (short)lock_key0_len, 0);
				if ( LOCK == 'L' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, lock_pos, lock_rec_ptr, ref lock_rec_len, lock_key0_ptr, (short)lock_key0_len, -2);
				break;
			default:
				nLock = 0;
				if ( LOCK == 'l' ) nLock = 200;
				if ( LOCK == 'L' ) nLock = 400;
				Marshal.StructureToPtr(lock_rec, lock_rec_ptr, true);
				if ( k_no == 0 )
					{
					Marshal.StructureToPtr(lock_key0, lock_key0_ptr, true);
					stat = BtLib.Native.BtrCall(BTRCALL(JOB), lock_pos, lock_rec_ptr, ref lock_rec_len, lock_key0_ptr, (short)lock_key0_len, 0);
					Marshal.PtrToStructure(lock_key0_ptr, lock_key0);
					}
				Marshal.PtrToStructure(lock_rec_ptr, lock_rec);
				break;
			}
		return stat;
		}

	/// <summary>
	/// Same single-key pattern for old_hindata.BTR; the method name is spelled OID while the file
	/// and field prefix are old_hindata, so a search on one spelling misses the other.
	/// </summary>
	public short OID_HINDATA_BTR( char JOB, char LOCK, int k_no )
		{
		string fname = strDataFolder + "old_hindata.BTR";
		short stat = -1;
		switch ( JOB )
			{
			case 'O':
				{
				byte[] path = Encoding.GetEncoding("Shift_JIS").GetBytes(fname);
				stat = BtLib.Native.BtrCall(BtLib.Operation.Open, old_hindata_pos, old_hindata_rec_ptr, ref old_hindata_rec_len, path, (short)path.Length, 0);
				break;
				}
			case 'C':
				return BtLib.Native.BtrCall(BtLib.Operation.Close, old_hindata_pos, old_hindata_rec_ptr, ref old_hindata_rec_len, old_hindata_key0_ptr, (short)old_hindata_key0_len, 0);
			case 'a':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, old_hindata_pos, old_hindata_rec_ptr, ref old_hindata_rec_len, old_hindata_key0_ptr, (short)old_hindata_key0_len, 0);
				break;
			case 'A':
				if ( LOCK == 'l' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, old_hindata_pos, old_hindata_rec_ptr, ref old_hindata_rec_len, old_hindata_key0_ptr, (short)old_hindata_key0_len, 0);
				if ( LOCK == 'L' ) stat = BtLib.Native.BtrCall(BtLib.Operation.Unlock, old_hindata_pos, old_hindata_rec_ptr, ref old_hindata_rec_len, old_hindata_key0_ptr, (short)old_hindata_key0_len, -2);
				break;
			default:
				nLock = 0;
				if ( LOCK == 'l' ) nLock = 200;
				if ( LOCK == 'L' ) nLock = 400;
				Marshal.StructureToPtr(old_hindata_rec, old_hindata_rec_ptr, true);
				if ( k_no == 0 )
					{
					Marshal.StructureToPtr(old_hindata_key0, old_hindata_key0_ptr, true);
					stat = BtLib.Native.BtrCall(BTRCALL(JOB), old_hindata_pos, old_hindata_rec_ptr, ref old_hindata_rec_len, old_hindata_key0_ptr, (short)old_hindata_key0_len, 0);
					Marshal.PtrToStructure(old_hindata_key0_ptr, old_hindata_key0);
					}
				Marshal.PtrToStructure(old_hindata_rec_ptr, old_hindata_rec);
				break;
			}
		return stat;
		}

	/// <summary>
	/// Calls cf.local_read() before reading cf.local_rec.serv_pass, then appends a single backslash
	/// so a file name can follow directly.
	/// </summary>
	private string pass_get()
		{
		cf.local_read();
		return cf.local_rec.serv_pass + "\\";
		}

	/// <summary>
	/// Pack = 1 with a single int gives a 4-byte layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class get_percent
		{
		public int pos;
		}
	/// <summary>
	/// Four bytes of pos followed by a 996-unit fixed string give 1000 bytes under the default ANSI
	/// character set.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public class set_percent
		{
		public int pos;
		/// <summary>
		/// On the way out, a string of 996 or more characters is cut to 995 so the terminating null
		/// fits.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=996)]
		public string dam;
		}
	//<summary>
	//<para>mtran</para>
	//</summary>
	[StructLayout(LayoutKind.Sequential,Pack = 1)]
	public class mtran_type
		{
		/// <summary>
		/// With Pack = 1 and one byte per fixed-string unit the fields sum to 250 bytes: 34 bytes
		/// of leading shorts and ints, 20 for cd_dum, 91 for the five product strings (13 + 33 + 6
		/// + 33 + 6), then amounts, flags and trailing strings up to the 40-byte dummy.
		/// </summary>
		public short kbn;
		public int ymd;
		public int denno;
		public short gyo;
		public int tcode;
		public int scode;
		public short bun;
		public short tanto;
		public short tiku;
		public short gen_kake_kbn;
		public short basyo;
		public short gkbn;
		public short bumon;
		/// <summary>
		/// cd_dum marshals inline as exactly five 4-byte values, 20 bytes; an array of any other
		/// length makes the marshaller reject the copy.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,SizeConst=5,ArraySubType=UnmanagedType.U4)]
		public int [] cd_dum = new int [5];
		/// <summary>
		/// Each ByValTStr field takes SizeConst bytes inline, and a longer value is truncated on
		/// marshal so the null terminator fits; hincd, for example, holds at most 12 single-byte
		/// characters.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=13)]
		public string hincd;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=33)]
		public string hinmei;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=6)]
		public string hinmei_dm;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=33)]
		public string kikaku;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=6)]
		public string kikaku_dm;
		public int suryo;
		public short tani;
		public int tanka;
		public int kingaku;
		public int gtanka;
		public int genka;
		public int arari;
		public short sflag;
		public short jflag;
		public int n_kbn;
		public int n_ymd;
		public int n_kin;
		public int n_cyo;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=13)]
		public string r_tekiyo;
		public short kritu;
		public int teika;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=40)]
		public string dummy;
		/// <summary>
		/// Resets every field to zero or an empty string; cd_dum is cleared element by element,
		/// keeping the same five-element array so the 20-byte layout still marshals.
		/// </summary>
		public void memset()
			{
			kbn = 0;
			ymd = 0;
			denno = 0;
			gyo = 0;
			tcode = 0;
			scode = 0;
			bun = 0;
			tanto = 0;
			tiku = 0;
			gen_kake_kbn = 0;
			basyo = 0;
			gkbn = 0;
			bumon = 0;
			for ( int il = 0 ; il < 5 ; il++ ) cd_dum[il] = 0;
			hincd = "";
			hinmei = "";
			hinmei_dm = "";
			kikaku = "";
			kikaku_dm = "";
			suryo = 0;
			tani = 0;
			tanka = 0;
			kingaku = 0;
			gtanka = 0;
			genka = 0;
			arari = 0;
			sflag = 0;
			jflag = 0;
			n_kbn = 0;
			n_ymd = 0;
			n_kin = 0;
			n_cyo = 0;
			r_tekiyo = "";
			kritu = 0;
			teika = 0;
			dummy = "";
			}
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class mtran_ktype0
		{
		/// <summary>
		/// Key buffers are the fields' bytes laid end to end with no padding: this one is 4 + 2 = 6
		/// bytes, and the other mtran keys put one or two fields in front of the same denno, gyo
		/// tail, e.g. mtran_ktype2 is 4 + 4 + 4 + 2 = 14 bytes.
		/// </summary>
		public int denno;
		public short gyo;
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class mtran_ktype1
		{
		public int ymd;
		public int denno;
		public short gyo;
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class mtran_ktype2
		{
		public int tcode;
		public int ymd;
		public int denno;
		public short gyo;
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class mtran_ktype3
		{
		/// <summary>
		/// hincd keeps the 13-unit width it has in mtran_type, making this key 13 + 4 + 4 + 2 = 23
		/// bytes, the only odd size among the mtran keys.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=13)]
		public string hincd;
		public int ymd;
		public int denno;
		public short gyo;
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class mtran_ktype4
		{
		/// <summary>
		/// tanto is a short, so this key is 2 + 4 + 4 + 2 = 12 bytes, the same size as mtran_ktype5
		/// with bun in front.
		/// </summary>
		public short tanto;
		public int ymd;
		public int denno;
		public short gyo;
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class mtran_ktype5
		{
		public short bun;
		public int ymd;
		public int denno;
		public short gyo;
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class mtran_ktype6
		{
		public int scode;
		public int ymd;
		public int denno;
		public short gyo;
		}
	//<summary>
	//<para>rireki</para>
	//</summary>
	[StructLayout(LayoutKind.Sequential,Pack = 1)]
	public class rireki_type
		{
		/// <summary>
		/// Matches mtran_type field for field through r_tekiyo (204 bytes) but has no kritu or
		/// teika; its 46-byte dummy, 6 bytes longer than mtran_type's, brings it to the same
		/// 250-byte total.
		/// </summary>
		public short kbn;
		public int ymd;
		public int denno;
		public short gyo;
		public int tcode;
		public int scode;
		public short bun;
		public short tanto;
		public short tiku;
		public short gen_kake_kbn;
		public short basyo;
		public short gkbn;
		public short bumon;
		[MarshalAs(UnmanagedType.ByValArray,SizeConst=5,ArraySubType=UnmanagedType.U4)]
		public int [] cd_dum = new int [5];
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=13)]
		public string hincd;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=33)]
		public string hinmei;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=6)]
		public string hinmei_dm;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=33)]
		public string kikaku;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=6)]
		public string kikaku_dm;
		public int suryo;
		public short tani;
		public int tanka;
		public int kingaku;
		public int gtanka;
		public int genka;
		public int arari;
		public short sflag;
		public short jflag;
		public int n_kbn;
		public int n_ymd;
		public int n_kin;
		public int n_cyo;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=13)]
		public string r_tekiyo;
		[MarshalAs(UnmanagedType.ByValTStr,SizeConst=46)]
		public string dummy;
		/// <summary>
		/// Same reset as mtran_type.memset, minus the two fields this layout lacks.
		/// </summary>
		public void memset()
			{
			kbn = 0;
			ymd = 0;
			denno = 0;
			gyo = 0;
			tcode = 0;
			scode = 0;
			bun = 0;
			tanto = 0;
			tiku = 0;
			gen_kake_kbn = 0;
			basyo = 0;
			gkbn = 0;
			bumon = 0;
			for ( int il = 0 ; il < 5 ; il++ ) cd_dum[il] = 0;
			hincd = "";
			hinmei = "";
			hinmei_dm = "";
			kikaku = "";
			kikaku_dm = "";
			suryo = 0;
			tani = 0;
			tanka = 0;
			kingaku = 0;
			gtanka = 0;
			genka = 0;
			arari = 0;
			sflag = 0;
			jflag = 0;
			n_kbn = 0;
			n_ymd = 0;
			n_kin = 0;
			n_cyo = 0;
			r_tekiyo = "";
			dummy = "";
			}
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class rireki_ktype0
		{
		/// <summary>
		/// The three rireki key layouts repeat mtran_ktype0 to mtran_ktype2 byte for byte: 6, 10
		/// and 14 bytes.
		/// </summary>
		public int denno;
		public short gyo;
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class rireki_ktype1
		{
		public int ymd;
		public int denno;
		public short gyo;
		}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class rireki_ktype2
		{
		public int tcode;
		public int ymd;
		public int denno;
		public short gyo;
		}
	}
}
