/*
 * Runs a one-shot updater window. A single timer tick starts update(), which does the following in
 * order: it reads settings from an ini file beside the executable, downloads an update list into a
 * working subfolder, and compares the list with the last log entry. It then downloads and extracts
 * the archive, copies the flagged files next to the executable, and appends a log entry. Most
 * outcomes end by setting bFlg and calling the button handler, which starts the configured program
 * and closes the form. An extraction failure instead returns and leaves the button for the user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Ionic.Zip;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic.Devices;

namespace BriroNia
{
    public partial class Form1 : Form
    {
        #region "unlha32.dll関数宣言"
        /// <summary> 
        /// Unlha32.DLLに実装されているUnlhaGetVersion関数をインポートする 
        /// </summary> 
        [DllImport("unlha32")]
        private static extern ushort UnlhaGetVersion();


        /// <summary> 
        /// Unlha32.DLLに実装されているUnlhaGetRunning関数をインポートする 
        /// </summary> 
        [DllImport("unlha32")]
        private static extern bool UnlhaGetRunning();


        /// <summary> 
        /// Unlha32.DLLに実装されているUnlhaCheckArchive関数をインポートする 
        /// </summary> 
        [DllImport("unlha32")]
        private static extern bool UnlhaCheckArchive(string szFileName, int iMode);


        /// <summary> 
        /// Unlha32.DLLに実装されているUnlha関数をインポートする 
        /// </summary> 
        [DllImport("unlha32")]
        private static extern int Unlha(int hwnd, string szCmdLine, string szOutput, int dwSize);

        #endregion


        /// <summary>
        /// Set true when update() finishes, so that button1_Click starts m_strPath before closing.
        /// It stays false after an extraction failure, and then a click only closes the form.
        /// </summary>
        private bool bFlg;
        /// <summary>
        /// Full path of the program to start, built from the executable's folder and the run_name
        /// setting. It is empty until the ini file has been read.
        /// </summary>
        private string m_strPath;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            m_strPath = "";
            bFlg = false;
            // Disabled until update() reaches an outcome, so the form cannot be closed through the
            // button mid-update.
            button1.Enabled = false;

            lblInfo.Text = "『サーバーと通信中』";
            timer1.Interval = 500;
            timer1.Start();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only reached with bFlg set. Process.Start hands the path to the shell.
            if (bFlg == true)
                System.Diagnostics.Process.Start(m_strPath);
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first means the update runs only once for this form instead of on
            // every 500 ms tick.
            timer1.Stop();
            update();
        }

        private void update()
        {
            int i;
            // Becomes 1 once an extraction branch reports success. It gates the copy stage below.
            int lzFlg = 0;
            string sLine, senddir, j_exehash, dlfile, dldir, stout;
            string strProgNm = "fpucs2021";
            string strListNm = "renvolin_uplist.txt";
            string[] sArray;

            string strSysNm = "";
            string strUrl = "";
            string strRun = "";
            string strTitle = "";
            string strBiko = "";
            string strAuto = "";
            string strVer = "";
            string strLog = "";
            string strFi = "";
            string strStart = "";

            // senddir is the executable's folder with a trailing backslash, and every other path
            // is built by appending to it.
            senddir = Application.ExecutablePath;
            senddir = System.IO.Path.GetDirectoryName(senddir) + "\\";

            List<string> li_zip = new List<string>();
            List<string> li_file = new List<string>();

            // Restricts outgoing connections to TLS 1.1 and 1.2 for the downloads below. The
            // setting is process-wide.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            try
            {
                //一時フォルダ作成
                dldir = senddir + strProgNm;
                // dldir is the working folder. It is created when missing and removed by
                // DirectoryDelete when the update finishes.
                if (!System.IO.Directory.Exists(dldir))
                {
                    System.IO.Directory.CreateDirectory(dldir);
                }

                //設定ファイルを開く
                System.IO.StreamReader sr = new System.IO.StreamReader(senddir + "RenvoLinUpdate.ini", System.Text.Encoding.GetEncoding("shift_jis"));
                // Each key is found anywhere with IndexOf, but the value is cut at a fixed offset
                // equal to the key length, so it is only correct when the key starts the line. For
                // example, dl_url=abc/ gives abc/. A repeated key keeps its last value, and a
                // missing key leaves "".
                while (sr.Peek() > -1)
                {
                    //読み込めたファイルを一行に”trim”していれる
                    sLine = sr.ReadLine().Trim();

                    //=の前と後ろを検索する
                    if (sLine.IndexOf("sys_name=") >= 0)
                        strSysNm = sLine.Substring(9);
                    if (sLine.IndexOf("dl_url=") >= 0)
                        strUrl = sLine.Substring(7);
                    if (sLine.IndexOf("run_name=") >= 0)
                        strRun = sLine.Substring(9);
                }
                sr.Close();
                lblTitle.Text = "『" + strSysNm + "』の更新";
                // m_strPath is set before any download, so the catch path can still launch the
                // program.
                m_strPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), strRun);

                //更新ログファイルを開く
                if (System.IO.File.Exists(senddir + "renvolin_uplist.log"))
                {
                    sr = new System.IO.StreamReader(senddir + "renvolin_uplist.log", System.Text.Encoding.GetEncoding("shift_jis"));
                    while (sr.Peek() > -1)
                    {
                        //読み込めたファイルを一行に”trim”していれる
                        sLine = sr.ReadLine().Trim();
                        // Each line containing --[ is a log header, and the line after it goes
                        // into strLog. After the whole file is read, strLog holds the line
                        // following the last header, which is the most recent success message.
                        if (sLine.IndexOf("--[") >= 0)
                        {
                            //日付行の場合、次行まで読み込む
                            if (sr.Peek() > -1)
                            {
                                strLog = sr.ReadLine().Trim();//次行を取得
                            }
                            sr.Peek();
                        }
                    }
                    sr.Close();
                }

                //更新リストファイルのダウンロード
                j_exehash = "https://update.example/prg_update/" + strUrl + strListNm;
                dlfile = senddir + strProgNm + "\\" + strListNm;
                Network network = new Network();
                // Downloads with no UI, a 10 second timeout and overwrite on. A failed download
                // throws into the catch below.
                network.DownloadFile(j_exehash, dlfile, "", "", false, 10000, true, UICancelOption.DoNothing);
                System.Threading.Thread.Sleep(300);

                //更新リストファイルを開く
                if (System.IO.File.Exists(senddir + strProgNm + "\\" + strListNm))
                {
                    sr = new System.IO.StreamReader(senddir + strProgNm + "\\" + strListNm, System.Text.Encoding.GetEncoding("shift_jis"));
                    // Tagged lines are read with the same fixed-offset rule as the ini file.
                    while (sr.Peek() > -1)
                    {
                        //読み込めたファイルを一行に”trim”していれる
                        sLine = sr.ReadLine().Trim();

                        //=の前と後ろを検索する
                        if (sLine.IndexOf("<FILE>") >= 0)
                            strFi = sLine.Substring(6);
                        if (sLine.IndexOf("<TITLE>") >= 0)
                            strTitle = sLine.Substring(7);
                        if (sLine.IndexOf("<BIKO>") >= 0)
                            strBiko = sLine.Substring(6);
                        if (sLine.IndexOf("<AUTO>") >= 0)
                            strAuto = sLine.Substring(6);
                        if (sLine.IndexOf("<VERSION>") >= 0)
                            strVer = sLine.Substring(9);

                        ////圧縮情報取得
                        if (strVer != "" && sLine != "")
                        {
                            // After a <VERSION> line has been seen, each later line starting with
                            // a double quote is an entry. Its first comma field, unquoted, goes to
                            // li_zip and its second to li_file, so "0","app.exe" gives 0 and
                            // app.exe. Quoted lines before <VERSION> are ignored.
                            if (sLine.Substring(0, 1) == "\"")
                            {
                                sArray = sLine.Split(',');
                                for (i = 0; i < sArray.Length; i++)
                                {
                                    if (i == 0) li_zip.Add(sArray[i].Replace("\"", ""));
                                    if (i == 1) li_file.Add(sArray[i].Replace("\"", ""));
                                }
                            }
                        }
                    }
                    sr.Close();
                    // The success line that will be logged. The next run compares it with its
                    // strLog to decide whether anything changed.
                    strStart = "[ " + strTitle + "(" + strFi + ") ] の更新に成功しました。【済】";
                }

                //更新最新化チェック
                lblInfo.Text = strTitle + "\n\n『アップデート処理中』";
                lblInfo.Refresh();
                // An equal last log entry means the same title and archive name were already
                // applied. The working folder is removed and the program is launched without
                // downloading the archive.
                if (strLog == strStart)
                {
                    DirectoryDelete(dldir);
                    button1.Enabled = true;
                    lblInfo.Text = "『新しい更新はありませんでした。』";
                    MessageBox.Show("新しい更新はありませんでした。プログラムは最新の状態です。", "中断", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bFlg = true;
                    button1_Click(null, null);
                    return;
                }

                //ファイル名が更新フォルダ内を指しているか確認
                if (!IsInsideFolder(dldir + "\\", strFi))
                    throw new System.IO.InvalidDataException();
                // The archive name must resolve inside the working folder, and every listed name
                // inside both the working folder and the executable's folder. A name that escapes
                // through .. or a rooted path throws into the catch before the archive is
                // downloaded or any file is copied.
                foreach (string strName in li_file)
                {
                    if (!IsInsideFolder(senddir, strName) || !IsInsideFolder(dldir + "\\", strName))
                        throw new System.IO.InvalidDataException();
                }

                //圧縮ファイルのダウンロード
                j_exehash = "https://update.example/prg_update/" + strUrl + strFi;
                dlfile = senddir + strProgNm + "\\" + strFi;
                network.DownloadFile(j_exehash, dlfile, "", "", false, 10000, true, UICancelOption.DoNothing);
                System.Threading.Thread.Sleep(300);

                //lzh・zip関連応変
                if (strFi.ToLower().IndexOf("lzh") > 0)
                {
                    // Paths containing a space are quoted for the Unlha command line. The trailing
                    // backslash is added before quoting, so it stays inside the quotes.
                    if (dlfile.IndexOf(' ') > 0) dlfile = "\"" + dlfile + "\"";
                    if (!dldir.EndsWith("\\")) dldir += "\\";
                    if (dldir.IndexOf(' ') > 0) dldir = "\"" + dldir + "\"";
                    // The x command with * extracts every entry into dldir, and a return of 0 is
                    // taken as success.
                    if (Unlha(0, String.Format("x {0} {1} *", dlfile, dldir), null, 0) == 0)
                        lzFlg = 1;
                }
                // Both extension tests match the text anywhere after the first character. A name
                // matching both runs both branches, and either one can set lzFlg.
                if (strFi.ToLower().IndexOf("zip") > 0)
                {
                    //read with encoding
                    ExtractExistingFileAction eefa = ExtractExistingFileAction.OverwriteSilently;
                    ReadOptions rod = new ReadOptions();

                    rod.Encoding = System.Text.Encoding.GetEncoding("shift_jis");
                    // Entry names are decoded as Shift-JIS. Only entries whose li_zip flag is "0"
                    // are extracted, overwriting files in dldir. lzFlg is set after each call
                    // whether or not the selection matched an entry.
                    using (ZipFile zip = ZipFile.Read(dlfile, rod))
                    {
                        // li_zip and li_file are parallel lists filled from the same entry lines,
                        // so index i refers to one entry in both.
                        for (i = 0; i < li_file.Count; i++)
                        {
                            stout = li_zip[i];
                            if (stout == "0")
                            {
                                zip.ExtractSelectedEntries(li_file[i], null, dldir, eefa);
                                lzFlg = 1;
                            }
                        }
                    }
                }

                // lzFlg is still 0 when the name matches neither branch, Unlha returns nonzero, or
                // no entry is flagged "0". The routine then returns without setting bFlg.
                if (lzFlg == 0)
                {
                    DirectoryDelete(senddir + strProgNm);
                    button1.Enabled = true;
                    lblInfo.Text = "『アップデート中にエラーが発生しました。\n\n(アップデートファイル処理中)』";
                    MessageBox.Show("アップデート中にエラーが発生しました。", "中断", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // For each flagged entry whose extracted copy exists, the installed file is
                // deleted and replaced. Flagged entries missing from the working folder are
                // skipped with no error.
                for (i = 0; i < li_file.Count; i++)
                {
                    stout = li_zip[i];
                    if (stout == "0")
                    {
                        if (System.IO.File.Exists(senddir + strProgNm + "\\" + li_file[i]))
                        {
                            if (System.IO.File.Exists(senddir + li_file[i]))
                            {
                                System.IO.File.Delete(senddir + li_file[i]);
                                System.Threading.Thread.Sleep(300);
                            }
                            System.IO.File.Copy(senddir + strProgNm + "\\" + li_file[i], senddir + li_file[i]);
                        }
                    }
                }

                //更新ログファイル書き込み
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                // Appends in Shift-JIS a header, the success line and a blank line. The line after
                // the header is what the next run reads into strLog.
                System.IO.StreamWriter sw2 = new System.IO.StreamWriter(senddir + "renvolin_uplist.log", true, enc);
                DateTime dtime = System.DateTime.Now;
                // The header wraps a zero-padded year/month/day(hour:minute:second) stamp in --[
                // and a dash run. The --[ marker is what the log reader searches for.
                stout = "--[";
                stout += dtime.Year.ToString().PadLeft(4, '0') + "/";
                stout += dtime.Month.ToString().PadLeft(2, '0') + "/";
                stout += dtime.Day.ToString().PadLeft(2, '0') + "(";
                stout += dtime.Hour.ToString().PadLeft(2, '0') + ":";
                stout += dtime.Minute.ToString().PadLeft(2, '0') + ":";
                stout += dtime.Second.ToString().PadLeft(2, '0') + ")";
                stout += "]---------------------------------------------------------";
                sw2.WriteLine(stout);
                sw2.WriteLine(strStart);
                sw2.WriteLine("");
                sw2.Close();

                //更新終了
                DirectoryDelete(senddir + strProgNm);
                button1.Enabled = true;
                lblInfo.Text = strTitle + "\n\n『アップデートが完了しました。』";
                System.Windows.Forms.MessageBox.Show("アップデートが完了しました。プログラムは最新の状態になりました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch
            {
                // A missing ini file, failed download, rejected path or IO error all end here with
                // one message. Control then falls through to launch the program and close.
                MessageBox.Show("アップデートに失敗しました。", "中断", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            bFlg = true;
            button1_Click(null, null);
        }

        /// <summary>
        /// Resolves strBase plus strName to an absolute path, which must start with the base folder
        /// and a separator, compared case-insensitively, and be longer than it. With base C:\App\,
        /// ..\x.dll resolves to C:\x.dll and fails, while sub\x.dll passes. Names are appended
        /// directly, so strBase must end in a separator.
        /// </summary>
        private static bool IsInsideFolder(string strBase, string strName)
        {
            string strRoot = System.IO.Path.GetFullPath(strBase);
            // The added separator keeps C:\App from matching a sibling such as C:\AppX.
            if (!strRoot.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())) strRoot += System.IO.Path.DirectorySeparatorChar;
            string strFull = System.IO.Path.GetFullPath(strBase + strName);
            return strFull.StartsWith(strRoot, StringComparison.OrdinalIgnoreCase) && strFull.Length > strRoot.Length;
        }

        /// <summary>
        /// Clears file attributes such as read-only so that Delete succeeds, removes the top-level
        /// files, then deletes the folder. The non-recursive Directory.Delete throws if a subfolder
        /// remains, which sends update() to its catch.
        /// </summary>
        private void DirectoryDelete(string strTgt)
        {
            string[] strFiles = System.IO.Directory.GetFiles(strTgt);
            foreach (string fileName in strFiles)
            {
                System.IO.File.SetAttributes(fileName, System.IO.FileAttributes.Normal);
                System.IO.File.Delete(fileName);
            }
            System.Threading.Thread.Sleep(300);
            System.IO.Directory.Delete(strTgt);
        }

        /// <summary>
        /// Extracts a fixed archive name from the working folder through Unlha. It shows a message
        /// when the DLL reports running, when the archive check fails, or when extraction returns
        /// nonzero, and it still attempts extraction after the first two warnings.
        /// </summary>
        private void test()
        {
            string senddir;
            string tmpdir = @"";
            string strProgNm = "fpucs2021";
            string f_temp;
            string f_path = "paraspo-20211101_2.lzh";

            var ApplicationPath = System.Windows.Forms.Application.ExecutablePath;
            senddir = System.IO.Path.GetDirectoryName(ApplicationPath) + "\\";

            f_temp = senddir + strProgNm + "\\" + f_path;
            tmpdir = senddir + strProgNm;

            if (UnlhaGetRunning())
                MessageBox.Show("DLLが動作中", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            if (!UnlhaCheckArchive(f_temp, 0))
                MessageBox.Show("対応書庫ではありません", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            if (f_temp.IndexOf(' ') > 0) f_temp = "\"" + f_temp + "\"";
            if (!tmpdir.EndsWith("\\")) tmpdir += "\\";
            if (tmpdir.IndexOf(' ') > 0) tmpdir = "\"" + tmpdir + "\"";

            int n = Unlha(0, String.Format("x {0} {1} *", f_temp, tmpdir), null, 0);

            if (n != 0) MessageBox.Show("書庫の展開に失敗しました", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void test2()
        {
        }
    }
}
