/*
 * Holds server connection settings: a list of AgstServer entries exchanged through per-server
 * commands, plus the password, file-server and record-count commands. Command methods either build
 * request text for Set or store reply fields for ParceReply. The validation helpers combine a
 * transport code with domain, IP and port checks. AgstServer keeps the domain, IP and port as
 * separate strings and shows them joined in several formats, all backed by the same fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

// ReSharper disable ExplicitCallerInfoArgument

namespace GSMConf.Configs.AGST
{
    public class AgstServersConfig : AgstBaseConfig, ICloneable
    {
        public AgstServersConfig(ILogger<AgstServersConfig> logger)
            : base(logger)
        {
        }
        public string devPassword { get; set; }
        /// <summary>
        /// MemberwiseClone is shallow, so a clone shares the servers list and its AgstServer
        /// objects with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        [CommandId("FULLONLINE", Filter = TypeDevevice.Agst)]
        [DefaultValue(0)]
        public int fullOnline { get; set; }

        public bool isFullOnline { get; set; }
        
        
        /// <summary>
        /// On ParceReply, field 0 sets allRecords, field 4 sets maxRecords, and fields 1 to 3 go to
        /// the first three servers in order. Servers after the third are left unchanged, and so is
        /// any field that fails to parse. Example: '120,40,50,30,1000' sets 120 and 1000, and the
        /// servers get 40, 50 and 30.
        /// </summary>
        [CommandId("RECORDSNUM", ConfModuleMinVer = 5, StatusCmd = true)]
        [DefaultValue("")]
        public string Records(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
        {
	        if (action == CommandWorkActions.ParceReply)
	        {
		        var param = reply?.reply?.Split(new[] {','});

		        if (int.TryParse(param?[0], out int allRecords))
			        this.allRecords = allRecords;

		        if (int.TryParse(param?.ElementAtOrDefault(4), out int maxRecords))
			        this.maxRecords = maxRecords;

		        param = param.Skip(1).Take(3).ToArray();

		        for (int i = 0; i < servers?.Count; i++)
		        {
			        if (int.TryParse(param?.ElementAtOrDefault(i), out int recordsValue))
				        servers[i].records = recordsValue;
		        }
	        }
	        
            return null;
        }      
        
        
        public int allRecords { get; set; }
        
        public int maxRecords { get; set; }

        /// <summary>
        /// Returns a 1-based server number: the first server with files set, or -1 when no server
        /// has it.
        /// </summary>
        [CommandId("FILESERVER", Filter = TypeDevevice.Agst, StopList = TypeDevevice.Agpf)]
        [DefaultValue(-1)]
        public int FileServer
        {
            get
            {
                int index = 1;
                foreach (var srv in servers)
                {
                    if (srv.files)
                        return index;
                    ++index;

                }

                return -1;
            }

            set
            {
                // Values below 1 or above the server count are ignored, so writing -1 does not
                // clear an existing choice. Otherwise all flags are cleared, NotifyConfigChanged
                // runs, and then only the chosen server is flagged.
                if (value > 0 && value <= servers.Count)
                {

                    for (int i = 0; i < servers.Count; i++)
                    {
                        servers[i].files = false;
                    }

                    NotifyConfigChanged();
                    servers[value - 1].files = true; 
                }
            }
        }


        #region Массивы

        [CommandList(HardModuleParamType.ClassArray, HardModuleParamType.Unidentified)]
        public BindingList<AgstServer> servers { get; set; } = new BindingList<AgstServer>();

        [CommandId("SRVSUPPORTEDTRANSPORT", ConfModuleMinVer = 4, OnceLoadCmd = true, SaveToAtx = true, StatusCmd = true)]
		[DefaultValue("")]
		public string SupportedTransport(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
		{
			// The raw reply is stored as-is, and Set sends it back unchanged.
			if (action == CommandWorkActions.ParceReply)
			{
				supTransport = reply.reply;
			}      
			
			if (action == CommandWorkActions.Set)
			{
				return $"SRVSUPPORTEDTRANSPORT={supTransport};";
			}

			return null;
		}
		public string supTransport { get; set; }

		[CommandId("PASSWORD")]
		[DefaultValue("testtest")]
		public string PassCmd(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
		{
			// Set sends the stored password unless it is the literal '*', in which case it
			// produces no text. ParceReply stores the reply, and any other action throws
			// ArgumentOutOfRangeException.
			if (action == CommandWorkActions.Set)
			{ 
				if(devPassword != "*")
					return $"PASSWORD={devPassword};";
			}
			else if (action == CommandWorkActions.ParceReply)
			{
				devPassword = reply.reply;
			}
			else
			{
				throw new ArgumentOutOfRangeException();
			}
			return null;
		}

        
        #endregion


        #region Проверки серверов

        /// <summary>
        /// True only when the transport code is EGTS or STP_MINSTRANS_OLD (the pair under key 2 of
        /// SupportedTransport) and IsSrvValid also passes.
        /// </summary>
        public bool IsEgtsServerOn(string domain, string ip, string port, int transport)
        {
            return new[]{SrvTransport.EGTS, SrvTransport.STP_MINSTRANS_OLD}.Contains((SrvTransport) transport)
                    && IsSrvValid(domain, ip, port, transport);
        }

        public bool IsSrvValid(string domain, string ip, string port, int transport)
        {
            // Transport 2 passes regardless of the address. Otherwise the channel must be valid
            // and the transport non-negative, so the EmptyValue -1 fails.
            if ((IsSrvChannelValid(domain, ip, port) && transport >= 0)
                || transport == 2)
            {
                return true;
            }

            return false;
        }

        public bool IsSrvChannelValid(string domain, string ip, string port)
        {          
            // Fails when the domain is empty and the IP fails the strict check, or when the port
            // is empty, '0' or '65535'. AgstServer shows '65535' for an empty port, so an entry
            // with no port counts as invalid here.
            if ((string.IsNullOrEmpty(domain) && !IsAddressValid(ip, true))
                                  || (string.IsNullOrEmpty(port) || port == "0" || port == "65535"))
            {
                return false;
            }

            return true;
        }
                public bool IsAddressValid(string addrString, bool bIsCheck_notEmpty)
        {
            // An empty address is rejected only when bIsCheck_notEmpty is set.
            if (string.IsNullOrEmpty(addrString))
            {
                if (bIsCheck_notEmpty)
                    return false;
                else
                    return true;
            }

            if (!IPAddress.TryParse(addrString, out var addr)) return false;
            if (addr.AddressFamily != AddressFamily.InterNetwork) return false;

            var v = addr.GetAddressBytes();
            if (bIsCheck_notEmpty)
            {
                foreach (var b in v)
                {
                    if (b == 0xFF) return false;
                }
            
                if (v[0] == 0) return false;
                if (v[3] == 0) return false;
            }
            return true;
        }

        #endregion
    }

    public static class SupportedTransport
    {
        /// <summary>
        /// Keys are the single-bit values 1 to 32, and each maps to the transports it covers.
        /// </summary>
        public static Dictionary<int, SrvTransport[]> SupprotedTransport = new()
		{
			{ 1, new SrvTransport[] { SrvTransport.JALVONOR } },
			{ 2, new SrvTransport[] { SrvTransport.EGTS, SrvTransport.STP_MINSTRANS_OLD } },
			{ 4, new SrvTransport[] { SrvTransport.TK_MONITOTING, } },
			{ 8, new SrvTransport[] { SrvTransport.AGTP, } },
			{ 16, new SrvTransport[] { SrvTransport.AGPP, } },
			{ 32, new SrvTransport[] { SrvTransport.STP_WIALON_IPS_2_1, } },
		};
    }
    
    /// <summary>
    /// Each per-server command name carries the '&lt;id&gt;' token. Every text view of the address
    /// reads and writes the same domain, ip, port and r-prefixed fields.
    /// </summary>
    public class AgstServer : CustomConfClass, ICloneable
    {

        private const string DefaulIp = "255.255.255.255";
        private const string DefaultPort = "65535";

        public bool isEnabled { get; set; } = true;
        /// <summary>
        /// The setter accepts exactly three comma-separated parts; anything else leaves all three
        /// fields unchanged.
        /// </summary>
        public string fullserv
        {
            get => domain + "," + ip + "," + port;
            set
            {
                var param = value.Split(',');
                if (param.Length == 3)
                {
                    port = param[2];
                    ip = param[1];
                    domain = param[0];
                }
            }
        }
        
        public string domain { get; set; }
        public string ip { get; set; }
        public string port { get; set; }
        
        /// <summary>
        /// Written by AgstServersConfig.Records from the RECORDSNUM reply.
        /// </summary>
        public int records;

        public string rfullserv
        {
            get => rDomain + "," + rIp + "," + rPort;
            set
            {
                var param = value.Split(',');
                if (param.Length == 3)
                {
                    rPort = param[2];
                    rIp = param[1];
                    rDomain = param[0];
                }
            }
        }

        public string rDomain { get; set; }
        public string rIp { get; set; }
        public string rPort { get; set; }
        public string serv { get; set; }
        public bool files  { get; set; }

        [CommandId("SRV<id>COMMAND")]
        [DefaultValue(0)]
        public int CommandEn { get; set; }

        [CommandId("SRV<id>TRANSPORT")]
        [DefaultValue(0)]
        [mustBeCopyed]
        [EmptyValue(-1)]
        public int transport { get; set; }

        [CommandId("SRV<id>CURRPOSPERIOD", ConfModuleMinVer = 7)]
        [DefaultValue(0)]
        public int CurrentPositionPeriod { get; set; }
        
        [DefaultValue("0")]
        public string nmb { get; set; }
        [CommandId("SRV<id>MAINMEDIA", ConfModuleMinVer = 3, Filter = TypeDevevice.Agls)]
        [DefaultValue(0)]
        public int mainmedia { get; set; }

        /// <summary>
        /// Reads as 'domain:port', and the setter needs exactly two colon-separated parts. It
        /// shares port with mainip, so whichever is set last decides the port.
        /// </summary>
        [CommandId("SRV<id>MAINDOMAIN")]  
        [DefaultValue("")]
        public string maindomain
        {
            get => domain + ":" + CheckPort(port);
            set
            {   
                var split = value.Split(':');
                if (split.Length == 2)
                {
                    domain = split[0];
                    if (port != split[1])
                        port = split[1];
                }
            }
        }

        [CommandId("SRV<id>MAINIP")]
        [DefaultValue(DefaulIp)]
        public string mainip
        {
            get => (string.IsNullOrEmpty(ip) ? DefaulIp : ip) + ":" + CheckPort(port);
            set
            {
                var param = value.Split(':');
                if (param.Length >= 2)
                {
                    ip = param[0];
                    
                    if (port != param[1])
                        port = param[1];
                }
            }
        }
        
        private string CheckPort(string p)
        {
            return string.IsNullOrEmpty(p) ? DefaultPort : p;
        }

        [CommandId("SRV<id>RESMEDIA", ConfModuleMinVer = 3, Filter = TypeDevevice.Agls)]        
        [DefaultValue(0)]
        public int resmedia { get; set; }

        /// <summary>
        /// Uses the same formats and two-part rule as maindomain and mainip, applied to rDomain,
        /// rIp and rPort.
        /// </summary>
        [CommandId("SRV<id>RESDOMAIN", Filter = TypeDevevice.Agst)]
        [DefaultValue("")]
        public string resdomain
        {
            get => rDomain + ":" + CheckPort(rPort);
            set
            {
                var split = value.Split(':');
                if (split.Length == 2)
                {
                    rDomain = split[0];
                    if (rPort != split[1])
                        rPort = split[1];
                }
            }
        }

        [CommandId("SRV<id>RESIP", Filter = TypeDevevice.Agst)]
        [DefaultValue(DefaultPort)]
        public string resip
        {
            get => (string.IsNullOrEmpty(rIp) ? DefaulIp : rIp) + ":" + CheckPort(rPort);
            set
            {
                var split = value.Split(':');
                if (split.Length == 2)
                {
                    rIp = split[0];
                    if (rPort != split[1])
                        rPort = split[1];
                }
            }
        }

        #region Интерфейс ICloneable

        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
        
        [CommandId("SRV<id>DISCONNECT", NotProfileCmd = true, OverrideGetCmd = true)]
        [DefaultValue(0)]
        public string Disconnec(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
        {
            // Set returns the text with the literal '<id>' token still in it, and every other
            // action returns null.
            if (action == CommandWorkActions.Set)
                return $"SRV<id>DISCONNECT;";
            
            return null;
        }
	}
}
