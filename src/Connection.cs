/*
 * Holds serial-link and polling settings, with defaults set in the constructor. SetConnection
 * applies the port name and response timeout to a SerialPort with fixed framing.
 */
using System;
using Modbus.Device;
using System.IO.Ports;
using System.Globalization;

namespace SensorCalibrator
{
    public class Connection
    {
        public Connection()
        {
            PortName = "COM1";
            ResponseTimeout = 100; // ms
            DelayPoll = 10; //ms
            Slave = 250;
            AttAmplValue = 4;
            AttAmplValueMin = 0.5f;
            AttAmplValueMax = 2;
            LostConnectionTimeout = 60000;
            MaxSlave = 250;
            MaxThreshold = 3.4e+38;
            // A fixed en-GB culture means numbers formatted or parsed through ci use a period as
            // the decimal separator, whatever the machine's locale.
            ci = new CultureInfo("en-GB");
            currenttype = ConcentrationType._LFL;
        }

        /// <summary>
        /// Values are copied when this is called, so set PortName and ResponseTimeout first; later
        /// changes do not reach an already configured port.
        /// </summary>
        public void SetConnection(SerialPort serialPort)
        {
            // ResponseTimeout becomes the port's ReadTimeout in milliseconds, after which a
            // blocking read throws TimeoutException.
            serialPort.PortName = this.PortName;
            serialPort.Parity = Parity.None;
            serialPort.StopBits = StopBits.One;
            serialPort.BaudRate = 115200;
            serialPort.DataBits = 8;
            // Set the read timeout
            serialPort.ReadTimeout = this.ResponseTimeout;
        }

        public string PortName { get; set; }
        public int ResponseTimeout { get; set; }
        public int DelayPoll { get; set; }
        public String Image { get; set; }
        public ConcentrationType currenttype { get; set; }
        public String Compensation { get; set; }
        public int Slave { get; set; }
        public CultureInfo ci { get; set; }
        public int LostConnectionTimeout { get; set; }
        public int AttAmplValue { get; set; }
        public float AttAmplValueMin { get; set; }
        public float AttAmplValueMax { get; set; }
        public int MaxSlave { get; set; }
        public double MaxThreshold { get; set; }
    }
}
