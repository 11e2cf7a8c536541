using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Запросы к серверу удаленной настройки по устройствам: список и состояние устройств,
/// отправка и отмена команд, их статус, файлы устройств.
/// </summary>
public class RemoteDeviceService
{
    private readonly OnlineConfig _onlineConf;
    private readonly ILogger _logger;
    private Server _server;

    public RemoteDeviceService(OnlineConfig onlineConf, ILogger logger)
    {
        _onlineConf = onlineConf;
        _logger = logger;
    }

    public void SetServer(Server server)
    {
        _server = server;
    }

    /// <summary>
    /// Устройства, доступные логину на сервере; null - ответа нет
    /// </summary>
    public async Task<List<Device>> GetDeviceListResponse()
    {
        CommandResponce result = await ExecuteAsync("getdevices", new CommandResponce { devices = new List<Device>() });
        return result?.devices;
    }

    /// <summary>
    /// Обновляет состояние связи (stateConnection) устройств списка
    /// </summary>
    public async Task UpdateStateDevice()
    {
        List<Device> devices = await GetDeviceListResponse();
        if (devices == null)
        {
            return;
        }

        foreach (OnlineDevice onlineDevice in _onlineConf.onlineDevices)
        {
            Device device = devices.FirstOrDefault(d => d.virtual_id == onlineDevice.virtual_id);
            onlineDevice.stateConnection = device?.state ?? (int)EnumStateDevice.Offline;
        }
    }

    /// <summary>
    /// Ставит команды в очередь устройств; в ответе по каждому устройству query_id и result каждой команды
    /// </summary>
    public Task<CommandResponce> AddCommandRequest(List<Device> devices)
    {
        return ExecuteAsync("addcommands", new CommandResponce { devices = devices });
    }

    /// <summary>
    /// Статус и ответы команд по номерам запросов
    /// </summary>
    public Task<CommandResponce> GetCommandRequestStatus(List<Device> devices)
    {
        return ExecuteAsync("getstatus", new CommandResponce { devices = devices });
    }

    /// <summary>
    /// Отменяет на сервере запросы устройства
    /// </summary>
    public async Task CanselCommandDevice(List<int> ids, int virtual_id)
    {
        var device = new Device
        {
            virtual_id = virtual_id,
            queries = ids.Distinct().Select(id => new Queries { query_id = id }).ToList()
        };
        await ExecuteAsync("cancelcommands", new CommandResponce { devices = new List<Device> { device } });
    }

    /// <summary>
    /// Отменяет на сервере запросы тех удаляемых команд, которые еще ждут устройство
    /// </summary>
    public async Task CanselCommandDevice(List<OnlineDeviceCleaner> devices)
    {
        List<Device> cancelDevices = devices
            .Select(cleaner => new Device
            {
                virtual_id = cleaner.Device.virtual_id,
                queries = cleaner.CommandForClean
                    .Where(c => c.query_id >= 0 && c.state == (int)OnlineCommands.OnlineCmdStates.Running && c.StatusResponce == StatusResponce.waiting)
                    .Select(c => c.query_id)
                    .Distinct()
                    .Select(id => new Queries { query_id = id })
                    .ToList()
            })
            .Where(d => d.queries.Count > 0)
            .ToList();
        if (cancelDevices.Count == 0)
        {
            return;
        }

        await ExecuteAsync("cancelcommands", new CommandResponce { devices = cancelDevices });
    }

    /// <summary>
    /// Файлы данных устройства на сервере (профили выгружаются в них)
    /// </summary>
    public async Task<List<DataFiles>> CheckProfileFromDevice(OnlineDevice device)
    {
        var request = new Device { device_id = device.serial, include_real_id = true };
        CommandResponce result = await ExecuteAsync("getfiles", new CommandResponce { devices = new List<Device> { request } });
        List<DataFiles> files = result?.devices?.SelectMany(d => d.datafiles ?? new List<DataFiles>()).ToList() ?? new List<DataFiles>();
        foreach (DataFiles file in files)
        {
            file.serial = device.serial;
        }

        return files;
    }

    /// <summary>
    /// Содержимое файлов данных с указанного смещения
    /// </summary>
    public Task<CommandResponce> GetLog(List<Device> devices)
    {
        return ExecuteAsync("getlog", new CommandResponce { devices = devices });
    }

    /// <summary>
    /// Файлы, выгруженные устройством на сервер
    /// </summary>
    public Task<FilesResponse> GetRemoteFileList(int virtual_id)
    {
        _logger.LogDebug("Запрос списка файлов устройства {virtual_id} на {server}", virtual_id, _server?.addrServer);
        return _onlineConf.ExecuteAuthorizedRequestAsync<FilesResponse>("getremotefiles", new { virtual_id });
    }

    /// <summary>
    /// Часть файла устройства: не больше length байт с offset
    /// </summary>
    public async Task<byte[]> GetRemoteFileContent(int virtual_id, string fileName, int offset, int length)
    {
        var request = new Device
        {
            virtual_id = virtual_id,
            datafiles = new List<DataFiles> { new() { name = fileName, offset = offset, size = length } }
        };
        CommandResponce result = await ExecuteAsync("getremotefile", new CommandResponce { devices = new List<Device> { request } });
        return result?.devices?.FirstOrDefault()?.datafiles?.FirstOrDefault()?.content;
    }

    private Task<CommandResponce> ExecuteAsync(string typeReq, CommandResponce request)
    {
        _logger.LogDebug("Запрос {typeReq} на {server}", typeReq, _server?.addrServer);
        return _onlineConf.ExecuteAuthorizedRequestAsync<CommandResponce>(typeReq, request);
    }
}
