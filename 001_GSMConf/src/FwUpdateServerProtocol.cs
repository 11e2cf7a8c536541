/*
 * Builds and parses the byte frames exchanged with the firmware update server. Frames start with
 * 0x2B and a 4-byte length field, hold the serial number at offset 5 and a FwUpdateModes byte at
 * offset 9, and put a one-byte CRC1Wire over all preceding bytes just before the last two bytes,
 * which are CR LF in the requests built here. Two builders produce the version query and the image
 * request. The matching parsers check length, start byte, mode and checksums before returning
 * data, and TryParceError logs the server's 17-byte error frame.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;

namespace GSMConf;

internal static class FwUpdateServerProtocol
{
    /// <summary>
    /// The image request is 41 bytes: the version as ASCII padded with zeros to 16 bytes, then a
    /// zero Int32, fwSize and fwDate at offsets 26, 30 and 34, the CRC over bytes 0-37, then CR LF.
    /// </summary>
    internal static byte[] GetFwRequest(FirmwareHeader fwHeader, uint sn, UpdatesType type)
    {
        List<byte> ans =
            [
            (byte)0x2B,
            ..BitConverter.GetBytes(28),
            ..BitConverter.GetBytes(sn),
            (byte)((type == UpdatesType.STABLE_FW) ? FwUpdateModes.queryPieceStableFW :
            FwUpdateModes.queryPieceBetaFW),
            ..EncodingDevice.ASCII.GetBytes(fwHeader.fwVersion.sourceVersion),
            ..new byte[fwHeader?.fwVersion?.sourceVersion?.Length > 16 ? 16 :
            16 - fwHeader?.fwVersion?.sourceVersion?.Length ?? 0],
            ..BitConverter.GetBytes(0),
            ..BitConverter.GetBytes(fwHeader.fwSize),
            ..BitConverter.GetBytes(fwHeader.fwDate)
        ];
        ans.Add(CRC.CRC1Wire(ans.ToArray(), 0, 38));
        ans.Add(0x0D);
        ans.Add(0x0A);
        return ans.ToArray();
    }

    /// <summary>
    /// With a 4-character prefix the query is 29 bytes: the prefix at offset 10, 12 zero bytes, the
    /// CRC over bytes 0-25 at offset 26, then CR LF.
    /// </summary>
    internal static byte[] GetFWQuery(uint sn, string fwPref, UpdatesType type)
    {
        List<byte> query = [];
        query.Add(0x2B);
        query.AddRange(BitConverter.GetBytes(16));
        query.AddRange(BitConverter.GetBytes(sn));
        query.Add((type == UpdatesType.STABLE_FW) ? (byte)FwUpdateModes.queryStableFW : (byte)FwUpdateModes.queryBetaFw);
        query.AddRange(EncodingDevice.ASCII.GetBytes(fwPref));
        query.AddRange(new byte[12]);
        query.Add(CRC.CRC1Wire(query.ToArray(), 0, 26));
        query.Add(0x0D);
        query.Add(0x0A);
        return query.ToArray();
    }

    internal static bool ParceFwAns(byte[] ans, FirmwareHeader fwHeader, uint sn, UpdatesType type)
    {
        if (ans.Length >= (41) && ans[0] == 0x2b)
        {
            if ((type == UpdatesType.STABLE_FW && ans[9] == (int)FwUpdateModes.ansPieceStableFW) ||
                (type != UpdatesType.STABLE_FW && ans[9] == (int)FwUpdateModes.ansPieceBetaFW))
            {
                // The length field counts 28 bytes besides the image, so a field of 1052 means
                // 1024 data bytes and a 1065-byte frame.
                int dataLen = BitConverter.ToInt32(ans, 1) - (8 + 16 + 4);
                if (dataLen > 0 && dataLen < (2 * 1024 * 1024) && ans.Length == (dataLen + 41))
                {
                    // The one-byte CRC sits right after the image's CRC32 and covers every byte
                    // before it.
                    if (ans[dataLen + 38] == CRC.CRC1Wire(ans, 0, dataLen + 38))
                    {
                        // The version in the reply, with its zero padding trimmed, must match the
                        // requested one.
                        if (EncodingDevice.ASCII.GetString(ans, 10, 16).Trim((char)0x00) == fwHeader.fwVersion.sourceVersion)
                        {
                            // The image starts at offset 34 and is followed by its CRC32, computed
                            // with initial value uint.MaxValue; only when both agree is the image
                            // copied into fwHeader.fwBinData.
                            uint packCrc = BitConverter.ToUInt32(ans, 34 + dataLen);
                            uint calcCrc = CRC.CRC32(ans, 34, dataLen, uint.MaxValue);
                            if (packCrc == calcCrc)
                            {
                                fwHeader.fwBinData = new byte[dataLen];
                                Array.Copy(ans, 34, fwHeader.fwBinData, 0, dataLen);
                                return true;
                            }
                        }
                    }
                }
            }
        }
        return false;
    }

    internal static FirmwareHeader? ParceFwQueryAns(byte[] ans, uint sn, UpdatesType type)
    {
        FirmwareHeader? fwHeaderAvailable = null;
        // A version reply must be exactly 41 bytes, with a valid CRC at offset 38 and the caller's
        // serial number at offset 5; otherwise null is returned.
        if (ans.Length == (41) && ans[0] == 0x2b && ans[38] == CRC.CRC1Wire(ans, 0, 38) &&
            BitConverter.ToInt32(ans, 5) == sn)
        {
            if ((type == UpdatesType.STABLE_FW && ans[9] == (int)FwUpdateModes.ansStableVerFW) ||
                (type != UpdatesType.STABLE_FW && ans[9] == (int)FwUpdateModes.ansBetaVerFw))
            {
                // The trimmed version from offsets 10-25, the Int32 at 26 and the UInt32 at 34 go
                // to the FirmwareHeader constructor along with the requested type.
                fwHeaderAvailable = new(null, EncodingDevice.ASCII.GetString(ans, 10, 16).Trim((char)0x00),
                    BitConverter.ToInt32(ans, 26), type, BitConverter.ToUInt32(ans, 34));
            }
        }
        return fwHeaderAvailable;
    }

    /// <summary>
    /// Mode values written or checked at offset 9 come in stable/beta pairs; e.g. a queryStableFW
    /// (0) query is expected back as ansStableVerFW (2).
    /// </summary>
    enum FwUpdateModes
    {
        queryStableFW = 0,
        queryBetaFw = 1,
        ansStableVerFW = 2,
        ansBetaVerFw = 3,
        queryPieceStableFW = 4,
        queryPieceBetaFW = 5,
        ansPieceStableFW = 6,
        ansPieceBetaFW = 7,
        errorMsg = 8,
        checkStableFW = 9,
        JustDownloadStableFW = 10,
        JustDownloadUpdateProgram = 11
    }

    internal static void TryParceError(byte[] ans, int ansLen, uint sn, ILogger logger)
    {
        // An error reply is 17 bytes: the mode at offset 9, an Int32 error code at 10, and the CRC
        // at 14 over bytes 0-13.
        if (ansLen == (17))
        {
            if (ans[0] == 0x2b)
            {
                if (ans[14] == CRC.CRC1Wire(ans, 0, 14))
                {
                    // A serial mismatch is only logged, and the error code is still reported.
                    if (BitConverter.ToInt32(ans, 5) != sn)
                    {
                        logger.LogDebug("Пришел ответ для другого устройства. sn {ans}", BitConverter.ToInt32(ans, 5));
                    }
                    // A valid frame with any other mode is passed over without a log entry.
                    if (ans[9] == (int)FwUpdateModes.errorMsg)
                    {
                        // Codes 0, 1 and 2 map to specific messages at rising log levels; any
                        // other code logs a generic error.
                        switch (BitConverter.ToInt32(ans, 10))
                        {
                            case 0:
                                logger.LogInformation(ResourceTextUI.FwUpdateServerProtocol_TryParceError_NewVersionMissing);
                                break;
                            case 1:
                                logger.LogWarning(ResourceTextUI.FwUpdateServerProtocol_TryParceError_FirmwareOutdated);
                                break;
                            case 2:
                                logger.LogError(ResourceTextUI.FwUpdateServerProtocol_TryParceError_NotSupportedByServer);
                                break;
                            default:
                                logger.LogError(ResourceTextUI.FwUpdateServerProtocol_TryParceError_UnknownError);
                                break;
                        }
                    }
                }
                else
                {
                    string ansForm = ans[14].ToString("X");
                    logger.LogDebug("Неизвестный ответ от сервера обновленй микропрограмм. ans[14] = 0x{ansForm}",
                        ansForm);
                }
            }
            else
            {
                string ansFormat = ans[0].ToString("X");
                logger.LogDebug("Неизвестный ответ от сервера обновленй микропрограмм. ans[0] = 0x{ansForm}",
                    ansFormat);
            }
        }
        else
        {
            logger.LogDebug("Неизвестный ответ от сервера обновленй микропрограмм. ansLen = {ansLen}", ansLen);
        }
    }
}
