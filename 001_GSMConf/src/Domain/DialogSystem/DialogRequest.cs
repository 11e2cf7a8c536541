/*
 * Describes one dialog to show: the kind that selects its handler, a title, the message text and
 * optional extra data. Properties are set only inside the class, so a request keeps its values
 * after it is queued.
 */
using System;

namespace GSMConf.Domain.DialogSystem
{
    //Класс для создания запроса на появление диалогового окна
    public sealed class DialogRequest : ICloneable
    {
        #region Свойства

        public DialogKind Kind { get; private set; } //Тип диалогового окна

        public string Title { get; private set; } //Заголовок диалогового окна

        public string Message { get; private set; } //Сообщение - выводимый текст

        public IDialogDataRequest DialogDataRequest { get; private set; } //Дополнительные данные для создания диалогового окна

        #endregion

        #region Конструкторы

        public DialogRequest(DialogKind kind, string title, string message)
        {
            Kind = kind;
            Title = title;
            Message = message;
        }

        public DialogRequest(DialogKind kind, string title, string message, IDialogDataRequest dialogDataRequest)
        {
            Kind = kind;
            Title = title;
            Message = message;
            DialogDataRequest = dialogDataRequest;
        }
        #endregion

        #region Методы

        public object Clone()
        {
            // Copies kind, title and message, and clones the extra data through its own Clone;
            // without extra data the copy keeps null.
            return new DialogRequest(Kind, Title, Message) { DialogDataRequest = (IDialogDataRequest)DialogDataRequest?.Clone() };
        }
        #endregion
    }

}
