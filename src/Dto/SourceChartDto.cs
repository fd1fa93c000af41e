/*
 * One chart point: record id, net weight, time, state and lamp value.
 */
using System;

namespace AOES.Dto
{
    public class SourceChartDto
    {
        public int Id { get; set; }
        public int NetWeight { get; set; }
        public DateTime Time { get; set; }
        public string State { get; set; }
        public short Lamp { get; set; }
    }
}
