// Replaces the Modbus RTU master of the Modbus library the program was written against (not served
// by any package registry), with only the members the program calls.
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Modbus.Utility;

namespace Modbus.Device
{
    public class ModbusTransport
    {
        private readonly SerialPort port;

        internal ModbusTransport(SerialPort port) => this.port = port;

        private const int Retries = 3;

        public int WaitToRetryMilliseconds { get; set; } = 250;
        public int ReadTimeout { get => port.ReadTimeout; set => port.ReadTimeout = value; }
        public int WriteTimeout { get => port.WriteTimeout; set => port.WriteTimeout = value; }

        /// <summary>
        /// Sends the request and returns it with the reply. A missing or corrupt reply is asked
        /// for again after WaitToRetryMilliseconds; the last failure is thrown.
        /// </summary>
        internal Frame[] Exchange(byte[] pdu, byte slave, Func<byte[], ushort[]> decodeReply)
        {
            var request = new byte[pdu.Length + 3];
            request[0] = slave;
            Array.Copy(pdu, 0, request, 1, pdu.Length);
            Array.Copy(ModbusUtility.CalculateCrc(request, request.Length - 2), 0, request, request.Length - 2, 2);
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    port.DiscardInBuffer();
                    port.Write(request, 0, request.Length);
                    byte[] reply = ReadReply(request);
                    bool error = (reply[1] & 0x80) != 0;
                    return new[]
                    {
                        new Frame(request, new[] { Word(request, 2), Word(request, 4) }, false),
                        new Frame(reply, error ? new ushort[0] : decodeReply(reply), error)
                    };
                }
                catch (Exception ex) when (ex is TimeoutException || ex is IOException)
                {
                    if (attempt >= Retries)
                        throw;
                    Thread.Sleep(WaitToRetryMilliseconds);
                }
            }
        }

        private byte[] ReadReply(byte[] request)
        {
            var head = ReadBytes(3);
            if (head[0] != request[0] || (head[1] & 0x7F) != request[1])
                throw new IOException("Reply from another slave or function.");
            int length = (head[1] & 0x80) != 0 ? 5 : request[1] == 16 ? 8 : 5 + head[2];
            var reply = new byte[length];
            Array.Copy(head, reply, 3);
            Array.Copy(ReadBytes(length - 3), 0, reply, 3, length - 3);
            var crc = ModbusUtility.CalculateCrc(reply, length - 2);
            if (crc[0] != reply[length - 2] || crc[1] != reply[length - 1])
                throw new IOException("Reply with a bad CRC.");
            return reply;
        }

        internal static ushort Word(byte[] frame, int index) => (ushort)(frame[index] << 8 | frame[index + 1]);

        private byte[] ReadBytes(int count)
        {
            var buffer = new byte[count];
            for (int done = 0; done < count;)
                done += port.Read(buffer, done, count - done);
            return buffer;
        }
    }

    public class ModbusSerialMaster
    {
        private ModbusSerialMaster(SerialPort port) => Transport = new ModbusTransport(port);

        public ModbusTransport Transport { get; }

        /// <summary>A master over a port that is already open.</summary>
        public static ModbusSerialMaster CreateRtu(SerialPort serialPort) => new ModbusSerialMaster(serialPort);

        public Frame[] ReadHoldingRegistersFull(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
            => Read(3, slaveAddress, startAddress, numberOfPoints);

        public Frame[] ReadInputRegistersFull(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
            => Read(4, slaveAddress, startAddress, numberOfPoints);

        public Frame[] WriteMultipleRegistersFull(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            var pdu = new byte[6 + data.Length * 2];
            pdu[0] = 16;
            PutWord(pdu, 1, startAddress);
            PutWord(pdu, 3, (ushort)data.Length);
            pdu[5] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
                PutWord(pdu, 6 + i * 2, data[i]);
            return Transport.Exchange(pdu, slaveAddress, reply => new[] { ModbusTransport.Word(reply, 2), ModbusTransport.Word(reply, 4) });
        }

        private Frame[] Read(byte function, byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            var pdu = new byte[5];
            pdu[0] = function;
            PutWord(pdu, 1, startAddress);
            PutWord(pdu, 3, numberOfPoints);
            return Transport.Exchange(pdu, slaveAddress, Registers);
        }

        private static ushort[] Registers(byte[] reply)
        {
            var registers = new ushort[reply[2] / 2];
            for (int i = 0; i < registers.Length; i++)
                registers[i] = ModbusTransport.Word(reply, 3 + i * 2);
            return registers;
        }

        private static void PutWord(byte[] frame, int index, ushort value)
        {
            frame[index] = (byte)(value >> 8);
            frame[index + 1] = (byte)value;
        }
    }
}
