/*
 * Sends one high-priority HTML email over SMTP with SSL and fixed credentials, and reports a
 * failed send as false instead of throwing.
 */
using System;
using System.Net.Mail;
using System.Net;

namespace WcfService3
{
    public class Mailfuncation
    {
        public static bool SendingMail(string From, string To, string subject, string body)
        {
            MailMessage Msg = new MailMessage();
            SmtpClient smtpclient = new SmtpClient();
            smtpclient.EnableSsl = true;
            smtpclient.UseDefaultCredentials = false;
            smtpclient.Credentials = new NetworkCredential("SMTP_USERNAME_PLACEHOLDER", "SMTP_PASSWORD_PLACEHOLDER");


            // These address objects are built before the try, so a malformed From or To throws to
            // the caller instead of returning false.
            Msg.From = new MailAddress(From);
            Msg.To.Add(new MailAddress(To));
            // Every message also goes out with a blind copy to one fixed address.
            Msg.Bcc.Add("archive@mail.example");
            Msg.Subject = subject;
            Msg.Body = body;
            Msg.IsBodyHtml = true;
            Msg.Priority = MailPriority.High;
            try
            {
                smtpclient.Send(Msg);
                return true;
            }

            catch (Exception ex)
            {
                return false;

            }
            finally
            {
                // Runs on both success and failure, releasing the message and the client.
                Msg.Dispose();
                smtpclient.Dispose();
            }
        }

    }
}
