/*
 * Asks the device for its information block by sending one INFO_REQ frame, then reads the shared
 * stream buffer for up to 5 seconds until an INFO_RESP packet is accepted by
 * FindAndParseInfoPacket, which updates maxInpFrameSize and currentVersion.
 */
using System; 
using System.Threading.Tasks;
using GSMConf.Domain.Device;
using GSMConf.Domain.Device.AGST;

namespace GSMConf.Devices
{
    partial class AgtpDeviceChat : DeviceChat
    {

        protected override async Task GetDeviceInfo()
        {
            var pcktFrame = new AgtpFrame(maxInpFrameSize, GetNextUID, logger);

            pcktFrame.AddPacket(PacketRawTypeAG.INFO_REQ, BitConverter.GetBytes(24));
            SendFrame(pcktFrame);

            var sendTime = DateTime.UtcNow;
            var isInfoParsed = false;
            // If no valid INFO_RESP arrives within 5 seconds, the loop just ends and no error is
            // raised, so currentVersion keeps its previous value.
            while (!isInfoParsed && (DateTime.UtcNow - sendTime) < TimeSpan.FromSeconds(5))
            {
                var reply = await Task<byte[]>.Factory.StartNew(() => transport.Read(4096, false));
                if (reply != null)
                    DataStreamBuffer.PushData(reply, reply.Length);

                foreach (var pckt in DataStreamBuffer.ParseInPackets())
                {
                    if (FindAndParseInfoPacket(pckt))
                        isInfoParsed = true;
                }
            }
        }
    }
}
