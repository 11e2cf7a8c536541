/*
 * Stands in for a channel with adaptive processing switched off. Its command field is always "0",
 * replies are ignored, and ParamId and AdaptiveGroup are kept only so ChannelConf can forward them
 * without checking the type.
 */
using GSMConf.Controls.ControlAssistant;
using GSMConf.Domain;

namespace GSMConf.Configs.AGST
{
    public class OffAdaptiveConf : IAdaptiveConf
    {
        public int AdaptiveGroup { get; set; }

        public int ParamId { get; set; }

        public string Text =>ResourceTextConfig.OffAdaptiveConf_Text;

        public string GetCmdSting(int version)
        {
            // The version is ignored, so ChannelConf writes the type number followed by ",0".
            return "0";
        }

        public void ParceCmdString(string ans)
        {
            // Replies are ignored, so parsing an OFF channel changes nothing here.
            return;
        }

        public string ChannelDescription()
        {
            return ResourceTextConfig.OffAdaptiveConf_ChannelDescription;
        }
    }
}
