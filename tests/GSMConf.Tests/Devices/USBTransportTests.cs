using System.Collections.Generic;
using GSMConf.Domain.USB;
using LowLevelAPI;
using Microsoft.Extensions.Logging.Abstractions;
using USBDevices;
using Xunit;

namespace GSMConf.Tests.Devices
{
    public class USBTransportTests
    {
        /// <summary>
        /// A bridge whose first write after opening fails, as when the link dropped.
        /// </summary>
        private class FailingBridge : IUSBDevice
        {
            internal int opens;
            internal readonly List<byte[]> written = new List<byte[]>();
            private bool failNext;

            public uint VID => 1;
            public uint PID => 2;
            public string serial => "SN1";
            public DeviceKind deviceKind => DeviceKind.AGDevices;
            public bool isOpen { get; private set; }
            public event ReviceTransportError OnUSBError;
            public event ReviceTransportError OnUSBTrace;

            public bool Open(string data = null)
            {
                opens++;
                // Only the first open arms the failure, so the write after a reopen goes through.
                failNext = opens == 1;
                return isOpen = true;
            }

            public bool Close(string data = null)
            {
                isOpen = false;
                return true;
            }

            public int Write(byte[] buffer, string data = null)
            {
                if (failNext)
                {
                    failNext = false;
                    // -1 reports the write as failed, and nothing is recorded in written.
                    return -1;
                }
                written.Add(buffer);
                return buffer.Length;
            }

            /// <summary>
            /// Reads always return 0 bytes.
            /// </summary>
            public int Read(byte[] buffer, int readLength = -1, string data = null) => 0;

            public void Purge()
            {
            }
        }

        [Fact]
        public void FailedWriteReopensTheBridgeAndSendsAgain()
        {
            var bridge = new FailingBridge();
            var transport = new USBTransport(bridge, NullLogger<USBTransport>.Instance);
            transport.Open();

            // The first write fails. The transport is expected to reopen the bridge and send the
            // same buffer once more.
            var sent = transport.Write(new byte[] { 1, 2, 3 });

            Assert.Equal(3, sent);
            // Two opens are expected: the test's own Open and the reopen after the failed write.
            // written holds only the successful send.
            Assert.Equal(2, bridge.opens);
            Assert.Single(bridge.written);
            Assert.Equal(AGUsbState.Opened, transport.state);
        }
    }
}
