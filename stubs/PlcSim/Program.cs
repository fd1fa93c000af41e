/*
 * PlcSim, the PLC stand-in for the scale (there is no PLC here). Usage: PlcSim <port> <register file>.
 * It listens on 127.0.0.1 and answers the text requests of stubs/HslCommunication ("D100 26":
 * 26 word registers from D100; "M100 6": 6 bit registers from M100) with "OK v1 v2 ...", or
 * "ERR message". The register file is read anew at each request, one register a line:
 *   D111=25000        a whole number fills one word (a bit for M)
 *   D100=TGHU1234567  a text value (or one in quotes) fills consecutive words, two characters a
 *                     word, the first in the low byte
 * Registers the file does not name read 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PlcSim
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("PlcSim: 127.0.0.1:" + args[0] + ", registers from " + args[1]);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, args[1])) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client, string file)
        {
            using (client)
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream);
                var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };
                string request;
                while ((request = reader.ReadLine()) != null)
                {
                    writer.WriteLine(Answer(request, file));
                }
            }
        }

        private static string Answer(string request, string file)
        {
            try
            {
                string[] parts = request.Split(' ');
                string area = parts[0].Substring(0, 1).ToUpper();
                if (area != "D" && area != "M")
                {
                    return "ERR 不支持的地址 " + parts[0];
                }
                int start = int.Parse(parts[0].Substring(1));
                var registers = Load(file);
                return "OK " + string.Join(" ", Enumerable.Range(start, int.Parse(parts[1]))
                    .Select(i => registers.TryGetValue(area + i, out ushort value) ? value : 0));
            }
            catch (Exception ex)
            {
                return "ERR " + ex.Message;
            }
        }

        private static Dictionary<string, ushort> Load(string file)
        {
            var registers = new Dictionary<string, ushort>();
            foreach (string line in File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Contains("=")))
            {
                string name = line.Substring(0, line.IndexOf('=')).Trim().ToUpper();
                string value = line.Substring(line.IndexOf('=') + 1).Trim();
                if (!value.StartsWith("\"") && int.TryParse(value, out int number))
                {
                    registers[name] = unchecked((ushort)number);
                    continue;
                }
                value = value.Trim('"');
                int address = int.Parse(name.Substring(1));
                for (int i = 0; i < value.Length; i += 2)
                {
                    registers[name.Substring(0, 1) + (address + i / 2)] = (ushort)(value[i] | (i + 1 < value.Length ? value[i + 1] << 8 : 0));
                }
            }
            return registers;
        }
    }
}
