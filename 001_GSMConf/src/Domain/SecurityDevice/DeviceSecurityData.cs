using System;

namespace GSMConf.Domain.SecurityDevice
{
    /// <summary>
    /// Security level and authorship record, either read from a device or to be written to it.
    /// </summary>
    public class DeviceSecurityData
    {
        public string DeviceNumber { get; set; }
        /// <summary>
        /// Уровень безопасности
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// Компания для кода авторства
        /// </summary>
        public string Organization { get; set; }
        /// <summary>
        /// Автор для кода авторства
        /// </summary>
        public string NameAuthor { get; set; }
        /// <summary>
        /// Номер лицензии программы-конфигуратора разработчика,
        /// с помощью которой устройство получило защиту – информация
        /// для автора программ (заполняется только при автоматической
        /// защите вспомогательной программой конфигурации
        /// устройства)
        /// </summary>
        public int? LicenceNumber { get; set; }
        /// <summary>
        /// Дата создания лицензии программы-конфигуратора разработчика
        /// </summary>
        public string CreatedDate { get; set; }

        /// <summary>
        /// Joins the four author fields with spaces, trims only the ends and caps the result at 255
        /// characters. Example: Organization "Org", NameAuthor "A", no licence number and an empty
        /// date give "Org A".
        /// </summary>
        public string GetInformationAuthor()
        {
            string author = string.Format("{0} {1} {2} {3}", Organization, NameAuthor, LicenceNumber, CreatedDate);

            author = author.Trim();
            if (author.Length > 255) author = author.Substring(0, 255);
            return author;
        }

        /// <summary>
        /// Copies every field, so the target ends up holding the same state.
        /// </summary>
        public void CopyTo(DeviceSecurityData device)
        {
            device.DeviceNumber = DeviceNumber;
            device.Level = Level;
            device.Organization = Organization;
            device.NameAuthor = NameAuthor;
            device.LicenceNumber = LicenceNumber;
            device.CreatedDate = CreatedDate;

        }
    }
}
