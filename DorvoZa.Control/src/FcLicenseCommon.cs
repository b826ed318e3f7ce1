/*
 * Checks and stores per-control license keys that are derived from the machine name. A 7-character
 * slice of the machine name is permuted by a per-control table and turned into a 21-digit name
 * key. That name key is permuted again digit by digit and mapped in pairs through a character
 * table to give the registration key. Keys are kept as NameKey/RegistKey values under a two-digit
 * subkey in HKLM, and can be exported to and read back from FcLicense.lic beside the assembly. A
 * minute-of-day stamp in FcLivrary.tmp lets a non-full check skip its work after a failure in the
 * same minute.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;

namespace DorvoZa.Control
{
    public class FcLicenseCommon
    {
        //変数定義領域

        public enum eControlSelect
        {
            /// <summary>
            /// Values 1 to 20 act three ways: as the two-digit registry subkey and file line id
            /// ("01" to "20"), and as a 1-based index into both shuffle tables. They must stay
            /// within 1..m_nControlCnt.
            /// </summary>
            FcDate = 1
            , FcNumber = 2
            , FcImage = 3
            , Zdmy4 = 4
            , Zdmy5 = 5
            , Zdmy6 = 6
            , Zdmy7 = 7
            , Zdmy8 = 8
            , Zdmy9 = 9
            , Zdmy10 = 10
            , Zdmy11 = 11
            , Zdmy12 = 12
            , Zdmy13 = 13
            , Zdmy14 = 14
            , Zdmy15 = 15
            , Zdmy16 = 16
            , Zdmy17 = 17
            , Zdmy18 = 18
            , Zdmy19 = 19
            , Zdmy20 = 20
        }

        /// <summary>
        /// LicenseCheck returns true at once while this is false. Nothing in the class assigns it,
        /// so the key comparison runs only if it is set to true.
        /// </summary>
        private bool m_bLicense    = false;     //true = Licenseチェック有効 false = Licence有効(登録キー書き込み時）
        /// <summary>
        /// Refreshed on each LicenseCheck from Debugger.IsAttached. When true, the check uses the
        /// registry-only path.
        /// </summary>
        private bool m_bVsOnOff    = false;


        /// <summary>
        /// Set once in the constructor by Parts_GetPcName, so it is always exactly m_nPcNameDigit
        /// characters. A machine rename after construction is not seen.
        /// </summary>
        private string m_strPcName = "";
        /// <summary>
        /// Length of the machine-name slice. Parts_NameKeyCalc emits three digits per character, so
        /// the name key is normally 21 digits, which matches the 21-wide name field in the license
        /// file.
        /// </summary>
        private int    m_nPcNameDigit = 7;                    //key総長
        /// <summary>
        /// Appended to a machine name shorter than m_nPcNameDigit; the result is then cut back to
        /// m_nPcNameDigit characters.
        /// </summary>
        private string m_nPcNameDigitDammy = "drarebex"; // 登録名が足りない場合の補助文字

        /// <summary>
        /// Number of control ids and of entries in each shuffle table. LicenseWrite_File writes one
        /// line per id.
        /// </summary>
        private int m_nControlCnt = 20;   //コントロールの数　Shiffle用
        /// <summary>
        /// Each entry holds m_nPcNameDigit digits. Digit i gives the 1-based position that
        /// character i of the PC name moves to.
        /// </summary>
        private string[] m_strPcNameShuffle = new string[20];      //パソコン名シャッフル 登録キー発行に使用
        /// <summary>
        /// Each entry holds 10 characters. A name-key digit d is replaced by the character at index
        /// d of the entry for the control.
        /// </summary>
        private string[] m_strPcKeyShuffle = new string[20];      //登録キーシャッフル

        /// <summary>
        /// Maps a two-digit number 0..99 to a string. Entries 88 to 99 are two characters long, so
        /// the registration key can be longer than the number of digit pairs.
        /// </summary>
        private string[] m_strPcKeyCalc = new string[100];            //登録キー変換 数字もしくは特殊記号から文字列に変換



        //コンストラクタ
        public FcLicenseCommon()
        {
            //名前シャッフル用テーブル   20種類
            m_strPcNameShuffle[0] = "7145236";
            m_strPcNameShuffle[1] = "6542731";
            m_strPcNameShuffle[2] = "4576213";
            m_strPcNameShuffle[3] = "6352741";
            m_strPcNameShuffle[4] = "4725316";
            m_strPcNameShuffle[5] = "7145236";
            m_strPcNameShuffle[6] = "6542731";
            m_strPcNameShuffle[7] = "4576213";
            m_strPcNameShuffle[8] = "6352741";
            m_strPcNameShuffle[9] = "4725316";
            m_strPcNameShuffle[10] = "5241673";
            m_strPcNameShuffle[11] = "6341752";
            m_strPcNameShuffle[12] = "3267541";
            m_strPcNameShuffle[13] = "7452136";
            m_strPcNameShuffle[14] = "6431275";
            m_strPcNameShuffle[15] = "7341562";
            m_strPcNameShuffle[16] = "2546173";
            m_strPcNameShuffle[17] = "4763125";
            m_strPcNameShuffle[18] = "5423617";
            m_strPcNameShuffle[19] = "3674125";

            //登録キーシャッフル用テーブル   20種類
            m_strPcKeyShuffle[0] = "5791346028";
            m_strPcKeyShuffle[1] = "6089537241";
            m_strPcKeyShuffle[2] = "4815902637";
            m_strPcKeyShuffle[3] = "2430795861";
            m_strPcKeyShuffle[4] = "5026319487";
            m_strPcKeyShuffle[5] = "7591346028";
            m_strPcKeyShuffle[6] = "6089537241";
            m_strPcKeyShuffle[7] = "4815902637";
            m_strPcKeyShuffle[8] = "2430795861";
            m_strPcKeyShuffle[9] = "5026319487";
            m_strPcKeyShuffle[10] = "6974312805";
            m_strPcKeyShuffle[11] = "9562348710";
            m_strPcKeyShuffle[12] = "5479632108";
            m_strPcKeyShuffle[13] = "5478693120";
            m_strPcKeyShuffle[14] = "2458607319";
            m_strPcKeyShuffle[15] = "8792564130";
            m_strPcKeyShuffle[16] = "9467213508";
            m_strPcKeyShuffle[17] = "7952136408";
            m_strPcKeyShuffle[18] = "5013948762";
            m_strPcKeyShuffle[19] = "7586924130";

            //登録キー文字変換用テーブル
            m_strPcKeyCalc[0]  = "a";
            m_strPcKeyCalc[1]  = "b";
            m_strPcKeyCalc[2]  = "c";
            m_strPcKeyCalc[3]  = "d";
            m_strPcKeyCalc[4]  = "e";
            m_strPcKeyCalc[5]  = "f";
            m_strPcKeyCalc[6]  = "g";
            m_strPcKeyCalc[7]  = "h";
            m_strPcKeyCalc[8]  = "i";
            m_strPcKeyCalc[9]  = "j";
            m_strPcKeyCalc[10] = "k";
            m_strPcKeyCalc[11] = "l";
            m_strPcKeyCalc[12] = "m";
            m_strPcKeyCalc[13] = "n";
            m_strPcKeyCalc[14] = "o";
            m_strPcKeyCalc[15] = "p";
            m_strPcKeyCalc[16] = "q";
            m_strPcKeyCalc[17] = "r";
            m_strPcKeyCalc[18] = "s";
            m_strPcKeyCalc[19] = "t";

            m_strPcKeyCalc[20] = "u";
            m_strPcKeyCalc[21] = "v";
            m_strPcKeyCalc[22] = "w";
            m_strPcKeyCalc[23] = "x";
            m_strPcKeyCalc[24] = "y";
            m_strPcKeyCalc[25] = "z";
            m_strPcKeyCalc[26] = "A";
            m_strPcKeyCalc[27] = "B";
            m_strPcKeyCalc[28] = "C";
            m_strPcKeyCalc[29] = "D";

            m_strPcKeyCalc[30] = "E";
            m_strPcKeyCalc[31] = "F";
            m_strPcKeyCalc[32] = "G";
            m_strPcKeyCalc[33] = "H";
            m_strPcKeyCalc[34] = "I";
            m_strPcKeyCalc[35] = "J";
            m_strPcKeyCalc[36] = "K";
            m_strPcKeyCalc[37] = "L";
            m_strPcKeyCalc[38] = "M";
            m_strPcKeyCalc[39] = "N";

            m_strPcKeyCalc[40] = "O";
            m_strPcKeyCalc[41] = "P";
            m_strPcKeyCalc[42] = "Q";
            m_strPcKeyCalc[43] = "R";
            m_strPcKeyCalc[44] = "S";
            m_strPcKeyCalc[45] = "T";
            m_strPcKeyCalc[46] = "U";
            m_strPcKeyCalc[47] = "V";
            m_strPcKeyCalc[48] = "W";
            m_strPcKeyCalc[49] = "X";

            m_strPcKeyCalc[50] = "Y";
            m_strPcKeyCalc[51] = "Z";
            m_strPcKeyCalc[52] = "1";
            m_strPcKeyCalc[53] = "2";
            m_strPcKeyCalc[54] = "3";
            m_strPcKeyCalc[55] = "4";
            m_strPcKeyCalc[56] = "5";
            m_strPcKeyCalc[57] = "6";
            m_strPcKeyCalc[58] = "7";
            m_strPcKeyCalc[59] = "8";

            m_strPcKeyCalc[60] = "9";
            m_strPcKeyCalc[61] = "0";
            m_strPcKeyCalc[62] = "!";
            m_strPcKeyCalc[63] = "#";
            m_strPcKeyCalc[64] = "$";
            m_strPcKeyCalc[65] = "%";
            m_strPcKeyCalc[66] = "&";
            m_strPcKeyCalc[67] = "(";
            m_strPcKeyCalc[68] = ")";
            m_strPcKeyCalc[69] = "+";

            m_strPcKeyCalc[70] = "-";
            m_strPcKeyCalc[71] = "*";
            m_strPcKeyCalc[72] = "/";
            m_strPcKeyCalc[73] = "=";
            m_strPcKeyCalc[74] = ".";
            m_strPcKeyCalc[75] = ",";
            m_strPcKeyCalc[76] = "@";
            m_strPcKeyCalc[77] = "[";
            m_strPcKeyCalc[78] = "]";
            m_strPcKeyCalc[79] = "{";

            m_strPcKeyCalc[80] = "}";
            m_strPcKeyCalc[81] = ":";
            m_strPcKeyCalc[82] = ";";
            m_strPcKeyCalc[83] = "|";
            m_strPcKeyCalc[84] = "<";
            m_strPcKeyCalc[85] = ">";
            m_strPcKeyCalc[86] = "?";
            m_strPcKeyCalc[87] = "_";
            m_strPcKeyCalc[88] = "aa";
            m_strPcKeyCalc[89] = "ab";

            m_strPcKeyCalc[90] = "ac";
            m_strPcKeyCalc[91] = "ad";
            m_strPcKeyCalc[92] = "ae";
            m_strPcKeyCalc[93] = "af";
            m_strPcKeyCalc[94] = "ag";
            m_strPcKeyCalc[95] = "ah";
            m_strPcKeyCalc[96] = "ai";
            m_strPcKeyCalc[97] = "aj";
            m_strPcKeyCalc[98] = "ak";
            m_strPcKeyCalc[99] = "al";

            // Built after the tables are filled. Every key method below reads this cached name
            // instead of querying the machine again.
            m_strPcName = Parts_GetPcName();

        }

        #region "publicメソッド"
        /// <summary>
        /// ライセンスチェック
        /// </summary>
        public bool LicenseCheck(bool bFull, bool bRegistry, eControlSelect eId)
        {
            // When licensing is off, the check passes without touching the registry, file or time
            // stamp.
            if (!m_bLicense)
            {
                return true;
            }

            String strNameKeyShuffle = "";
            String strNameKeyMake = "";
            String strRegistKeyShuffle = "";
            String strRegistKeyMake = "";

            String strNameKey = "";
            String strRegistKey = "";

            // A partial check first consults the time stamp. If a failure was recorded in the
            // current minute of the day, it returns true without rechecking. For example, at 14:05
            // the value 845 matches.
            if (!bFull)
            {
                int nCheckTime;
                bool bRet = TimeFileRead(out nCheckTime);
                if (bRet)
                {
                    //一時登録は、１回みればいい
                    if (nCheckTime == DateTime.Now.Hour * 60 + DateTime.Now.Minute)
                    {
                        return true;
                    }
                }
            }

            //デバッグ実行時またはフルチェック時はレジストリのみ確認
            m_bVsOnOff = Parts_GetVsOnOff();
            // Under a debugger or a full check, only the registry is trusted. The name key is
            // rebuilt from this PC, and the expected registration key is derived from that fresh
            // value rather than from the stored one.
            if (m_bVsOnOff || bFull)
            {
                LicenseRead_Registry(eId, out strNameKey, out strRegistKey);
                // A missing name or registration key counts as a failure, and the minute stamp is
                // written so that a partial check in the same minute passes.
                if (strNameKey == "" || strRegistKey == "")
                {
                    TimeFileWrite();
                    return false;
                }

                //念のため、PC名は確認する
                Parts_NameKeyShuffle(eId, m_strPcName, out strNameKeyShuffle);
                Parts_NameKeyCalc(strNameKeyShuffle, out strNameKeyMake);
                // If the stored name key differs from the one computed for this PC, the stored one
                // is overwritten, and the registration key is then checked against the new name
                // key.
                if (strNameKey != strNameKeyMake)
                {
                    LicenseWrite_Registry(eId, true, strNameKeyMake, false, "");
                }
                Parts_RegistKeyShuffle(eId, strNameKeyMake, out strRegistKeyShuffle);
            }
            else
            {
                // A partial check falls back to the license file when the registry lacks either
                // value. It derives the expected key from the stored name key without recomputing
                // it from this PC.
                LicenseRead_Registry(eId, out strNameKey, out strRegistKey);
                if (strNameKey == "" || strRegistKey == "")
                {
                    LicenseRead_File(eId, out strNameKey, out strRegistKey);
                    if (strNameKey == "" || strRegistKey == "")
                    {
                        TimeFileWrite();
                        return false;
                    }
                }
                Parts_RegistKeyShuffle(eId, strNameKey, out strRegistKeyShuffle);
            }

            //登録キーチェック
            Parts_RegistKeyCalc(strRegistKeyShuffle, out strRegistKeyMake);
            if (strRegistKey != strRegistKeyMake)
            {
                TimeFileWrite();
                return false;
            }
            return true;
        }

        /// <summary>
        /// ライセンスキー登録
        /// </summary>
        public bool LicenseWrite_Setup(eControlSelect eId)
        {
            String strNameKeyShuffle  = "";
            String strNameKeyMake = "";

            String strNameKey; 
            String strRegistKey;

            // Reads the current registration key only so it can be written back alongside the
            // freshly computed name key.
            LicenseRead_Registry(eId, out strNameKey, out strRegistKey);

            Parts_NameKeyShuffle(eId, m_strPcName, out strNameKeyShuffle);
            Parts_NameKeyCalc(strNameKeyShuffle, out strNameKeyMake);

            // Both values are written. NameKey always reflects this PC, while RegistKey keeps
            // whatever was read.
            LicenseWrite_Registry(eId, true, strNameKeyMake, true, strRegistKey);
            return true;
        }
        /// <summary>
        /// ライセンスキー登録
        /// </summary>
        public bool LicenseWrite_RegistKey(eControlSelect eId, string strRegistKey )
        {
            String strNameKeyShuffle  = "";
            String strNameKeyMake = "";
            String strRegistKeyShuffle = "";
            String strRegistKeyMake = "";

            // The name key for this PC is written before the supplied key is validated. It
            // therefore stays updated even when this method returns false.
            Parts_NameKeyShuffle(eId, m_strPcName, out strNameKeyShuffle);
            Parts_NameKeyCalc(strNameKeyShuffle, out strNameKeyMake);

            LicenseWrite_Registry(eId, true, strNameKeyMake, false, "");

            Parts_RegistKeyShuffle(eId, strNameKeyMake, out strRegistKeyShuffle);
            Parts_RegistKeyCalc(strRegistKeyShuffle, out strRegistKeyMake);

            // The supplied key must equal the key derived for this PC and control. Only then is
            // RegistKey stored.
            if (strRegistKey != strRegistKeyMake)
            {
                return false;
            }

            LicenseWrite_Registry(eId, false, "", true, strRegistKey);

            return true;
        }
        /// <summary>
        /// ライセンス復元
        /// </summary>
        public bool GetRegistKey(eControlSelect eId, out string strRegistKey)
        {
            strRegistKey = "";
            String strNameKeyShuffle = "";
            String strNameKeyMake    = "";
            String strRegistKeyShuffle = "";
            String strRegistKeyMake = "";

            // Produces the registration key this PC needs for the control by running the same
            // chain LicenseCheck compares against.
            Parts_NameKeyShuffle(eId, m_strPcName, out strNameKeyShuffle);
            Parts_NameKeyCalc(strNameKeyShuffle, out strNameKeyMake);

            Parts_RegistKeyShuffle(eId, strNameKeyMake, out strRegistKeyShuffle);
            Parts_RegistKeyCalc(strRegistKeyShuffle, out strRegistKeyMake);

            strRegistKey = strRegistKeyMake;
            return true;
        }
        /// <summary>
        /// Derives a registration key from a supplied name key instead of this PC's, applying only
        /// the second half of the chain. A 21-digit name key read from another machine yields that
        /// machine's key.
        /// </summary>
        public bool GetRegistKeyAdmin(eControlSelect eId, string strNameKey, out string strRegistKey)
        {
            strRegistKey = "";
            string strRegistKeyShuffle = "";
            string strRegistKeyMake = "";

            Parts_RegistKeyShuffle(eId, strNameKey, out strRegistKeyShuffle);
            Parts_RegistKeyCalc(strRegistKeyShuffle, out strRegistKeyMake);


            strRegistKey = strRegistKeyMake;

            return true;
        }
        /// <summary>
        /// ライセンスキー取得
        /// </summary>
        public bool LicenseRead_Registry(eControlSelect eId, out string strReadNameKey, out string strReadRegistKey)
        {
            strReadNameKey = "";
            strReadRegistKey = "";

            // The id is formatted as two digits, so FcImage (3) reads subkey "03".
            int nId = (int)eId;
            String strIdKey = nId.ToString("00");


            try
            {
                RegistryKey rkReadKey = Registry.LocalMachine.OpenSubKey("Software\\\\DrareBex\\\\DorvoZa\\\\" +
                                                                        strIdKey, false);
                // Returns false only when the subkey is missing. Any exception is swallowed and
                // still reports true, leaving whatever values were assigned before it.
                if (rkReadKey == null)
                {
                    return false;
                }

                strReadNameKey   =  (string)rkReadKey.GetValue("NameKey");
                strReadRegistKey =  (string)rkReadKey.GetValue("RegistKey");
                rkReadKey.Close();
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// ライセンスキー設定
        /// </summary>
        public bool LicenseWrite_Registry(eControlSelect eId, bool bWriteNameKey, string strWriteNameKey, bool bWriteRegistKey, string strWriteRegistKey)
        {
            // Uses the same two-digit subkey as LicenseRead_Registry. CreateSubKey opens the key
            // if it exists, so only the flagged values are replaced.
            int nId = (int)eId;
            String strIdKey = nId.ToString("00");

            try
            {
                RegistryKey rkWriteKey = Registry.LocalMachine.CreateSubKey("Software\\\\DrareBex\\\\DorvoZa\\\\" + 
                                                                            strIdKey);
                // The two flags let callers update one value without touching the other, as
                // LicenseWrite_RegistKey does in two separate calls.
                if (bWriteNameKey)
                {
                    rkWriteKey.SetValue("NameKey", strWriteNameKey);
                }
                if (bWriteRegistKey)
                {
                    rkWriteKey.SetValue("RegistKey", strWriteRegistKey);
                }
                rkWriteKey.Close();
            }
            catch
            { 
            }
            return true;
        }

        /// <summary>
        /// Reads the first line whose two-character id matches the control. The layout is two id
        /// characters, a 21-character name field and the registration key for the rest of the line,
        /// as LicenseWrite_File produces.
        /// </summary>
        public bool LicenseRead_File(eControlSelect eId, out string strReadNameKey, out string strReadRegistKey)
        {
            //ファイルから読み込む
            string strFilePath = "";
            string strWork = "";


            //文字列をID抜き、Nam RegistKeyに分割
            string strKeyId = "";
            int nKeyId = 0;

            int nId = (int)eId;

            //実行ファイルのフォルダを取得し、ライセンスファイルを決める
            strFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            strFilePath = strFilePath + "\\FcLicense.lic";

            strReadNameKey = "";
            strReadRegistKey = "";

            //ファイルが存在しない場合はエラー
            if (!System.IO.File.Exists(strFilePath))
            { return false; }

            System.IO.StreamReader reader = new System.IO.StreamReader(strFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
            while ((strWork = reader.ReadLine()) != null)
            {
                if (strWork.Length > 0)
                {
                    //最初の２バイトがID
                    strKeyId = strWork.Substring(0,2).Trim();
                    // An id that does not parse leaves nKeyId at 0. Since ids start at 1, such a
                    // line never matches.
                    int.TryParse(strKeyId, out nKeyId);

                    if( nKeyId == nId )
                    {
                        if (strWork.Length > 2)
                        {
                            // Trim removes the space padding that LicenseWrite_File adds to reach
                            // 21 characters.
                            strReadNameKey = strWork.Substring(2, 21).Trim();
                        }
                        if (strWork.Length > 23)
                        {
                            strReadRegistKey = strWork.Substring(23).Trim();
                        }
                        reader.Close();
                        return true;
                    }
                }
            }

            reader.Close();
            // Returns false with both outputs empty when no line matches the control.
            return false;
        }

        public bool LicenseWrite_File(string strPath)
        {
            //ファイルへ書き込む
            int i;
            string strWork = "";
            string[] astrReadNameKey = new string[m_nControlCnt];
            string[] astrReadRegistKey = new string[m_nControlCnt];


            // An empty path means the folder of the executing assembly. In either case the file
            // name is appended.
            if (strPath == "")
            {
                //実行ファイルのフォルダを取得し、ライセンスファイルを決める
                strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }
            strPath = strPath + "\\FcLicense.lic";

            // Collects the registry values for all 20 ids in order, so array index i-1 holds
            // control id i.
            LicenseRead_Registry(eControlSelect.FcDate, out astrReadNameKey[0], out astrReadRegistKey[0]);
            LicenseRead_Registry(eControlSelect.FcNumber, out astrReadNameKey[1], out astrReadRegistKey[1]);
            LicenseRead_Registry(eControlSelect.FcImage, out astrReadNameKey[2], out astrReadRegistKey[2]);
            LicenseRead_Registry(eControlSelect.Zdmy4, out astrReadNameKey[3], out astrReadRegistKey[3]);
            LicenseRead_Registry(eControlSelect.Zdmy5, out astrReadNameKey[4], out astrReadRegistKey[4]);
            LicenseRead_Registry(eControlSelect.Zdmy6, out astrReadNameKey[5], out astrReadRegistKey[5]);
            LicenseRead_Registry(eControlSelect.Zdmy7, out astrReadNameKey[6], out astrReadRegistKey[6]);
            LicenseRead_Registry(eControlSelect.Zdmy8, out astrReadNameKey[7], out astrReadRegistKey[7]);
            LicenseRead_Registry(eControlSelect.Zdmy9, out astrReadNameKey[8], out astrReadRegistKey[8]);
            LicenseRead_Registry(eControlSelect.Zdmy10, out astrReadNameKey[9], out astrReadRegistKey[9]);
            LicenseRead_Registry(eControlSelect.Zdmy11, out astrReadNameKey[10], out astrReadRegistKey[10]);
            LicenseRead_Registry(eControlSelect.Zdmy12, out astrReadNameKey[11], out astrReadRegistKey[11]);
            LicenseRead_Registry(eControlSelect.Zdmy13, out astrReadNameKey[12], out astrReadRegistKey[12]);
            LicenseRead_Registry(eControlSelect.Zdmy14, out astrReadNameKey[13], out astrReadRegistKey[13]);
            LicenseRead_Registry(eControlSelect.Zdmy15, out astrReadNameKey[14], out astrReadRegistKey[14]);
            LicenseRead_Registry(eControlSelect.Zdmy16, out astrReadNameKey[15], out astrReadRegistKey[15]);
            LicenseRead_Registry(eControlSelect.Zdmy17, out astrReadNameKey[16], out astrReadRegistKey[16]);
            LicenseRead_Registry(eControlSelect.Zdmy18, out astrReadNameKey[17], out astrReadRegistKey[17]);
            LicenseRead_Registry(eControlSelect.Zdmy19, out astrReadNameKey[18], out astrReadRegistKey[18]);
            LicenseRead_Registry(eControlSelect.Zdmy20, out astrReadNameKey[19], out astrReadRegistKey[19]);



            // The file is overwritten, not appended, and uses Shift_JIS, the same encoding
            // LicenseRead_File uses.
            System.IO.StreamWriter file = new System.IO.StreamWriter(strPath, false, System.Text.Encoding.GetEncoding("Shift_JIS"));

            // Each line is the id as two digits, the name key padded to 21 characters, then the
            // registration key. For example: "03", a 21-digit name key, then the key for FcImage.
            for (i = 1; i <= m_nControlCnt; i++) 
            { 
                strWork = i.ToString("00");
                strWork += astrReadNameKey[i - 1].PadRight(21, ' ');
                strWork += astrReadRegistKey[i - 1];

                file.WriteLine(strWork);
            }
            file.Close();
            return true;
        }
        #endregion

        #region "privateメソッド"

        /// <summary>
        /// True whenever a debugger is attached. LicenseCheck then skips the file fallback and
        /// recomputes the name key.
        /// </summary>
        private bool Parts_GetVsOnOff()
        {
            if (Debugger.IsAttached)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Always returns exactly m_nPcNameDigit characters. A 13-character name "WORKSTATION01"
        /// keeps its last seven, "ATION01". "PC1" is padded and keeps its first seven characters.
        /// </summary>
        private string Parts_GetPcName()
        {
            string strMachineName = System.Environment.MachineName;

            if (strMachineName.Length < m_nPcNameDigit)
            {
                strMachineName += m_nPcNameDigitDammy;
                strMachineName = strMachineName.Substring(0, m_nPcNameDigit);
            }
            else
            { 
                strMachineName = strMachineName.Substring(strMachineName.Length - m_nPcNameDigit, m_nPcNameDigit);
            }
            return strMachineName;
        }

        //パソコン名をシャッフル
        private void Parts_NameKeyShuffle(eControlSelect eId, String strOrgKey,  out String strRetKey)
        {
            string[] strTblKey = new string[7];
            string strTblWork = "";

            int nWork;
            string strWork;
            int nId = (int)eId;


            strRetKey = "";
            if ( 1 <= nId && nId <= m_nControlCnt)
            {
                strTblWork = m_strPcNameShuffle[nId-1];
            }
            else
            {
                strTblWork = m_strPcNameShuffle[0];
            }


            // Expects strOrgKey to have at least m_nPcNameDigit characters, which m_strPcName
            // guarantees.
            for (int i = 0; i < m_nPcNameDigit; i++)
            {
                strWork = strTblWork.Substring(i, 1);
                int.TryParse(strWork, out nWork);
                if (nWork >= 1 && nWork <= m_nControlCnt)
                {
                    strTblKey[nWork - 1] = strOrgKey.Substring(i,1);
                }
            }
            // If a table repeats a digit, the slot that no digit names stays null and adds
            // nothing, so the result is shorter.
            for (int i = 0; i < m_nPcNameDigit; i++)
            {
                strRetKey = strRetKey + strTblKey[i];
            }
        }
        //パソコン名を数値化
        private void Parts_NameKeyCalc(String strOrgKey, out String strRetKey)
        {
            char chrWork = '0';
            string strWork = "";
            int nWork = 0;

            strRetKey = "";

            for (int i = 0; i < m_nPcNameDigit; i++)
            {
                chrWork = Convert.ToChar(strOrgKey.Substring(i, 1));
                nWork = chrWork * 4;
                strWork = nWork.ToString("000");
                strRetKey = strRetKey + strWork;
            }
        }

        /// <summary>
        /// Replaces each digit d with the character at index d of this control's 10-character
        /// table. With a table "9876543210", the input "260" becomes "739". Unlike the name shuffle
        /// there is no fallback entry, so eId must be 1..20.
        /// </summary>
        private void Parts_RegistKeyShuffle(eControlSelect eId, String strOrgKey, out String strRetKey)
        {
            strRetKey = "";

            int nLen = strOrgKey.Length;

            strRetKey = "";

            int i;
            int nWork;
            int nId = (int)eId;
            for (i = 0; i < nLen; i++)
            {
                // A character that fails to parse leaves nWork at 0 and so is mapped like the
                // digit 0.
                int.TryParse(strOrgKey.Substring(i, 1), out nWork);
                
                if (nWork >= 0 && nWork <= 9)
                {
                    strRetKey = strRetKey + m_strPcKeyShuffle[nId-1].Substring(nWork, 1);
                }
            }
        }
        /// <summary>
        /// Reads the digits two at a time, and a trailing odd digit alone, as indexes into
        /// m_strPcKeyCalc. "7392" becomes entries 73 and 92, giving "=ae". A 21-digit input gives
        /// ten pairs plus one single digit.
        /// </summary>
        private void Parts_RegistKeyCalc(String strOrgKey, out String strRetKey)
        {
            strRetKey = "";
            int nLen = strOrgKey.Length;
            int i;
            for (i = 0; i < nLen; i += 2)
            {
                int nWork;
                if (nLen - i >= 2)
                {
                    int.TryParse(strOrgKey.Substring(i, 2), out nWork);
                }
                else
                {
                    int.TryParse(strOrgKey.Substring(i, 1), out nWork);
                }
                if (nWork >= 0 && nWork <= 99)
                {
                    //この箇所で変換するのは文字列
                    strRetKey = strRetKey + m_strPcKeyCalc[nWork];
                }
            }
        }
        #endregion

        /// <summary>
        /// Refreshes NameKey for all 20 control ids from this PC and rewrites each stored RegistKey
        /// unchanged. It reports true regardless of the individual results.
        /// </summary>
        public bool LicenseSetup()
        {
            LicenseWrite_Setup( eControlSelect.FcDate );
            LicenseWrite_Setup( eControlSelect.FcNumber );
            LicenseWrite_Setup( eControlSelect.FcImage );
            LicenseWrite_Setup( eControlSelect.Zdmy4 );
            LicenseWrite_Setup( eControlSelect.Zdmy5 );
            LicenseWrite_Setup( eControlSelect.Zdmy6 );
            LicenseWrite_Setup( eControlSelect.Zdmy7 );
            LicenseWrite_Setup( eControlSelect.Zdmy8 );
            LicenseWrite_Setup( eControlSelect.Zdmy9 );
            LicenseWrite_Setup( eControlSelect.Zdmy10 );
            LicenseWrite_Setup( eControlSelect.Zdmy11 );
            LicenseWrite_Setup( eControlSelect.Zdmy12 );
            LicenseWrite_Setup( eControlSelect.Zdmy13 );
            LicenseWrite_Setup( eControlSelect.Zdmy14 );
            LicenseWrite_Setup( eControlSelect.Zdmy15 );
            LicenseWrite_Setup( eControlSelect.Zdmy16 );
            LicenseWrite_Setup( eControlSelect.Zdmy17 );
            LicenseWrite_Setup( eControlSelect.Zdmy18 );
            LicenseWrite_Setup( eControlSelect.Zdmy19 );
            LicenseWrite_Setup( eControlSelect.Zdmy20);

            return true;
        }

        /// <summary>
        /// The stamp is the minute of the day (hour × 60 + minute) of the last failed check.
        /// Returns false only when the file is absent. A read error leaves nCheckTime at 0 and
        /// still returns true.
        /// </summary>
        private bool TimeFileRead(out int nCheckTime)
        {

            nCheckTime = 0;
            try
            {

                String strFilePath = "";
                strFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                strFilePath = strFilePath + "\\FcLivrary.tmp";
                if (!System.IO.File.Exists(strFilePath))
                {
                    return false;
                }

                string strReadBuf;
                System.IO.StreamReader reader = new System.IO.StreamReader(strFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                string dTime = reader.ReadLine();
                strReadBuf = dTime;
                if(( strReadBuf != null) && ( strReadBuf.Length > 0)  )
                {
                    int.TryParse(strReadBuf, out nCheckTime);
                }
                reader.Close();
            }
            catch
            { 
            }
            return true;
        }
        /// <summary>
        /// Overwrites the stamp with the current minute of the day, so only the most recent failure
        /// counts. Write errors are ignored.
        /// </summary>
        private bool TimeFileWrite()
        {
            String strFilePath = "";

            String strWriteBuf;

            //時刻を取得
            DateTime dtNow = DateTime.Now;
            int nCheckTime = dtNow.Hour * 60 + System.DateTime.Now.Minute;

            //保存するパスを作る
            try
            {
                strFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                strFilePath = strFilePath + "\\FcLivrary.tmp";
                System.IO.StreamWriter writer = new System.IO.StreamWriter(strFilePath, false, System.Text.Encoding.GetEncoding("Shift_JIS"));

                strWriteBuf = nCheckTime.ToString();
                writer.WriteLine(strWriteBuf);
                writer.Close();

            }
            catch
            {
            }
            return true;
        }
    }
}
