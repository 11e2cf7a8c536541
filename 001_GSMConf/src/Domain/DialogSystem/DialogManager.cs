/*
 * Entry point for showing dialogs from anywhere in the program. Initialize builds the handler
 * registry and the queue service. Each public detached method then hands a request to the queue on
 * a thread-pool thread and returns a task that completes with the dialog's result. Queue errors
 * are logged and turned into DialogHandlerResult.None rather than thrown. The Single variants
 * suppress duplicates in two ways: a caller-given key lets a newer request replace older ones with
 * that key, and a call-site identity blocks repeats from that site until its dialog closes.
 * Initialize must run before any enqueue call.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.DialogSystem
{
    public class DialogManager : IDisposable
    {
        #region Поля

        private XtraForm _mainForm;
        private DialogQueueService _dialogs;
        /// <summary>
        /// Holds the call-site keys of Single dialogs that are queued or showing; the byte value is
        /// always 0 and only the presence of a key is checked.
        /// </summary>
        private ConcurrentDictionary<string, byte> _dialogExecuted; // Словарь для отслеживания уже выполненных диалоговых окон
        private bool _disposed;

        #endregion

        #region Инициализация

        /// <summary>
        /// Call once with the main form before any dialog is requested; the form is passed to every
        /// handler's Show and is the target of the queue service's BeginInvoke calls.
        /// </summary>
        public void Initialize(XtraForm mainForm)
        {
            _mainForm = mainForm;
            _dialogExecuted = new ConcurrentDictionary<string, byte>();

            // Each DialogKind that callers use needs an entry here; an unregistered kind fails in
            // Resolve, and that request ends with None.
            DialogRegistry registry = new DialogRegistry();
            registry.Register(DialogKind.Info, new InformationDialogHandler());
            registry.Register(DialogKind.InformationFullscreen, new InformationFullscreenDialogHandler());
            registry.Register(DialogKind.InformationErrorFullscreen, new InformationErrorFullscreenDialogHandler());

            registry.Register(DialogKind.Question, new QuestionDialogHandler());
            registry.Register(DialogKind.QuestionFullScreen, new QuestionFullScreenDialogHandler());
            registry.Register(DialogKind.QuestionFullScreenCustomButton, new QuestionFullScreenCustomButtonDialogHandler());
            registry.Register(DialogKind.QuestionFullScreenHyperlink, new QuestionFullScreenHyperlinkDialogHandler());

            registry.Register(DialogKind.EnterSecurePassword, new EnterSucurePasswordDialogHandler());

            // Creating the queue service starts its background processing loop at once.
            _dialogs = new DialogQueueService(mainForm, registry);

            // When the wait indicator raises ShowWait, the dialog that is currently showing is
            // brought back in front of it.
            GSMConf.WaitControl.CloseWait += CloseWait;
            GSMConf.WaitControl.ShowWait += ShowWait;

        }
        #endregion

        #region Методы

        private void ShowWait()
        {
            _dialogs?.BringCurrentDialogToFront();
        }

        private void CloseWait()
        {
        }

        /// <summary>
        /// Запускает диалог в отдельном потоке и немедленно возвращает управление вызывающему.
        /// Это позволяет вызывающему коду продолжить выполнение без ожидания закрытия диалога.
        /// Внутреннее добавление в диалоговую очередь выполняется асинхронно в этом фоновом потоке.
        /// </summary>
        public Task<DialogHandlerResult> DialogEnqueueDetachedAsync(DialogRequest dialogRequest) =>
            Task.Run(() => DialogEnqueueAsync(dialogRequest));

        /// <summary>
        /// A null request is logged and answered with None without touching the queue; exceptions
        /// from the queue are logged with the request's kind and title.
        /// </summary>
        private async Task<DialogHandlerResult> DialogEnqueueAsync(DialogRequest dialogRequest)
        {
            if (dialogRequest == null)
            {
                LogError(ResourceTextUI.DialogManager_DialogEnqueueAsync_EmptyRequest);
                return DialogHandlerResult.None;
            }

            try
            {
                return await _dialogs.EnqueueAsync(dialogRequest);
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogManager_DialogEnqueueAsync_Exception, dialogRequest.Kind, dialogRequest.Title);
                return DialogHandlerResult.None;
            }
        }

        /// <summary>
        /// Only the newest request for a key reaches the user: any queued request with the same key
        /// ends with None, and a dialog already showing under that key is closed. A blank key
        /// returns None without showing anything.
        /// </summary>
        public Task<DialogHandlerResult> DialogEnqueueSingleOneKeyDetachedAsync(DialogRequest dialogRequest, string keyName) =>
            Task.Run(() => DialogEnqueueSingleOneKeyAsync(dialogRequest, keyName));

        private async Task<DialogHandlerResult> DialogEnqueueSingleOneKeyAsync(DialogRequest dialogRequest, string keyName)
        {
            if (dialogRequest == null)
            {
                LogError(ResourceTextUI.DialogManager_DialogEnqueueSingleAsync_EmptyRequest);
                return DialogHandlerResult.None;
            }

            if (string.IsNullOrWhiteSpace(keyName))
            {
                return DialogHandlerResult.None;
            }

            try
            {
                return await _dialogs.EnqueueSingleOneKeyAsync(dialogRequest, keyName);
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogManager_DialogEnqueueSingleAsync_Exception, keyName, dialogRequest.Kind, dialogRequest.Title);
                return DialogHandlerResult.None;
            }
        }

        /// <summary>
        /// Drops every queued request with this key and closes the one showing under it, all of
        /// which end with None; a blank key is ignored.
        /// </summary>
        public void DialogCancelByKey(string keyName)
        {
            if (string.IsNullOrWhiteSpace(keyName))
            {
                return;
            }

            try
            {
                _dialogs?.CancelByKey(keyName);
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogManager_DialogEnqueueSingleAsync_Exception, keyName, null, null);
            }
        }

        /// <summary>
        /// The caller attributes are filled in at this method's call site and passed on explicitly.
        /// If the private method filled them itself, they would name this lambda inside
        /// DialogManager, and every caller would share one identity.
        /// </summary>
        public Task<DialogHandlerResult> DialogEnqueueSingleDetachedAsync(DialogRequest dialogRequest, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0) =>
            Task.Run(() => DialogEnqueueSingleAsync(dialogRequest, callerMemberName, callerFilePath, callerLineNumber));

        private async Task<DialogHandlerResult> DialogEnqueueSingleAsync(DialogRequest dialogRequest, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (dialogRequest == null)
            {
                LogError(ResourceTextUI.DialogManager_DialogEnqueueSingleAsync_EmptyRequest);
                return DialogHandlerResult.None;
            }

            // Используем комбинацию пути к файлу, номера строки и имени метода как уникальный идентификатор
            string caller = $"{callerFilePath}:{callerLineNumber}:{callerMemberName}";

            if (string.IsNullOrWhiteSpace(caller))
            {
                return DialogHandlerResult.None;
            }

            // Проверяем, не выполнялось ли уже это диалоговое окно ранее
            if (!_dialogExecuted.TryAdd(caller, 0))
            {
                // Диалоговое окно уже выполнялось ранее, возвращаем пустой результат
                return DialogHandlerResult.None;
            }

            // The key stays in the dictionary only while this dialog is queued or showing; the
            // finally removes it, so the same call site can show its dialog again after the user
            // closes it.
            try
            {
                return await _dialogs.EnqueueAsync(dialogRequest);
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogManager_DialogEnqueueSingleAsync_Exception, caller, dialogRequest.Kind, dialogRequest.Title);

                return DialogHandlerResult.None;
            }
            finally
            {
                // Удаляем идентификатор из словаря после выполнения диалогового окна
                _dialogExecuted.TryRemove(caller, out _);
            }
        }

        /// <summary>
        /// Synchronous counterpart of DialogEnqueueAsync: it queues the request and blocks in
        /// WaitForResult until the dialog closes.
        /// </summary>
        private DialogHandlerResult DialogEnqueue(DialogRequest dialogRequest)
        {
            if (dialogRequest == null)
            {
                LogError(ResourceTextUI.DialogManager_DialogEnqueue_EmptyRequest);
                return DialogHandlerResult.None;
            }

            Task<DialogHandlerResult> task = _dialogs.EnqueueAsync(dialogRequest);
            return WaitForResult(task, dialogRequest);
        }

        /// <summary>
        /// Synchronous form of the call-site deduplication; the key is released in finally once
        /// WaitForResult returns.
        /// </summary>
        private DialogHandlerResult DialogEnqueueSingle(DialogRequest dialogRequest,
            [CallerMemberName] string callerMemberName = "",
            [CallerFilePath] string callerFilePath = "",
            [CallerLineNumber] int callerLineNumber = 0)
        {
            if (dialogRequest == null)
            {
                LogError(ResourceTextUI.DialogManager_DialogEnqueueSingle_EmptyRequest);
                return DialogHandlerResult.None;
            }

            // Используем комбинацию пути к файлу, номера строки и имени метода как уникальный идентификатор
            string caller = $"{callerFilePath}:{callerLineNumber}:{callerMemberName}";

            if (string.IsNullOrWhiteSpace(caller))
            {
                return DialogHandlerResult.None;
            }

            // Проверяем, не выполнялось ли уже это диалоговое окно ранее
            if (!_dialogExecuted.TryAdd(caller, 0))
            {
                // Диалоговое окно уже выполнялось ранее, возвращаем пустой результат
                return DialogHandlerResult.None;
            }

            try
            {
                Task<DialogHandlerResult> task = _dialogs.EnqueueAsync(dialogRequest);
                return WaitForResult(task, dialogRequest, caller);
            }
            finally
            {
                // Удаляем идентификатор из словаря после выполнения диалогового окна
                _dialogExecuted.TryRemove(caller, out _);
            }
        }
        #endregion

        #region WaitForResult

        /// <summary>
        /// Returns the task's result, or None when the task is null or ends with an exception;
        /// caller is used only in log messages.
        /// </summary>
        private DialogHandlerResult WaitForResult(Task<DialogHandlerResult> task, DialogRequest dialogRequest, string caller = null)
        {
            if (task == null)
            {
                LogError(ResourceTextUI.DialogManager_WaitForResult_EmptyTask, caller, dialogRequest?.Kind, dialogRequest?.Title);
                return DialogHandlerResult.None;
            }

            try
            {
                //Blocking wait: allow the UI to keep pumping while the caller waits for result
                if (_mainForm != null && !_mainForm.IsDisposed && !_mainForm.InvokeRequired)
                {
                    // On the UI thread, the dialog itself is shown through BeginInvoke on that
                    // same thread, so a plain blocking wait would keep it from ever appearing.
                    // This loop pumps messages with Application.DoEvents every 30 ms until the
                    // task completes. From any other thread, or when the main form is null or
                    // disposed, the code blocks directly in GetResult.
                    while (!task.IsCompleted)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(30);
                    }
                }

                // Это гарантирует, что если task упал с исключением, оно будет проброшено
                return task.GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogManager_WaitForResult_Exception, caller, dialogRequest?.Kind, dialogRequest?.Title);
                return DialogHandlerResult.None;
            }
        }
        #endregion

        #region Логирование

        /// <summary>
        /// Both overloads skip logging while MainForm.logger is null, so errors raised before the
        /// logger exists leave no record.
        /// </summary>
        private static void LogError(Exception ex, string message, params object[] args)
        {
            if (MainForm.logger == null)
            {
                return;
            }

            MainForm.logger.LogError(ex, message, args);
        }

        private static void LogError(string message, params object[] args)
        {
            if (MainForm.logger == null)
            {
                return;
            }

            MainForm.logger.LogError(message, args);
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Repeated calls do nothing; disposing the queue service ends every still-queued request
        /// with None.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;

            _dialogs?.Dispose();
            _dialogExecuted?.Clear();
        }
        #endregion
    }
}
