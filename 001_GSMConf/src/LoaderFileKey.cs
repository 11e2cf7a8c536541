/*
 * Reads a whole key file into a ServerKey.JalvoNorServerKey built from its bytes. It returns null
 * instead of throwing when the path is null or missing, or when the content is rejected with one
 * of three caught exception types.
 */
using System;
using System.IO;
using Microsoft.Extensions.Logging;

namespace GSMConf
{
    /// <summary>Loads a server key from a license key file.</summary>
    internal class LoaderFileKey
    {
        private readonly ILogger _logger;

        internal LoaderFileKey(ILogger logger)
        {
            _logger = logger;
        }

        internal ServerKey.JalvoNorServerKey Load(string fullPath)
        {
            // A null or missing path is logged as a warning with the path and gives null.
            if (!FileExists(fullPath))
            {
                _logger.LogWarning(ResourceTextUI.LoaderFileKey_Load_PathNotFind, fullPath);
                return null;
            }

            try
            {
                return new ServerKey.JalvoNorServerKey(File.ReadAllBytes(fullPath), (string)null);
            }
            catch (InvalidDataException ex)
            {
                // An InvalidDataException is logged only when its message contains a certain text.
                // Any other InvalidDataException is swallowed without a log entry, and null is
                // returned either way.
                if (ex.Message.Contains(afo.ftj(5376)))
                {
                    _logger.LogError(ResourceTextUI.LoaderFileKey_Load_NotSupported, ex.Message);
                    _logger.LogDebug(ex, afo.ftj(5426));
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                _logger.LogError(ResourceTextUI.LoaderFileKey_Load_ArgumentOutOfRange, ex.Message);
                _logger.LogDebug(ex, afo.ftj(5504));
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                // A key whose signed part is damaged is refused like one with a damaged header.
                _logger.LogDebug(ex, afo.ftj(5426));
            }
            // Reached only after one of the caught exceptions; exceptions of other types propagate
            // to the caller.
            return null;
        }

        private bool FileExists(string fullPath)
        {
            // The null check lets a null path go through the same warning branch as a missing
            // file.
            if (fullPath == null)
            {
                return false;
            }
            return File.Exists(fullPath);
        }
    }
}
