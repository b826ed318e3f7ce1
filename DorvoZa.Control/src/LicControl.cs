/*
 * Decides whether a named control may run. When no Visual Studio style process or window is found,
 * the check passes outright. Otherwise a registry value under the current user must equal the
 * SHA-256 hex of the control name joined with the processor ID. GetCpuID reads that ID through WMI
 * and caches it in a field, and CreateHashData produces the uppercase hex string the registry
 * value is compared with. The class also has conversion helpers that return zero instead of
 * throwing, and a method that reports whether an assembly file was built as Debug or Release.
 */
using System;
using System.Text;
using System.Management;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace DorvoZa.Control
{
    class LicControl
    {
        /// <summary>
        /// Cache for GetCpuID. An empty string means the ID has not been read yet.
        /// </summary>
        private string m_strCpuID = "";

        private string m_strRegKey = "Software\\dorvoZa\\LicControl";     // 레지스트라 키 경로

        /// <summary>
        /// 인스턴스 생성
        /// </summary>
        public LicControl()
        {
        }

        /// <summary>
        /// Walks every Win32_Processor instance and keeps the ProcessorId of the last one that has
        /// it, so the final entry wins. If the query throws, the result is an empty string, which
        /// does not count as cached, so the next call queries again. If no instance has a
        /// ProcessorId, the result stays null, and later calls return that stored null.
        /// </summary>
        public string GetCpuID()
        {
            if (m_strCpuID != "")
                return m_strCpuID;

            ManagementObjectSearcher mos = null;
            ManagementObjectCollection moc = null;
            String str = null;
            try
            {
                mos = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");       //ProcessorId
                moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    if (mo["ProcessorId"] != null)
                    {
                        str = mo["ProcessorId"].ToString();
                    }
                }
            }
            catch (System.Exception)
            {
                str = "";
            }
            mos.Dispose();
            m_strCpuID = str;
            return str;
        }

        /// <summary>
        /// 콘트롤을 사용할 수 있는지 여부를 체크해 준다.
        /// </summary>
        public bool RunCheck(string strControlName)
        {
            // The result is true when no development environment is detected. If one is detected,
            // the result is true only when the registry value named strControlName matches the
            // expected hash. In that case strControlName must be FCNUMBER, FCDATE, FCGRID or
            // FCLISTVIEW, and any other name gives false.
            int nKeyFlag = 0;
            bool bRunFlag = false;
            string strKeyData = "";
            // [디버그 여부 판별]
            bool bDebugFlag = false;
            string strProcessName = "";

            // The first pass compares lowercased process names against three exact names. The try
            // block skips any process whose name cannot be read.
            Process[] pList = Process.GetProcesses();

            foreach (Process p in pList)
            {
                try
                {
                    strProcessName = p.ProcessName.ToLower();
                    if (strProcessName == "devenv" || strProcessName == "msdev" || strProcessName == "wdexpress")
                    {
                        bDebugFlag = true;
                    }
                }
                catch (System.Exception)
                {
                }
            }

            // The second pass runs only if the first found nothing. It looks for any main window
            // title containing both "visual" and "studio" anywhere, for example "myapp - microsoft
            // visual studio" after lowercasing.
            if (bDebugFlag == false)
            {
                pList = Process.GetProcesses();
                foreach (Process p in pList)
                {
                    if (p.MainWindowTitle.Length != 0)
                    {
                        strProcessName = p.MainWindowTitle.ToLower();
                        if (strProcessName.IndexOf("visual") != -1 && strProcessName.IndexOf("studio") != -1)
                            bDebugFlag = true;
                    }
                }
            }

            // When no environment is detected, the registry is never read.
            if (bDebugFlag == false)
            {
                bRunFlag = true;
            }
            else
            {
                RegistryKey sKey;

                // 특정 레지스트리 참조
                sKey = Registry.CurrentUser.OpenSubKey(m_strRegKey, false);
                // A missing key sets nKeyFlag, which leaves bRunFlag false.
                if (sKey == null)
                    nKeyFlag = 1;
                else
                    sKey.Close();

                if (nKeyFlag == 0)
                {
                    // 특정 레지스트리 참조
                    sKey = Registry.CurrentUser.OpenSubKey(m_strRegKey, false);
                    if (sKey != null)
                    {
                        // A missing value reads as an empty string, which never equals the
                        // 64-character hash, so the check fails.
                        strKeyData = (string)sKey.GetValue(strControlName, "");
                        sKey.Close();

                        if (strControlName == "FCNUMBER")
                        {
                            // For example, for FCGRID on a machine whose ID is P, the stored value
                            // must be the hash of "FCGRID" followed by P.
                            if (strKeyData == CreateHashData("FCNUMBER" + GetCpuID()))
                                bRunFlag = true;
                        }
                        else if (strControlName == "FCDATE")
                        {
                            if (strKeyData == CreateHashData("FCDATE" + GetCpuID()))
                                bRunFlag = true;
                        }
                        else if (strControlName == "FCGRID")
                        {
                            if (strKeyData == CreateHashData("FCGRID" + GetCpuID()))
                                bRunFlag = true;
                        }
                        else if (strControlName == "FCLISTVIEW")
                        {
                            if (strKeyData == CreateHashData("FCLISTVIEW" + GetCpuID()))
                                bRunFlag = true;
                        }
                    }
                }
            }

            return bRunFlag;
        } // RunCheck 끝


        /// <summary>
        /// ASSEMBLY 파일에 지정한 경로가 Debug 버전인지 Release 버전인지 구분해 준다.
        /// </summary>
        public string IsDebugOrReleaseModuleChk(string strFilename)
        {
            // Only strJITCompilerFlags is returned. It is "Debug" when the assembly's
            // DebuggableAttribute disables the JIT optimizer, and "Release" when it does not or
            // when the attribute is absent.
            bool bIsJitOptimized = false;
            bool IsJitTrackingEnabled = false;
            string strJITCompilerFlags = "";
            string strJITFatures = "";

            // Get assembly and determine information
            Assembly assembly = Assembly.LoadFile(strFilename);
            object[] attributes = assembly.GetCustomAttributes(typeof(DebuggableAttribute), false);
            // Only the first DebuggableAttribute is read. The file was loaded into the running
            // process by Assembly.LoadFile with no catch, so an unloadable path throws to the
            // caller.
            if (attributes.Length > 0)
            {
                // Get JIT optimization
                DebuggableAttribute debuggableAttribute = attributes[0] as DebuggableAttribute;
                if (debuggableAttribute != null)
                {
                    bIsJitOptimized = !debuggableAttribute.IsJITOptimizerDisabled;
                    IsJitTrackingEnabled = debuggableAttribute.IsJITTrackingEnabled;
                    strJITCompilerFlags = debuggableAttribute.IsJITOptimizerDisabled ? "Debug" : "Release";
                    strJITFatures = (debuggableAttribute.DebuggingFlags
                    & DebuggableAttribute.DebuggingModes.Default) != DebuggableAttribute.DebuggingModes.None ? "Full" : "pdb-only";
                }
            }
            else
            {
                bIsJitOptimized = true;
                strJITCompilerFlags = "Release";
            }
            return strJITCompilerFlags;
        }

        /// <summary>
        /// Parses through ConvToDecimal so decimal text is accepted, then Convert.ToInt32 rounds to
        /// the nearest integer with halves going to the even one: "12.7" gives 13 and "12.5" gives
        /// 12. Values outside the Int32 range throw inside the try and give 0.
        /// </summary>
        public int ConvToInt(string strText)
        {
            int nRtn = 0;
            try
            {
                nRtn = Convert.ToInt32(ConvToDecimal(strText));
            }
            catch (System.Exception)
            {
            }
            return nRtn;
        }
        /// <summary>
        /// Parses with the current culture. Text that cannot be parsed or is out of range yields 0m
        /// instead of an exception, so 0 is also the answer for bad input.
        /// </summary>
        public decimal ConvToDecimal(string strText)
        {
            decimal dcmRtn = 0m;
            try
            {
                dcmRtn = Convert.ToDecimal(strText);
            }
            catch (System.Exception)
            {
            }
            return dcmRtn;
        }

        /// <summary>
        ///  해쉬 해주는 함수
        /// </summary>
        /// <param name="strInputText"> 해쉬 시킬 원본 text</param>
        public string CreateHashData(string strInputText)
        {
            string strRtn = "";
            // ASCII encoding turns any non-ASCII character into '?', so two inputs that differ
            // only in such characters hash alike.
            Byte[] plainText = Encoding.ASCII.GetBytes(strInputText);
            System.Security.Cryptography.SHA256CryptoServiceProvider sha = new System.Security.Cryptography.SHA256CryptoServiceProvider();
            Byte[] hashResult = sha.ComputeHash(plainText);

            // Each of the 32 hash bytes becomes two uppercase hex digits, giving a 64-character
            // string. For example, a byte 0x0A adds "0A".
            for (int i = 0; i < hashResult.Length; i++)
            {
                strRtn += string.Format("{0:X2}", hashResult[i]);
            }
            return strRtn;
        }
    }
}
