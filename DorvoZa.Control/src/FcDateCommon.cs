/*
 * Converts between yyyyMMdd / HHmmss integers and DateTime, checks date strings, gives the weekday
 * character, turns a Gregorian date into an era-relative year, and checks user-defined date format
 * strings. Up to five eras are read from DorvoZa.xml next to the assembly into parallel public
 * arrays when the object is built. xml_SeiToWa reads those arrays, and callers such as
 * FcFormCalendarY read the era names straight from them. Conv_NumToDateTime is the one place where
 * integers become DateTime, and every other conversion here passes through it.
 */
using System;
using System.Collections.Generic;

namespace DorvoZa.Control
{
    /// <summary>
    /// FcDate・FcGrid 日付共通処理 (年号は DorvoZa.xml から読み取る)
    /// </summary>
    public class FcDateCommon
    {
        #region     元号用
        /// <summary>
        /// Parallel arrays indexed by era slot 0-4. Slots with no matching element keep null names
        /// and a start of 0.
        /// </summary>
        public string[] m_strNengoName = new string[5];
        public string[] m_strNengoShortName = new string[5];
        public string[] m_strNengoSymbolName = new string[5];
        public int[] m_strNengoStartYmd = new int[5];
        #endregion

        /// <summary>
        /// Indexed by (int)DayOfWeek, so Sunday is element 0.
        /// </summary>
        private static readonly string[] m_strWeek = { "日", "月", "火", "水", "木", "金", "土" };

        public FcDateCommon()
        {
            // FcGrid uses the era tables without calling xmlInitRead, so they are read here too.
            xmlInitRead();
        }

        /// <summary>
        /// xmlから年号を読み取る (DorvoZa.xml がない場合は年号なし)
        /// </summary>
        public void xmlInitRead()
        {
            // i counts every nengo element in document order. xml_SeiToWa picks the highest slot
            // whose start date is reached, so slot order decides which era wins.
            int i = 0;
            int wSeiDate;

            //XMLファイル名 (アセンブリと同じフォルダ)
            string path = System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "DorvoZa.xml");
            // With no file every start date stays 0, and xml_SeiToWa then returns 0 for every
            // date.
            if (!System.IO.File.Exists(path))
            {
                return;
            }

            using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(path))
            {
                //外部リソースを解決しない
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    // Only start tags named nengo are used, wherever they sit in the tree.
                    if (reader.NodeType != System.Xml.XmlNodeType.Element || reader.Name != "nengo") continue;
                    // Elements after the fifth are read but not stored.
                    if (i < 5)
                    {
                        m_strNengoName[i] = reader.GetAttribute("name");
                        m_strNengoShortName[i] = reader.GetAttribute("shortName");
                        m_strNengoSymbolName[i] = reader.GetAttribute("symbol");
                        // startDate "1989-01-08" is kept as the number 19890108; 0 marks an unused slot.
                        int.TryParse((reader.GetAttribute("startDate") ?? "").Replace("-", ""), out wSeiDate);
                        // A missing or non-numeric startDate leaves wSeiDate at 0, so that slot's
                        // names are stored but the slot is never chosen.
                        m_strNengoStartYmd[i] = wSeiDate;
                    }
                    i += 1;
                }
            }
        }

        /// <summary>
        /// 今日の日付 (yyyyMMdd)
        /// </summary>
        public int GetNowDate()
        {
            DateTime dt = DateTime.Today;
            // For example, 30 April 2019 gives 2019*10000 + 4*100 + 30 = 20190430.
            return dt.Year * 10000 + dt.Month * 100 + dt.Day;
        }

        /// <summary>
        /// 数値(yyyyMMdd, HHmmss)を日付時刻に変換 (日付時刻でない場合は null)
        /// </summary>
        public DateTime? Conv_NumToDateTime(int nYmd, int nHms)
        {
            try
            {
                // 20190430 and 123456 split into 2019, 4, 30 and 12:34:56. A month of 13, 31
                // April, a year of 0 or negative input makes DateTime throw
                // ArgumentOutOfRangeException, which derives from ArgumentException and so yields
                // null.
                return new DateTime(nYmd / 10000, nYmd % 10000 / 100, nYmd % 100, nHms / 10000, nHms % 10000 / 100, nHms % 100);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// 数値(yyyyMMdd)を日付に変換 (日付でない場合は null)
        /// </summary>
        public DateTime? Conv_NumToDate(int nYmd)
        {
            return Conv_NumToDateTime(nYmd, 0);
        }

        /// <summary>
        /// 数値(HHmmss)を時刻に変換 (時刻でない場合は null)。日付は 1900/01/01
        /// </summary>
        public DateTime? Conv_NumToTime(int nHms)
        {
            // The date part is fixed to 1900-01-01, so only the time fields are checked.
            return Conv_NumToDateTime(19000101, nHms);
        }

        /// <summary>
        /// 日付(yyyyMMdd の文字列)の妥当性チェック。nLastDay にはその月の日数を返す
        /// </summary>
        public bool IsDateTime(string strYmd, out int nLastDay)
        {
            int nYmd;
            // nLastDay stays 31 whenever the string fails before the month is known.
            nLastDay = 31;
            if (strYmd == null || strYmd.Length != 8 || !int.TryParse(strYmd, out nYmd)) return false;
            int nYear = nYmd / 10000;
            int nMonth = nYmd % 10000 / 100;
            // Year and month are checked first so that DaysInMonth cannot throw. Eight digits cap
            // the year at 9999.
            if (nYear < 1 || nMonth < 1 || nMonth > 12) return false;
            nLastDay = DateTime.DaysInMonth(nYear, nMonth);
            // The day is checked last. For "20190230", nLastDay becomes 28 and the result is
            // false.
            return Conv_NumToDate(nYmd).HasValue;
        }

        /// <summary>
        /// 曜日(漢字1文字)
        /// </summary>
        public string GetWeekString(int nYmd)
        {
            DateTime? dt = Conv_NumToDate(nYmd);
            return dt.HasValue ? m_strWeek[(int)dt.Value.DayOfWeek] : String.Empty;
        }

        /// <summary>
        /// 西暦→和暦変換。nYmd(yyyyMMdd)を和暦年の数値(年*10000+月*100+日)にし、nNengoId に年号の番号を返す
        /// </summary>
        public void xml_SeiToWa(ref int nYmd, ref int nNengoId)
        {
            // Invalid dates become 0, and the date is treated as one that shows its day.
            xml_SeiToWa(ref nYmd, ref nNengoId, true, 0);
        }

        /// <summary>
        /// 西暦→和暦変換
        /// </summary>
        /// <param name="nYmd">西暦日付(yyyyMMdd)。和暦年の数値にして返す。年号がない日付は 0</param>
        /// <param name="nNengoId">年号の番号 (0-4)。年号がない場合は変えない</param>
        /// <param name="bHoldEnableFlg">true: 日付として正しくない値は 0 にする</param>
        /// <param name="nDdIndex">書式中の "dd" の位置 (日のない書式は -1)</param>
        public void xml_SeiToWa(ref int nYmd, ref int nNengoId, bool bHoldEnableFlg, int nDdIndex)
        {
            // Zero or negative input is returned unchanged, and nNengoId is left as it was.
            if (nYmd <= 0) return;
            int nSeiYear = nYmd / 10000;
            int nMonthDay = nYmd % 10000;
            // With bHoldEnableFlg false, a value that is not a real date, such as 20190400, still
            // goes on to the era lookup.
            if (bHoldEnableFlg && !Conv_NumToDate(nYmd).HasValue)
            {
                nYmd = 0;
                return;
            }

            // A month shown without its day belongs to the era in force on its last day (January
            // 1989 is Heisei 1, April 2019 is Heisei 31).
            int nEraYmd = nYmd;
            if (nDdIndex < 0 && nSeiYear >= 1 && nSeiYear <= 9999 && nMonthDay / 100 >= 1 && nMonthDay / 100 <= 12)
            {
                // 201904xx becomes 20190430. The range guard above keeps DaysInMonth from
                // throwing.
                nEraYmd = nYmd / 100 * 100 + DateTime.DaysInMonth(nSeiYear, nMonthDay / 100);
            }

            // The era in force is the last one whose start date is not after the date.
            int nId = -1;
            for (int i = 0; i < 5; i++)
            {
                if (m_strNengoStartYmd[i] > 0 && nEraYmd >= m_strNengoStartYmd[i]) nId = i;
            }
            if (nId < 0)
            {
                // 年号より前の日付
                nYmd = 0;
                return;
            }
            nNengoId = nId;
            // With an era starting at 19890108, the date 20190430 gives (2019 - 1989 + 1) = 31, so
            // the result is 310430. Month and day come from the original value, not from nEraYmd.
            nYmd = (nSeiYear - m_strNengoStartYmd[nId] / 10000 + 1) * 10000 + nMonthDay;
        }

        /// <summary>
        /// ユーザー指定様式のチェック
        /// </summary>
        /// <param name="strFormat">様式</param>
        /// <param name="strErr">エラー内容</param>
        public static bool IsCustomFormat(string strFormat, out string strErr)
        {
            strErr = String.Empty;
            if (strFormat == null || strFormat.Trim() == String.Empty)
            {
                strErr = "様式が入力されていません。";
                return false;
            }
            // Each token is found by case-sensitive substring search, so "MM" (month) and "mm"
            // (minute) are told apart.
            string[] strParts = { "NG", "jj", "YYYY", "yy", "MM", "dd", "tt", "hh", "HH", "mm", "ss", "WWW" };
            List<string> lstUsed = new List<string>();
            foreach (string strPart in strParts)
            {
                int nPos = strFormat.IndexOf(strPart, StringComparison.Ordinal);
                if (nPos < 0) continue;
                // A second match starting after the end of the first one counts as a duplicate.
                if (strFormat.IndexOf(strPart, nPos + strPart.Length, StringComparison.Ordinal) >= 0)
                {
                    strErr = "「" + strPart + "」が重複しています。";
                    return false;
                }
                lstUsed.Add(strPart);
            }
            // At least one token besides NG, tt and WWW must be present.
            if (!lstUsed.Exists(s => s != "NG" && s != "tt" && s != "WWW"))
            {
                strErr = "入力する項目(YYYY, yy, jj, MM, dd, HH, hh, mm, ss)がありません。";
                return false;
            }
            if (lstUsed.Contains("jj") != lstUsed.Contains("NG"))
            {
                strErr = "和暦の年(jj)と年号(NG)は組にして指定してください。";
                return false;
            }
            // At most one of the three year tokens may appear.
            if (lstUsed.Contains("YYYY") && lstUsed.Contains("yy") || lstUsed.Contains("YYYY") && lstUsed.Contains("jj") || lstUsed.Contains("yy") && lstUsed.Contains("jj"))
            {
                strErr = "年は YYYY, yy, jj のいずれか一つを指定してください。";
                return false;
            }
            if (lstUsed.Contains("hh") && lstUsed.Contains("HH"))
            {
                strErr = "時は hh, HH のいずれか一つを指定してください。";
                return false;
            }
            // hh and tt must appear together, so HH used with tt is rejected.
            if (lstUsed.Contains("hh") != lstUsed.Contains("tt"))
            {
                strErr = "12時間表示の時(hh)と午前午後(tt)は組にして指定してください。";
                return false;
            }
            return true;
        }
    }
}
