using GSMConf.Controls;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace GSMConf
{
    /// <summary>
    /// Класс для работы с файлами в устройстве
    /// </summary>
    public class FileProcces : LongDevProcess
    {
        public static string Element = ResourceTextUI.FileProcces_FormatElement;
        public static string Kilobyte = ResourceTextUI.FileProcces_FormatFilobyte;

        public FileProcces(MainForm form, IAGDevice dev) : base(form, dev) { }
        /// <summary>
        /// Вызывает показ индикатора загрузки и создает CancellationTokenSource 
        /// </summary>
        public override async ValueTask Start(bool isEnableCancle = true, string msg = null, bool needText = true,
                    bool needCalcProgress = true, int secondsToShow = 10)
        {           
            // Polls every 100 ms until the previous wait indicator closes, so two indicators never
            // overlap.
            while(_form.waitControl.Visible)
            {
                await Task.Delay(100);
            }
            // A fresh source is created before base.Start, so cancelling an earlier process cannot
            // affect this one.
            _cancTocenSource = new CancellationTokenSource();
            await base.Start(isEnableCancle, msg,needText,needCalcProgress,secondsToShow);
        }

        /// <summary>
        /// Отправка файла в устройство
        /// </summary>
        /// <param name="path"> Путь до файла на ПК </param>
        /// <param name="deviceDir"> Путь до файла в устройстве  </param>
        /// <param name="timeout"> Время ожидания </param>
        /// <param name="chatContext"> Где выполняется </param>
        /// <param name="OnProgress"> информация о ходе передачи файла </param>
        /// <returns></returns>
        public CancellationTokenSource SendFile(string path, string deviceDir, int timeout, ChatContext chatContext, Action<int,int,string> OnProgress)
        {
            // Each send replaces the stored source, so CancelWithPriority only cancels the most
            // recent transfer.
            _cancTocenSource = new CancellationTokenSource();
             return _dev.chat.ProcessSendFileToDev(path, deviceDir, timeout, _cancTocenSource.Token,
                                                        chatContext, OnProgress);
        }


        /// <summary>
        /// Отправка нескольких файлов в устройстсво
        /// </summary>
        /// <param name="path"> Массив путей </param>
        /// <param name="deviceDir"> ПУть в устройстве </param>
        /// <param name="timeout"> Время ожидания </param>
        /// <param name="chatContext">Где происходит </param>
        /// <param name="OnProgress"> Информация о ходе выполнения </param>
        /// <returns></returns>
        public CancellationTokenSource SendMultipleFile(string[] path, string deviceDir, int timeout, ChatContext chatContext, Action<int, int, string> OnProgress)
        {
            _cancTocenSource = new CancellationTokenSource();
            return _dev.chat.ProcessSendMultipleFileToDev(path, deviceDir, timeout, _cancTocenSource.Token,
                                                        chatContext, OnProgress);
        }

        /// <summary>
        /// Чтение файла
        /// </summary>
        /// <param name="tasks"> Список подготовленных для отправки команд </param>
        /// <param name="timeout"> Время ожидания </param>
        /// <param name="OnProgress"> Информация о ходе выполнения </param>
        /// <returns></returns>
        public async Task<bool> ReadFile(List<MultiCommandTaskEntry> tasks, uint timeout, Action<int, int, string> OnProgress)
        {
            // Uses the stored source, so Start or a send must have created it before this is
            // called.
            return await _dev.chat.ProcessControlTasksBlocked(tasks, _cancTocenSource.Token , timeout, OnProgress);
        }

        public override void CancelWithPriority(string barStateLblMsg)
        {
            // Cancels the running transfer, marks the cancellation as priority, clears the form
            // and closes the wait indicator.
            this._cancTocenSource.Cancel();
            _devIsCancelWithpriority = true;
            FormClear();
            _form.waitControl.Close();
        }

        /// <summary>
        /// Nothing runs here; transfers are started by calling SendFile, SendMultipleFile or
        /// ReadFile directly.
        /// </summary>
        public override Task Work()
        {
            return Task.CompletedTask;
        }
    }
}
