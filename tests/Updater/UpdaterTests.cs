/*
 * Runs the real updater build as a Mono child process in a throwaway copy of its folder, then
 * checks what it copies, logs and starts. Each test instance gets its own temp folder. It holds
 * the updater's files, a Shift_JIS ini that points at a random download folder, and a run.sh that
 * records being started. One stub update server is shared by the whole class. A test publishes a
 * list and an archive (built by Zip or Lzh) with Publish, then calls RunUpdater. RunUpdater
 * answers the updater's boxes through xdotool and reports their titles, and the test finally
 * asserts on the files, the log and what was relaunched.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace HanbaiKanri.Tests.Updater
{
    /// <summary>
    /// FProUpdate.exe (BriroNia) run as the menu runs it, a process under Mono, from a temp copy of
    /// its folder, against stubs/UpdateServer; its message boxes are answered with xdotool.
    /// </summary>
    public class UpdaterTests : IClassFixture<UpdaterTests.Server>, IDisposable
    {
        /// <summary>
        /// Every test in the class shares this fixture through IClassFixture. Root is the folder
        /// the stub server is started on, and tests stay apart by each publishing under its own
        /// random dl_url folder.
        /// </summary>
        public sealed class Server : IDisposable
        {
            public readonly string Root = Path.Combine(Path.GetTempPath(), "hanbai-update-server-" + Guid.NewGuid().ToString("N"));
            readonly UpdateServerProcess process;
            public Server()
            {
                Directory.CreateDirectory(Root);
                // If the server process cannot start, the fresh Root is removed before the
                // exception goes on, so no temp folder is left behind.
                try { process = new UpdateServerProcess(Root); }
                catch { Directory.Delete(Root, true); throw; }
            }
            /// <summary>
            /// Stops the server first, then deletes Root together with everything the tests
            /// published under it.
            /// </summary>
            public void Dispose() { process.Dispose(); Directory.Delete(Root, true); }
        }

        static readonly Encoding Sjis = Encoding.GetEncoding("shift_jis");
        static readonly string UpdaterBuild = Path.Combine(StubServer.RepoRoot, "BriroNia", "bin", "Debug", "net48");
        readonly Server server;
        /// <summary>
        /// A random folder name per test instance, written into the ini and used under the server's
        /// prg_update folder, so two tests' lists never collide.
        /// </summary>
        readonly string app, dlUrl = Guid.NewGuid().ToString("N") + "/";

        public UpdaterTests(Server server)
        {
            this.server = server;
            // app sits one level below a random parent folder. Dispose deletes that parent, which
            // also removes anything the updater writes beside app, such as the evil.txt the path
            // test looks for.
            app = Path.Combine(Path.GetTempPath(), "hanbai-updater-" + Guid.NewGuid().ToString("N"), "app");
            Directory.CreateDirectory(app);
            // Only the top level of the build output is copied; subfolders are not.
            foreach (var f in Directory.GetFiles(UpdaterBuild)) File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
            // The default run_name is run.sh; the zip test that restarts the main program switches
            // it to HanbaiKanri.exe.
            Ini("run.sh");
            // The script appends a line to started.txt in its own folder, which is how
            // RunNameStarted tells that the updater launched run_name.
            File.WriteAllText(Path.Combine(app, "run.sh"), "#!/bin/sh\necho started >> \"$(dirname \"$0\")/started.txt\"\n");
            // Waits at most 5 s for chmod so that the script is executable before any run.
            Process.Start("chmod", "+x \"" + Path.Combine(app, "run.sh") + "\"").WaitForExit(5000);
        }

        /// <summary>
        /// Where Publish puts the list and the archive for this instance's dl_url.
        /// </summary>
        string ServerDir => Path.Combine(server.Root, "prg_update", dlUrl);

        /// <summary>
        /// The ini is Shift_JIS with CRLF lines: the system name, the download folder and the
        /// program to start afterwards. Calling it again overwrites the whole file.
        /// </summary>
        void Ini(string runName) =>
            File.WriteAllText(Path.Combine(app, "RenvoLinUpdate.ini"), "sys_name=テスト\r\ndl_url=" + dlUrl + "\r\nrun_name=" + runName + "\r\n", Sjis);

        public void Dispose() => Directory.Delete(Path.GetDirectoryName(app), true);

        /// <summary>Puts the update list (the header tags, then the given lines) and the archive on the server.</summary>
        void Publish(string file, byte[] archive, params string[] entries)
        {
            string dir = ServerDir;
            Directory.CreateDirectory(dir);
            // Entry lines flagged "0" name files to copy and those flagged "1" files to leave out:
            // the tests see a.txt copied and skip.txt never appear, and a list whose only entry is
            // "1" fails.
            File.WriteAllText(Path.Combine(dir, "renvolin_uplist.txt"),
                "<FILE>" + file + "\r\n<TITLE>更新テスト\r\n<BIKO>備考\r\n<AUTO>1\r\n<VERSION>7.0.5.0\r\n" + string.Join("\r\n", entries) + "\r\n", Sjis);
            // A null archive publishes only the list, for tests that place the archive themselves.
            if (archive != null) File.WriteAllBytes(Path.Combine(dir, file), archive);
        }

        /// <summary>
        /// Builds an in-memory zip from name/text pairs, with both names and contents in Shift_JIS;
        /// an odd number of arguments throws on the missing text.
        /// </summary>
        static byte[] Zip(params string[] namesAndTexts)
        {
            using (var zip = new ZipFile())
            using (var ms = new MemoryStream())
            {
                for (int i = 0; i < namesAndTexts.Length; i += 2) zip.AddEntry(namesAndTexts[i], namesAndTexts[i + 1], Sjis);
                zip.Save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>An LHA archive (level-0 headers, stored method -lh0-).</summary>
        static byte[] Lzh(params string[] namesAndTexts)
        {
            var ms = new MemoryStream();
            for (int i = 0; i < namesAndTexts.Length; i += 2)
            {
                // Each pair becomes one member, its name and text turned into Shift_JIS bytes.
                byte[] name = Sjis.GetBytes(namesAndTexts[i]), data = Sjis.GetBytes(namesAndTexts[i + 1]);
                ushort crc = 0;
                // The CRC-16 that an LHA header carries for the member's data, computed bit by bit
                // with the low bit first; the corrupt-archive test relies on it to make extraction
                // fail.
                foreach (byte b in data) { crc ^= b; for (int k = 0; k < 8; k++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1); }
                var h = new MemoryStream();
                var w = new BinaryWriter(h);
                // The packed and original sizes are both data.Length because -lh0- stores the
                // bytes unchanged.
                w.Write(Encoding.ASCII.GetBytes("-lh0-")); w.Write(data.Length); w.Write(data.Length); w.Write(0x5A210000);
                // The name length is written as a single byte, so names must stay under 256 bytes;
                // the level byte 0, the name and the CRC follow.
                w.Write((byte)0x20); w.Write((byte)0); w.Write((byte)name.Length); w.Write(name); w.Write(crc);
                byte[] header = h.ToArray();
                // A level-0 header is preceded by its length and a one-byte checksum, the sum of
                // the header bytes cut to its low 8 bits; both are single bytes, so the header
                // must stay under 256 bytes.
                ms.WriteByte((byte)header.Length);
                ms.WriteByte((byte)header.Sum(b => b));
                ms.Write(header, 0, header.Length);
                ms.Write(data, 0, data.Length);
            }
            // A zero length byte ends the archive.
            ms.WriteByte(0);
            return ms.ToArray();
        }

        /// <summary>
        /// Boxes holds each box window's title once, in the order first seen; Exited is false when
        /// the updater had to be killed.
        /// </summary>
        class Result
        {
            public readonly List<string> Boxes = new List<string>();        // titles of the boxes answered
            public bool Exited;
        }

        /// <summary>
        /// Runs a short helper with both outputs redirected and returns its stdout, or an empty
        /// string if the output is not complete within a second. stderr is read asynchronously only
        /// so a full pipe cannot stall the child, and a helper running past 10 s is killed.
        /// </summary>
        static string Run(string file, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                var output = p.StandardOutput.ReadToEndAsync();
                p.StandardError.ReadToEndAsync();
                if (!p.WaitForExit(10000)) p.Kill();
                return output.Wait(1000) ? output.Result : "";
            }
        }

        /// <summary>
        /// Runs the updater (60 s at most), pressing Enter on its boxes (中断, 完了). It ends when the
        /// updater exits, or 3 s after a box when it stays open.
        /// </summary>
        Result RunUpdater()
        {
            var result = new Result();
            var psi = new ProcessStartInfo("mono", "FProUpdate.exe") { UseShellExecute = false, WorkingDirectory = app };
            // MONO_IOMAP=all lets Mono resolve Windows-style paths, with backslashes and any
            // letter case, inside the copied folder.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Points the updater's XDG configuration at the folder StubServer provides.
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = StubServer.TrustingXdgConfigHome;
            using (var p = Process.Start(psi))
            {
                var end = DateTime.Now.AddSeconds(60);
                var answered = new Dictionary<string, DateTime>();
                // The loop stops when the updater exits, after 60 s, or once the latest Enter
                // recorded for some box is over 3 s old, as happens when that box has closed and
                // the updater keeps running.
                while (!p.HasExited && DateTime.Now < end && !answered.Values.Any(t => t < DateTime.Now.AddSeconds(-3)))
                {
                    Thread.Sleep(250);
                    // Polls every visible window with any name; only the titles 中断 and 完了 count as
                    // the updater's boxes.
                    foreach (string id in Run("xdotool", "search --onlyvisible --name .").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string text = Run("xdotool", "getwindowname " + id);
                        // getwindowname ends its output with a newline, which must go before the
                        // titles are compared.
                        if (text.EndsWith("\n")) text = text.Substring(0, text.Length - 1);
                        if (text != "中断" && text != "完了") continue;
                        // A title is recorded only the first time its window id is seen. A window
                        // still open 2 s after its last Enter gets Enter again, without a second
                        // entry in Boxes.
                        if (!answered.ContainsKey(id)) result.Boxes.Add(text);
                        else if (answered[id] > DateTime.Now.AddSeconds(-2)) continue;
                        // --sync waits until the window has the focus, so the Return goes to the
                        // box and not to another window.
                        Run("xdotool", "windowfocus --sync " + id + " key Return");
                        answered[id] = DateTime.Now;
                    }
                }
                // After the loop the updater gets 2 s more to exit on its own before it is killed.
                result.Exited = p.WaitForExit(2000);
                if (!result.Exited) p.Kill();
            }
            return result;
        }

        /// <summary>
        /// The updater's log, read as Shift_JIS; a missing log reads as no lines, which the failure
        /// tests assert.
        /// </summary>
        string[] LogLines() => File.Exists(Path.Combine(app, "renvolin_uplist.log"))
            ? File.ReadAllLines(Path.Combine(app, "renvolin_uplist.log"), Sjis) : new string[0];

        bool RunNameStarted()
        {
            // Polls up to 40 × 100 ms = 4 s for run.sh's marker file, so a test expecting no start
            // always waits the full 4 s.
            for (int i = 0; i < 40 && !File.Exists(Path.Combine(app, "started.txt")); i++) Thread.Sleep(100);
            return File.Exists(Path.Combine(app, "started.txt"));
        }

        /// <summary>Waits (30 s at most) for the menu of the main program restarted from the folder, then ends that program.</summary>
        bool MenuCameBack()
        {
            bool shown = false;
            // Up to 120 checks 250 ms apart, 30 s in all, for a visible window whose title
            // contains システムメニュー; the sleep sits in the loop's step and so follows each check.
            for (int i = 0; i < 120 && !shown; i++, Thread.Sleep(250))
                shown = Run("xdotool", "search --onlyvisible --name . getwindowname %@").Contains("システムメニュー");
            // Every process whose command line names the copy's HanbaiKanri.exe is killed so that
            // it does not outlive the test. A process that ends meanwhile makes the /proc read
            // throw IOException, which is skipped.
            foreach (var p in Process.GetProcesses())
                try { if (File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(Path.Combine(app, "HanbaiKanri.exe"))) p.Kill(); }
                catch (IOException) { }
            return shown;
        }

        void AssertUpdated(Result r, string file)
        {
            // A successful run shows exactly one 完了 box, replaces a.txt, never copies skip.txt,
            // leaves the success entry as the last non-empty log line, removes the fpucs2021 work
            // folder and exits on its own.
            Assert.Equal(new[] { "完了" }, r.Boxes);
            Assert.Equal("new A", File.ReadAllText(Path.Combine(app, "a.txt")));
            Assert.False(File.Exists(Path.Combine(app, "skip.txt")));
            Assert.Equal("[ 更新テスト(" + file + ") ] の更新に成功しました。【済】", LogLines().Last(l => l != ""));
            Assert.False(Directory.Exists(Path.Combine(app, "fpucs2021")));
            Assert.True(r.Exited);
        }

        /// <summary>The main program beside the updater, as the menu leaves it, its data a fresh folder.</summary>
        [Fact]
        public void A_zip_update_copies_the_listed_files_logs_success_and_restarts_the_main_program()
        {
            TestData.FreshWithServPass();
            // Copies the files beside the running test program into the copy, skipping names the
            // updater already brought so that its own files stay as built.
            foreach (var f in Directory.GetFiles(Application.StartupPath).Where(f => !File.Exists(Path.Combine(app, Path.GetFileName(f)))))
                File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
            Ini("HanbaiKanri.exe");
            // a.txt starts as "old A" so AssertUpdated proves it was replaced.
            File.WriteAllText(Path.Combine(app, "a.txt"), "old A");
            Publish("upd.zip", Zip("a.txt", "new A", "skip.txt", "S"), "\"0\",\"a.txt\"", "\"1\",\"skip.txt\"");
            AssertUpdated(RunUpdater(), "upd.zip");
            Assert.True(MenuCameBack());
        }

        [Fact]
        public void An_lzh_update_copies_the_listed_files_logs_success_and_starts_the_program()
        {
            // Same list and contents as the zip test, so LHA extraction has to give the same
            // result.
            Publish("upd.lzh", Lzh("a.txt", "new A", "skip.txt", "S"), "\"0\",\"a.txt\"", "\"1\",\"skip.txt\"");
            AssertUpdated(RunUpdater(), "upd.lzh");
            Assert.True(RunNameStarted());
        }

        [Fact]
        public void An_lzh_that_fails_to_extract_stops_with_an_error_and_logs_nothing()
        {
            byte[] lzh = Lzh("a.txt", "new A");
            // The archive ends with its zero end byte, so Length - 2 is the last byte of "new A".
            lzh[lzh.Length - 2] ^= 0xFF;    // the stored data no longer matches its CRC
            Publish("upd.lzh", lzh, "\"0\",\"a.txt\"");
            File.WriteAllText(Path.Combine(app, "a.txt"), "old A");
            var r = RunUpdater();
            Assert.Equal(new[] { "中断" }, r.Boxes);
            Assert.Empty(LogLines());
            // The failed extraction leaves the installed a.txt untouched.
            Assert.Equal("old A", File.ReadAllText(Path.Combine(app, "a.txt")));
        }

        [Fact]
        public void A_zip_update_replaces_files_left_in_the_work_folder_by_an_earlier_run()
        {
            // A stale a.txt already in the work folder must give way to the archive's copy, and
            // the folder must still be removed afterwards.
            Directory.CreateDirectory(Path.Combine(app, "fpucs2021"));
            File.WriteAllText(Path.Combine(app, "fpucs2021", "a.txt"), "stale A");
            Publish("upd.zip", Zip("a.txt", "new A", "skip.txt", "S"), "\"0\",\"a.txt\"", "\"1\",\"skip.txt\"");
            AssertUpdated(RunUpdater(), "upd.zip");
        }

        [Fact]
        public void A_second_run_finds_nothing_new_and_says_so()
        {
            Publish("upd.zip", Zip("a.txt", "new A"), "\"0\",\"a.txt\"");
            // The first run installs the update and logs it.
            RunUpdater();
            File.WriteAllText(Path.Combine(app, "a.txt"), "changed since");
            // Deleting the marker makes RunNameStarted below observe the second run only.
            File.Delete(Path.Combine(app, "started.txt"));

            var second = RunUpdater();
            Assert.Equal(new[] { "中断" }, second.Boxes);
            Assert.False(Directory.Exists(Path.Combine(app, "fpucs2021")));   // a failed run leaves its work folder
            Assert.Equal("changed since", File.ReadAllText(Path.Combine(app, "a.txt")));
            // Only the first run's success entry is in the log.
            Assert.Equal(1, LogLines().Count(l => l.StartsWith("--[")));
            Assert.True(RunNameStarted());
        }

        [Theory]
        [InlineData("upd.zip", "..\\evil.txt")]
        [InlineData("..\\upd.zip", "a.txt")]
        public void A_list_naming_a_path_outside_the_folder_is_refused_without_copying(string file, string name)
        {
            // The two cases put the parent-folder step either in the list's archive name or in an
            // entry; either way the archive itself is then written as upd.zip.
            Publish(file, null, "\"0\",\"" + name + "\"");
            // The archive holds both names, so nothing is left out merely for being absent from
            // it.
            File.WriteAllBytes(Path.Combine(ServerDir, "upd.zip"), Zip("evil.txt", "evil", "a.txt", "A"));
            var r = RunUpdater();
            Assert.Equal(new[] { "中断" }, r.Boxes);
            Assert.False(File.Exists(Path.Combine(app, "..", "evil.txt")));
            // a.txt never existed in this test, so its absence shows that nothing was copied.
            Assert.False(File.Exists(Path.Combine(app, "a.txt")));
            Assert.Empty(LogLines());
            Assert.True(RunNameStarted());   // the failure path relaunches as well
        }

        [Fact]
        public void A_missing_update_list_fails_and_relaunches()
        {
            // Nothing is published under this instance's dl_url.
            var r = RunUpdater();
            Assert.Equal(new[] { "中断" }, r.Boxes);
            Assert.Empty(LogLines());
            Assert.True(RunNameStarted());
        }

        [Fact]
        public void A_list_with_nothing_to_extract_stops_with_an_error_and_starts_nothing()
        {
            // The only entry is flagged "1", so there is nothing to extract.
            Publish("upd.zip", Zip("a.txt", "A"), "\"1\",\"a.txt\"");
            var r = RunUpdater();
            Assert.Equal(new[] { "中断" }, r.Boxes);
            Assert.False(File.Exists(Path.Combine(app, "a.txt")));
            Assert.Empty(LogLines());
            // Waits the full 4 s of RunNameStarted.
            Assert.False(RunNameStarted());
        }
    }
}
