/*
 * Writes and parses device profile files. A file has a header (the version padded to 16
 * characters, then AppInfo_ and the application name), a modules marker, raw module bytes followed
 * by an 8-byte record, a command marker, one command line per entry, and an end marker. Reading
 * locates the markers by byte search, adapting them to the file's line-break style, and picks one
 * block when a file holds several profiles. It then loads the key=value command lines into the
 * shared static DictCmd and answers each CommandEntry from it as if the device had replied.
 */
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Utility;
using GSMConf.Domain.Session;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace GSMConf.Devices
{
	//внутреннее сохранение профиля
	internal class DeviceProfileContent
	{
		//содержимое модулей
		internal byte[] ModulesContent;

		//команды
		internal string CommandContent;
		/// <summary>
		/// Header text before the modules marker with any AppInfo part cut off, such as the padded
		/// version written by GetMetadata.
		/// </summary>
		internal string Version;
	}

	internal static class DeviceProfile
	{
		/// <summary>
		/// The markers are written in CRLF form; readers pass them through CheckTypeNextLine so
		/// files saved with LF or CR breaks still match.
		/// </summary>
		internal const string START_MODULES_CONTENT = "\r\n----------\r\n";
		internal const string START_CMD_CONTENT = "\r\n**********\r\n";
		internal const string END_CMD_CONTENT = "##########";
		private const string START_OLD_APP_INFO = "AppInfo:";   //старый формат, нужен для обратной совместимости
		private const string START_APP_INFO = "AppInfo_";    //новый формат

		//обычно пришедший профиль отличается построчно
		private static readonly Dictionary<string, string> DictCmd = new Dictionary<string, string>();
		internal static Task ReadConfigFromByteArray(byte[] content, IAGDevice dev, List<MultiCommandTaskEntry> taskEntries, ILogger logger, Action<int, int, string> onProgressUpdate, int total)
		{
			int i = 0;
			onProgressUpdate(0, total, null);
			DeviceProfileContent profileContent = ParseProfileContent(content);

			//обработка команд

			DictCmd.Clear();
			// Lines are split on CRLF only, which is why ParseProfileContent1 normalises the
			// command text to CRLF first.
			foreach (var itemkv in profileContent.CommandContent
				.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
				.Select(s => s.Split('=')).ToList())
			{
				// The value keeps any '=' after the first one, and a trailing ';' is removed
				// before trimming: "SRV=a=b;" gives key "SRV", value "a=b". A line without '='
				// stores an empty value, and a repeated key keeps its last value.
				string cmd = string.Join("=", itemkv.Skip(1)).TrimEnd(';');
				cmd = cmd.Trim();
				string key = itemkv.FirstOrDefault()?.Trim();
				if (key != null)
					DictCmd[key] = cmd;
			}

			// Stored so CheckDifProfile can later compare the device's current commands with what
			// the profile contained.
			dev.cmdContent = profileContent.CommandContent;

			foreach (CommandEntry cmd in taskEntries.SelectMany(x => x.commands).ToList())
			{
				i++;
				try
				{
					// Progress is reported on every 100th command and when the count reaches
					// total; if total differs from the real count, the final report may not fire.
					if ((i % 100 == 0) || i == total)
						onProgressUpdate(i, total, null);
					ProcessCommand(cmd, logger);
				}
				catch (Exception ex)
				{
					// A failing command is logged and skipped, so one bad entry does not stop the
					// rest of the profile.
					logger.LogWarning(ResourceTextUI.DeviceProfile_ReadConfigFromByteArray_ExceptionCommand, cmd.command);
					logger.LogDebug(ex, "Ошибка в команде {command}", cmd.command);
				}
			}

			return Task.CompletedTask;
		}

		/// <summary>
		/// Returns the whole header before the last modules marker, AppInfo part included, unlike
		/// GetVersion, which cuts it off.
		/// </summary>
		internal static string GetConfVersionFromByteArray(byte[] content, ILogger logger)
		{
			string startModulesContent = CheckTypeNextLine(content, START_MODULES_CONTENT);
			//метод вызывается из другого при проверке, но если вдруг вызовут его на неизвестном файле - то обработаем
			int startIndex = FindSubArray(content, EncodingDevice.Base.GetBytes(startModulesContent));
			if (startIndex < 0)
			{
				throw new FileFormatException(string.Format(
					ResourceTextUI.DeviceProfile_GetConfVersionFromByteArray_FileCorrupted_StartBin,
					startModulesContent
						.TrimStart(new[] { '\r', '\n' })
						.TrimEnd(new[] { '\n', '\r' })));
			}
			return EncodingDevice.Base.GetString(content.Take(startIndex).ToArray());
		}

		//из-за того, что файлы с разных систем получаются с разными результатами, нужны проверки
		private static string CheckTypeNextLine(byte[] content, string startModulesContent)
		{
			// CRLF is tested first because a CRLF file also contains bare LF and CR. Matches only
			// at index 0 are ignored by the "> 0" test. For a marker without line breaks, such as
			// the end marker, Replace leaves it unchanged.
			if (FindSubArray(content, EncodingDevice.Base.GetBytes("\r\n")) > 0) return startModulesContent;
			if (FindSubArray(content, EncodingDevice.Base.GetBytes("\n")) > 0) return startModulesContent.Replace("\r\n", "\n");
			if (FindSubArray(content, EncodingDevice.Base.GetBytes("\r")) > 0) return startModulesContent.Replace("\r\n", "\r");
			return startModulesContent;
		}

		/// <summary>
		/// Renders the current module tree as command lines and returns those not present in the
		/// stored profile text, each once, separated by new lines. It returns "" when no profile
		/// text is stored.
		/// </summary>
		public static string CheckDifProfile(IAGDevice dev)
		{
			string str = "";
			if (!string.IsNullOrEmpty(dev.cmdContent))
			{
				List<MultiCommandTaskEntry> task = new List<MultiCommandTaskEntry>();

				MakeNodeCommands(dev.viewInfo.moduleTree, task, null, true);
				var lines = EncodingDevice.Base.GetString(GetConfBytesDevProfile(task, false).ToArray())
					.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

				foreach (var line in lines)
				{
					// Contains is a substring test, so a line that appears inside a longer stored
					// line counts as present.
					if (!dev.cmdContent.Contains(line) &&
						!str.Contains(line))
					{
						str += Environment.NewLine + line;
					}
				}
			}

			return str.TrimStart(new[] { '\r', '\n' });
		}
		internal static string MakeNodeCommands(
			IEnumerable<ModuleTreeItem> nodes,
			List<MultiCommandTaskEntry> task,
			string devModuleId = null, bool isProfileWork = false)
		{
			foreach (ModuleTreeItem module in nodes)
			{
				// With a null devModuleId, modules whose own devModuleId is null are also skipped.
				if (devModuleId != module.devModuleId)
				{
					if (module.control is IModuleControl moduleCommands)
					{
						IEnumerable<CommandEntry> cmdTask = moduleCommands.GetFullConfig(isProfileWork);
						if (cmdTask != null)
						{
							task.Add(new MultiCommandTaskEntry
							{
								commands = new List<CommandEntry>(cmdTask),
								onFinished = moduleCommands.ConfigReaded
							});
						}
					}
				}
			}
			// The result is always null; callers use only the filled task list.
			return null;
		}

		public static DeviceProfileContent ParseProfileContent(byte[] content)
		{
			//надо сбросить на корректные для устройства переносы строк
			string startModulesContent = CheckTypeNextLine(content, START_MODULES_CONTENT);
			string endCmdContent = CheckTypeNextLine(content, END_CMD_CONTENT);
			var startProfileIndexes = FindSubArrayIndices(content, EncodingDevice.Base.GetBytes(startModulesContent));
			byte[] endProfileSignature = EncodingDevice.Base.GetBytes(endCmdContent);
			// If either marker is missing, or each appears exactly once, the whole content is
			// parsed as one profile (a missing marker then throws there). Any other count is
			// treated as a container of several profiles.
			var endProfileIndexes = FindSubArrayIndices(content, endProfileSignature);


			//если не нашелся конец или начало - обнаруживаем
			if (startProfileIndexes.Count == 0 || endProfileIndexes.Count == 0) return ParseProfileContent1(content);
			//если все найдено единожды то это конфигурация - парсим ее 
			if (startProfileIndexes.Count == 1 && endProfileIndexes.Count == 1) return ParseProfileContent1(content);
			//если найдено больше чем 1 это признак контейнера нужно найти нужный блок
			FindStartAndEndProfile(startProfileIndexes, endProfileIndexes, endProfileSignature.Length, out int startIndex, out int endIndex);
			//парсим найденный контент
			return ParseProfileContent1(content.Skip(startIndex).Take(endIndex - startIndex).ToArray());
		}
		/// <summary>
		/// Takes the last start marker that has an end marker after it. For example, starts [10,
		/// 200], ends [150, 300] and endOffset 10 give endIndex 300 and startIndex 160, so the
		/// slice keeps this profile's header. If no start has a later end, both stay 0 and the
		/// empty slice makes parsing throw.
		/// </summary>
		public static void FindStartAndEndProfile(List<int> startProfileIndexes, List<int> endProfileIndexes, int endOffset, out int startIndex, out int endIndex)
		{
			startIndex = 0;
			endIndex = 0;
			for (int i = startProfileIndexes.Count - 1; i >= 0; i--)
			{
				int currentStartIndex = startProfileIndexes[i];
				int nextEndIndex = -1;
				for (int k = 0; k < endProfileIndexes.Count; k++)
				{
					if (endProfileIndexes[k] > currentStartIndex)
					{
						nextEndIndex = endProfileIndexes[k];
						break;
					}
				}

				if (nextEndIndex >= 0)
				{
					endIndex = nextEndIndex;
					int prevEndIndex = -1;
					for (int k = 0; k < endProfileIndexes.Count; k++)
					{
						if (endProfileIndexes[k] < currentStartIndex)
						{
							prevEndIndex = endProfileIndexes[k];
						}
					}

					// The block begins just past the previous profile's end marker, or at 0 when
					// there is none.
					startIndex = prevEndIndex >= 0 ? prevEndIndex + endOffset : 0;
					return;
				}
			}
		}
		private static DeviceProfileContent ParseProfileContent1(byte[] content)
		{
			DeviceProfileContent dev = new DeviceProfileContent();

			//конец модулей всегда известен, начало содержит не мене модуля по 10 байт
			string startModulesContent = CheckTypeNextLine(content, START_MODULES_CONTENT);
			// Markers are found by their last occurrence, so all the offsets below refer to the
			// final modules and command markers.
			int startIndex = FindSubArray(content, EncodingDevice.Base.GetBytes(startModulesContent));
			if (startIndex < 0)
			{
				throw new FileFormatException(string.Format(ResourceTextUI.DeviceProfile_ParseProfileContent_NotFindStartByte,
					startModulesContent
						.TrimStart(new[] { '\r', '\n' })
						.TrimEnd(new[] { '\n', '\r' })));
			}

			dev.Version = GetVersion(content, startIndex);

			//конец контента модулей
			string startCmdContent = CheckTypeNextLine(content, START_CMD_CONTENT);
			// Both markers are 14 characters in CRLF form, so adding the command marker length
			// lands on the first module byte.
			int blockModulesIndex = startCmdContent.Length + startIndex;
			startIndex = FindSubArray(content, EncodingDevice.Base.GetBytes(startCmdContent));
			if (startIndex < 0)
			{
				throw new FileFormatException(string.Format(ResourceTextUI.DeviceProfile_ParseProfileContent_NotFindStartCommand,
					startCmdContent
						.TrimStart(new[] { '\r', '\n' })
						.TrimEnd(new[] { '\n', '\r' })));
			}
			int blockCmdIndex = startCmdContent.Length + startIndex;

			if (blockModulesIndex < 0 || blockCmdIndex < 0 || blockModulesIndex > blockCmdIndex)
				throw new FileFormatException(ResourceTextUI.DeviceProfile_ParseProfileContent_FileConfigurationCorrupted);
			// Subtracting one marker length gives exactly the bytes between the markers. Modules
			// marker at 20 and command marker at 134 give blockModulesIndex 34, blockCmdIndex 148
			// and len 100, so bytes 34 to 133 are kept.
			int len = blockCmdIndex - blockModulesIndex - startModulesContent.Length;
			if (len <= 0) throw new FileFormatException(ResourceTextUI.DeviceProfile_ParseProfileContent_FileConfigurationCorrupted);
			dev.ModulesContent = content.Skip(blockModulesIndex).Take(len).ToArray();
			//ищем к концу команд
			int currentIndex = FindSubArray(content, EncodingDevice.Base.GetBytes(startCmdContent));
			// This repeats the search from above, so it yields blockCmdIndex again unless the
			// marker sits at index 0.
			if (currentIndex > 0) currentIndex += startCmdContent.Length;
			int startOfCmds = currentIndex < 0 ? blockCmdIndex : currentIndex;
			dev.CommandContent = EncodingDevice.Base.GetString(content.Skip(startOfCmds).ToArray());
			// Command text runs to the end of the content; it is normalised to CRLF and the end
			// marker text is removed.
			dev.CommandContent = ChangeTypeNewLineIfNeed(dev.CommandContent);
			dev.CommandContent = dev.CommandContent.Replace(END_CMD_CONTENT, "");
			return dev;
		}

		//Метод GetVersion получает версию из массива байт, указывая начальный индекс.
		//Он пытается найти и извлечь строку информации о версии приложения из относительно большого массива файла.
		//Он использует два возможных подхода к поиску: START_APP_INFO и START_OLD_APP_INFO, которые отличаются синтаксисом.
		//После извлечения строка подготавливается - обрезается, найденная информационная строка удаляется.
		private static string GetVersion(byte[] content, int startIndex)
		{
			// Contains is case-sensitive, but the cut uses a case-insensitive IndexOf at the first
			// occurrence. "1.0.5           AppInfo_Name" gives "1.0.5"; a header without either
			// tag is returned whole after Trim.
			string verinfo = EncodingDevice.Base.GetString(content.Take(startIndex).ToArray()).Trim();
			string startStr;
			if (verinfo.Contains(START_APP_INFO))
			{
				startStr = START_APP_INFO;
			}
			else if (verinfo.Contains(START_OLD_APP_INFO))
			{
				startStr = START_OLD_APP_INFO;
			}
			else
			{
				return verinfo;
			}

			int app_info_idx = verinfo.IndexOf(startStr, StringComparison.OrdinalIgnoreCase);
			verinfo = verinfo.Substring(0, app_info_idx);
			verinfo = verinfo.Trim();

			return verinfo;
		}

		/// <summary>
		/// debugMessage is non-null only when the end marker, in the file's line-break form, is
		/// absent.
		/// </summary>
		public static void CheckEnd(byte[] content, out Domain.DebugExpansion.DebugMessage debugMessage)
		{
			string endCmdContent = CheckTypeNextLine(content, END_CMD_CONTENT);
			if (FindSubArray(content, EncodingDevice.Base.GetBytes(endCmdContent)) < 0)
				debugMessage = new Domain.DebugExpansion.DebugMessage(string.Format(
					ResourceTextUI.DeviceProfile_CheckEnd_NotFindEndFile,
					endCmdContent
						.TrimStart(new[] { '\r', '\n' })
						.TrimEnd(new[] { '\n', '\r' })), true);
			else
				debugMessage = null;

		}
		private static string ChangeTypeNewLineIfNeed(string str)
		{
			// Only content with no CRLF at all is converted, LF taking priority over CR; text that
			// mixes CRLF with bare breaks is left as is.
			if (!str.Contains("\r\n"))
			{
				if (str.Contains("\n"))
				{
					return str.Replace("\n", "\r\n");
				}
				if (str.Contains("\r"))
				{
					return str.Replace("\r", "\r\n");
				}
			}

			return str;
		}
		internal static byte[] GetProfileBytes(IAGDevice dev, List<MultiCommandTaskEntry> tasks, bool isChekAnsStatus = true)
		{
			List<byte> ret = new List<byte>();
			Encoding enc = EncodingDevice.Base;
			string data = GetMetadata(dev);
			ret.AddRange(enc.GetBytes(data));
			// делаем стандартную часть профиля
			ret.AddRange(enc.GetBytes(START_MODULES_CONTENT));
			ret.AddRange(GetModulesBytes(dev));
			ret.AddRange(GetLAstModuleBytes());

			ret.AddRange(enc.GetBytes(START_CMD_CONTENT));
			// In Profile mode every command is written whatever its reply status, and the text is
			// also kept in cmdContent for CheckDifProfile. Otherwise, when isChekAnsStatus is
			// true, only commands with an Ok reply are written.
			if (dev.DeviceReadType.Type != DeviceReadType.Profile)
			{
				ret.AddRange(GetConfBytes(tasks, isChekAnsStatus));
			}
			else
			{
				List<byte> devProfile = GetConfBytesDevProfile(tasks, isChekAnsStatus);
				dev.cmdContent = EncodingDevice.Base.GetString(devProfile?.ToArray());
				ret.AddRange(devProfile);
			}

			ret.AddRange(enc.GetBytes(END_CMD_CONTENT));
			return ret.ToArray();
		}
		/// <summary>
		/// Rewrites a parsed profile with fresh metadata; the stored command text is already
		/// CRLF-normalised and free of the end marker, so writing it back does not duplicate that
		/// marker.
		/// </summary>
		internal static byte[] GetProfileBytes(DeviceProfileContent dev)
		{
			List<byte> ret = new List<byte>();
			Encoding enc = EncodingDevice.Base;
			string data = GetMetadataProfile(dev);
			ret.AddRange(enc.GetBytes(data));

			ret.AddRange(enc.GetBytes(START_MODULES_CONTENT));
			ret.AddRange(dev.ModulesContent);
			// Parsed module bytes usually already end with the 8-byte record, so it is appended
			// only when missing.
			ret.AddRange(GetLAstModuleBytes(dev.ModulesContent));

			ret.AddRange(enc.GetBytes(START_CMD_CONTENT));
			ret.AddRange(enc.GetBytes(dev.CommandContent));

			ret.AddRange(enc.GetBytes(END_CMD_CONTENT));
			return ret.ToArray();
		}
		private static string GetMetadata(IAGDevice dev)
		{
			string appInfo = GetAddMetadata();
			// Pads the version to 16 characters: "1.0.5" gets 11 spaces. GetVersion trims these
			// spaces off on read.
			int count = 16 - dev.fw.sourceVersion.Length;
			return dev.fw.sourceVersion + " ".Repeat(count) + START_APP_INFO + appInfo;
		}
		private static string GetMetadataProfile(DeviceProfileContent dev)
		{
			string data = GetAddMetadata();
			int count = 16 - dev.Version.Length;
			return dev.Version + " ".Repeat(count) + START_APP_INFO + data;
		}
		private static string GetAddMetadata()
		{
			return ApplicationParameter.GetApplicationName() ?? "";
		}
		internal static List<byte> GetConfBytes(List<MultiCommandTaskEntry> tasks, bool isCheckStatus)
		{
			List<byte> ret = new List<byte>();
			// With isCheckStatus false every command is kept; with true, a command with no reply
			// is dropped as well.
			foreach (var c in tasks.SelectMany(x => x.commands)
						 .Where(c => (!isCheckStatus ? true : c.reply?.status == CommandResult.Ok)).ToList())
			{
				ret.AddRange(EncodingDevice.Base.GetBytes(c.command + Environment.NewLine));
			}
			return ret;
		}
		internal static List<byte> GetConfBytesDevProfile(List<MultiCommandTaskEntry> tasks, bool isCheckStatus)
		{
			List<byte> ret = new List<byte>();
			foreach (var task in tasks)
			{
				foreach (var c in task.commands)
				{
					ret.AddRange(EncodingDevice.Base.GetBytes(c.command + Environment.NewLine));
				}
			}
			return ret;
		}
		internal static string GetSrvPass(List<MultiCommandTaskEntry> tasks)
		{
			// Returns the reply of the first Ok command whose text before '=' equals the command
			// id taken from AgstServersConfig's PassCmd attribute, or "" if there is none.
			string cmdPass = typeof(AgstServersConfig).GetAttribute<CommandIdAttribute>("PassCmd").Command;
			foreach (var c in tasks.SelectMany(x => x.commands).ToList())
			{
				if (c.reply?.status == CommandResult.Ok)
				{
					int pos = c.command.IndexOf('=');
					if (pos >= 0 && c.command.Substring(0, pos) == cmdPass)
					{
						return c.reply.reply;
					}
				}
			}
			return "";
		}

		#region нативные операции с байтовыми массивами
		/// <summary>
		/// /пытается найти последнее
		/// </summary>
		public static int FindSubArray(byte[] array, byte[] find)
		{
			var indices = FindSubArrayIndices(array, find);
			if (indices.Count == 0) return -1;
			return indices.Last();
		}
		/// <summary>
		/// A byte-by-byte scan that records every match, overlapping ones included. An empty
		/// pattern or a source shorter than the pattern gives an empty list.
		/// </summary>
		public static List<int> FindSubArrayIndices(byte[] source, byte[] pattern)
		{
			var indices = new List<int>();
			if (pattern.Length == 0 || source.Length < pattern.Length)
				return indices;

			for (int i = 0; i <= source.Length - pattern.Length; i++)
			{
				bool found = true;
				for (int j = 0; j < pattern.Length; j++)
				{
					if (source[i + j] != pattern[j])
					{
						found = false;
						break;
					}
				}

				if (found)
					indices.Add(i);
			}

			return indices;
		}
		#endregion
		/// <summary>
		/// Each call replaces the reply. It stays Unkwnown when baseCommand is empty or absent from
		/// DictCmd, and becomes Ok with the stored value otherwise.
		/// </summary>
		private static void ProcessCommand(CommandEntry cmd, ILogger logger, bool isLegacy = false)
		{
			cmd.reply = new CommandReplyEntry();
			cmd.reply.status = CommandResult.Unkwnown;

			if (string.IsNullOrEmpty(cmd.baseCommand))
			{
				return;
			}

			if (DictCmd.ContainsKey(cmd.baseCommand))
			{
				cmd.reply.reply = DictCmd[cmd.baseCommand];
				cmd.reply.status = CommandResult.Ok;
			}
		}

		private static List<byte> GetModulesBytes(IAGDevice dev)
		{
			// Returns the chat's own list rather than a copy. When it is missing or empty, an
			// error is logged and no module bytes are written.
			if (dev?.chat?.modulesContent?.Count > 0)
			{
				return dev?.chat?.modulesContent;
			}
			MainForm.logger.LogError(ResourceTextUI.DeviceProfile_GetModulesBytes_ModuleEmpty);
			return new List<byte>();
		}
		private static List<byte> GetLAstModuleBytes()
		{
			byte[] modulesBytes = new byte[8];
			ushort size = 8;
			uint sn = 0xFFFFFFFF;
			ushort typ = 1;
			// Fields are laid out as size 8, then 0xFFFFFFFF, then 1, in BitConverter's platform
			// byte order; on little-endian machines this gives 08 00 FF FF FF FF 01 00.
			Array.Copy(BitConverter.GetBytes(size), 0, modulesBytes, 0, 2);
			Array.Copy(BitConverter.GetBytes(sn), 0, modulesBytes, 2, 4);
			Array.Copy(BitConverter.GetBytes(typ), 0, modulesBytes, 6, 2);
			return modulesBytes.ToList();
		}
		private static List<byte> GetLAstModuleBytes(byte[] devModulesContent)
		{
			List<byte> lastModuleLike = GetLAstModuleBytes();
			int lAstModuleLikeSize = lastModuleLike.Count;
			int devModuleSize = devModulesContent?.Length ?? 0;
			// Null or short content (under 8 bytes) skips the comparison, so the record is
			// appended.
			if (devModuleSize >= lAstModuleLikeSize)
			{
				byte[] subLastDevModule = new byte[lAstModuleLikeSize];
				Array.Copy(devModulesContent, devModuleSize - lAstModuleLikeSize, subLastDevModule, 0, lAstModuleLikeSize);
				if (subLastDevModule.SequenceEqual(lastModuleLike)) return new List<byte>();
			}
			return lastModuleLike;
		}
	}
}
