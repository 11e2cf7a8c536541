/*
 * Talks to the firmware update server over a lazily created TCP connection, one per request. A
 * request first connects through TryConnectToServer, writes a query built by
 * FwUpdateServerProtocol, reads the reply into a fixed-size buffer, then disconnects before
 * parsing. GetAvailableVersionOnServer asks which version is available and returns its header;
 * DownloadFwFromServer fetches the image for a known header and fills it in. Replies shorter than
 * expected are handed to the protocol's error parser for logging, and a single cancellation
 * source, canceled in Dispose, is shared by the write calls.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace GSMConf;

internal class FwUpdateServerInteraction : IDisposable
{
    private readonly ILogger logger;
    /// <summary>
    /// Null between requests; Disconnect clears it so the next TryConnectToServer builds a new
    /// client.
    /// </summary>
    private TcpClient? tcpClient;
    /// <summary>
    /// Only the WriteAsync calls observe this token; once Dispose cancels it, later writes throw
    /// and the request methods return null or false.
    /// </summary>
    private readonly CancellationTokenSource cancTocenSource;

    internal FwUpdateServerInteraction(ILogger logger)
    {
        this.logger = logger;
        cancTocenSource = new CancellationTokenSource();
    }

    public void Dispose()
    {
        // The token is never recreated, so after Dispose this instance cannot send again.
        cancTocenSource.Cancel();
        Disconnect();
    }

    internal async Task<bool> TryConnectToServer(bool fast = false)
    {
        // Settings are applied only when a client is created, so the fast flag takes effect only
        // on the first call after construction or Disconnect.
        if (tcpClient == null)
        {
            tcpClient = new TcpClient();
            tcpClient.ReceiveTimeout = fast ? 100 : 1000;
            tcpClient.SendTimeout = fast ? 100 : 1000;

            // увеличиваем буферы для лучшей производительности
            tcpClient.ReceiveBufferSize = 65536;
            tcpClient.SendBufferSize = 65536;

            // устанавливаем таймауты на уровне сокета
            if (tcpClient.Client != null)
            {
                // TcpClient.ReceiveTimeout and SendTimeout set these same socket options, so 500
                // or 2000 ms here replace the 100 or 1000 ms above; NoDelay sends small queries
                // immediately instead of coalescing them.
                tcpClient.Client.ReceiveTimeout = fast ? 500 : 2000;
                tcpClient.Client.SendTimeout = fast ? 500 : 2000;
                tcpClient.Client.NoDelay = true;
            }
        }
        // An already connected client is reused without reconnecting.
        if (tcpClient?.Connected ?? false)
        {
            return true;
        }
        try
        {
            var (host, port) = Domain.ServerAddress.ResolveHost("fwupdate.example", 24874);
            await tcpClient.ConnectAsync(host, port);
            if (tcpClient == null || !tcpClient.Connected)
            {
                this.logger
                    .LogError(ResourceTextUI.FwUpdateServerInteraction_TryConnectToServer_unconnected);
                return false;
            }
        }
        catch (Exception ex)
        {
            // Any resolve or connect failure is logged as an error, with the exception only at
            // debug level, and reported as false; the client object is kept for the next attempt.
            this.logger
                    .LogError(ResourceTextUI.FwUpdateServerInteraction_TryConnectToServer_error);
            this.logger
                    .LogDebug(ex, ResourceTextUI.FwUpdateServerInteraction_TryConnectToServer_error);
            return false;
        }
        return true;
    }

    internal void Disconnect()
    {
        if (tcpClient != null)
        {
            try
            {
                // The stream is closed only while connected, because GetStream throws on a socket
                // that is not connected.
                if (tcpClient.Connected)
                {
                    tcpClient.GetStream().Close();
                }
                tcpClient.Close();
                tcpClient.Dispose();
            }
            catch (Exception ex)
            {
                this.logger.LogDebug(ex, "Ошибка при закрытии соединения");
            }
            finally
            {
                // Clearing in finally means a failed close still leads to a fresh client next
                // time.
                tcpClient = null;
            }
        }
    }

    internal async Task<FirmwareHeader?> GetAvailableVersionOnServer(int number, string devFwPref, UpdatesType type, uint sn, string fwPref)
    {
        // A bad prefix is only logged; the query is still built and sent with it.
        if (fwPref == null || fwPref.Length != 4)
        {
            this.logger.LogDebug("Ошибка префикса прошивки {fwPref}", fwPref);
        }
        try
        {
            if (await TryConnectToServer())
            {
                using (NetworkStream stream = tcpClient!.GetStream())
                {
                    var queryForFW = FwUpdateServerProtocol.GetFWQuery(sn, fwPref, type);
                    // A version reply is 41 bytes, the only length ParceFwQueryAns accepts.
                    var ansBuf = new byte[41];
                    await stream.WriteAsync(queryForFW, 0, queryForFW.Length, cancTocenSource.Token);
                    // The wait is capped at 60 seconds, and the connection is closed before
                    // parsing so it is not held across requests.
                    int ansLen = await WaitAvailableVersion(ansBuf, stream, 60, type);
                    Disconnect();
                    // A short count, such as a 17-byte error reply, goes to TryParceError, which
                    // only logs, and null is returned.
                    if (ansLen == ansBuf.Length)
                    {
                        return FwUpdateServerProtocol.ParceFwQueryAns(ansBuf, sn, type);
                    }
                    else
                    {
                        FwUpdateServerProtocol.TryParceError(ansBuf, ansLen, sn, this.logger);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            logger.LogDebug(ex, "Исключение в получении доступных версий на сервере");
        }
        return null;
    }

    internal async Task<bool> DownloadFwFromServer(int number, FirmwareHeader remoteFwHeader, uint sn, UpdatesType type)
    {
        // The size must be 1 to 2097151 bytes, the same data length range ParceFwAns accepts.
        if (remoteFwHeader.fwSize <= 0 || remoteFwHeader.fwSize >= (2 * 1024 * 1024))
        {
            logger.LogDebug("Недопустимый размер прошивки {fwSize}", remoteFwHeader.fwSize);
            return false;
        }
        try
        {
            if (await TryConnectToServer())
            {
                using (NetworkStream stream = tcpClient!.GetStream())
                {
                    var queryForFW = FwUpdateServerProtocol.GetFwRequest(remoteFwHeader, sn, type);
                    // The reply wraps the image in a 41-byte frame, so a 1024-byte firmware needs
                    // a 1065-byte buffer; any shorter count is treated as an error reply.
                    var ansBuf = new byte[41 + remoteFwHeader.fwSize];
                    await stream.WriteAsync(queryForFW, 0, queryForFW.Length, cancTocenSource.Token);
                    // The same 60 s limit here bounds the whole transfer, not each read.
                    int ansLen = await WaitDownloadAsync(ansBuf, stream, 60, type);
                    Disconnect();
                    if (ansLen == ansBuf.Length)
                    {
                        // On success ParceFwAns stores the image in remoteFwHeader.fwBinData, so
                        // the caller reads the data from the header it passed in.
                        return FwUpdateServerProtocol.ParceFwAns(ansBuf,
                            remoteFwHeader, sn, type);
                    }
                    else
                    {
                        FwUpdateServerProtocol.TryParceError(ansBuf, ansLen, sn, this.logger);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            logger.LogDebug(ex, "Исключение в загрузке версии микропрограммы с сервера");
        }
        return false;
    }

    /// <summary>
    /// Polls the stream every 20 ms and reads only bytes already reported available, returning the
    /// number received, which may be less than the buffer length.
    /// </summary>
    private async Task<int> WaitAvailableVersion(byte[] ansBuf, NetworkStream stream,
        int TimeoutInSec, UpdatesType type)
    {
        var startTime = DateTime.Now;
        var lastProgressTime = startTime;
        int ansLen = 0;
        logger.LogDebug("Начало ожидания доступной версии: ожидается {Length} байт, таймаут {TimeoutInSec} сек, тип {type}",
            ansBuf.Length, TimeoutInSec, type);
        while (ansLen < ansBuf.Length)
        {
            try
            {
                // проверяем доступность данных
                if (stream.DataAvailable)
                {
                    int availableBytes = tcpClient!.Available;
                    logger.LogDebug("Доступно для чтения {available} байт, уже получено {ansLen} из {Length}",
                                  availableBytes, ansLen, ansBuf.Length);

                    if (availableBytes > 0)
                    {
                        // Reads never exceed the remaining buffer space, so any extra bytes stay
                        // in the socket.
                        int bytesToRead = Math.Min(availableBytes, ansBuf.Length - ansLen);
                        logger.LogDebug("Попытка чтения {byt} байт", bytesToRead);

                        int read = stream.Read(ansBuf, ansLen, bytesToRead);
                        logger.LogDebug("Прочитано {read} байт", read);

                        if (read == 0)
                        {
                            logger.LogDebug("Соединение закрыто при ожидании версии, получено {ansLen} байт из {Length}",
                                          ansLen, ansBuf.Length);
                            break;
                        }
                        ansLen += read;
                        lastProgressTime = DateTime.Now;
                        logger.LogDebug("Всего получено {ansLen} из {Length} байт", ansLen, ansBuf.Length);
                        // Skipping the delay lets consecutive chunks be drained back to back.
                        continue; // продолжаем читать без задержки
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Ошибка чтения при ожидании версии: получено {ansLen} байт из {Length}",
                              ansLen, ansBuf.Length);
                break;
            }

            // если после начала приёма нет прогресса более 250мс, завершаем ожидание
            if (ansLen > 0 && (DateTime.Now - lastProgressTime).TotalMilliseconds > 250)
            {
                logger.LogDebug("Нет прогресса более 250мс, завершаем ожидание. Получено {ansLen} байт из {Length}",
                              ansLen, ansBuf.Length);
                break;
            }

            // если таймаут, выходим
            if ((DateTime.Now - startTime).TotalSeconds > TimeoutInSec)
            {
                logger.LogDebug("Таймаут ожидания версии после {TimeoutInSec} сек, получено {ansLen} байт из {Length}",
                              TimeoutInSec, ansLen, ansBuf.Length);
                break;
            }

            await Task.Delay(20);
        }
        logger.LogDebug("Завершение ожидания версии, всего получено {ansLen} байт из {Length}",
                          ansLen, ansBuf.Length);

        return ansLen;
    }

    /// <summary>
    /// Awaits ReadAsync in chunks of at most 64 KiB, all under one token that cancels TimeoutInSec
    /// after the start; e.g. a 300041-byte buffer takes at least five reads, four of 65536 bytes
    /// and one of 37897.
    /// </summary>
    private async Task<int> WaitDownloadAsync(byte[] ansBuf, NetworkStream stream, int TimeoutInSec, UpdatesType type)
    {
        int ansLen = 0;
        logger.LogDebug("Начало загрузки прошивки: ожидается {Length} байт, таймаут {TimeoutInSec} сек, тип {type}",
                      ansBuf.Length, TimeoutInSec, type);
        using (var cts = new CancellationTokenSource(TimeSpan.FromSeconds(TimeoutInSec)))
        {
            while (ansLen < ansBuf.Length && !cts.IsCancellationRequested)
            {
                try
                {
                    // пытаемся читать большими блоками для ускорения
                    int toRead = Math.Min(ansBuf.Length - ansLen, 65536);
                    logger.LogDebug("Попытка чтения {toRead} байт, уже получено {ansLen} из {Length}",
                                  toRead, ansLen, ansBuf.Length);

                    // ReadAsync can return fewer bytes than requested, so the loop keeps advancing
                    // ansLen until the buffer is full.
                    int read = await stream.ReadAsync(ansBuf, ansLen, toRead, cts.Token);

                    // A zero read means the server closed the connection, and the partial count is
                    // returned.
                    if (read == 0)
                    {
                        logger.LogDebug("Разрыв соединения при загрузке прошивки, получено {ansLen} байт из {Length}",
                                      ansLen, ansBuf.Length);
                        break;
                    }

                    ansLen += read;
                    logger.LogDebug("Прочитано {read} байт, всего получено {ansLen} из {Length}",
                                  read, ansLen, ansBuf.Length);
                }
                catch (OperationCanceledException)
                {
                    logger.LogDebug("Таймаут загрузки прошивки после {TimeoutInSec} сек, получено {ansLen} байт из {Length}",
                                  TimeoutInSec, ansLen, ansBuf.Length);
                    break;
                }
                catch (Exception ex)
                {
                    logger.LogDebug(ex, "Ошибка при загрузке прошивки: {Message}, получено {ansLen} байт из {Length}",
                                  ex.Message, ansLen, ansBuf.Length);
                    break;
                }
            }
        }
        logger.LogDebug("Завершение загрузки прошивки, всего получено {ansLen} байт из {Length}",
                      ansLen, ansBuf.Length);
        return ansLen;
    }
}
