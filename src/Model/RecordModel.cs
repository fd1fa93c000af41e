/*
 * Holds one weighing record. Printer reflects over all of its public properties and writes each
 * value, through ToString, into the template cells configured for that property name.
 */
using System;

namespace AOES.Model
{
    public class RecordModel
    {
        public int Id { get; set; }       
        public string Number { get; set; }
        public string CaseNumber { get; set; }
        public string Censor { get; set; }
        public string Client { get; set; }
        public string Operator { get; set; }
        public string Driver { get; set; }
        /// <summary>
        /// Weights are whole numbers; on the ticket they become text, not numeric cells.
        /// </summary>
        public int GrossWeight { get; set; }
        public int TareWeight { get; set; }
        public int NetWeight { get; set; }
        public DateTime Time { get; set; }
        public string NormType { get; set; }          
        public int DeviationX { get; set; }
        public int DeviationY { get; set; }
        public int DeviationWeight { get; set; }
        public DateTime PrintTime { get; set; }
        public string State { get; set; }
        public string Remark { get; set; }
        public short Type { get; set; }
        public int Lamp { get; set; }
    }
}
