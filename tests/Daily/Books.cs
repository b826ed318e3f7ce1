using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalsaLio;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Daily
{
    /// <summary>
    /// The books of a small shop for the daily and monthly tests: a fresh data folder whose control
    /// record (cntl.dat, written by cfile.cntl_write) has fiscal year 2024 (20240401–20250331), suppliers
    /// on and A4 paper; masters and slip lines are written through Class_CntlData's writers.
    /// </summary>
    static class Books
    {
        public static ComDBAccess Db;
        public static Class_CntlData Bf;

        public static string Open()
        {
            string data = TestData.Started();
            var cf = new cfile();
            cf.local_read();
            // A zeroed record of the right size gives every array its length; cntl_read then fills them.
            File.WriteAllBytes(Path.Combine(data, "cntl.dat"), new byte[Marshal.SizeOf(typeof(cfile.cntl_type))]);
            cf.cntl_read();
            cf.cntl_rec.nendo = 2024;
            cf.cntl_rec.hizuke[0] = 20240401;
            cf.cntl_rec.hizuke[1] = 20250331;
            cf.cntl_rec.sire_sw = 1;
            cf.cntl_rec.tokcd_sw = 9000;
            cf.cntl_rec.kin_sw = 5;
            cf.cntl_rec.syamei = "テスト商事";
            cf.cntl_write();
            Db = new ComDBAccess();
            Db.path_word = data;
            Db.ConnectionDataBase();
            Bf = new Class_CntlData(Db);
            return data;
        }

        public static void Customer(int code, string name, int tanto = 0)
        {
            Bf.tokmas_rec = new Class_CntlData.tokmas_type { code = code, name1 = name, kana = "", name2 = "", tanto = tanto };
            Bf.Tokmas_write();
        }

        public static void Supplier(int code, string name)
        {
            Bf.sirmas_rec = new Class_CntlData.sirmas_type { code = code, name1 = name, kana = "", name2 = "" };
            Bf.SirMAS_write();
        }

        public static void Staff(int code, string name)
        {
            Bf.tanto_rec = new Class_CntlData.tanto_type { code = code, nendo = 2024, name = name };
            Bf.Tanto_write();
        }

        public static void Product(string code, string name, int genka)
        {
            Bf.hinmas_rec = new Class_CntlData.hinmas_type { code = code, name = name, kana = "", kikaku = "", genka = genka };
            Bf.Hinmas_write();
        }

        /// <summary>One slip line (quantity in units, stored ×100 as the entry screens store it).</summary>
        public static void Line(int kbn, int ymd, int denno, int gyo, int tcode, string hincd, int suryo, int tanka, int kingaku, int tanto = 0)
        {
            Bf.mtran_cls();
            var r = Bf.mtran_rec;
            r.kbn = kbn; r.ymd = ymd; r.denno = denno; r.gyo = gyo; r.tcode = tcode; r.scode = tcode; r.tanto = tanto;
            r.hincd = hincd; r.hinmei = hincd == "" ? "" : "品" + hincd; r.kikaku = ""; r.r_tekiyo = ""; r.syo_moji = "";
            r.suryo = suryo * 100; r.tanka = tanka; r.kingaku = kingaku;
            Bf.Mtrn_write();
        }

        /// <summary>The last slip numbers of the control record, as the entry screens leave them.</summary>
        public static void SlipNumbers(int sales, int purchases)
        {
            var cf = new cfile();
            cf.local_read();
            cf.cntl_read();
            cf.cntl_rec.d_eno[0] = sales;
            cf.cntl_rec.d_eno[1] = purchases;
            cf.cntl_write();
        }

        /// <summary>Runs a print and returns the text of the PDF that the CUPS PDF queue makes of it, in drawing order
        /// without blanks (the program draws text a character at a time).</summary>
        public static string Printed(Action print)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(dir);
            var before = new System.Collections.Generic.HashSet<string>(Directory.GetFiles(dir, "*.pdf"));
            // The program asks for the printer first (ComPrnCommonM.StartDocument): take the default, the PDF queue.
            PrintDialogs.AnswerOk();
            print();
            for (int i = 0; i < 300; i++)
            {
                foreach (string f in Directory.GetFiles(dir, "*.pdf"))
                {
                    if (before.Contains(f)) continue;
                    System.Threading.Thread.Sleep(500);
                    lastPdf = f;
                    return Regex.Replace(PdfToText("-raw"), "\\s", "");
                }
                System.Threading.Thread.Sleep(100);
            }
            throw new TimeoutException("no PDF in " + dir);
        }

        static string lastPdf;

        static string PdfToText(string option)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", option + " \"" + lastPdf + "\" -")
                { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        /// <summary>The boxes (left, top, right, bottom, in points from the page's top left) of the words equal to word
        /// in the PDF that Printed read last.</summary>
        public static double[][] Boxes(string word) =>
            Regex.Matches(PdfToText("-bbox"), "xMin=\"([^\"]+)\" yMin=\"([^\"]+)\" xMax=\"([^\"]+)\" yMax=\"([^\"]+)\">" + Regex.Escape(word) + "</word>").Cast<Match>()
                .Select(m => Enumerable.Range(1, 4).Select(i => double.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture)).ToArray()).ToArray();

        public static CalsaLio.ComDBRecordset Query(string sql, params object[] values)
        {
            var rs = new CalsaLio.ComDBRecordset();
            rs.Open(sql, Db.GetConnection, values);
            return rs;
        }

        public static int Int(CalsaLio.ComDBRecordset rs, string field) => Convert.ToInt32(rs.OReader(field));

        static Exception pending;

        /// <summary>
        /// Runs check on the first form of type T that opens (a modal sub), then closes it. What check
        /// throws is thrown again by Checked().
        /// </summary>
        public static void WhenShown<T>(Action<T> check) where T : Form
        {
            pending = new TimeoutException(typeof(T).Name + " was not shown");
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    // Not while the form is still loading (its Load may pump messages).
                    if (!(f is T sub) || !sub.Visible || new System.Diagnostics.StackTrace().ToString().Contains(typeof(T).Name + "_Load")) continue;
                    t.Stop();
                    pending = null;
                    try { check(sub); } catch (Exception x) { pending = x; } finally { sub.Close(); }
                    return;
                }
            };
            t.Start();
        }

        public static void Checked()
        {
            if (pending != null) throw new Exception("in the sub form: " + pending.Message, pending);
        }

        /// <summary>Presses a key in a control of a shown form, as the form's key handling sees it.</summary>
        public static void Key(Form form, string control, Keys key)
        {
            var c = Screen.Get<Control>(form, control);
            form.Activate();
            c.Focus();
            Application.DoEvents();
            var msg = Message.Create(c.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            var cmd = form.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
            cmd.Invoke(form, new object[] { msg, key });
        }
    }
}
