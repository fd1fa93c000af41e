/*
 * Tests DeviceReader against PlcSim run in-process on a free loopback port and serving a register
 * file written to a temp file. One test checks the decoded weighing values and switch flags, the
 * other that an unreachable device gives null readings and a reason in Message.
 */
using AOES.Controller;
using AOES.Model;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace AOES.Tests
{
    public class DeviceReaderTests
    {
        /// <summary>
        /// Binding port 0 lets the system pick an unused port, which is released at once so PlcSim
        /// can bind it next.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Starts PlcSim on a free port of 127.0.0.1 with the given register file.
        /// </summary>
        internal static DeviceModel StartPlcSim(string registers)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, registers);
            int port = FreePort();
            // Main loops on accept forever, so it runs on a background thread that ends with the
            // test process.
            new Thread(() => PlcSim.Program.Main(new[] { port.ToString(), file })) { IsBackground = true }.Start();
            var device = new DeviceModel { Ip = "127.0.0.1", Port = port };
            // Up to 50 connect attempts 100 ms apart, about five seconds, wait for the listener to
            // come up, and each attempt uses a new DeviceReader.
            for (int i = 0; i < 50 && !new DeviceReader(device).Connect(); i++)
            {
                Thread.Sleep(100);
            }
            return device;
        }

        [Fact]
        public void ReadsTheWeighingAndTheFlagsFromThePlc()
        {
            // D111 and D112 hold one 32-bit total, low word first: 34464 + 1 × 65536 = 100000.
            // PlcSim stores -5 and -120 as their 16-bit two's complement, and they must read back
            // signed. Each part weight takes two registers, hence D116 to D122 in steps of two.
            var reader = new DeviceReader(StartPlcSim("D100=TGHU1234567\nD110=7\nD111=34464\nD112=1\nD113=-5\nD114=3\nD115=-120\nD116=25000\nD118=25001\nD120=25002\nD122=25003\nD124=40\nD125=1\nM100=1\nM103=1\nM105=1\n"));
            Assert.True(reader.Connect());

            var value = reader.ReadValue();
            Assert.Equal("TGHU1234567", value.CaseNumber);
            Assert.Equal(7, value.Driver);
            Assert.Equal(100000, value.TotalWeight);
            Assert.Equal(-5, value.DeviationX);
            Assert.Equal(3, value.DeviationY);
            Assert.Equal(-120, value.DeviationWeight);
            Assert.Equal(new[] { 25000, 25001, 25002, 25003 }, new[] { value.PartWeight1, value.PartWeight2, value.PartWeight3, value.PartWeight4 });
            Assert.Equal(40, value.NormType);
            Assert.Equal(1, value.Status);

            var flags = reader.ReadSwitch();
            // Only M100, M103 and M105 are set, so the flags in read order 0 to 5 come out true,
            // false, false, true, false, true.
            Assert.Equal(new[] { true, false, false, true, false, true }, new[] { flags.QZ, flags.YJ, flags.CZ, flags.WD, flags.PX, flags.PZ });
            reader.Close();
        }

        [Fact]
        public void AnUnreachableDeviceGivesNoReadingAndAReason()
        {
            int port = FreePort();
            var reader = new DeviceReader(new DeviceModel { Ip = "127.0.0.1", Port = port });
            Assert.False(reader.Connect());
            Assert.Null(reader.ReadValue());
            Assert.Null(reader.ReadSwitch());
            Assert.False(string.IsNullOrEmpty(reader.Message));
        }
    }
}
