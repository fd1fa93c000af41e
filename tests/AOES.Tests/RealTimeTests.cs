/*
 * Turns a device reading into a record, saves it and prints its ticket, and checks the derived
 * fields. The first test runs end to end against a simulated PLC, the database and the printer.
 * The second calls only the CreateRecord mapping. The assembly attribute turns off parallel runs
 * across the whole test assembly, so tests sharing the database and the Printed directory run one
 * at a time.
 */
using AOES.Code;
using AOES.Controller;
using AOES.Dto;
using AOES.Model;
using System;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AOES.Tests
{
    public class RealTimeTests
    {
        [Fact]
        public async Task AReadingIsSavedAsARecordAndItsTicketPrinted()
        {
            // The register values fed to the simulator come back below as case number MSCU7654321,
            // driver 9 and gross weight 31000.
            var reader = new DeviceReader(DeviceReaderTests.StartPlcSim("D100=MSCU7654321\nD110=9\nD111=31000\nD124=40\nD125=2\n"));
            Assert.True(reader.Connect());
            var config = await new ConfigRepository().Get();
            // No driver model is given, so the Driver field keeps the numeric code, as the
            // assertion on "9" expects.
            var record = RealTimeForm.CreateRecord(reader.ReadValue(), null, config);
            record.Operator = "admin";

            var saved = await new RecordRepository().Insert(record);
            // The saved number must be today's date as yyyyMMdd followed by exactly five digits.
            Assert.Matches("^" + DateTime.Now.ToString("yyyyMMdd") + @"\d{5}$", saved.Number);
            Assert.Equal("9", saved.Driver);
            Assert.Equal("40英尺", saved.NormType);
            Assert.Equal(config.FeetWeight40, saved.TareWeight);
            // The tare comes from the configured 40-foot weight, so the expected net is derived
            // from config: a tare of 4000 would give 27000.
            Assert.Equal(31000 - config.FeetWeight40, saved.NetWeight);
            Assert.Equal("不合格", saved.State);
            // GetTop(1) must return the record just saved as the newest.
            Assert.Equal(saved.Number, (await new RecordRepository().GetTop(1))[0].Number);

            var ticket = PrinterTests.Print(new Printer("WeighTicket", saved));
            // This check depends on the stored print settings placing the case number at B4.
            Assert.Equal("MSCU7654321", PrinterTests.Cell(ticket, "B4"));
        }

        [Fact]
        public void A20FootReadingWithStatus0IsPassedAndTakesTheDriversName()
        {
            var config = new ConfigDto { FeetWeight20 = 2000, FeetWeight40 = 4000 };
            // Only the mapping runs here: the 20-foot tare of 2000 is taken from 21000 gross to
            // give 19000 net, and the driver model's name replaces the code 3.
            var record = RealTimeForm.CreateRecord(new ValueDataModel { Driver = 3, TotalWeight = 21000, NormType = 20, DeviationX = -4 }, new DriverModel { Code = 3, Name = "王五" }, config);
            Assert.Equal("王五", record.Driver);
            Assert.Equal("20英尺", record.NormType);
            Assert.Equal(2000, record.TareWeight);
            Assert.Equal(19000, record.NetWeight);
            Assert.Equal(-4, record.DeviationX);
            Assert.Equal("合格", record.State);
        }
    }
}
