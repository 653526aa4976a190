// Stand-in for the SendMailX library (error mail of CreateLogFiles), which cannot be had here.
// Sends the mail with System.Net.Mail; host, sender and delivery (here a pickup directory) come from
// the <system.net><mailSettings> section of the configuration.
using System.Net.Mail;

namespace SendMailX
{
    public class SendMailError
    {
        public static void SendM(string body, string account, string subject)
        {
            using (SmtpClient client = new SmtpClient())
            using (MailMessage mail = new MailMessage())
            {
                mail.To.Add(account.Contains("@") ? account : account + "@localhost");
                mail.Subject = subject.Replace('\r', ' ').Replace('\n', ' ');
                mail.Body = body;
                client.Send(mail);
            }
        }
    }
}
