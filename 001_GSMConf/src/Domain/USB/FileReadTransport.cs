using System;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.USB
{
    /// <summary>
    /// Канал, читающий файл профиля вместо устройства. Every read starts at the beginning of the
    /// file.
    /// </summary>
    public class FileReadTransport : IDeviceTransport
    {
        private readonly string path;
        private readonly ILogger<FileReadTransport> logger;
        private byte[] content;

        public string serial => Path.GetFileName(path);

        public bool isOpen => content != null;

        public FileReadTransport(string path, ILogger<FileReadTransport> logger)
        {
            this.path = path;
            this.logger = logger;
            Open();
        }

        public bool Open()
        {
            try
            {
                content = File.ReadAllBytes(path);
                return true;
            }
            catch (Exception e)
            {
                logger.LogDebug(e, "Не удалось прочитать файл профиля {path}", path);
                content = null;
                return false;
            }
        }

        public void Close()
        {
            content = null;
        }

        /// <summary>
        /// A profile file cannot take data, so nothing is written.
        /// </summary>
        public int Write(byte[] data)
        {
            return 0;
        }

        public byte[] Read(int maxLength, bool waitAll = false)
        {
            return content?.Take(maxLength).ToArray();
        }
    }
}
