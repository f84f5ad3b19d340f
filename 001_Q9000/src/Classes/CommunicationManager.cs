using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Q9000.Classes
{
    /// <summary>
    /// Serial link to the controller board. Commands are sent as written, for example "{GV}",
    /// and each reply line from the board replaces Status. The port settings are strings and are
    /// applied when FindSerialPort opens a port.
    ///
    /// Replies are read by a background thread rather than the DataReceived event, because Mono
    /// never raises DataReceived. The thread works the same way under .NET on Windows.
    /// </summary>
    class CommunicationManager
    {
        public enum TransmissionType { Text }

        private const string NO_DEVICE = "No device has been connected.";

        // How long FindSerialPort waits for an answer on each port.
        private const int ANSWER_TIMEOUT_MS = 1000;

        private SerialPort comPort = new SerialPort();
        private Thread readThread = null;
        private volatile bool isReading = false;
        private volatile string _status = string.Empty;
        private StringBuilder lineBuffer = new StringBuilder();
        private string lastPortName = string.Empty;

        private string _baudRate = "9600";
        public string BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }

        private string _dataBits = "8";
        public string DataBits
        {
            get { return _dataBits; }
            set { _dataBits = value; }
        }

        private string _parity = "None";
        public string Parity
        {
            get { return _parity; }
            set { _parity = value; }
        }

        private string _stopBits = "1";
        public string StopBits
        {
            get { return _stopBits; }
            set { _stopBits = value; }
        }

        private TransmissionType _transType = TransmissionType.Text;
        public TransmissionType CurrentTransmissionType
        {
            get { return _transType; }
            set { _transType = value; }
        }

        /// <summary>
        /// The last line received from the board, without its line terminator. WriteData sets it
        /// to "busy" until the reply arrives, so a reply from an earlier command cannot be taken
        /// for the new one, and callers can wait with while (Status.Contains("busy")).
        /// It is empty when no port is open or the last write failed.
        /// </summary>
        public string Status
        {
            get { return _status; }
        }

        /// <summary>
        /// Sends a command to the board.
        /// </summary>
        public void WriteData(string msg)
        {
            if (!comPort.IsOpen)
            {
                _status = string.Empty;
                return;
            }

            _status = "busy";
            try
            {
                comPort.Write(msg);
            }
            catch (Exception)
            {
                // The board is gone (unplugged or stopped).
                _status = string.Empty;
            }
        }

        /// <summary>
        /// Tries each serial port: opens it with the current settings, sends command and waits
        /// briefly for a reply containing answerPrefix. The port that answers stays open and its
        /// name is returned. The port found last time is tried first.
        /// </summary>
        public string FindSerialPort(string command, string answerPrefix)
        {
            List<string> portNames = new List<string>();

            ClosePort();

            foreach (string name in SerialPort.GetPortNames())
            {
                if (name == lastPortName)
                {
                    portNames.Insert(0, name);
                }
                else
                {
                    portNames.Add(name);
                }
            }

            foreach (string name in portNames)
            {
                try
                {
                    comPort.PortName = name;
                    comPort.BaudRate = int.Parse(_baudRate);
                    comPort.DataBits = int.Parse(_dataBits);
                    comPort.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), _parity);
                    comPort.StopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), _stopBits);
                    comPort.ReadTimeout = 100;
                    comPort.WriteTimeout = 500;
                    comPort.Open();
                    comPort.DiscardInBuffer();
                    StartReading();

                    WriteData(command);

                    DateTime startTime = DateTime.Now;
                    while ((DateTime.Now - startTime).TotalMilliseconds < ANSWER_TIMEOUT_MS)
                    {
                        if (_status.Contains(answerPrefix))
                        {
                            lastPortName = name;
                            return name;
                        }
                        Thread.Sleep(20);
                    }
                }
                catch (Exception)
                {
                    // Cannot open this port or it is not ours; try the next one.
                }

                ClosePort();
            }

            _status = string.Empty;
            return NO_DEVICE;
        }

        /// <summary>
        /// Drops anything waiting in the port's buffers and any partly received line.
        /// </summary>
        public void CleanOutBuffer()
        {
            lock (lineBuffer)
            {
                lineBuffer.Length = 0;
            }

            if (!comPort.IsOpen) return;

            try
            {
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
            }
            catch (Exception)
            {
            }
        }

        private void StartReading()
        {
            lock (lineBuffer)
            {
                lineBuffer.Length = 0;
            }
            isReading = true;
            readThread = new Thread(ReadPort);
            readThread.IsBackground = true;
            readThread.Name = "CommunicationManager";
            readThread.Start();
        }

        private void ClosePort()
        {
            isReading = false;
            if (readThread != null)
            {
                readThread.Join(1000);
                readThread = null;
            }

            try
            {
                if (comPort.IsOpen) comPort.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ReadPort()
        {
            byte[] buffer = new byte[256];
            int count;

            while (isReading)
            {
                try
                {
                    count = comPort.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    // The port was closed or the device went away.
                    break;
                }

                if (count <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }

                TakeText(Encoding.ASCII.GetString(buffer, 0, count));
            }
        }

        // Each complete line (ended by CR and/or LF) becomes the new Status.
        private void TakeText(string text)
        {
            lock (lineBuffer)
            {
                foreach (char c in text)
                {
                    if (c == '\r' || c == '\n')
                    {
                        string line = lineBuffer.ToString().Trim();
                        lineBuffer.Length = 0;
                        if (line != string.Empty)
                        {
                            _status = line;
                        }
                    }
                    else
                    {
                        lineBuffer.Append(c);
                    }
                }
            }
        }
    }
}
