using System;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.Mail
{
    /// <summary>
    /// Передаёт письмо почтовой программе: сохраняет его черновиком .eml в папку SendToSupport и открывает
    /// </summary>
    public class MailSender
    {
        private readonly MailMessage _mail;
        private readonly ILogger _logger;
        private readonly string _directoryPath;

        public MailSender(MailMessage mail, ILogger logger, string directoryPath)
        {
            _mail = mail;
            _logger = logger;
            _directoryPath = directoryPath;
        }

        public void Send()
        {
            try
            {
                // The name is fixed, so each send overwrites the previous draft.
                string emlPath = Path.Combine(_directoryPath, "SendToSupport", "mymessage.eml");
                _mail.Save(emlPath);
                Process.Start(emlPath);
            }
            catch (Exception ex)
            {
                // Failures are only logged; the caller gets no result.
                _logger.LogWarning(ResourceTextUI.SupportForm_simpleButton2_Click_Exception, ex.GetType().Name, ex.Message);
            }
            finally
            {
                // Disposed even after a failure, so one MailSender can send only once.
                _mail.Dispose();
            }
        }
    }
}
