/*
 * Holds the RS232 port, IGLA sensor and camera settings of an AGST device and converts them to and
 * from command text. IGLACONF packs a period, a passive flag and sixteen address/mask pairs into
 * one colon-separated line. Each AgstIGLA spreads its 16-bit mask across the properties d0 to d15
 * and builds it back from them. The camera status command decodes two hex bit masks into lists of
 * enum descriptions, and the face-id property maps two special replies to localized text.
 * AgstRS232 clamps the baud rate and keeps the TKIA mode as hex, and AgstIGLA also parses
 * FUELTANKPARAMS replies into p0 to p15.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using ImTools;
using Microsoft.Extensions.Logging;
using Command = GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
	public class AgstRS232Config : AgstBaseConfig
	{
		public AgstRS232Config(ILogger<AgstRS232Config> logger) : base(logger) { }

		public bool showParams;

		public bool IsUsedForModeButton { get; set; }

		[CommandList(HardModuleParamType.DataCount)]
		public BindingList<AgstRS232> bindRS232s { get; set; } = new();

		[CommandList(HardModuleParamType.DataCount, HardModuleParamType.Disabled, CustomCount = 16)]
		public BindingList<AgstIGLA> IGLAconf { get; set; } = new();

		// IGLACONF
		[CommandId("IGLACONF", ConfModuleMinVer = 2), DefaultValue("")]
		public string GetConf(int moduleVersion, CommandReplyEntry? reply = default,
							 Command.CommandWorkActions action = Command.CommandWorkActions.Active,
							 bool isStatusCmd = false)
		{
			if (action == Command.CommandWorkActions.Reading
				&& reply != null)
			{
				if (reply.reply != null)
				{
					// The reply is a "period,passive" header followed by colon-separated
					// "addr,mask" entries; 17 parts are needed for the 16 rows, and a shorter
					// reply is ignored.
					string[] reply_ = reply.reply.Split(':');

					if (reply_.Length >= 17)
					{
						string[] str1 = reply_[0].Split(',');
						if (str1.Length >= 2)
						{
							periodIgla = str1[0];
							// int.Parse throws if the passive field is not an integer, unlike the
							// TryParse calls used elsewhere.
							passive = int.Parse(str1[1]);
						}

						reply_[0] = periodIgla;
						// Removing the header shifts the entries so reply_[i] lines up with
						// IGLAconf[i]; the list is indexed directly, so it must already hold 16
						// rows.
						reply_ = ArrayTools.RemoveAt(reply_, 0);

						for (int i = 0; i < 16; i++)
						{
							string[] str2 = reply_[i].Split(',');

							// The writing branch below applies ConvertDecimalToHexIfNeed under the
							// same FormatHEX 2 condition.
							IGLAconf[i].addr = FormatHEX == 2 ? ConvertHexToDecimalIfNeed(str2[0]) : str2[0];
							IGLAconf[i].GetCheckData(str2[1]);
						}
					}
				}
			}
			else if (action == Command.CommandWorkActions.Writing)
			{
				string s = "";
				int i = 0;

				// Writing needs at least 16 rows and appends one ":addr,mask" per row, but returns
				// text only when at least one RS232 port is bound; otherwise it returns null.
				if (IGLAconf.Count >= 16)
				{
					foreach (AgstIGLA a in IGLAconf)
					{
						var addr = FormatHEX == 2 ? ConvertDecimalToHexIfNeed(a.addr) : a.addr;
						string s1 = ":" + addr + ",";
						s1 += a.data;
						s += s1;
						i++;
					}

					if (bindRS232s?.Count > 0)
					{
						return "IGLACONF=" + periodIgla + "," + passive + s + ";";
					}
				}
			}

			return null;
		}

		public int system { get; set; }

		public int passive { get; set; }

		public string periodIgla { get; set; }

		[CommandId("RS232CAMERAEVENTPERIOD1", ConfModuleMinVer = 3), DefaultValue("")]
		public string cameraPeriod { get; set; } // Задержка для приема события после поворота (0-6000 приводится к 0, 1-1000, 2-задержка*2)

		[CommandId("RS232CAMERACELL1", ConfModuleMinVer = 3), DefaultValue("")]
		public string cameraNumber { get; set; } // Номер заправки 00000000-99999999

		[CommandId("RS232CAMERAPHOTOSAVE1", ConfModuleMinVer = 3), DefaultValue(0)]
		public int cameraSave { get; set; } // Сохранение фотографий (0-не сохраняем, 1-кажды 2-только плохие, 3-каждый 3 кадр, 4-хорошие)(2,01)

		[CommandId("RS232CAMERAPARAMS1",
					  ConfModuleMinVer = 3, // Прочитать состояние модуля и события на передачу
					  StatusCmd = true),
		 DefaultValue("")]
		public string GetCameraParams(int moduleVersion, CommandReplyEntry? reply = default,
									  Command.CommandWorkActions action = Command.CommandWorkActions.Active,
									  bool isStatusCmd = false)
		{
			if (action == Command.CommandWorkActions.Reading
				&& reply != null)
			{
				string[] c1 = reply.reply.Split(',');

				if (c1 != null)
				{
					if (c1.Length >= 3)
					{
						// Only a reply whose first field is "1" is decoded; the second and third
						// fields are hex masks of events and states.
						if (c1[0] == "1")
						{
							// События  |		| Сообщение |

							var cameraEvent = Convert.ToUInt32(c1[1], 16);

							// Each set bit is used as the enum value itself, so event mask "5"
							// yields masks 1 and 4, and only values defined in CameraEvent add a
							// description.
							for (int i = 0; i < lengthEvent; i++)
							{
								var mask = cameraEvent & (1U << i);
								if (mask != 0)
								{
									try
									{
										if (Enum.IsDefined(typeof(CameraEvent), (int)mask))
										{
											var type = (CameraEvent)(int)mask;
											// Checking the accumulated text keeps a description
											// from appearing twice; cameraState is not cleared
											// here, so it gathers descriptions across reads.
											if (!cameraState.Contains(type.GetDescription()))
											{
												cameraState = PushString(cameraState, type.GetDescription(), Environment.NewLine);
											}
										}
									}
									catch (Exception ex)
									{
										log.LogDebug(ex, @"Exception in RS232.GetCameraParams1 {cameraState} {mask}", cameraState, mask);
									}
								}
							}

							// Состояние | Состояние |	Сообщение |
							cameraEvent = Convert.ToUInt32(c1[2], 16);

							for (int i = 0; i < lengthState; i++)
							{
								var mask = cameraEvent & (1U << i);
								if (mask != 0)
								{
									try
									{
										if (Enum.IsDefined(typeof(CameraStatus), (int)mask))
										{
											var type = (CameraStatus)(int)mask;
											if (!cameraStatus.Contains(type.GetDescription()))
											{
												cameraStatus = PushString(cameraStatus, type.GetDescription(), Environment.NewLine);
											}
										}
									}
									catch (Exception ex)
									{
										log.LogDebug(ex, @"Exception in RS232.GetCameraParams2 {cameraState} {mask}", cameraState, mask);
									}
								}
							}
						}
					}
				}
			}

			return null;
		}

		[DefaultValue("")]
		public string cameraState { get; set; } = "";

		[DefaultValue("")]
		public string cameraStatus { get; set; } = "";

		/// <summary>
		/// This is one more than the enum name count, so the loops test bits 0 through the name
		/// count inclusive.
		/// </summary>
		private readonly int lengthEvent = Enum.GetNames(typeof(CameraEvent)).Length + 1;

		private readonly int lengthState = Enum.GetNames(typeof(CameraStatus)).Length + 1;

		public Dictionary<string, string> FaceId { get; set; } = new()
		{
			{ "Absence", ResourceTextConfig.AgstRS232Config_FaceId_Absence },
			{ "Not Listed", ResourceTextConfig.AgstRS232Config_FaceId_NotListed },
		};

		public string cameraFaceIdString { get; set; }

		public string cameraFaceIdValue { get; set; }

		/// <summary>
		/// Дополнил разбор кода: Absence - 0x00, Not Listed - 0xFF; остальное- 16 ричное число - так оказывается работает на железе
		/// </summary>
		[CommandId("RS232CAMERAFACEID1",
		  ConfModuleMinVer = 4, // Прочитать идентификатор водителя с фото
		  StatusCmd = true),
		 DefaultValue("")]
		public string cameraFaceID
		{
			get
			{
				return cameraFaceIdValue;
			}

			set
			{
				// "Absence" and "Not Listed" are shown as localized text and any other value as
				// is, while the getter keeps returning the raw value.
				cameraFaceIdString = FaceId.ContainsKey(value) ? FaceId[value] : value;
				cameraFaceIdValue = value;
			}
		}

		[CommandId("RS232CAMERAFACEIDSAVE1", ConfModuleMinVer = 4), DefaultValue("0")]
		public string cameraSaveFaceId { get; set; } // 0-не сохраняем, 1-кажды 2-только плохие, 3-каждый 3 кадр, 4-хорошие (версия 4,01)
	}

	public class AgstRS232 // Задается для каждого порта
	{
		[CommandId("RS232BAUDRATE<id>"), DefaultValue(0)]
		public int baudrate
		{
			get => baudrateRedact;
			set
			{
				// Values are clamped to 1200–1000000, so 600 is stored as 1200 and 2000000 as
				// 1000000.
				if (value < 1200)
				{
					value = 1200;
				}

				if (value > 1000000)
				{
					value = 1000000;
				}

				baudrateRedact = value;
			}
		}

		public int baudrateRedact { get; set; }

		[CommandId("RS232FORMAT<id>"), DefaultValue("")]
		public string format { get; set; }

		[CommandId("RS232MODE<id>"), DefaultValue("")]
		public string mode { get; set; }

		[CommandId("RS232TKIAMODE<id>"), DefaultValue("")]
		public string modeTKIA
		{
			// The mode is read back as uppercase hex without leading zeros, so "0a" is stored as
			// 10 and returned as "A".
			get => modeTKIAbuffer.ToString("X");
			set
			{
				// Text that is not hex leaves the previous mode unchanged.
				if (int.TryParse(value, System.Globalization.NumberStyles.HexNumber, null, out int res))
				{
					modeTKIAbuffer = res;
				}
			}
		}

		public int modeTKIAbuffer { get; set; }

		[CommandId("RS232TKIAADDR<id>", HEX = true), DefaultValue("")]
		public string addrTKIA { get; set; }

		[CommandId("RS232TKIAPERIOD<id>"), DefaultValue(0)]
		public int periodTKIA { get; set; }

		[CommandId("RS232CMDENABLE<id>"), DefaultValue(0)]
		public int cmd { get; set; }
	}

	public class AgstIGLA
	{
		public bool clear { get; set; }

		public int chanel { get; set; }

		public string addr { get; set; }

		public string data
		{
			get
			{
				// The digits of d15 down to d0 are joined into a binary number and printed as hex
				// with at least two digits. With d0 "1" and the rest "0" the result is "01", with
				// all sixteen "1" it is "FFFF", and with every bit null it is empty.
				string s = "";
				for (int i = 15; i >= 0; i--)
				{
					s += GetType()?.GetProperty("d" + i)?.GetValue(this);
				}

				if (!string.IsNullOrEmpty(s))
				{
					return string.Format("{0:X2}", Convert.ToUInt64(s, 2));
				}

				return s;
			}
		}

		public string d0 { get; set; }

		public string d1 { get; set; }

		public string d2 { get; set; }

		public string d3 { get; set; }

		public string d4 { get; set; }

		public string d5 { get; set; }

		public string d6 { get; set; }

		public string d7 { get; set; }

		public string d8 { get; set; }

		public string d9 { get; set; }

		public string d10 { get; set; }

		public string d11 { get; set; }

		public string d12 { get; set; }

		public string d13 { get; set; }

		public string d14 { get; set; }

		public string d15 { get; set; }

		public void GetCheckData(string data)
		{
			// Null or empty input leaves every bit unchanged.
			if (!string.IsNullOrEmpty(data))
			{
				// The hex mask becomes a binary string padded to 16 digits, so "0005" gives
				// "0000000000000101".
				string s = System.Convert.ToString(System.Convert.ToInt64("0x" + data, 16), 2);
				if (s.Length < 16)
				{
					for (int len = s.Length, i = 0; i < (16 - len); i++)
					{
						s = s.Insert(0, "0");
					}
				}

				char[] ch = s.ToCharArray();
				int j = 0;

				// Digits are assigned from the right, so the lowest bit goes to d0: for "0005", d0
				// and d2 become "1", and data turns this back into "05".
				for (int i = ch.Length - 1; i >= 0; i--)
				{
					GetType().GetProperty("d" + j).SetValue(this, ch[i].ToString());
					++j;
				}
			}
		}

		public string p0 { get; set; }

		public string p1 { get; set; }

		public string p2 { get; set; }

		public string p3 { get; set; }

		public string p4 { get; set; }

		public string p5 { get; set; }

		public string p6 { get; set; }

		public string p7 { get; set; }

		public string p8 { get; set; }

		public string p9 { get; set; }

		public string p10 { get; set; }

		public string p11 { get; set; }

		public string p12 { get; set; }

		public string p13 { get; set; }

		public string p14 { get; set; }

		public string p15 { get; set; }

		[CommandId("FUELTANKPARAMS<id>"
			, CmdIndexMinLen = 2
			, ConfModuleMinVer = 2
			, StatusCmd = true)
		, DefaultValue("")]
		public string GetParams(int moduleVersion, CommandReplyEntry? reply = default,
							    Command.CommandWorkActions action = Command.CommandWorkActions.Active,
								bool isStatusCmd = false)
		{
			if (action == Command.CommandWorkActions.Reading
				&& reply != null)
			{
				var data = reply.reply.Split(':');
				var i = 0;

				// Part 0 is skipped. Part j sets p(j-1) to its third field when its first field is
				// "1" and this sensor's addr is not "FF", and to null otherwise.
				for (int j = 1; j < data.Length; ++j)
				{
					var par = data[j].Split(',');

					if (par[0] == "1" && addr != "FF")
					{
						GetType().GetProperty("p" + i).SetValue(this, par[2]);
					}
					else
					{
						GetType().GetProperty("p" + i).SetValue(this, null);
					}

					++i;
				}
			}

			return default;
		}
	}
}
