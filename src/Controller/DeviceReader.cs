/*
 * Reads one weighing from the scale's PLC of a device, through MelsecMcNet. A failed connect or
 * read gives false or null with the reason in Message; nothing throws.
 */
using AOES.Model;
using HslCommunication.Profinet.Melsec;
using System.Text;

namespace AOES.Controller
{
    public class DeviceReader
    {
        // The register map of the scale's PLC:
        // D100–D105 case number (text, 2 characters a word, the first in the low byte)
        // D110 driver code
        // D111–D112 total weight (32-bit, low word first)
        // D113 deviation X, D114 deviation Y, D115 deviation weight (signed)
        // D116–D123 part weights 1–4 (32-bit each, low word first)
        // D124 norm type (20 or 40), D125 status
        // M100–M105 the flags QZ, YJ, CZ, WD, PX, PZ
        private const string ValueAddress = "D100";
        private const ushort ValueLength = 26;
        private const int CaseNumberWords = 6;
        private const string SwitchAddress = "M100";
        private const ushort SwitchLength = 6;

        private readonly MelsecMcNet plc;

        public DeviceReader(DeviceModel device)
        {
            plc = new MelsecMcNet(device.Ip, device.Port);
        }

        public string Message { get; private set; }

        public bool Connect()
        {
            var result = plc.ConnectServer();
            Message = result.Message;
            return result.IsSuccess;
        }

        public ValueDataModel ReadValue()
        {
            var result = plc.ReadUInt16(ValueAddress, ValueLength);
            Message = result.Message;
            if (!result.IsSuccess)
            {
                return null;
            }
            ushort[] d = result.Content;
            int Int32At(int i) => d[i] | d[i + 1] << 16;
            var text = new byte[CaseNumberWords * 2];
            for (int i = 0; i < CaseNumberWords; i++)
            {
                text[2 * i] = (byte)d[i];
                text[2 * i + 1] = (byte)(d[i] >> 8);
            }
            return new ValueDataModel
            {
                CaseNumber = Encoding.ASCII.GetString(text).TrimEnd('\0', ' '),
                Driver = d[10],
                TotalWeight = Int32At(11),
                DeviationX = (short)d[13],
                DeviationY = (short)d[14],
                DeviationWeight = (short)d[15],
                PartWeight1 = Int32At(16),
                PartWeight2 = Int32At(18),
                PartWeight3 = Int32At(20),
                PartWeight4 = Int32At(22),
                NormType = d[24],
                Status = d[25],
            };
        }

        public SwitchDataModel ReadSwitch()
        {
            var result = plc.ReadBool(SwitchAddress, SwitchLength);
            Message = result.Message;
            if (!result.IsSuccess)
            {
                return null;
            }
            bool[] m = result.Content;
            return new SwitchDataModel { QZ = m[0], YJ = m[1], CZ = m[2], WD = m[3], PX = m[4], PZ = m[5] };
        }

        public void Close()
        {
            plc.ConnectClose();
        }
    }
}
