/*
 * Pairs a grouping key with its averaged value.
 */
namespace AOES.Dto
{
    public class AvgDto
    {
        public string Key { get; set; }
        public double Avg { get; set; }
    }
}
