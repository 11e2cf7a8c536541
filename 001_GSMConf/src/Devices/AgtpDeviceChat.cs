/*
 * Runs the AGTP request/response exchange with a device over an IDeviceTransport. Every operation
 * builds an AgtpFrame, writes it with SendFrame, and then polls transport.Read on the thread pool.
 * Received bytes go into the shared DataStreamBuffer until the frame is acknowledged, a matching
 * packet arrives, the timeout passes or cancellation is requested. Command batches are packed into
 * as few frames as fit, and each packet's reply is then decoded into its CommandEntry. Uploads
 * open the file first and then send pieces. Downloads list a directory and then fetch each file
 * piece by piece. Module discovery asks the device once and adds fixed entries to the result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.Extensions.Logging;
using GSMConf.Domain;
using GSMConf.Domain.USB;
using GSMConf.Domain.Device;
using GSMConf.Domain.Device.AGST;
using GSMConf.Domain.Logger;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace GSMConf.Devices
{
    partial class AgtpDeviceChat : DeviceChat
    {
        public AgtpDeviceChat(ILogger<DeviceChat> logger, InvokeContainer invoker, IDeviceTransport transport) : base(logger, invoker, transport)
        {

        }

        #region Public functions

        /// <summary>
        /// Packs commands into frames until AddPacket refuses one because the frame is full. It
        /// then sends that frame, waits for its replies, and starts a new frame with the refused
        /// command. The progress callback gets the packet count of each frame as it is sent, not a
        /// running total.
        /// </summary>
        public override async Task<bool> SendCommands(List<CommandEntry> commands, CancellationToken cancToken, ChatContext chatContext,  Action<int> onCommandProcessedProgress = null)
        {
            AgtpFrame pcktFrame = new AgtpFrame(maxInpFrameSize, GetNextUID, logger);

            if (maxCommandsCount <= commands.Count)
                maxCommandsCount = commands.Count;

            int pcktAmount = 0;
            foreach (var cmd in commands)
            {
                System.Text.Encoding commandEncoding = GetCommandCoding(cmd.command);
                // The CommandEntry is attached to the packet so SendSingleCommand can write the
                // decoded reply back into it.
                if (pcktFrame.AddPacket(PacketRawTypeAG.COMMAND_REQ, commandEncoding.GetBytes(cmd.command), cmd))
                {
                    pcktAmount = pcktAmount + 1;
                    continue;
                }
                // The bool result is not used here. Success is judged at the end from the reply
                // stored in every command.
                await SendSingleCommand(pcktFrame, TimeSpan.FromSeconds(10), cancToken, chatContext);
                onCommandProcessedProgress?.Invoke(pcktFrame.PacketsCount);
                pcktFrame = new AgtpFrame(maxInpFrameSize, GetNextUID, logger);
                // The command that did not fit opens the new frame, so no command is dropped.
                pcktFrame.AddPacket(PacketRawTypeAG.COMMAND_REQ, commandEncoding.GetBytes(cmd.command), cmd);
            }

            if (!pcktFrame.IsEmpty())
            {
                await SendSingleCommand(pcktFrame, TimeSpan.FromSeconds(10), cancToken, chatContext);
                onCommandProcessedProgress?.Invoke(pcktFrame.PacketsCount);
            }

            // True only when every command has a NO_ERRORS reply. An empty list returns true.
            return !commands.Where(cmd => cmd.reply == null || cmd.reply.status != CommandResult.NO_ERRORS).Any();
        }

        /// <summary>
        /// A cancelled token returns false before anything is sent. A legacy command is written as
        /// raw ASCII with no framing and no wait for a reply, and always reports true.
        /// </summary>
        protected override async Task<bool> SendCommand(CommandEntry command, int timeoutSec, CancellationToken cancToken, ChatContext chatContext)
        {
            if (cancToken.IsCancellationRequested)
                return false;
            if (!command.isLegacyCommand)
            {
                AgtpFrame pcktFrame = new AgtpFrame(maxInpFrameSize, GetNextUID, logger);
                var encoding = GetCommandCoding(command.command);
                pcktFrame.AddPacket(PacketRawTypeAG.COMMAND_REQ, encoding.GetBytes(command.command), command);

                await SendSingleCommand(pcktFrame, TimeSpan.FromSeconds(timeoutSec), cancToken, chatContext);
                return command.reply != null && command.reply.status == CommandResult.NO_ERRORS;
            }
            else
            {
                transport.Write(EncodingDevice.ASCII.GetBytes(command.command));
            }
            return true;
        }

        /// <summary>
        /// Writes the frame and polls for replies until it is acknowledged, the timeout passes or
        /// cancellation is requested. A timeout does not throw; packets left without a reply become
        /// TIMEOUT in ParseCommandReply. Cancellation throws CancelException before any reply is
        /// decoded.
        /// </summary>
        private async Task<bool> SendSingleCommand(AgtpFrame frame, TimeSpan timeout, CancellationToken cancToken, ChatContext chatContext)
        {
            SendFrame(frame);
            var sendTime = DateTime.UtcNow;

            while (!cancToken.IsCancellationRequested && !frame.Acknowledged() && (DateTime.UtcNow - sendTime) < timeout)
            {
                try
                {
                    // The blocking read of up to 4096 bytes runs on a thread-pool task so the
                    // awaiting caller is not blocked.
                    var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));

                    if (reply != null && reply.Length > 0)
                    {
                        DataStreamBuffer.PushData(reply, reply.Length);
                        frame.ProcessInPackets(DataStreamBuffer.ParseInPackets());
                    }
                }
                catch (Exception e)
                {
                    logger.LogDebug(e, $"SendSingleCommand reader thread exception. ChatContext:{chatContext}");
                }
            }

            if (cancToken.IsCancellationRequested)
            {
                logger.LogDebug($"Cancelled! AgtpFrame:{frame}  CTX:{chatContext}");
                throw new CancelException(GSMConf.ResourceTextUI.AgstDeviceChat_SendFileDataAsync_CancellationRequested);
            }

            // Each packet's reply, which may be null, is decoded into the CommandEntry stored as
            // its userData.
            foreach (var pckt in frame.packets.Values)
                ParseCommandReply(pckt.reply, pckt.userData, cancToken, chatContext);

            return frame.Acknowledged() && !cancToken.IsCancellationRequested;
        }

        /// <summary>
        /// Upload entry point. It opens the file on the device, then streams pieces of 350 bytes
        /// through a 400-byte frame. Any exception cancels the task's token source after logging,
        /// and the method then returns false.
        /// </summary>
        protected override async Task<bool> SendFile(SendFileTaskEntry task)
        {
            await Task.Yield();

            TkFile file = null;
            AgtpFrame frame = null;

            try
            {
                file = new TkFile(logger, 350, task.path);
                frame = new AgtpFrame(400, GetNextUID, logger);
                if (await InitialSendFile(frame, task, file))
                {
                    return await SendFile(frame, file, task);
                }
            }
            catch (CancelException ce)
            {
                logger.LogWarning(GSMConf.ResourceTextUI.AgstDeviceChat_SendFile_CancelException, task.path);
                logger.LogDebug(ce, $"SendFileDataAsync '{task.path}'");
                task.cancToken.Cancel();
            }
            catch (Exception e)
            {
                logger.LogWarning(GSMConf.ResourceTextUI.AgstDeviceChat_SendFile_Exception, task.path, e.Message);
                logger.LogDebug(e, $"SendFile '{task.path}'");
                task.cancToken.Cancel();
            }
            finally
            {
                // When index equals max, the token source is cancelled even after a successful
                // upload.
                if ((task.max==task.index))
                    task.cancToken.Cancel();
            }

            return false;
        }

        /// <summary>
        /// Builds the FILE_OPEN_REQ body. Bytes 0–3 hold the data length, the checksum is written
        /// at offset 4, a zero ushort at offset 6, the name byte length at offset 8, and the UTF-16
        /// device path from offset 10. For a 12-byte name the body is 22 bytes. This method builds
        /// and sends its own frame sized by maxInpFrameSize, so the frame passed in by the caller
        /// is the one later reused for the pieces.
        /// </summary>
        public async Task<bool> InitialSendFile(AgtpFrame frame, SendFileTaskEntry task, TkFile file)
        {
            frame = new AgtpFrame(maxInpFrameSize, GetNextUID, logger);

            var fileName = EncodingDevice.Unicode.GetBytes(Path.Combine(task.deviceDir, Path.GetFileName(task.path)));
            var request = new byte[10 + fileName.Length];
            var checkSum = CRC.GetCheckSum(file._data);
            BitConverter.GetBytes(file._data.Length).CopyTo(request, 0);
            BitConverter.GetBytes(CRC.GetCheckSum(file._data)).CopyTo(request, 4);
            BitConverter.GetBytes((ushort)0).CopyTo(request, 6);
            BitConverter.GetBytes((ushort)fileName.Length).CopyTo(request, 8);
            fileName.CopyTo(request, 10);
            frame.AddPacket(PacketRawTypeAG.FILE_OPEN_REQ, request);
            SendFrame(frame);

            var sendTime = DateTime.UtcNow;
            bool isAnswered = false;
            while (!isAnswered && !frame.Acknowledged() && (DateTime.UtcNow - sendTime) < TimeSpan.FromSeconds(10))
            {
                var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));
                if (reply == null)
                    continue;

                DataStreamBuffer.PushData(reply, reply.Length);
                var pcktRepl = DataStreamBuffer.ParseInPackets().Where(p => p.type == PacketRawTypeAG.FILE_OPEN_RESP).FirstOrDefault();
                if (pcktRepl == null)
                    continue;

                // Bytes 9–10 of the response hold the device's checksum for that path. If it
                // differs, the upload goes ahead from the piece index in byte 8. If it matches,
                // the file is treated as already present, a warning is logged and false is
                // returned.
                var remCheckSum = BitConverter.ToUInt16(pcktRepl.body.Skip(9).Take(2).ToArray(), 0);
                if (remCheckSum != checkSum)
                {
                    packIndex = pcktRepl.body[8];
                    return true;
                }

                logger.LogWarning(GSMConf.ResourceTextUI.AgstDeviceChat_InitialSendFile_FileExistDirectory, file.name, task.deviceDir);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Lists the files under a device path, then downloads each one in turn within one overall
        /// timeout. Progress is counted in pieces: 1 plus the sum of FullSize / MaxPieceSize using
        /// integer division, so a 1000-byte file with 350-byte pieces adds 2. The start and finish
        /// callbacks are marshalled onto the main form's UI thread.
        /// </summary>
        protected override async Task<bool> DownloadAllFilesFromPath(GetAllFilesFromPathTaskEntry taskEntry)
        {
            await Task.Yield();
            var sendTime = DateTime.UtcNow;

            List<TkFile> files = await GetAllFilesFromPath(taskEntry.path, taskEntry.timeout_s, taskEntry.cancToken);
            var retVal = true;
            int cntAllPackets = 1;
            int cntProcessedPackets = 1;

            foreach (var item in files)
                cntAllPackets += item.MaxPieceSize != 0 ? item.FullSize / item.MaxPieceSize : 0;

            ((Control)invoker.mainForm).Invoke(new Action(() => taskEntry.onProgressUpdate?.Invoke(cntProcessedPackets, cntAllPackets, null)));

            foreach (var item in files)
            {
                var allTime = (int)(DateTime.UtcNow - sendTime).TotalSeconds;
                // Once the overall timeout passes or cancellation is requested, the remaining
                // files are skipped without being downloaded.
                if (allTime >= taskEntry.timeout_s || taskEntry.cancToken.IsCancellationRequested)
                    continue;

                // Each file gets only the time left in the overall budget. The per-piece callback
                // reports cntProcessedPackets, which advances only after a whole file finishes.
                // This callback is invoked directly, not through the UI thread.
                var res = await GetFileFromDevice(item, taskEntry.timeout_s - allTime, taskEntry.cancToken,
                    (current, all) => taskEntry.onProgressUpdate?.Invoke(cntProcessedPackets, cntAllPackets, null));
                cntProcessedPackets += item.FullSize / item.MaxPieceSize;
                if (!item.IsGeted || !res)
                    retVal = false;
            }

            ((Control)invoker.mainForm).Invoke(new Action(() => taskEntry.onFinished?.Invoke(files)));

            return retVal;
        }

        /// <summary>
        /// Asks the device for its module list only once per chat, waiting up to 20 seconds. A
        /// mother module of version 2 or higher adds CURRENT_BASE. A general-service module is
        /// always added. Both CAN path modules are added unless a boot module was reported. For
        /// example, a reply of only MOTHER v2 yields MOTHER, CURRENT_BASE, GENERAL_SERVICE,
        /// CAN_1_PATH and CAN_2_PATH. An empty reply yields only GENERAL_SERVICE.
        /// </summary>
        public override async Task<IEnumerable<HardModule>> GetModulesListAsync(HashSet<int> supportedModules)
        {
            if (isModulesRequested)
                return new List<HardModule>();
            AgtpFrame pcktFrame = new AgtpFrame(4096, GetNextUID, logger);
            int timeoutSec = 20;
            var request = BitConverter.GetBytes(37);

            pcktFrame.AddPacket(PacketRawTypeAG.INFO_REQ, request);

            SendFrame(pcktFrame);
            var sendTime = DateTime.UtcNow;
            var modules = new List<HardModule>();
            var isModulesParsed = false;


            while (!isModulesParsed && (DateTime.UtcNow - sendTime).TotalSeconds < timeoutSec)
            {
                var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));
                if (reply != null)
                {
                    DataStreamBuffer.PushData(reply, reply.Length);
                }

                var packets = DataStreamBuffer.ParseInPackets();
                if (packets != null)
                    foreach (var pckt in packets)
                    {
                        // The body-parsing overload's result ends the loop once it reports the
                        // list as complete.
                        if (ParseModulePacket(pckt, modules, supportedModules))
                            isModulesParsed = true;
                    }
            }

            if (modules.Count > 0)
            {
                var motherModule = modules.FirstOrDefault(x => x.type == (int) HardModule.Type.MODULE_MOTHER);
                if (motherModule!=null && motherModule.version>=2)
                    modules.Add(new HardModule { type = (int)HardModule.Type.CURRENT_BASE, version = 1, parameters = new List<HardModuleParam>() });

                var IsBoot = (modules.FirstOrDefault(x => x.type == (int) HardModule.Type.MODULE_BOOT)) != null;

                var IsCan1 = !IsBoot;
                var IsCan2 = !IsBoot;
                modules.Add(new HardModule { type = (int)HardModule.Type.MODULE_GENERAL_SERVICE, version = 1, parameters = new List<HardModuleParam>() });
                if (IsCan1)
                    modules.Add(new HardModule { type = (int)HardModule.Type.MODULE_CAN_1_PATH, version = 1, parameters = new List<HardModuleParam>() });
                if (IsCan2)
                    modules.Add(new HardModule { type = (int)HardModule.Type.MODULE_CAN_2_PATH, version = 1, parameters = new List<HardModuleParam>() });

            }
            else if (modules.Count == 0)
                modules.Add(new HardModule { type = (int)HardModule.Type.MODULE_GENERAL_SERVICE, version = 1, parameters = new List<HardModuleParam>() });

            // Set even after a timeout, so a later call returns an empty list rather than asking
            // again.
            isModulesRequested = true;

            return modules;
        }
        #endregion

        #region Inner functions
        /// <summary>
        /// Ignores non-MODULES_RESP packets and any UID already seen, then records the UID before
        /// parsing so a repeated packet is counted once.
        /// </summary>
        internal bool ParseModulePacket(InPacket pkt, List<HardModule> modules, System.Collections.Generic.HashSet<int> supModules)
        {
            if (pkt.type != PacketRawTypeAG.MODULES_RESP)
                return false;

            if (lastFC.Contains(pkt.UID))
                return false;
            lastFC.Add(pkt.UID);

            return ParseModulePacket(pkt.body, modules, supModules);
        }

        /// <summary>
        /// Sends pieces one at a time through the same frame, which is cleared each round. It stops
        /// when GetNextFilePieceReq returns null, the file is complete, the task's overall timeout
        /// passes or cancellation is requested. With several files, progress is reported as file
        /// index out of file count; with one file, as bytes sent out of full size.
        /// </summary>
        private async Task<bool> SendFile(AgtpFrame frame, TkFile file, SendFileTaskEntry task)
        {
            var beginSend = DateTime.UtcNow;
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            var cancToken = task.cancToken.Token;

            while (!cancToken.IsCancellationRequested && !file.IsGeted && (DateTime.UtcNow - beginSend) < TimeSpan.FromSeconds(task.timeout_s))
            {
                var request = file.GetNextFilePieceReq(PacketRawTypeAG.FILE_PIECE_DATA_REQ, packIndex);
                if (request == null)
                    break;

                frame.ClearPackets();
                frame.AddPacket(PacketRawTypeAG.FILE_PIECE_DATA_REQ, request);
                SendFrame(frame);

                // Waits up to 10 seconds for the device to confirm this piece. Its returned token
                // is the same token that was passed in.
                cancToken = await WaitFilePieceResponse(file, frame, DateTime.UtcNow, cancToken);

                if (task.max > 1)
                    task.onProgressUpdate(task.index, task.max, null);
                else
                    task.onProgressUpdate(file.currFileLen, file.FullSize, null);

                if (cancToken.IsCancellationRequested)
                    throw new CancelException(GSMConf.ResourceTextUI.AgstDeviceChat_SendFileDataAsync_CancellationRequested);
            }

            logger.LogInformation(GSMConf.ResourceTextUI.AgstDeviceChat_SendFileDataAsync_successfully, file.name, stopWatch.ElapsedMilliseconds / 1000d);
            return file.IsGeted;
        }

        /// <summary>
        /// Accepts only a FILE_PIECE_DATA_RESP with an 8-byte body. The Int32 parsed from that body
        /// is given to SetShiftFile so the next piece request follows the device's position. On
        /// timeout the file position is left as it was.
        /// </summary>
        private async Task<CancellationToken> WaitFilePieceResponse(TkFile file, AgtpFrame frame, DateTime sendTime, CancellationToken cancToken)
        {
            while (!cancToken.IsCancellationRequested && !frame.Acknowledged() && (DateTime.UtcNow - sendTime) < TimeSpan.FromSeconds(10))
            {
                var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));
                if (reply == null)
                    continue;

                DataStreamBuffer.PushData(reply, reply.Length);
                var packets = DataStreamBuffer.ParseInPackets();
                if (packets.Count > 0)
                {
                    var pcktRepl = packets.Where(p => p.type == PacketRawTypeAG.FILE_PIECE_DATA_RESP && p.body.Length == 8).FirstOrDefault();
                    if (pcktRepl != null)
                    {
                        file.SetShiftFile(DataStreamBuffer.ParseInt32(pcktRepl.body));
                        return cancToken;
                    }
                }
            }

            return cancToken;
        }

        /// <summary>
        /// Sends DIRECTORY_REQ with the UTF-16 path and waits for the frame to be acknowledged. It
        /// then collects file headers until a header with FullSize 0 arrives, a read returns null,
        /// the timeout passes or cancellation is requested. Cancellation before sending throws;
        /// cancellation or no acknowledgement afterwards returns the files collected so far.
        /// </summary>
        private async Task<List<TkFile>> GetAllFilesFromPath(string path, int timeout_s, CancellationToken cancToken)
        {
            if (cancToken.IsCancellationRequested)
                throw new CancelException(GSMConf.ResourceTextUI.AgstDeviceChat_SendFileDataAsync_CancellationRequested);

            var frame = new AgtpFrame(350, GetNextUID, logger);
            frame.AddPacket(PacketRawTypeAG.DIRECTORY_REQ, EncodingDevice.Unicode.GetBytes(path));
            SendFrame(frame);
            var sendTime = DateTime.UtcNow;
            List<TkFile> retVal = new List<TkFile>();

            cancToken = await WaitFrameAcknowledged(timeout_s, frame, sendTime, cancToken);
            if (cancToken.IsCancellationRequested || !frame.Acknowledged())
                return retVal;

            var isListEnd = false;
            while (!cancToken.IsCancellationRequested && !isListEnd && (DateTime.UtcNow - sendTime) < TimeSpan.FromSeconds(timeout_s))
            {
                var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));
                if (reply == null)
                    break;

                DataStreamBuffer.PushData(reply, reply.Length);
                foreach (var pckt in DataStreamBuffer.ParseInPackets())
                    isListEnd = ParseFileHeaderPacket(pckt, retVal);
            }

            return retVal;
        }

        /// <summary>
        /// Pumps reads into the shared buffer and lets the frame mark its own acknowledgement. The
        /// returned token is the one passed in.
        /// </summary>
        private async Task<CancellationToken> WaitFrameAcknowledged(int timeout_s, AgtpFrame frame, DateTime sendTime, CancellationToken cancToken)
        {
            while (!cancToken.IsCancellationRequested && !frame.Acknowledged() && (DateTime.UtcNow - sendTime) < TimeSpan.FromSeconds(timeout_s))
            {
                var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));
                if (reply != null)
                {
                    DataStreamBuffer.PushData(reply, reply.Length);
                    frame.ProcessInPackets(DataStreamBuffer.ParseInPackets());
                }
            }

            return cancToken;
        }

        /// <summary>
        /// Downloads one file piece by piece. Each round sends a fresh frame carrying the next
        /// piece request, waits for it to be acknowledged, then waits for the piece data. A missed
        /// acknowledgement or cancellation returns false at once. cntPieces uses integer division,
        /// so the progress total can be one less than the real number of pieces.
        /// </summary>
        private async Task<bool> GetFileFromDevice(TkFile file, int timeout_s, CancellationToken cancToken, Action<int, int> onProgress)
        {
            var startTime = DateTime.UtcNow;
            file.ResetFileGetting();
            var cntPieces = file.FullSize / file.MaxPieceSize;
            var pieceIndex = 0;

            while (!cancToken.IsCancellationRequested && !file.IsGeted && (DateTime.UtcNow - startTime) < TimeSpan.FromSeconds(timeout_s))
            {
                bool isPieceReceived;
                var frame = new AgtpFrame(maxInpFrameSize, GetNextUID, logger);
                frame.AddPacket(PacketRawTypeAG.FILE_OPEN_RESP, file.GetNextFilePieceReq(PacketRawTypeAG.FILE_OPEN_RESP, 0));
                SendFrame(frame);
                var sendTime = DateTime.UtcNow;

                while (!cancToken.IsCancellationRequested && !frame.Acknowledged() && (DateTime.UtcNow - sendTime) < TimeSpan.FromSeconds(5))
                {
                    var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));
                    if (reply != null)
                        DataStreamBuffer.PushData(reply, reply.Length);
                    frame.ProcessInPackets(DataStreamBuffer.ParseInPackets());
                }

                if (cancToken.IsCancellationRequested || !frame.Acknowledged())
                    return false;

                isPieceReceived = false;
                // The data wait measures from the same sendTime as the acknowledgement wait, so
                // the two phases share one 5-second window.
                while (!cancToken.IsCancellationRequested && !isPieceReceived && (DateTime.UtcNow - sendTime) < TimeSpan.FromSeconds(5))
                {
                    var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));
                    if (reply == null)
                        break;

                    DataStreamBuffer.PushData(reply, reply.Length);
                    // isPieceReceived ends up holding the result for the last packet in the batch.
                    DataStreamBuffer.ParseInPackets().ForEach(p => isPieceReceived = file.CheckAndParseFilePiecePacket(p));
                }

                onProgress?.Invoke(pieceIndex++, cntPieces);
            }

            return file.IsGeted;
        }

        /// <summary>
        /// Opens the transport on demand before writing. Returns false if it cannot be opened or
        /// the write throws; the exception is only logged. Callers that ignore the result see the
        /// failure later as a timeout.
        /// </summary>
        private bool SendFrame(AgtpFrame frame)
        {
            try
            {
                if (!transport.isOpen)
                    transport.Open();
                if (!transport.isOpen)
                    return false;

                var data = frame.GetFrame();
                transport.Write(data);
                ProfilerDeviceChat.SendCommand(frame, data);
                return true;
            }
            catch (Exception e)
            {
                logger.LogDebug(e, $"Failed to send frame {frame}");
            }
            return false;
        }

        /// <summary>
        /// Fills in cmd.reply from a raw reply. In a reply, byte 2 is the status and the payload
        /// starts at byte 3. A null reply becomes TIMEOUT when not cancelled and EMPTY_REPLY when
        /// cancelled. For the EMPTY_REPLY case, the log level is chosen by which command was sent.
        /// </summary>
        private void ParseCommandReply(byte[] reply, object userData, CancellationToken cancToken, ChatContext chatContext)
        {
            var cmd = userData as CommandEntry;
            if (cmd == null)
                return;

            var baseCommand = cmd.command;
            if (reply == null && !cancToken.IsCancellationRequested)
            {
                cmd.reply = new CommandReplyEntry() { status = CommandResult.TIMEOUT };
                ProfilerDeviceChat.TimeoutReplayCommand(baseCommand);
                return;
            }

            if (reply == null) 
            {
                if (baseCommand == Common.Functions.co("RF")) //restart device command returns empty reply
                    logger.LogTrace(GSMConf.ResourceTextUI.AgstDeviceChat_ParseCommandReply_RestartDevice);
                else if(baseCommand == Common.Functions.co("PN")) //load device command returns empty reply
                    logger.LogInformation(GSMConf.ResourceTextUI.AgstDeviceChat_ParseCommandReply_LoadDevice);
                else
                {
                    logger.LogError(GSMConf.ResourceTextUI.AgstDeviceChat_ParseCommandReply_UncorrectReply, baseCommand);
                    logger.LogDebug($"SetNullReply: {baseCommand}\nctx:{chatContext}");
                }
                cmd.reply = new CommandReplyEntry() { status = CommandResult.EMPTY_REPLY };
                ProfilerDeviceChat.NullReplayCommand(baseCommand, reply);
                return;
            }

            // A binary-answer command keeps the SUCCESSFULLY status. A text command is mapped from
            // the status byte, and any unlisted value becomes NO_ANSWER.
            cmd.reply = new CommandReplyEntry() { status = CommandResult.SUCCESSFULLY };
            if (!cmd.isBinAnswer)
            {
                switch ((PacketResponseAG)reply[2])
                {
                    case PacketResponseAG.NO_ERRORS: cmd.reply.status = CommandResult.NO_ERRORS; break;
                    case PacketResponseAG.APPLIED_NOT_FULL: cmd.reply.status = CommandResult.APPLIED_NOT_FULL; break;
                    case PacketResponseAG.PARM_ERROR: cmd.reply.status = CommandResult.PARM_ERROR; break;
                    case PacketResponseAG.BAD_CONDITION: cmd.reply.status = CommandResult.BAD_CONDITION; break;
                    case PacketResponseAG.PERMISSION_ERROR: cmd.reply.status = CommandResult.PERMISSION_ERROR; break;
                    case PacketResponseAG.ALREADY_EXISTS: cmd.reply.status = CommandResult.ALREADY_EXISTS; break;
                    case PacketResponseAG.NOT_EXISTS: cmd.reply.status = CommandResult.NOT_EXISTS; break;
                    case PacketResponseAG.DELIVERY_ERR: cmd.reply.status = CommandResult.DELIVERY_ERROR; break;
                    default: cmd.reply.status = CommandResult.NO_ANSWER; break;
                }
            }

            // For a NO_ERRORS reply, the text after the first '=' in the payload is the value and
            // the text before it becomes baseCommand. For example, a payload "AB=12;" gives
            // baseCommand "AB" and reply "12".
            if (reply.Length > 3)
            {
                cmd.reply.rawReply = reply.Skip(3).ToArray();
                if (cmd.reply.status == CommandResult.NO_ERRORS)
                {
                    var idx = Array.IndexOf(reply, (byte)0x3d, 3);
                    if (idx > 0)
                    {
                        cmd.reply.rawReply = reply.Skip(idx + 1).ToArray();
                        char[] trims = new char[] { '\x3b', '\x20', '\x0d', '\x0a' };
                        cmd.baseCommand = EncodingDevice.Base.GetString(reply, 3, reply.Length - 3).Split('=')[0];
                        System.Text.Encoding enc = GetCommandCoding(cmd.command);
                        // The value is decoded with the command's own encoding, while baseCommand
                        // above always uses EncodingDevice.Base.
                        cmd.reply.reply = enc.GetString(cmd.reply.rawReply, 0, cmd.reply.rawReply.Length).TrimEnd(trims);
                    }
                    else
                    {
                        // A payload without '=' must echo the command once both are trimmed of
                        // ';', space, CR and LF; otherwise the status becomes NO_ANSWER.
                        // cmd.command itself is also stored trimmed.
                        char[] trims = new char[] { '\x3b', '\x20', '\x0d', '\x0a' };
                        cmd.reply.reply = EncodingDevice.Base.GetString(cmd.reply.rawReply, 0, cmd.reply.rawReply.Length).Trim(trims);
                        cmd.command = cmd.command.Trim(trims);
                        if (cmd.reply.reply != cmd.command)
                            cmd.reply.status = CommandResult.NO_ANSWER;
                    }
                }
            }

            ProfilerDeviceChat.CorrectReplayCommand(baseCommand, reply, cmd);
        }
        #endregion

    }
}
