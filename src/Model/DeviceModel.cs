/*
 * One device entry: an IP address and port, with a display name and a time.
 */
using System;

namespace AOES.Model
{
    public class DeviceModel
    {
        public int Id { get; set; }
        public string Ip { get; set; }
        public string Name { get; set; }
        public int Port { get; set; }
        public DateTime Time { get; set; }
    }
}
