/*
 * Typed settings; ConfigRepository.Get fills each property from the config row keyed by its name.
 */
namespace AOES.Dto
{
    public class ConfigDto
    {
        public int FeetWeight20 { get; set; }

        public int FeetWeight40 { get; set; }

        public bool DriverSetCaseNumber { get; set; }
    }
}
