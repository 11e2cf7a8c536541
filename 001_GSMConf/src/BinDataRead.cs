/*
 * Reads all binary records stored on the device and saves them to one file. Work asks for the
 * record count with FL_GET_NUM, queues one FL_READ_CRC command per record in a single
 * multi-command task, and hands it to the device chat. The chat then calls
 * OnReadBinDataTaskCompleted. That callback builds a timestamped file path, checks each reply's
 * CRC, and writes each record without its CRC, also trimming trailing 0xFF padding from the last
 * one. Each outcome ends in Stop with its own message, and finish is set after a successful save
 * or a cancellation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf
{
	public class BinDataRead : LongDevProcess
	{
		/// <summary>
		/// When non-empty, used as the target folder instead of the per-serial default; when
		/// non-null, the folder is also not opened afterwards.
		/// </summary>
		private readonly string customDir;
		/// <summary>
		/// Set true once the callback ends with a saved file or a cancellation; left false when the
		/// file exists or the data fails checking.
		/// </summary>
		internal bool finish;

		public BinDataRead(MainForm form, IAGDevice dev, BarCheckItem button, string customDir = null)
			: base(form, dev, button)
		{
			this.customDir = customDir;
		}

		public override async Task Work()
		{
			await GetBinDataFromDev();
		}

		public async Task GetBinDataFromDev()
		{
			// -1 means the count query failed, 0 means the device holds no records, and any
			// positive value goes on to reading.
			var recordsNum = await GetRecNumInDevice();
			if (recordsNum > 0)
			{
				var tasks = new List<MultiCommandTaskEntry>();
				GetAllRecords(tasks, recordsNum);
				// The returned token source replaces the current one, so the completion callback
				// checks cancellation against it.
				_cancTocenSource = _dev.chat.ProcessControlTasks(tasks, _cancTocenSource.Token, new ChatContext("GetBinDataFromDev"),
					OnReadBinDataTaskCompleted, _form.OnProgressInvoke);
			}
			else if (recordsNum == 0)
			{
				MainForm.logger.LogInformation(ResourceTextUI.BinDataRead_GetBinDataFromDev_EmptyData);
				Stop(string.Format(ResourceTextUI.BinDataRead_GetBinDataFromDev_EmptyData));
			}
			else
			{
				Stop(ResourceTextUI.BinDataRead_GetBinDataFromDev_ReadingInterrupted);
			}
		}

		private void GetAllRecords(List<MultiCommandTaskEntry> taskList, int recordsNum)
		{
			if (recordsNum > 0)
			{
				var tasks = new List<CommandEntry>();
				// Indexes run 0 to recordsNum-1, one command per record.
				for (ushort i = 0; i < recordsNum; i++)
				{
					// Each reply ends with a two-byte CRC that checkBinData verifies and strips.
					tasks.Add(new CommandEntry { command = $"FL_READ_CRC,{i};", isBinAnswer = true });
				}

				// All record reads share one task entry, which the callback finds as the task
				// whose first command starts with FL_READ_CRC.
				taskList.Add(new MultiCommandTaskEntry { commands = tasks });
			}
		}

		private void OnReadBinDataTaskCompleted(bool taskStatus, List<MultiCommandTaskEntry> tasks)
		{
			var messageStop = ResourceTextUI.BinDataRead_OnReadBinDataTaskCompleted_Finish;
			// A missing or cancelled token source means the read was interrupted, and nothing is
			// written.
			if (_cancTocenSource is null || _cancTocenSource.Token.IsCancellationRequested)
			{
				finish = true;
				messageStop = ResourceTextUI.BinDataRead_OnReadBinDataTaskCompleted_Interrupted;
			}
			else
			{
				var x = DateTime.Now;

				var binPath = System.IO.Path.Combine(_form.appConfig.devBinDataPath, _dev.serial);
				if (!string.IsNullOrEmpty(customDir)) binPath = customDir;

				System.IO.Directory.CreateDirectory(binPath);

				// The name has second resolution, so two reads of one device within the same
				// second produce the same name and hit the exists check below.
				var binFile = System.IO.Path.Combine(binPath, $"{_dev.serial}-{x:yyMMdd}-{x:HHmmss}{ConfiguratorTypeConstant.FormatBin}");

				// An existing file is never overwritten; the read is reported with the exception
				// message instead.
				if (System.IO.File.Exists(binFile))
				{
					MainForm.logger.LogError(ResourceTextUI.BinDataRead_OnReadBinDataTaskCompleted_FileAlreadyExist, (object)binFile);
					messageStop = ResourceTextUI.BinDataRead_OnReadBinDataTaskCompleted_Exception;
				}
				else if (CheckAndSaveBinData(tasks.Where(t => t.commands[0].command.StartsWith("FL_READ_CRC")).FirstOrDefault(), binFile))
				{
					MainForm.logger.LogInformation(ResourceTextUI.BinDataRead_OnReadBinDataTaskCompleted_SuccessfulReadingStatistic,
						(DateTime.UtcNow - ReadWriteStartTime).TotalSeconds);

					// The folder is opened in Explorer (on Windows) only when the default location is used.
					if (customDir is null && Environment.OSVersion.Platform == PlatformID.Win32NT) Process.Start(binPath);
					finish = true;
				}
			}

			// Runs on every outcome of the callback, with the message chosen above.
			Stop(messageStop);
		}

		/// <summary>
		///     Проверить контрольную сумму каждой записи и записать в файл её содержимое без crc.
		///     При ошибке вернуть false
		/// </summary>
		private bool CheckAndSaveBinData(MultiCommandTaskEntry task, string binFile)
		{
			using (var ofs = System.IO.File.Create(binFile))
			{
				// With a null task, i < null is false, so an empty file is created and true is
				// returned.
				for (var i = 0; i < task?.commands.Count; i++)
				{
					var rawReply = task?.commands[i].reply?.rawReply;
					// Only the last record gets its 0xFF padding trimmed.
					var data = checkBinData(rawReply, i + 1 == task?.commands.Count);
					if (data is null)
					{
						MainForm.logger.LogError(ResourceTextUI.BinDataRead_CheckAndSaveBinData_EmptyReadData);
						MainForm.logger.LogDebug("Ошибка при считывании бинарных данных {rawReply_Length}",
							task?.commands[i].reply?.rawReply?.Length);
						return false;
					}

					ofs.Write(data, 0, data.Length);
				}
			}

			return true;
		}

		private byte[] checkBinData(byte[] rawReply, bool isLast)
		{
			if (rawReply is null) return null;

			// The CRC covers all bytes except the final two, seeded with 0xFFFF.
			var crc = CRC.auchCRC(rawReply, 0, rawReply.Length - 2, 0xFFFF);
			var remoteCrc = (ushort)BitConverter.ToUInt16(rawReply, rawReply.Length - 2);
			// байты crc в ответе идут в обратном порядке, нужно переставить
			var tmpCrc = (ushort)((ushort)(remoteCrc >> 8) & (255));
			// Example: trailing bytes 0x12 0x34 read by BitConverter on a little-endian machine
			// give 0x3412, which the swap turns into 0x1234.
			remoteCrc = (ushort)((ushort)((ushort)(remoteCrc << 8) & 65280) | tmpCrc);

			if (crc != remoteCrc)
			{
				MainForm.logger.LogError(ResourceTextUI.BinDataRead_checkBinData_InvalidData);
				return null;
			}

			// len excludes the two CRC bytes.
			var len = rawReply.Length - 2;
			if (isLast)
				// удалить хвостовые $FF
				for (var i = len; i > 0; i--)
				{
					// Scans backward from the last data byte, so data AA BB FF FF gives len 2;
					// all-0xFF data gives len 0 and an empty array.
					if (rawReply[i - 1] != 0xFF) break;
					len = i - 1;
				}

			var data = new byte[len];
			Array.Copy(rawReply, data, data.Length);
			return data;
		}

		private async Task<int> GetRecNumInDevice()
		{
			var cmd = await _dev.chat.ProcessCommandBlocked("FL_GET_NUM;", 4u, new ChatContext(), false);
			if (cmd?.reply?.status == CommandResult.ok && cmd.reply.rawReply.Length == 4)
				return (int)(BitConverter.ToUInt16(cmd.reply.rawReply, 2) & 0x7fff) + 1;

			MainForm.logger.LogError(ResourceTextUI.BinDataRead_GetRecNumInDevice_InvalidData);
			// A failed, missing or wrong-length reply gives -1, which GetBinDataFromDev reports as
			// an interrupted read.
			return -1;
		}
	}
}
