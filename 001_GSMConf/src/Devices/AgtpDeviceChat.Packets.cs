/*
 * Holds the chat's shared state and its small helpers. The state is the frame UID counter, the
 * negotiated input frame size, the device version, the upload piece index and a stream buffer that
 * lives for the whole chat. The helpers are info and file-header packet parsers and the choice of
 * text encoding for a command. The buffer is created on first use and shared by every read loop,
 * so bytes of a packet that is only partly received carry over from one request to the next.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using GSMConf.Domain.Device;
using System.Text;
using GSMConf.Domain;

namespace GSMConf.Devices
{
    partial class AgtpDeviceChat : DeviceChat
    {
        #region Inner functions

        /// <summary>
        /// The counter is incremented before it is returned, so the first frame gets 1. As a ushort
        /// it wraps from 65535 back to 0 in the default unchecked context.
        /// </summary>
        private ushort GetNextUID()
        {
            var ret = ++UID;
            return ret;
        }

        private bool FindAndParseInfoPacket(InPacket pkt)
        {
            if (pkt.type != PacketRawTypeAG.INFO_RESP)
                return false;

            // Only a 256-byte INFO_RESP body is accepted. Any other size is logged and treated as
            // "not the info packet", so the caller keeps waiting.
            if (pkt.body.Length != 256)
            {
                logger.LogWarning(GSMConf.ResourceTextUI.AgstDeviceChat_FindAndParseInfoPacket_InfoUncorrectSize);
                return false;
            }

            // The device-reported size at body offset 4 is clamped to 4095, so a reported 8000
            // gives 4095 and 1000 gives 1000. The next line then sets the value to 350 whatever
            // the clamp produced.
            maxInpFrameSize = BitConverter.ToInt32(pkt.body, 4) < (4096 - 1) ? BitConverter.ToInt32(pkt.body, 4) : (4096 - 1);
            maxInpFrameSize = 350;
            currentVersion = new AgtpInfoPacket(pkt.body);

            return true;
        }

        /// <summary>
        /// Returns true only when a valid header has FullSize 0, which the directory listing uses
        /// as its end marker. A header with data is added to files and returns false, and so does a
        /// packet that is not a header.
        /// </summary>
        private bool ParseFileHeaderPacket(InPacket p, List<TkFile> files)
        {
            var file = new TkFile(logger, 1024);
            if (!file.CheckAndParseFileHeaderPckt(p))
                return false;

            if (file.FullSize == 0)
                return true;

            files.Add(file);
            return false;
        }

        private Encoding GetCommandCoding(string command)
        {
            if (!string.IsNullOrWhiteSpace(command))
            {
                if (command.Length >= 8)
                {
                    if ((command.Substring(0, 8) == "@printer")
                        || (command.Substring(0, 8) == "@evalnet"))
                    {
                        return EncodingDevice.Cp866;
                    }
                }
            }

            return EncodingDevice.Base;
        }
        #endregion

        #region Private fields

        ushort UID = 0;

        public AgtpInfoPacket currentVersion { get; private set; }

        /// <summary>
        /// Starting piece index for an upload. It is taken from byte 8 of the FILE_OPEN_RESP body
        /// and passed to each GetNextFilePieceReq call.
        /// </summary>
        byte packIndex = 0;

        int maxInpFrameSize = 1024;

        /// <summary>
        /// Tracks the largest command batch seen by SendCommands.
        /// </summary>
        int maxCommandsCount = 0;

        /// <summary>
        /// Once set, GetModulesListAsync returns an empty list instead of asking the device again.
        /// </summary>
        bool isModulesRequested = false;

        AgtpStreamBuffer dataStreamBuffer;

        AgtpStreamBuffer DataStreamBuffer
        {
            get
            {
                if (dataStreamBuffer == null)
                    dataStreamBuffer = new AgtpStreamBuffer(logger);
                return dataStreamBuffer;
            }
        }

        /// <summary>
        /// UIDs of MODULES_RESP packets already parsed, so a packet received twice is not added to
        /// the module list a second time.
        /// </summary>
        private readonly List<int> lastFC = new List<int>();
        #endregion
    }
}
