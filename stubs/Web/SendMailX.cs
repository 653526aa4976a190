// Stand-in for the SendMailX library (error mail of CreateLogFiles), which cannot be had here.
// Sends the mail with System.Net.Mail as the <system.net><mailSettings><smtp> section of the configuration says
// (here: into a pickup directory). Mono's SmtpClient takes only the network settings from that section, so the
// delivery method, the pickup directory and the sender are applied here; a relative pickup directory is taken from
// the application's base directory (the site root) and created when missing.
using System;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;

namespace SendMailX
{
    public class SendMailError
    {
        public static void SendM(string body, string account, string subject)
        {
            SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            using (SmtpClient client = new SmtpClient())
            using (MailMessage mail = new MailMessage())
            {
                client.DeliveryMethod = smtp.DeliveryMethod;
                if (smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    client.PickupDirectoryLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, smtp.SpecifiedPickupDirectory.PickupDirectoryLocation);
                    Directory.CreateDirectory(client.PickupDirectoryLocation);
                }
                mail.From = new MailAddress(smtp.From);
                mail.To.Add(account.Contains("@") ? account : account + "@localhost");
                mail.Subject = subject.Replace('\r', ' ').Replace('\n', ' ');
                mail.Body = body;
                client.Send(mail);
            }
        }
    }
}
