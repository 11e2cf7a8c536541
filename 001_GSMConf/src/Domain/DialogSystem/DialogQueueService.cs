/*
 * Shows dialog requests one at a time, in arrival order. Producers wrap each request in a
 * QueueItem, add it to a ConcurrentQueue and release a semaphore. A single background loop started
 * by the constructor waits on that semaphore, takes the next item and records it as current. It
 * then runs the matching handler on the UI thread through BeginInvoke and completes the item's
 * task with the handler's result. A key lets a newer request or CancelByKey drop queued items and
 * close the showing dialog with that key, ending them with None; _queueSync guards queue
 * reordering and _currentItem.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Domain.DialogSystem
{
    public sealed class DialogQueueService : IDisposable
    {
        #region Поля
        private readonly ConcurrentQueue<QueueItem> _queue; //Очередь диалогов
        /// <summary>
        /// Its count can run ahead of the queue length, because items removed by key never consume
        /// a release; the loop then wakes, finds nothing to dequeue and waits again.
        /// </summary>
        private readonly SemaphoreSlim _signal; //Семафор для реализации алгоритма производителя-потребителя с пустой очередью
        private readonly Form _ui; //Ссылка на UI
        private readonly DialogRegistry _registry; // Хранилище зарегистрированных диалогов
        private readonly object _queueSync = new object(); // Объект синхронизации для операций отмены и текущего элемента диалога
        private QueueItem _currentItem; // Диалог который вызван и не закрыт
        private bool _disposed; // Флаг был ли вызван метод Dispose
        #endregion

        #region Конструкторы

        public DialogQueueService(Form ui, DialogRegistry registry)
        {
            _queue = new ConcurrentQueue<QueueItem>();
            // Starts at zero, so the loop sleeps until the first Release.
            _signal = new SemaphoreSlim(0);
            _ui = ui;
            _registry = registry;

            // Стартуем цикл обработки в фоне
            _ = Task.Run(ProcessLoop);
        }
        #endregion


        #region Методы

        // Блокирующий: добавляет диалог и возвращает Task, который завершится когда диалог закроется
        public Task<DialogHandlerResult> EnqueueAsync(DialogRequest request)
        {
            // A null key means the request never replaces other requests and cannot be cancelled
            // by key.
            return EnqueueAsync(request, null);
        }

        public Task<DialogHandlerResult> EnqueueSingleOneKeyAsync(DialogRequest request, string key)
        {
            return EnqueueAsync(request, key);
        }

        /// <summary>
        /// The queue scan and the current-item check run under one lock, so the loop cannot dequeue
        /// or switch the current item between them; completing tasks and closing the dialog follow
        /// after the lock is released.
        /// </summary>
        public void CancelByKey(string key)
        {
            if (_disposed || string.IsNullOrWhiteSpace(key))
            {
                return;
            }

            List<QueueItem> removedItems = null;
            QueueItem currentItem = null;

            try
            {
                lock (_queueSync)
                {
                    // _disposed is checked again inside the lock because Dispose sets it without
                    // taking the lock.
                    if (_disposed)
                    {
                        return;
                    }

                    removedItems = RemoveQueuedItemsByKey(key);
                    currentItem = MarkCurrentItemSupersededByKey(key);
                }

                CompleteRemovedItems(removedItems);

                if (currentItem != null)
                {
                    CloseCurrentDialog(currentItem);
                }
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogQueueService_EnqueueAsync_Exception, key, key);
            }
        }

        /// <summary>
        /// Returns a task that completes when the dialog closes, is superseded or fails; after
        /// Dispose it returns an already-completed None task.
        /// </summary>
        private Task<DialogHandlerResult> EnqueueAsync(DialogRequest request, string key)
        {
            if (_disposed)
            {
                return Task.FromResult(DialogHandlerResult.None);
            }

            QueueItem item = new QueueItem(request, key);

            try
            {
                List<QueueItem> removedItems = null;
                QueueItem currentItem = null;

                lock (_queueSync)
                {
                    if (_disposed)
                    {
                        return Task.FromResult(DialogHandlerResult.None);
                    }

                    // With a key, older requests with the same key are dropped before the new one
                    // is added, so the new item lands at the tail behind every kept item.
                    if (key != null)
                    {
                        removedItems = RemoveQueuedItemsByKey(key);
                        currentItem = MarkCurrentItemSupersededByKey(key);
                    }

                    _queue.Enqueue(item);
                }

                CompleteRemovedItems(removedItems);
            // Released only after the item is in the queue, so the loop's TryDequeue finds it
            // after waking.
            _signal.Release();
            LogTrace("enqueue", request);

                // The loop awaits the dialog that is showing, so the superseded dialog has to
                // close before the new item can be shown.
                if (currentItem != null)
                {
                    CloseCurrentDialog(currentItem);
                }
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogQueueService_EnqueueAsync_Exception, request.Kind, request.Title);
                // The item's task is still completed, so the awaiting caller gets None instead of
                // hanging.
                item.CompletionSource.TrySetResult(DialogHandlerResult.None);
            }

            return item.CompletionSource.Task;
        }

        /// <summary>
        /// The caller must hold _queueSync: the method drains the whole queue and puts back the
        /// items that don't match. Example: queue [A:k1, B:no key, C:k1] with key k1 returns [A, C]
        /// marked Superseded and leaves [B], keeping the order of the kept items.
        /// </summary>
        private List<QueueItem> RemoveQueuedItemsByKey(string key)
        {
            List<QueueItem> keptItems = new List<QueueItem>();
            List<QueueItem> removedItems = new List<QueueItem>();

            while (_queue.TryDequeue(out QueueItem existingItem))
            {
                if (string.Equals(existingItem.Key, key, StringComparison.Ordinal))
                {
                    existingItem.Superseded = true;
                    removedItems.Add(existingItem);
                }
                else
                {
                    keptItems.Add(existingItem);
                }
            }

            foreach (QueueItem item in keptItems)
            {
                _queue.Enqueue(item);
            }

            return removedItems;
        }

        /// <summary>
        /// Marks the showing item as superseded and returns it for closing; returns null when
        /// nothing is showing or its key differs.
        /// </summary>
        private QueueItem MarkCurrentItemSupersededByKey(string key)
        {
            if (_currentItem != null && string.Equals(_currentItem.Key, key, StringComparison.Ordinal))
            {
                _currentItem.Superseded = true;
                return _currentItem;
            }

            return null;
        }

        /// <summary>
        /// A null list, as when no key was given, does nothing; otherwise each removed item's task
        /// ends with None.
        /// </summary>
        private static void CompleteRemovedItems(List<QueueItem> removedItems)
        {
            if (removedItems == null)
            {
                return;
            }

            foreach (QueueItem removedItem in removedItems)
            {
                removedItem.CompletionSource.TrySetResult(DialogHandlerResult.None);
            }
        }

        /// <summary>
        /// The close is posted to the UI thread, and the check is repeated inside the callback: by
        /// then the dialog may have closed and another item may be current, and that one must stay
        /// open. After the form is closed, ProcessLoop replaces whatever the handler returns with
        /// None because the item is superseded.
        /// </summary>
        private void CloseCurrentDialog(QueueItem item)
        {
            if (_disposed || _ui == null || _ui.IsDisposed)
            {
                return;
            }

            try
            {
                _ui.BeginInvoke(new Action(() =>
                {
                    lock (_queueSync)
                    {
                        if (!ReferenceEquals(_currentItem, item) || !item.Superseded)
                        {
                            return;
                        }
                    }

                    Form dialog = GetCurrentDialog();
                    dialog?.Close();
                }));
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogQueueService_EnqueueAsync_Exception, item.Request.Kind, item.Request.Title);
            }
        }

        /// <summary>
        /// Can be called from any thread; when called off the UI thread, the work is posted with
        /// BeginInvoke.
        /// </summary>
        public void BringCurrentDialogToFront()
        {
            if (_disposed || _ui == null || _ui.IsDisposed)
            {
                return;
            }

            if (_ui.InvokeRequired)
            {
                _ui.BeginInvoke(new Action(BringToFrontCore));
            }
            else
            {
                BringToFrontCore();
            }
        }

        /// <summary>
        /// Restores a minimized dialog before BringToFront, Activate and Focus; exceptions are only
        /// logged.
        /// </summary>
        private void BringToFrontCore()
        {
            try
            {
                Form dialog = GetCurrentDialog();
                if (dialog == null)
                {
                    return;
                }

                if (dialog.WindowState == FormWindowState.Minimized)
                {
                    dialog.WindowState = FormWindowState.Normal;
                }

                dialog.BringToFront();
                dialog.Activate();
                dialog.Focus();
            }
            catch (Exception ex)
            {
                LogError(ex, ResourceTextUI.DialogQueueService_BringToFrontCore_Exception);
            }
        }

        /// <summary>
        /// Prefers the active form, then the first candidate in Application.OpenForms order;
        /// returns null when no candidate is found.
        /// </summary>
        private Form GetCurrentDialog()
        {
            Form activeForm = Form.ActiveForm;
            if (IsDialogCandidate(activeForm))
            {
                return activeForm;
            }

            foreach (Form form in Application.OpenForms.Cast<Form>())
            {
                if (IsDialogCandidate(form))
                {
                    return form;
                }
            }

            return null;
        }

        /// <summary>
        /// A candidate is visible and not disposed, is neither the main form nor a form whose type
        /// is named WaitControl or Transparent, and is either modal or owned by the main form
        /// directly or through a chain of owners.
        /// </summary>
        private bool IsDialogCandidate(Form form)
        {
            if (form == null || form.IsDisposed || !form.Visible)
            {
                return false;
            }

            if (ReferenceEquals(form, _ui))
            {
                return false;
            }

            string typeName = form.GetType().Name;
            if (string.Equals(typeName, "WaitControl", StringComparison.Ordinal) ||
                string.Equals(typeName, "Transparent", StringComparison.Ordinal))
            {
                return false;
            }

            return form.Modal || IsOwnedByUi(form);
        }

        /// <summary>
        /// Walks the Owner chain upward, so a form owned by a dialog that the main form owns still
        /// counts.
        /// </summary>
        private bool IsOwnedByUi(Form form)
        {
            Form owner = form?.Owner;
            while (owner != null)
            {
                if (ReferenceEquals(owner, _ui))
                {
                    return true;
                }

                owner = owner.Owner;
            }

            return false;
        }

        /// <summary>
        /// Each pass waits for a release, dequeues at most one item and finishes it before the next
        /// wait, so items are shown strictly one after another until Dispose.
        /// </summary>
        private async Task ProcessLoop()
        {
            while (!_disposed)
            {
                try
                {
                    await _signal.WaitAsync().ConfigureAwait(false);
                }
                catch (ObjectDisposedException)
                {
                    // A wait on the semaphore after Dispose has disposed it throws
                    // ObjectDisposedException, which ends the loop.
                    break;
                }
                catch (Exception ex)
                {
                    if (_disposed)
                    {
                        break;
                    }

                    // SemaphoreSlim не должен здесь упасть, но логируем без принудительного завершения
                    LogError(ex, ResourceTextUI.DialogQueueService_ProcessLoop_Exception);
                    // Pauses 100 ms so that a repeating failure does not spin the loop.
                    await Task.Delay(100).ConfigureAwait(false);
                    continue;
                }

                // Dispose releases the semaphore once to wake the loop, so the flag is checked
                // before the queue is touched.
                if (_disposed)
                {
                    break;
                }

                QueueItem item;

                lock (_queueSync)
                {
                    // An empty queue here is normal when earlier releases belonged to items
                    // removed by key.
                    if (!_queue.TryDequeue(out item))
                    {
                        continue;
                    }

                    // Set under the same lock as the dequeue, so CancelByKey and keyed enqueues
                    // always find the item either in the queue or as current.
                    _currentItem = item;
                }

                // Covers an item marked superseded right after it became current but before its
                // dialog was shown.
                if (item.Superseded)
                {
                    item.CompletionSource.TrySetResult(DialogHandlerResult.None);
                    ClearCurrentItem(item);
                    continue;
                }

                try
                {
                    LogTrace("dequeue", item.Request);
                    var result = await ShowOnUiAsync(item.Request).ConfigureAwait(false);

                    lock (_queueSync)
                    {
                        // If the item was superseded while its dialog was open, the caller gets
                        // None whatever button closed it.
                        if (item.Superseded)
                        {
                            result = DialogHandlerResult.None;
                        }
                    }

                    item.CompletionSource.TrySetResult(result);
                    LogTrace("complete", item.Request, result.DialogResult.ToString());
                }
                catch (Exception ex)
                {
                    LogError(ex, ResourceTextUI.DialogQueueService_ProcessLoop_Exception, item.Request?.Kind, item.Request?.Title);
                    item.CompletionSource.TrySetResult(DialogHandlerResult.None);
                }
                finally
                {
                    // Runs in finally, so a failed show still frees the current slot.
                    ClearCurrentItem(item);
                }
            }
        }

        /// <summary>
        /// Clears only when this item is still current, so a later item is not wiped out.
        /// </summary>
        private void ClearCurrentItem(QueueItem item)
        {
            lock (_queueSync)
            {
                if (ReferenceEquals(_currentItem, item))
                {
                    _currentItem = null;
                }
            }
        }

        // Показывает диалог на UI (гарантированно через BeginInvoke)
        private Task<DialogHandlerResult> ShowOnUiAsync(DialogRequest request)
        {
            // Completes when the handler's Show returns on the UI thread; when the service is
            // disposed or the form is null or disposed, it completes at once with None.
            TaskCompletionSource<DialogHandlerResult> tcs = new TaskCompletionSource<DialogHandlerResult>();

            if (_disposed)
            {
                tcs.TrySetResult(DialogHandlerResult.None);
                return tcs.Task;
            }

            // Для формы делающей BeginInvoke проверить что _ui не null и не Disposed
            if (_ui == null || _ui.IsDisposed)
            {
                LogError(ResourceTextUI.DialogQueueService_ShowOnUiAsync_UI, request.Kind, request.Title);
                tcs.TrySetResult(DialogHandlerResult.None);
                return tcs.Task;
            }

            _ui.BeginInvoke(new Action(() =>
            {
                try
                {
                    LogTrace("show-start", request);
                    // Resolve throws for an unregistered kind and a handler may throw; both are
                    // caught below, and the request ends with None.
                    DialogHandlerResult result = _registry.Resolve(request.Kind).Show(request, _ui);
                    tcs.SetResult(result);
                    LogTrace("show-end", request, result.DialogResult.ToString());
                }
                catch (Exception ex)
                {
                    LogError(ex, ResourceTextUI.DialogQueueService_ShowOnUiAsync_Exception, request.Kind, request.Title);
                    // В любом случае не позволяем воркеру закрыть приложение
                    tcs.TrySetResult(DialogHandlerResult.None);
                }
            }));

            return tcs.Task;
        }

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

        // Логирует трассировку очереди и активной формы, чтобы диагностировать пропавшие диалоги.
        private static void LogTrace(string stage, DialogRequest request, string extra = null)
        {
            if (MainForm.logger == null)
            {
                return;
            }

            string active = Form.ActiveForm?.GetType().Name ?? "null";
            // Each open form is listed as TypeName:Visible:Modal, for example
            // "MainForm:True:False".
            string openForms = string.Join(",",
                Application.OpenForms.Cast<Form>().Select(x => $"{x.GetType().Name}:{x.Visible}:{x.Modal}"));

            MainForm.logger.LogDebug(
                "DialogTrace stage={Stage} thread={ThreadId} kind={Kind} title={Title} active={ActiveForm} openForms=[{OpenForms}] extra={Extra}",
                stage,
                Thread.CurrentThread.ManagedThreadId,
                request?.Kind,
                request?.Title,
                active,
                openForms,
                extra ?? string.Empty);
        }

        // Очищает очередь, снимает ожидающих завершки и закрывает семафор
        // чтобы корректно выходить из цикла и не было сообщений о забытых бекграунд потоках.
        public void Dispose()
        {
            // The flag is set first so producers and the loop stop. The extra Release wakes a loop
            // that is waiting, queued items get None so their callers stop waiting, and the
            // semaphore is disposed last.
            if (_disposed)
            {
                return;
            }

            _disposed = true;

            try
            {
                _signal.Release();
            }
            catch (ObjectDisposedException)
            {
            }

            while (_queue.TryDequeue(out QueueItem item))
            {
                item.CompletionSource.TrySetResult(DialogHandlerResult.None);
            }

            _signal.Dispose();
        }
        #endregion

        #region Вложенные классы

        /// <summary>
        /// One queued request with its result source, optional key and Superseded flag; Superseded
        /// is written only under _queueSync.
        /// </summary>
        private sealed class QueueItem
        {
            #region Свойства

            public DialogRequest Request { get; }

            public TaskCompletionSource<DialogHandlerResult> CompletionSource { get; }

            public string Key { get; }

            public bool Superseded { get; set; }
            #endregion

            #region Конструкторы

            public QueueItem(DialogRequest request, string key)
            {
                Request = request;
                Key = key;
                // RunContinuationsAsynchronously keeps callers' continuations off the thread that
                // completes the task, such as the UI thread or the processing loop.
                CompletionSource = new TaskCompletionSource<DialogHandlerResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            }
            #endregion
        }
        #endregion
    }
}
