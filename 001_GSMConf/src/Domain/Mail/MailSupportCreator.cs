using System.IO;
using System.Net.Mail;

namespace GSMConf.Domain.Mail
{
    /// <summary>
    /// Письмо в службу поддержки
    /// </summary>
    public static class MailSupportCreator
    {
        public static MailMessage Create(string subject, string body, string attachmentPath)
        {
            MailMessage mail = new MailMessage();
            mail.From = new MailAddress("your@mail");
            mail.To.Add(new MailAddress("support@helpdesk.example"));
            mail.Subject = subject;
            mail.Body = body;
            // A missing attachment file is silently left out. A null or empty path gives false
            // here.
            if (File.Exists(attachmentPath))
            {
                mail.Attachments.Add(new Attachment(attachmentPath));
            }
            return mail;
        }
    }
}
