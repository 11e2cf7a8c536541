using System;
using System.IO.Ports;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.ComPort
{
    /// <summary>
    /// Читает текст, который устройство выдаёт в COM-порт (USB CDC), и сообщает о состоянии порта
    /// </summary>
    public class ReaderComInputData : IDisposable
    {
        private readonly ComPortProperties comPort;
        private readonly ILogger logger;
        private SerialPort serialPort;

        public event Action<string> DataReceived;
        public event Action<ComStateConnection> ChangeState;

        public bool IsError { get; private set; }
        public string ErrorMessage { get; private set; }
        public Exception Exception { get; private set; }

        public ReaderComInputData(ComPortProperties comPort, ILogger logger)
        {
            this.comPort = comPort;
            this.logger = logger;
        }

        public async Task Connection()
        {
            // Cleared first, so an earlier failure does not remain in IsError.
            ClearError();
            ChangeState?.Invoke(ComStateConnection.Connection);
            try
            {
                // Speed, parity, data bits and stop bits are fixed at 115200 8N1; only the port
                // name comes from comPort.
                serialPort = new SerialPort(comPort.PortName, 115200, Parity.None, 8, StopBits.One)
                {
                    DtrEnable = true,
                    RtsEnable = true
                };
                // The handler is attached before Open, so text that arrives right after opening is
                // not missed.
                serialPort.DataReceived += SerialPort_DataReceived;
                // Open can block, so it runs on a pool thread and the caller is not held.
                await Task.Run(() => serialPort.Open());
                ChangeState?.Invoke(ComStateConnection.Connected);
            }
            catch (Exception e)
            {
                // A failed open is reported through IsError, ErrorMessage and Exception, and the
                // state goes back to Disconnected.
                SetError(e);
                ChangeState?.Invoke(ComStateConnection.Disconnected);
            }
        }

        public async Task Disconnect()
        {
            ClearError();
            ChangeState?.Invoke(ComStateConnection.Disconnection);
            try
            {
                if (serialPort != null)
                {
                    serialPort.DataReceived -= SerialPort_DataReceived;
                    await Task.Run(() => serialPort.Close());
                    serialPort.Dispose();
                    serialPort = null;
                }
                // Disconnected is sent even when no port was open.
                ChangeState?.Invoke(ComStateConnection.Disconnected);
            }
            catch (Exception e)
            {
                // If closing fails, no final state is sent after Disconnection.
                SetError(e);
            }
        }

        /// <summary>
        /// Closes the port at once, without the state changes of Disconnect.
        /// </summary>
        public void Dispose()
        {
            if (serialPort == null)
                return;
            serialPort.DataReceived -= SerialPort_DataReceived;
            serialPort.Dispose();
            serialPort = null;
        }

        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Runs on the SerialPort event thread, so subscribers get the text there. The null
                // check covers a port cleared by Disconnect or Dispose in the meantime.
                var data = serialPort?.ReadExisting();
                if (!string.IsNullOrEmpty(data))
                    DataReceived?.Invoke(data);
            }
            catch (Exception ex)
            {
                // Read errors go only to the debug log; they do not set IsError.
                logger.LogDebug(ex, "Ошибка чтения порта {port}", comPort.PortName);
            }
        }

        private void ClearError()
        {
            IsError = false;
            ErrorMessage = null;
            Exception = null;
        }

        private void SetError(Exception e)
        {
            IsError = true;
            // Prefixed with the port name, as in "COM5: <message>".
            ErrorMessage = $"{comPort.PortName}: {e.Message}";
            Exception = e;
        }
    }
}
