/*
 * Maps the NTRIP command ids onto two AgstNTRIP server records, a main one and a reserve one, so
 * each configuration property reads or writes a field of one of them. The host and domain
 * properties go through GetIp/SetIp and GetDomain/SetDomain, which pack an address together with
 * the record's single port as "host:port". The two status methods turn comma-separated device
 * replies into text through enum descriptions and always return null. AgstNTRIP can also pack a
 * whole server into one eight-field string, and it provides the checks used to validate server
 * entries and match them against a list.
 */
using System;
using System.ComponentModel;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;
using System.Net;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using GSMConf.Domain.Configs;

namespace GSMConf.Configs.AGST
{
	public class AgstNTRIPConfig : AgstBaseConfig
	{

		/// <summary>
		/// Field initializers have already created main and res at this point, so ntrip holds those
		/// same two instances, with main at index 0 and res at index 1. Edits made through the
		/// properties or through the list therefore reach the same objects. Assigning a new object
		/// to main or res later does not update the list.
		/// </summary>
		public AgstNTRIPConfig(ILogger<AgstNTRIPConfig> logger) : base(logger)
		{
			ntrip.Add(main);
			ntrip.Add(res);
			main.name = ResourceTextConfig.AgstNTRIPConfig_AgstNTRIPConfig_MainName;
			res.name = ResourceTextConfig.AgstNTRIPConfig_AgstNTRIPConfig_ResName;
		}

		/// <summary>
		/// port, mainip and mainDomain all write main.port, so whichever of them is set last
		/// decides the main server's port.
		/// </summary>
		[CommandId("NTRIPMAINPORT")]
		[DefaultValue("8031")]
		public string port
		{
			get { return main.port; }
			set { main.port = value; }
		}
		[CommandId("NTRIPRESPORT")]
		[DefaultValue("8031")]
		public string rPort
		{
			get { return res.port; }
			set { res.port = value; }
		}
		[CommandId("NTRIPMAINIP")]
		[DefaultValue("255.255.255.255")]
		public string mainip
		{
			get { return main.GetIp(); }
			set { main.SetIp(value); }
		}
		[CommandId("NTRIPRESIP")]
		[DefaultValue("255.255.255.255")]
		public string resIp
		{
			get { return res.GetIp(); }
			set { res.SetIp(value); }
		}
		[CommandId("NTRIPMAINUSER")]
		[DefaultValue("ntripuser")]
		public string mainuser
		{
			get { return main.user; }
			set { main.user = value; }
		}
		[CommandId("NTRIPRESUSER")]
		[DefaultValue("ntripuser")]
		public string resuser
		{
			get { return res.user; }
			set { res.user = value; }
		}
		[CommandId("NTRIPMAINPASS")]
		[DefaultValue("ntrippass")]
		public string mainpass
		{
			get { return main.pass; }
			set { main.pass = value; }
		}
		[CommandId("NTRIPRESPASS")]
		[DefaultValue("ntrippass")]
		public string respass
		{
			get { return res.pass; }
			set { res.pass = value; }
		}
		[CommandId("NTRIPRESMOUNT")]
		[DefaultValue("PELNORIO")]
		public string resmount
		{
			get { return res.mount; }
			set { res.mount = value; }
		}
		[CommandId("NTRIPMAINMOUNT")]
		[DefaultValue("PELNORIO")]
		public string mainmount
		{
			get { return main.mount; }
			set { main.mount = value; }
		}
		[CommandId("NTRIPRESGGA")]
		[DefaultValue("0")]
		public string mainGGA
		{
			get { return res.GGA; }
			set { res.GGA = value; }
		}
		[CommandId("NTRIPMAINGGA")]
		[DefaultValue("0")]
		public string resGGA
		{
			get { return main.GGA; }
			set { main.GGA = value; }
		}
		[CommandId("NTRIPMAINDOMAIN")]
		[DefaultValue("")]
		public string mainDomain
		{
			get { return main.GetDomain(); }
			set { main.SetDomain(value); }
		}
		[CommandId("NTRIPRESDOMAIN")]
		[DefaultValue("")]
		public string resDomain
		{
			get { return res.GetDomain(); }
			set { res.SetDomain(value); }
		}
		[CommandId("NTRIPMAINMODE")]
		[DefaultValue(0)]
		public int mainmode
		{
			get { return main.mode; }
			set { main.mode = value; }
		}
		[CommandId("NTRIPRESMODE")]
		[DefaultValue(0)]
		public int resmode
		{
			get { return res.mode; }
			set { res.mode = value; }
		}
		[CommandId("NTRIPNAV")]
		[DefaultValue(0)]
		public int nav { get; set; }

		public string scan { get; set; }
		[CommandId("NTRIPSCAN", StatusCmd = true)]
		[DefaultValue(0)]
		public string GetStatusScan(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GetDefVal, bool isStatusCmd = false)
		{
			// Only GetCurVal with a non-empty reply changes state. Enum.Parse accepts a member
			// name or a numeric string for the first comma field and throws on anything else. scan
			// then keeps the description text rather than the raw value.
			if (action == CommandWorkActions.GetCurVal)
			{
				if (!string.IsNullOrEmpty(reply?.reply))
				{
					var repLevel = reply.reply.Split(',');

					scan = EnumHelper.GetDescription((NtripScan)Enum.Parse(typeof(NtripScan), repLevel?[0]));
				}
			}

			return null;
		}
		public string curState { get; set; }
		public string maxState { get; set; }
		public string channel { get; set; }
		public string media { get; set; }
		public string state { get; set; }
		public string outputData { get; set; } 
		public string inputData { get; set; }
		[CommandId("NTRIPSTATUS", StatusCmd = true)]
		[DefaultValue(0)]
		public string GetStatus(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GetDefVal, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.GetCurVal)
			{
				if (!string.IsNullOrEmpty(reply?.reply))
				{
					var repLevel = reply.reply.Split(',');
					// A reply with fewer than seven fields leaves all seven properties at their
					// previous values. Fields 0 to 4 each go through Enum.Parse and a description
					// lookup, while fields 5 and 6 are kept as raw text, so a reply ending in
					// ",120,45" sets outputData to "120" and inputData to "45".
					if (repLevel.Length >= 7)
					{
						curState = EnumHelper.GetDescription((ServerConnectionState)Enum.Parse(typeof(ServerConnectionState), repLevel?[0]));
						maxState = EnumHelper.GetDescription((ServerConnectionState)Enum.Parse(typeof(ServerConnectionState), repLevel?[1]));
						channel = EnumHelper.GetDescription((ServerChannel)Enum.Parse(typeof(ServerChannel), repLevel?[2]));
						media = EnumHelper.GetDescription((MediaMode)Enum.Parse(typeof(MediaMode), repLevel?[3]));
						state = EnumHelper.GetDescription((NtripState)Enum.Parse(typeof(NtripState), repLevel?[4]));
						outputData = repLevel?[5];
						inputData = repLevel?[6];
					}
				}
			}

			return null;
		}
		public BindingList<AgstNTRIP> ntrip { get; set; } = new BindingList<AgstNTRIP>();
		public AgstNTRIP main { get; set; } = new AgstNTRIP();
		public AgstNTRIP res { get; set; } = new AgstNTRIP();

		[CommandId("NTRIPMAINMEDIA", Filter = TypeDevevice.DTXXX | TypeDevevice.FMXXX)]
		[DefaultValue(0)]
		public int mainmedia
		{
			get { return main.media; }
			set { main.media = value; }
		}

		[CommandId("NTRIPRESMEDIA", Filter = TypeDevevice.DTXXX | TypeDevevice.FMXXX)]
		[DefaultValue(0)]
		public int resmedia
		{
			get { return res.media; }
			set { res.media = value; }
		}
	}

	public class AgstNTRIP : CustomConfClass
	{
		public string ip { get; set; }
		public int mode { get; set; }
		public string domain { get; set; }
		public string port { get; set; }
		public string name { get; set; }
		public string user { get; set; }
		public string pass { get; set; }

		public string mount { get; set; }
		public string GGA { get; set; }
		public int media { get; set; }

		public string fullserv
		{
			get
			{
				// The field order is user, pass, domain, ip, port, mount, GGA, mode. The setter
				// reads the same order, so writing back a value read here restores the record, as
				// long as no field itself contains a comma.
				string[] fullserv = { user, pass, domain, ip, port, mount, GGA, mode.ToString() };
				return string.Join(",", fullserv);
			}
			set
			{
				string[] serv = value.Split(',');
				// Fewer than eight fields leaves the record unchanged, and fields after the eighth
				// are dropped. A non-numeric mode field keeps the old mode while the other seven
				// fields are still applied.
				if (serv.Length >= 8)
				{
					user = serv?[0];
					pass = serv?[1];
					domain = serv?[2];
					ip = serv?[3];
					port = serv?[4];
					mount = serv?[5];
					GGA = serv?[6];
					if (int.TryParse(serv[7], out int modeValue))
					{
						mode = modeValue;
					}
				}
			}
		}

		public string mainip
		{
			get
			{
				return ip + ":" + port;
			}
			set
			{
				string[] serv = value.Split(':');
				if (serv.Length >= 2)
				{
					ip = serv[0];
					if (port != serv[1])
					{
						port = serv[1];
					}
				}
			}

		}
		public string GetIp()
		{
			return ip + ":" + port;
		}
		public void SetIp(string value)
		{
			string[] serv = value.Split(':');
			if (serv.Length >= 2)
			{
				ip = serv[0];
				if (port != serv[1])
				{
					port = serv[1];
				}
			}
		}
		public string GetDomain()
		{
			return domain + ":" + port;
		}
		public void SetDomain(string value)
		{
			string[] domain = value.Split(':');
			// Unlike SetIp, this requires exactly two parts. "host:2101" sets domain and port, but
			// "host:2101:x" or a bare "host" changes nothing.
			if (domain.Length == 2)
			{
				this.domain = domain[0];
				if (port != domain[1])
				{
					port = domain[1];
				}
			}
		}

		public bool IsSrvValid()
		{
			// A server passes when it has either a domain or an IPv4 address accepted by
			// IsAddressValid in non-empty mode, and its port is not empty, "0" or "65535". "65535"
			// is the placeholder that CheckDomainAndIp writes, so a record that was only filled
			// with placeholders never passes.
			if ((string.IsNullOrEmpty(domain) == true && IsAddressValid(ip, true) == false) ||
			(string.IsNullOrEmpty(port) == true) || (port == "0") || (port == "65535"))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Проверка инициализации IP адреса
		/// </summary>
		/// <param name="addrString">IP адрес</param>
		/// <param name="bIsCheck_notEmpty">только заполненный</param>
		/// <returns>Результат проверки</returns>
		public bool IsAddressValid(string addrString, bool bIsCheck_notEmpty)
		{
			IPAddress addr;
			byte[] bytes;
			// if no ip string passed
			if (string.IsNullOrEmpty(addrString) == true)
			{
				if (bIsCheck_notEmpty == true)
				{
					// cannot be empty
					return false;
				}
				// it's valid if it can be empty
				return true;
			}

			// try parse the IP address
			if (IPAddress.TryParse(addrString, out addr) == false)
			{
				return false;
			}

			// if we got an IPV6 address, then it's invalid
			if (addr.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
			{
				return false;
			}

			if (bIsCheck_notEmpty == true)
			{
				// if address is 0.0.0.0, is invalid
				bytes = addr.GetAddressBytes();
				foreach (byte serv in bytes)
				{
					if (serv == 255)
					{
						return false;
					}
				}
				if ((bytes[0] == 0) || (bytes[3] == 0))
				{
					return false;
				}
			}
			return true;
		}

		public void CheckDomainAndIp()
		{
			if (string.IsNullOrEmpty(ip)) { ip = "255.255.255.255"; }
			if (string.IsNullOrEmpty(port)) { port = "65535"; }
		}

		public void ClearPortAndIp()
		{
			if (ip == "255.255.255.255") { ip = ""; }
			// The port placeholder is cleared only once ip is empty, so a record with a real ip
			// keeps port "65535".
			if (port == "65535" && ip == "") { port = ""; }
		}

		public int CheckServInFile(LueDataType<string>[] ServerList, int count, int i, string strDomain, string strUser)
		{

			// The count goes up by one when this server is invalid, or when it matches strUser and
			// a non-empty strDomain; otherwise it comes back unchanged. Only the match case writes
			// fullserv into ServerList[i].id, so ServerList needs an element at index i for that
			// case.
			if (IsSrvValid() == false)
			{
				count++;
			}
			else if ((strUser == user) && (domain == strDomain) && (string.IsNullOrEmpty(domain) == false))
			{
				count++;
				ServerList[i].id = fullserv;
			}
			return count;
		}
	}
}
