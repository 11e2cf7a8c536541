/*
 * Saves a MailMessage as an .eml file. SmtpClient delivers the message into a new temporary pickup
 * folder, the one file it writes there is copied to the requested path, and the folder is then
 * deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;

namespace GSMConf.Domain.Mail
{
    public static class MailMessageExtension
    {
        /// <summary>
        /// Сохраняет письмо в файл .eml (его открывает почтовая программа)
        /// </summary>
        public static void Save(this MailMessage message, string fileName)
        {
            // SmtpClient пишет письмо файлом в папку выдачи; оттуда оно переносится под нужным именем
            string pickupDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pickupDirectory);
            try
            {
                using (var client = new SmtpClient
                       {
                           DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory,
                           PickupDirectoryLocation = pickupDirectory
                       })
                {
                    client.Send(message);
                }
                string directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
                Directory.CreateDirectory(directory);
                // Single needs exactly one file in the pickup folder, which its fresh unique name
                // and the one Send give; an existing target file is overwritten.
                File.Copy(Directory.GetFiles(pickupDirectory).Single(), fileName, true);
            }
            finally
            {
                // Runs also when sending or copying throws, so the temporary folder does not
                // outlive a failed save.
                Directory.Delete(pickupDirectory, true);
            }
        }
    }
}
