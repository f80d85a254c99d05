/*
 * Sends one email over SMTP, using the host, port and SSL flag from application settings and
 * signing in with the sender's address and the given password. It returns true once the send
 * finishes and false on any exception, so callers learn only whether the mail went out.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace StudentInfo.Mailer
{
    static class Mailer
    {
        public static bool SendMail(MailAddress fromAddress, MailAddress toAddress, string fromPassword, string subject, string body, string[] attachments = null)
        {
            try {
                // Both the client and the message are disposed after the send, which also releases
                // the attachment files.
                using (var smtp = new SmtpClient
                {
                    Host = Properties.Settings.Default.smtp_host,
                    Port = Properties.Settings.Default.smtp_port,
                    EnableSsl = Properties.Settings.Default.smtp_ssl,
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential(fromAddress.Address, fromPassword),
                    Timeout = 15000
                })
                using (var message = new MailMessage(fromAddress, toAddress)
                {
                    Subject = subject,
                    Body = body
                })
                {
                    // A null list means no attachments, and a path that does not exist is skipped
                    // rather than failing the send.
                    foreach (string file in attachments ?? new string[0])
                    {
                        if (System.IO.File.Exists(file))
                            message.Attachments.Add(new Attachment(file));
                    }
                    smtp.Send(message);
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }
    }
}
