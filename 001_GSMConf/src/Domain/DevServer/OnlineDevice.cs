using System;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Устройство сервера удаленной настройки с историей команд
/// </summary>
public class OnlineDevice
{
    public int serial { get; set; }
    public int virtual_id { get; set; }

    public string serialStr => serial.ToString();

    /// <summary>
    /// Все команды устройства (история)
    /// </summary>
    public List<OnlineCommands> fullCommands { get; set; } = new();

    /// <summary>
    /// Команды, ожидающие отправки на сервер
    /// </summary>
    public List<OnlineCommands> newCommands { get; set; } = new();

    public string reqCommands { get; set; }
    public string strCommands { get; set; }

    /// <summary>
    /// Показано в списке устройств окна
    /// </summary>
    public bool IsShow { get; set; }

    public bool isSelected { get; set; }

    /// <summary>
    /// Устройство участвует в работе: список окна показывает только такие (фильтр working==true),
    /// поэтому устройство, добавленное из списка сервера, сразу участвует
    /// </summary>
    public bool working { get; set; } = true;

    public DateTime? LastTimeAddDevice { get; set; }

    public UnitState state { get; set; }

    /// <summary>
    /// Состояние связи с устройством на сервере (EnumStateDevice)
    /// </summary>
    public int stateConnection { get; set; }

    /// <summary>
    /// 0 - нет, 1 - запрошен профиль, 2 - профиль загружается
    /// </summary>
    public int loadProfileState { get; set; }

    public int lastSizeProfile { get; set; }
    public DateTime lastTimeUpdateProfile { get; set; }

    /// <summary>
    /// Время последней команды, иначе время добавления в список
    /// </summary>
    public DateTime? lastTime => fullCommands.Count > 0 ? fullCommands.Max(x => x.TimeCreate) : LastTimeAddDevice;

    public int errorCount => fullCommands.Count(x => x.state == (int)OnlineCommands.OnlineCmdStates.Error);

    public string successAndAll => $"{fullCommands.Count(x => x.state == (int)OnlineCommands.OnlineCmdStates.Success)}/{fullCommands.Count}";

    public OnlineDevice(int serial, int virtual_id)
    {
        this.serial = serial;
        this.virtual_id = virtual_id;
    }

    /// <summary>
    /// Убирает устройство из списка окна вместе с его командами
    /// </summary>
    public void Clear()
    {
        fullCommands.Clear();
        newCommands.Clear();
        reqCommands = null;
        strCommands = null;
        IsShow = false;
        isSelected = false;
        state = UnitState.Server;
        loadProfileState = 0;
        lastSizeProfile = 0;
    }
}
