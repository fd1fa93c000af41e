/*
 * Carries one set of readings: case number, operator code, total weight, X/Y and weight
 * deviations, four part weights, norm type and status. Its deviations are short, while RecordModel
 * holds them as int.
 */
namespace AOES.Model
{
    public class ValueDataModel
    {
        public int Id { get; set; }
        public string CaseNumber { get; set; }
        public ushort Driver { get; set; }
        public int TotalWeight { get; set; }
        public short DeviationX { get; set; }
        public short DeviationY { get; set; }
        public short DeviationWeight { get; set; }
        public int PartWeight1 { get; set; }
        public int PartWeight2 { get; set; }
        public int PartWeight3 { get; set; }
        public int PartWeight4 { get; set; }
        public ushort NormType { get; set; }
        public ushort Status { get; set; }
    }
}
