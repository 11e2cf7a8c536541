using System;
using System.Collections.Generic;
using System.Linq;
using GSMConf.BaseControls;
using GSMConf.Controls.AGSTControls;
using GSMConf.Devices;

namespace GSMConf.Service.Session
{
    /// <summary>
    /// Панели контроля связи (GSM, ACH, WiFi, серверы) и панель навигации каждого устройства:
    /// их создают страницы модулей, а показывают страницы "Связь" и "Навигация"
    /// </summary>
    public class CommunicationControlSession
    {
        private readonly Dictionary<IAGDevice, List<IModuleControl>> _communicationControls = new Dictionary<IAGDevice, List<IModuleControl>>();
        private readonly Dictionary<IAGDevice, UserControlGns> _userControlsGns = new Dictionary<IAGDevice, UserControlGns>();

        /// <summary>
        /// Изменился набор панелей связи
        /// </summary>
        public event Action ChangeCommunicationControlsList;

        /// <summary>
        /// Изменилась панель навигации
        /// </summary>
        public event Action ChangeUserControlGns;

        public void AddCommunicationControls(IAGDevice agDevice, IModuleControl control)
        {
            if (!_communicationControls.TryGetValue(agDevice, out var controls))
            {
                controls = new List<IModuleControl>();
                _communicationControls[agDevice] = controls;
            }
            controls.Add(control);
            ChangeCommunicationControlsList?.Invoke();
        }

        /// <summary>
        /// Панели связи устройства (список заводится при первом запросе: "Все настройки" берут его
        /// один раз и обходят без проверки, в том числе у профиля без панелей)
        /// </summary>
        public List<IModuleControl> GetCommunicationControls(IAGDevice agDevice)
        {
            if (!_communicationControls.TryGetValue(agDevice, out var controls))
            {
                controls = new List<IModuleControl>();
                _communicationControls[agDevice] = controls;
            }
            return controls;
        }

        public void SetUserControlGns(IAGDevice agDevice, UserControlGns userControlGns)
        {
            _userControlsGns[agDevice] = userControlGns;
            ChangeUserControlGns?.Invoke();
        }

        /// <summary>
        /// Панель навигации устройства; null, если её нет
        /// </summary>
        public UserControlGns GetUserControlGns(IAGDevice agDevice)
        {
            return _userControlsGns.TryGetValue(agDevice, out var userControlGns) ? userControlGns : null;
        }

        /// <summary>
        /// Забывает панели всех устройств, кроме выбранного
        /// </summary>
        public void ClearControlsWithout(IAGDevice agDevice)
        {
            foreach (var dev in _communicationControls.Keys.Where(d => d != agDevice).ToList())
                _communicationControls.Remove(dev);
            foreach (var dev in _userControlsGns.Keys.Where(d => d != agDevice).ToList())
                _userControlsGns.Remove(dev);
            ChangeCommunicationControlsList?.Invoke();
            ChangeUserControlGns?.Invoke();
        }
    }
}
