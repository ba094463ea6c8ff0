/*
 * Runs SendingMail against a local SMTP process from stubs/smtp.py listening on port 2526, which
 * stores each received message as a file under the maildir's "new" folder. The delivery test then
 * reads that single file and checks its headers and body. The other test runs with nothing
 * listening and expects false rather than an exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using WcfService3;
using Xunit;

namespace WcfService3.Tests
{
    // SendingMail over SMTP, to the stand-in stubs/smtp.py that App.config points at.
    public class MailTests
    {
        static Process StartStandIn(string maildir)
        {
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries' folder until a directory holding stubs/smtp.py is
            // found.
            while (!File.Exists(Path.Combine(root.FullName, "stubs", "smtp.py")))
                root = root.Parent;
            var server = Process.Start(new ProcessStartInfo(Path.Combine(root.FullName, "stubs", "smtp.py"), "2526 " + maildir)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Without this wait the send could reach the port before it is open and fail.
            server.StandardOutput.ReadLine(); // it says so once it listens
            return server;
        }

        [Fact]
        public void SendingMailDeliversTheMessage()
        {
            var maildir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var server = StartStandIn(maildir);
            try
            {
                Assert.True(Mailfuncation.SendingMail("shop@mail.example", "buyer@mail.example", "Your order", "<b>Thank you</b>"));
            }
            finally
            {
                // Runs even when the send assertion fails, and waits for exit so no server lingers
                // for a test that needs nothing listening.
                server.Kill();
                server.WaitForExit();
            }
            // Single also asserts that exactly one message arrived.
            var message = File.ReadAllText(Directory.GetFiles(Path.Combine(maildir, "new")).Single());
            Assert.Contains("From: shop@mail.example", message);
            Assert.Contains("To: buyer@mail.example", message);
            // The envelope recipients include one more address than the To header shows.
            Assert.Contains("X-RcptTo: buyer@mail.example, archive@mail.example", message);
            Assert.Contains("Subject: Your order", message);
            Assert.Contains("Content-Type: text/html", message);
            Assert.Contains("X-Priority: 1", message);
            Assert.Contains("<b>Thank you</b>", message);
        }

        [Fact]
        public void SendingMailAnswersFalseWithNoServer()
        {
            Assert.False(Mailfuncation.SendingMail("shop@mail.example", "buyer@mail.example", "Your order", "<b>Thank you</b>"));
        }
    }
}
