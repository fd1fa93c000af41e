/*
 * Stand-in for the HslCommunication library (no registry serves it): MelsecMcNet with only the
 * members that AOES.Controller.DeviceReader calls. It talks a plain text protocol over TCP to
 * stubs/PlcSim, the PLC stand-in: a request "D100 26" asks for 26 registers from D100, the answer
 * is "OK" and their values, or "ERR" and a message.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;

namespace HslCommunication
{
    /// <summary>
    /// Only IsSuccess and Message are kept, while the library's OperateResult also carries an
    /// ErrorCode.
    /// </summary>
    public class OperateResult
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }

    public class OperateResult<T> : OperateResult
    {
        public T Content { get; set; }
    }
}

namespace HslCommunication.Profinet.Melsec
{
    public class MelsecMcNet
    {
        private readonly string ipAddress;
        private readonly int port;
        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;

        public MelsecMcNet(string ipAddress, int port)
        {
            this.ipAddress = ipAddress;
            this.port = port;
        }

        public OperateResult ConnectServer()
        {
            ConnectClose();
            try
            {
                client = new TcpClient();
                if (!client.ConnectAsync(ipAddress, port).Wait(1000))
                {
                    throw new TimeoutException("连接超时");
                }
                var stream = client.GetStream();
                stream.ReadTimeout = 1000;
                reader = new StreamReader(stream);
                writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };
                return new OperateResult { IsSuccess = true, Message = "成功" };
            }
            catch (Exception ex)
            {
                ConnectClose();
                return new OperateResult { Message = ex.GetBaseException().Message };
            }
        }

        public OperateResult<ushort[]> ReadUInt16(string address, ushort length) => Read(address, length, ushort.Parse);

        public OperateResult<bool[]> ReadBool(string address, ushort length) => Read(address, length, v => v != "0");

        private OperateResult<T[]> Read<T>(string address, ushort length, Func<string, T> parse)
        {
            // Without ConnectServer a read fails here with 未连接, whereas the library then opens a
            // connection for that one read and closes it afterwards.
            if (client == null)
            {
                return new OperateResult<T[]> { Message = "未连接" };
            }
            try
            {
                writer.WriteLine(address + " " + length);
                string[] answer = (reader.ReadLine() ?? throw new IOException("连接已断开")).Split(' ');
                if (answer[0] != "OK")
                {
                    return new OperateResult<T[]> { Message = string.Join(" ", answer.Skip(1)) };
                }
                return new OperateResult<T[]> { IsSuccess = true, Message = "成功", Content = answer.Skip(1).Select(parse).ToArray() };
            }
            catch (Exception ex)
            {
                ConnectClose();
                return new OperateResult<T[]> { Message = ex.Message };
            }
        }

        public OperateResult ConnectClose()
        {
            client?.Close();
            client = null;
            return new OperateResult { IsSuccess = true, Message = "成功" };
        }
    }
}
