using System.Collections.Generic;

namespace GSMConf.Domain.Version.ChangeVersionHandler
{
    /// <summary>
    /// Выполняет преобразования, если запущена не та версия, что в прошлый раз (или прошлая неизвестна)
    /// </summary>
    public class ChangeVersionProcessor
    {
        private readonly List<IChangeVersionHandler> _handlers;
        private readonly VersionInformation _current;
        private readonly VersionInformation _last;

        public ChangeVersionProcessor(List<IChangeVersionHandler> handlers, VersionInformation current, VersionInformation last)
        {
            _handlers = handlers;
            _current = current;
            _last = last;
        }

        /// <summary>
        /// Исключение обработчика прерывает преобразование и передаётся вызывающему
        /// </summary>
        public void Process()
        {
            if (_last != null && !_last.IsEmpty && _current != null && !_current.IsEmpty && _last.Version.Equals(_current.Version))
            {
                return;
            }

            foreach (var handler in _handlers)
            {
                handler.Handle(_current, _last);
            }
        }
    }
}
