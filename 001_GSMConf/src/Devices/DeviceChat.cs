/*
 * Runs a single-consumer queue of device jobs over an IDeviceTransport. The public Process*
 * methods wrap commands, command batches and file transfers in ChatTask items and enqueue them.
 * The Work loop, started by the constructor, dequeues the jobs one at a time and runs each through
 * RunTask and the abstract send and download methods that subclasses supply. Every job's token is
 * mainCancToken's own or linked to it, so cancelling that source (RestartToken, Close) cancels
 * them all. The progress counters and callback are fields shared by all jobs, and they stay
 * consistent only because jobs run one after another.
 */
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.USB;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GSMConf.Devices
{
	public abstract class DeviceChat : IDeviceChat
	{
		protected ILogger<DeviceChat> logger { get; set; }
		protected InvokeContainer invoker { get; set; }
		public IDeviceTransport transport { get; set; }
		public string levelSupportedParams { get; set; }
		public string genericSupportedParams { get; set; }
		public string longSupportedParams { get; set; }
		public string discrSupportedParams { get; set; }

		/// <summary>
		/// Raw bytes from every ParseModulePacket call are appended here before parsing, and
		/// nothing in this class clears them.
		/// </summary>
		public List<byte> modulesContent { get; set; } = new List<byte>();

		public CancellationTokenSource mainCancToken { get; set; } = new CancellationTokenSource();

		protected DeviceChat(ILogger<DeviceChat> logger, InvokeContainer invoker, IDeviceTransport transport)
		{
			this.logger = logger;
			this.invoker = invoker;
			this.transport = transport;
			discrSupportedParams = null;
			// The Work task is not awaited, so the queue loop starts during construction and keeps
			// running in the background.
			this.Work().ConfigureAwait(true);
		}

		private int totalCommands;
		private int sendedCommands;
		private Action<int, int, string> updateProgress;
		/// <summary>
		/// Set by Close. Work signals it once the queue is empty, and then exits.
		/// </summary>
		private EventWaitHandle closedEvt;

		public abstract Task<bool> SendCommands(List<CommandEntry> commands, CancellationToken cancToken, ChatContext chatContext, Action<int> onSendCommand = default);

		protected abstract Task<bool> SendCommand(CommandEntry command, int timeoutSec, CancellationToken cancToken, ChatContext chatContext);

		protected abstract Task<bool> DownloadAllFilesFromPath(GetAllFilesFromPathTaskEntry task);

		protected abstract Task<bool> SendFile(SendFileTaskEntry task);

		public abstract Task<IEnumerable<HardModule>> GetModulesListAsync(HashSet<int> supModules);

		internal ConcurrentQueue<ChatTask> chatQueue = new ConcurrentQueue<ChatTask>();
		private EventWaitHandle ProcTasksFinishEvt;

		/// <summary>
		/// Returns null without enqueueing when the transport is closed, so callers must check for
		/// null. Otherwise it returns a source linked to both mainCancToken and the caller's token;
		/// cancelling it cancels only this job.
		/// </summary>
		public CancellationTokenSource ProcessControlTasks(List<MultiCommandTaskEntry> tasks, CancellationToken cancToken, ChatContext chatContext, Action<bool, List<MultiCommandTaskEntry>> onCompleted = null, Action<int, int, string> onProgressUpdate = null, Action<string> action = null)
		{
			try
			{
				if (!transport.isOpen)
				{
					if (action != null)
						action("");
					if (dd.mainForm.devConfigRestart != null)
					{
						dd.mainForm.devConfigRestart.Stop("");
					}

					return null;
				}

				// The linked source is cancelled when either mainCancToken or the caller's token
				// is cancelled.
				var cancSource = CancellationTokenSource.CreateLinkedTokenSource(mainCancToken.Token, cancToken);
				chatQueue.Enqueue(new ChatTask { tasks = tasks, onCompleted = onCompleted, onProgressUpdate = onProgressUpdate, cancellToken = cancSource.Token, ChatContext = chatContext });

				return cancSource;
			}
			catch (Exception)
			{
				throw;
			}
		}
		

		/// <summary>
		/// Cancels every job tied to the current main source, waits one second, then swaps in a
		/// fresh source. Jobs enqueued during that second still link to the old, already-cancelled
		/// source.
		/// </summary>
		public async void RestartToken()
		{
			mainCancToken.Cancel();
			await Task.Delay(1000);
			mainCancToken.Dispose();
			mainCancToken = new CancellationTokenSource();
		}
		public CancellationTokenSource ProcessGettingAllFilesFromPath(string path, int timeout_s, CancellationToken cancToken, ChatContext chatContext, Action<int, int, string> onProgressUpdate = null, GetFilesFromPathTaskFinished onFinished = null)
		{
			var cancSource = CancellationTokenSource.CreateLinkedTokenSource(mainCancToken.Token, cancToken);
			var task = new GetAllFilesFromPathTaskEntry
			{
				path = path,
				timeout_s = timeout_s,
				cancToken = cancSource.Token,
				onProgressUpdate = onProgressUpdate,
				onFinished = onFinished
			};

			chatQueue.Enqueue(new ChatTask { task = task, onCompleted = null, onProgressUpdate = null, cancellToken = task.cancToken, ChatContext = chatContext });

			return cancSource;
		}

		public CancellationTokenSource ProcessSendFileToDev(string path, string devicePath, int timeout_s, CancellationToken cancToken, ChatContext chatContext, Action<int, int, string> onUpdate = null, GetFilesFromPathTaskFinished onFinished = null, int index = 0, int max = 0)
		{
			var cancSource = CancellationTokenSource.CreateLinkedTokenSource(mainCancToken.Token, cancToken);
			// Unlike the other entries, this one stores the CancellationTokenSource itself rather
			// than only its token.
			var task = new SendFileTaskEntry
			{
				path = path,
				deviceDir = devicePath,
				timeout_s = timeout_s,
				cancToken = cancSource,
				onProgressUpdate = onUpdate,
				onFinished = onFinished,
				index = index,
				max = max
			};

			chatQueue.Enqueue(new ChatTask { task = task, onCompleted = null, onProgressUpdate = null, cancellToken = task.cancToken.Token, ChatContext = chatContext });

			return cancSource;
		}

		/// <summary>
		/// Chains the sources: each file's source links the previous file's token. Cancelling the
		/// caller's token or mainCancToken therefore reaches every file, while cancelling the
		/// returned last source stops only the last file. With 3 paths, the files get index 1, 2
		/// and 3 with max 3. With an empty array, nothing is enqueued.
		/// </summary>
		public CancellationTokenSource ProcessSendMultipleFileToDev(string[] path, string devicePath, int timeout_s, CancellationToken cancToken, ChatContext chatContext, Action<int, int, string> onUpdate = null, GetFilesFromPathTaskFinished onFinished = null)
		{
			var cancSource = CancellationTokenSource.CreateLinkedTokenSource(mainCancToken.Token, cancToken);
			for (int i = 0; i < path.Length; i++)
			{
				cancSource = ProcessSendFileToDev(path[i], devicePath, timeout_s, cancSource.Token, chatContext,onUpdate, onFinished, i+1, path.Length);
			}
			return cancSource;
		}


		/// <summary>
		/// Fire-and-forget. These overloads bind only to mainCancToken, so the caller cannot cancel
		/// the single command by itself.
		/// </summary>
		public void ProcessCommand(string command, CommandTaskFinished onFinished, ChatContext chatContext, bool isLegacy = false)
		{
			var task = new SingleCommandTaskEntry
			{
				command = new CommandEntry { command = command, isLegacyCommand = isLegacy },
				onFinished = onFinished,
				cancToken = mainCancToken.Token
			};
			chatQueue.Enqueue(new ChatTask { task = task, onCompleted = null, onProgressUpdate = null, cancellToken = task.cancToken, ChatContext = chatContext });
		}

		public void ProcessCommand(string command, CommandTaskFinishedWithPower onFinished, ChatContext chatContext, bool isLegacy = false)
		{
			var task = new SingleCommandTaskEntry
			{
				command = new CommandEntry { command = command, isLegacyCommand = isLegacy },
				onFinishedWithPower = onFinished,
				cancToken = mainCancToken.Token
			};
			chatQueue.Enqueue(new ChatTask { task = task, onCompleted = null, onProgressUpdate = null, cancellToken = task.cancToken, ChatContext = chatContext });
		}

		public void ProcessCommand(string command, CommandTaskFinished onFinished, DateTime time, ChatContext chatContext, bool isLegacy = false)
		{
			var task = new SingleCommandTaskEntry
			{
				command = new CommandEntry { command = command, isLegacyCommand = isLegacy, time = time },
				onFinished = onFinished,
				cancToken = mainCancToken.Token,
				time = time
			};
			chatQueue.Enqueue(new ChatTask { task = task, onCompleted = null, onProgressUpdate = null, cancellToken = task.cancToken, ChatContext = chatContext});
		}

		/// <summary>
		/// Returns t.command whether or not the wait was signalled. For example, timeoutSec 5 gives
		/// a 5010 ms wait. The caller has to read the entry's state to know whether the command
		/// finished.
		/// </summary>
		public async Task<CommandEntry> ProcessCommandBlocked(string command, uint timeoutSec, ChatContext chatContext, bool isLegacy = false)
		{
			try
			{
				var ewh = new EventWaitHandle(false, EventResetMode.AutoReset);
				var t = new SingleCommandTaskEntry
				{
					command = new CommandEntry { command = command, isLegacyCommand = isLegacy },
					evFinished = ewh,
					timeoutSec = timeoutSec,
					cancToken = mainCancToken.Token
				};
				chatQueue.Enqueue(new ChatTask { task = t, onCompleted = null, onProgressUpdate = null, cancellToken = t.cancToken, ChatContext = chatContext });
				await Task.Run(() => waitCmdFinished(ewh, timeoutSec * 1000 + 10, t.cancToken));
				return t.command;
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, "Task<CommandEntry> ProcessCommandBlocked");
				throw;
			}
		}

		/// <summary>
		/// The first call creates closedEvt and cancels the main source, so Work can drain the
		/// queue and signal. The wait is bounded by TimeSpan(0,0,0,1000,0), which is 1000 seconds,
		/// and the transport is closed afterwards.
		/// </summary>
		public async Task Close()
		{
			try
			{
				if (closedEvt == null)
				{
					closedEvt = new EventWaitHandle(false, EventResetMode.AutoReset);
					mainCancToken.Cancel();
				}
				await Task.Run(() => closedEvt.WaitOne(new TimeSpan(0, 0, 0, 1000, 0)));
				transport.Close();
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, "Ошибка закрытия чата с устройством");
				throw;
			}
		}

		/// <summary>
		/// Runs GetDeviceInfo first, then polls the queue every 100 ms. Each job is awaited before
		/// the next one is dequeued, which keeps jobs strictly sequential. Any exception is logged
		/// and rethrown, which ends the loop.
		/// </summary>
		public async Task Work()
		{
			ChatTask task = null;

			try
			{
				bool isClosed = false;

				await GetDeviceInfo();

				while (!isClosed)
				{
					// An empty queue is the only point where a pending Close can finish, so jobs
					// already queued still run (with cancelled tokens) before the event is set.
					if (chatQueue.Count == 0)
					{
						if (closedEvt != null)
						{
							closedEvt.Set();
							return;
						}
						await Task.Delay(100);
						continue;
					}


					if (chatQueue.TryDequeue(out task))
					{
						await Task.Run(() => RunTask(task));
					}
				}
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, "Ошибка в работе чата с устройством {chatContext}", task?.ChatContext);
				throw;
			}
		}

		/// <summary>
		/// Hook run once before the queue loop starts. The default does nothing.
		/// </summary>
		protected virtual Task GetDeviceInfo()
		{
			return Task.CompletedTask;
		}

		/// <summary>
		/// Each packet has a 2-byte length, a 4-byte module id at +2, a 2-byte version at +6, and
		/// then parameters from +8. Each parameter is a 1-byte length, a 2-byte id and that many
		/// value bytes. It returns true only on the 0xFFFFFFFF terminator. It returns false both on
		/// a corrupt packet and when the content runs out without the terminator.
		/// </summary>
		protected bool ParseModulePacket(byte[] content, List<HardModule> modules, HashSet<int> supModules)
		{
			try
			{
				if (content == null)
					return false;

				modulesContent = modulesContent.Concat(content).ToList();
				int i = 0;

				while (i < content.Length)
				{

					ushort packetLen = BitConverter.ToUInt16(content, i);
					int packLenNext = i + packetLen;
					// A zero length would never advance i, and a length running past the buffer
					// cannot be sliced, so both abort the parse.
					if (packetLen == 0 || packLenNext > content.Length)
					{
						logger.LogError(ResourceTextUI.DeviceChat_ParseModulePacket_PacketCorrupted);
						return false;
					}

					uint moduleId = BitConverter.ToUInt32(content, i + 2);

					// Module 45 is skipped entirely and never added to the list.
					if (moduleId == 45)
					{
						i += packetLen;
						continue;
					}

					if (moduleId == 0xFFFFFFFF) //последний модуль
						return true; //enough

					if (supModules.Contains((int)moduleId))
					{
						var module = new HardModule
						{
							type = (int)moduleId,
							version = BitConverter.ToInt16(content, i + 6),
						};

						// Packets of exactly 8 bytes carry only the header. For example, packetLen
						// 12 with the parameter bytes 1, id, id, value gives j=8; the check
						// 8+1+3=12 is not greater than 12, so it passes, and j becomes 12, which
						// ends the loop.
						if (packetLen > 8)
						{
							var j = i + 8;
							while (j < packLenNext)
							{
								var paramLen = content[j];
								if (j + paramLen + 3 > packLenNext)
								{
									logger.LogError(ResourceTextUI.DeviceChat_ParseModulePacket_PacketCorrupted);
									return false;
								}
								int paramId = BitConverter.ToInt16(content, j + 1);
								// Unknown parameter ids are logged and stepped over, not treated
								// as corruption.
								if (Enum.IsDefined(typeof(HardModuleParamType), paramId))
								{
									module.parameters.Add(new HardModuleParam
									{
										type = (HardModuleParamType)paramId,
										rawValue = content.Skip(j + 3).Take(paramLen).ToArray()
									});
								}
								else
									logger.LogDebug("Неизвестный тип параметра {ParamId} модуля {ModuleId}", paramId, (int)moduleId);
								j += paramLen + 3;
							}
						}

						// Get device model support
						if (moduleId == 47)
						{
							// The Iri8 parameters of module 47 are taken in order: the 1st becomes
							// level, the 2nd generic, the 3rd long and the 4th discr. Any further
							// Iri8 values are ignored, and parameters of other types do not count.
							var j = 0;
							foreach (var item in module.parameters)
							{
								if (item.type == HardModuleParamType.Iri8)
								{
									String s = EncodingDevice.Base.GetString(item.rawValue);
									switch (j)
									{
										case 0:
											levelSupportedParams = s;
											break;
										case 1:
											genericSupportedParams = s;
											break;
										case 2:
											longSupportedParams = s;
											break;
										case 3:
											discrSupportedParams = s;
											break;
									}

									j++;
								}
							}
						}

						// Keeps a copy of the whole packet, header included.
						module.AgtpRowModule = new byte[packetLen];
						Array.Copy(content, i, module.AgtpRowModule, 0, packetLen);

						modules.Add(module);
					}
					else
						logger.LogDebug("Неизвестный тип модуля {ModuleId}", (int)moduleId);
					i += packetLen;
					
				}

				return false;
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, nameof(ParseModulePacket));
				throw;
			}
		}

		/// <summary>
		/// Handles one ChatTask: a batch of MultiCommandTaskEntry items, a file download, a file
		/// send or a single command. It then reports through the callbacks and the wait handle.
		/// </summary>
		private async Task RunTask(ChatTask task)
		{
			try
			{
				await Task.Yield();

				bool result = true;

				// Shared progress state is reset per job, so OnCommandProcessedUpdate reports
				// against the current job only.
				totalCommands = 0;
				sendedCommands = 0;

				updateProgress = task.onProgressUpdate;

				if (task.tasks != null)
				{
					try
					{
						// The total is summed up front so progress reads sent/total. For example,
						// entries with 3 and 4 commands give a total of 7.
						task.tasks.ForEach(t => totalCommands += t.commands.Count);
						foreach (var t in task.tasks)
						{
							// A failed batch marks the result false but does not stop the
							// following batches.
							if (!await SendCommands(t.commands, task.cancellToken, task.ChatContext, OnCommandProcessedUpdate))
								result = false;
							try
							{
								invoker.mainForm.Invoke(new Action(() => t.onFinished?.Invoke(t.commands)));
							}
							catch (Exception ex)
							{
								// Exceptions from a batch's onFinished callback are logged and do
								// not abort the remaining batches.
								CmdProcessErrLog(ex, t.commands);
							}
						}
					}
					catch (CancelException)
					{
						// Transport states at or beyond UsbRestoringAfterFault skip the warning.
						// The job still reports failure with an empty list and returns before
						// evFinished is set.
						if ((transport as USBTransport).state < AGUsbState.UsbRestoringAfterFault)
							logger.LogWarning(ResourceTextUI.DeviceChat_RunTask_CancelException);

						invoker.mainForm.Invoke(new Action(() => task.onCompleted?.Invoke(false, new List<MultiCommandTaskEntry>())));
						return;
					}
				}

				if (task.task != null)
				{
					if (task.task is GetAllFilesFromPathTaskEntry)
					{
						if ((!await DownloadAllFilesFromPath(task.task as GetAllFilesFromPathTaskEntry)))
							result = false;
					}
					else
					if (task.task is SendFileTaskEntry)
					{
						if (!await SendFile(task.task as SendFileTaskEntry)) result = false;
					}
					else
					{
						// Single commands get a 5-second timeout unless the entry specifies one.
						var timeOut = 5;
						if (task.task.timeoutSec.HasValue)
							timeOut = (int)task.task.timeoutSec.Value;
						if (!await SendCommand(task.task.command, timeOut, task.cancellToken, task.ChatContext))
							result = false;

						// Called whether or not the send succeeded. The power callback is the board
						// power's, the source the status bar's voltage shows.
						invoker.mainForm.Invoke(new Action(() => task.task.onFinished?.Invoke(task.task.command)));
						invoker.mainForm.Invoke(new Action(() => task.task.onFinishedWithPower?.Invoke(task.task.command, Domain.Configs.PowerSrc.External)));
					}
				}

				updateProgress = default;
				try
				{
					// Exceptions from onCompleted are swallowed so that evFinished is still set.
					invoker.mainForm.Invoke(new Action(() => task.onCompleted?.Invoke(result, task.tasks)));
				}
				catch { }
				// Setting the handle last wakes ProcessCommandBlocked only after the callbacks
				// have run.
				task.task?.evFinished?.Set();

				if (task.cancellToken.IsCancellationRequested) return;


			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, nameof(RunTask));
				throw;
			}
		}

		/// <summary>
		/// Passed to SendCommands as the per-command callback. For example, after 3 of 7 commands
		/// it reports (3, 7, null). It does nothing when the job has no progress callback.
		/// </summary>
		public void OnCommandProcessedUpdate(int count = 1)
		{
			try
			{
				if (updateProgress == null)
					return;

				sendedCommands += count;

				invoker.mainForm.Invoke(new Action(() => updateProgress?.Invoke(sendedCommands, totalCommands, null)));
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, nameof(OnCommandProcessedUpdate));
				throw;
			}
		}

		private void CmdProcessErrLog(Exception ex, List<CommandEntry> commands)
		{
			try
			{
				// If commands is null, String.Join throws on the null sequence, and the inner
				// catch logs that instead.
				string cmdStr = String.Join(",", commands?.Select(s => s?.baseCommand));
				logger.LogDebug(ex, "Ошибка при обработке ответов на команды {command}", cmdStr);
			}
			catch (Exception ex1)
			{
				logger.LogDebug(ex1, "Ошибка при выводе ошибки обработке ответов на команды {ex}", ex);
			}
		}

		private void CmdProcessErrLog(Exception ex, CommandEntry command)
		{
			try
			{
				logger.LogDebug(ex, "Ошибка при обработке ответов на команду '{baseCommand}'", command.baseCommand);
			}
			catch (Exception ex1)
			{
				logger.LogDebug(ex1, "Ошибка при выводе ошибки обработке ответов на команду {ex}", ex);
			}
		}

		/// <summary>
		/// Polls in 30 ms slices so cancellation is noticed within about 30 ms. For example, 5010
		/// ms gives 167 slices. It returns true only if the handle was signalled. A timeout under
		/// 30 gives zero slices and returns false at once.
		/// </summary>
		private async Task<bool> waitCmdFinished(EventWaitHandle ewh, uint timeout, CancellationToken cancToken)
		{
			try
			{
				await Task.Yield();
				bool waitInterrupted = false;
				for (uint i = timeout / 30; i > 0; i--)
				{
					waitInterrupted = ewh.WaitOne(30);
					if (waitInterrupted || cancToken.IsCancellationRequested) break;
				}

				return waitInterrupted;
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, "Task<bool> waitCmdFinished");
				throw;
			}
		}

		/// <summary>
		/// Only one blocking batch can be in flight. While ProcTasksFinishEvt exists, a second call
		/// returns false without enqueueing. The wait observes only the caller's token, and the
		/// ChatTask is queued with no ChatContext.
		/// </summary>
		public async Task<bool> ProcessControlTasksBlocked(List<MultiCommandTaskEntry> tasks, CancellationToken cancToken, uint timeout_s, Action<int, int, string> onProgressUpdate)
		{
			try
			{
				var cancSource = CancellationTokenSource.CreateLinkedTokenSource(mainCancToken.Token, cancToken);
                if (ProcTasksFinishEvt == null)
				{
                    ProcTasksFinishEvt = new EventWaitHandle(false, EventResetMode.AutoReset);
                    // onProcTasksFinish is the onCompleted callback, so the event is set when
                    // RunTask reports completion, including the cancelled path.
                    chatQueue.Enqueue(new ChatTask { tasks = tasks, onCompleted = onProcTasksFinish, onProgressUpdate = onProgressUpdate, cancellToken = cancSource.Token });
                    var r = await Task.Run(() => waitCmdFinished(ProcTasksFinishEvt, timeout_s * 1000 + 10, cancToken));
                    // Clearing the field after disposal lets the next blocking call proceed.
                    ProcTasksFinishEvt.Dispose();
                    ProcTasksFinishEvt = null;
                    return r;
                }
				return false;
            }
			catch (Exception ex)
			{
				logger.LogDebug(ex, nameof(ProcessControlTasksBlocked));
				throw;
			}
		}

		private void onProcTasksFinish(bool arg1, List<MultiCommandTaskEntry> arg2)
		{
			try
			{
				if (ProcTasksFinishEvt != null)
					ProcTasksFinishEvt.Set();
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, nameof(onProcTasksFinish));
				throw;
			}
		}

		/// <summary>
		/// Sets the same completion event as the other overload, with a signature matching a
		/// command-finished callback.
		/// </summary>
		private void onProcTasksFinish(CommandEntry command, DateTime time)
		{
			if (ProcTasksFinishEvt != null)
				ProcTasksFinishEvt.Set();
		}
	}
}
