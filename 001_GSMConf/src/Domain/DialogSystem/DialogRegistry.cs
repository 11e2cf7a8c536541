/*
 * Maps each DialogKind to the handler that shows it; Register overwrites an earlier handler for
 * the same kind, and Resolve throws KeyNotFoundException for a kind that was never registered.
 */
using System.Collections.Generic;

namespace GSMConf.Domain.DialogSystem
{
    public sealed class DialogRegistry
    {
        #region Поля

        private readonly Dictionary<DialogKind, IDialogHandler> _handlers;
        #endregion

        #region Конструкторы

        public DialogRegistry()
        {
            _handlers = new Dictionary<DialogKind, IDialogHandler>();
        }

        #endregion

        #region Методы
        public void Register(DialogKind kind, IDialogHandler handler)
        {
            _handlers[kind] = handler;
        }

        public IDialogHandler Resolve(DialogKind kind)
        {
            return _handlers[kind];
        }
        #endregion
    }
}
