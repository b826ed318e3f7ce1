using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace HanbaiKanri.Tests
{
    /// <summary>
    /// A stand-in server of stubs/ (stubs/UpdateServer, stubs/SmtpServer), run as a process for the
    /// length of a test or fixture and stopped by Dispose. The machine is made ready once by
    /// stubs/setup.sh (hosts entries, certificate, Mono's trust of it).
    /// </summary>
    public class StubServer : IDisposable
    {
        /// <summary>Where stubs/setup.sh keeps the certificate and the XDG_CONFIG_HOME that trusts it.</summary>
        public const string SetupDir = "/var/lib/hanbai-stubs";
        public static readonly string TrustingXdgConfigHome = SetupDir + "/xdg";

        public static string RepoRoot => Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(typeof(StubServer).Assembly.Location), "..", "..", "..", ".."));

        /// <summary>
        /// Makes this test process trust the servers' certificate. Mono reads XDG_CONFIG_HOME for its
        /// certificate store at its first TLS connection, so call this before any.
        /// </summary>
        public static void TrustServersInThisProcess() =>
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", TrustingXdgConfigHome);

        readonly Process process;

        /// <summary>Starts stubs/&lt;script&gt; with Debian's python3 and waits (15 s at most) for its "ready" line.</summary>
        protected StubServer(string script, params string[] args)
        {
            var psi = new ProcessStartInfo("/usr/bin/python3",
                string.Join(" ", new[] { Path.Combine(RepoRoot, "stubs", script) }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            process = Process.Start(psi);
            var stderr = process.StandardError.ReadToEndAsync();
            var line = process.StandardOutput.ReadLineAsync();
            if (!line.Wait(15000) || line.Result != "ready")
            {
                Dispose();
                throw new InvalidOperationException(script + " did not start: " + (stderr.Wait(2000) ? stderr.Result : ""));
            }
        }

        public virtual void Dispose()
        {
            try { if (!process.HasExited) process.Kill(); } catch (InvalidOperationException) { }
            process.WaitForExit(5000);
            process.Dispose();
        }
    }

    /// <summary>stubs/UpdateServer: HTTPS on 127.0.0.1:443 (update.example) serving the folder Root.</summary>
    public sealed class UpdateServerProcess : StubServer
    {
        public UpdateServerProcess(string root, int port = 443)
            : base("UpdateServer/update_server.py", "--root", root, "--port", port.ToString(), "--lifetime", "900") { }
    }

    /// <summary>
    /// stubs/SmtpServer: SMTP with implicit TLS and any AUTH accepted on 127.0.0.1:port (465 is Form1's
    /// smtp.mail.example; use another port with host "localhost" for the settings of 基本ファイル).
    /// Each received message is one file in MailDir/new, its envelope in the X-MailFrom and X-RcptTo headers.
    /// Starting it also makes this process trust its certificate.
    /// </summary>
    public sealed class SmtpServerProcess : StubServer
    {
        public string MailDir { get; }
        string xdgConfigHome;

        SmtpServerProcess(string mailDir, int port)
            : base("SmtpServer/smtp_server.py", "--maildir", mailDir, "--port", port.ToString(), "--lifetime", "900")
        {
            MailDir = mailDir;
        }

        /// <summary>Stops the server, deletes its Maildir and puts XDG_CONFIG_HOME back (Mono keeps the trust it read).</summary>
        public override void Dispose()
        {
            base.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdgConfigHome);
            if (Directory.Exists(MailDir)) Directory.Delete(MailDir, true);
        }

        public static SmtpServerProcess Start(int port = 465)
        {
            string xdgConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            TrustServersInThisProcess();
            return new SmtpServerProcess(Path.Combine(Path.GetTempPath(), "hanbai-mail-" + Guid.NewGuid().ToString("N")), port) { xdgConfigHome = xdgConfigHome };
        }

        /// <summary>The files of the messages received so far, oldest first.</summary>
        public IReadOnlyList<string> MessageFiles()
        {
            var dir = new DirectoryInfo(Path.Combine(MailDir, "new"));
            if (!dir.Exists) return new string[0];
            return dir.GetFiles().OrderBy(f => f.LastWriteTimeUtc).ThenBy(f => f.Name).Select(f => f.FullName).ToList();
        }

        /// <summary>Waits (bounded) until at least count messages have arrived and returns their files.</summary>
        public IReadOnlyList<string> WaitForMessages(int count, int timeoutMs = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            var files = MessageFiles();
            while (files.Count < count && DateTime.Now < end)
            {
                Thread.Sleep(100);
                files = MessageFiles();
            }
            return files;
        }
    }
}
