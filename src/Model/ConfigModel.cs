/*
 * One key/value text row of the config table, which ConfigRepository.Get reads.
 */
namespace AOES.Model
{
    public class ConfigModel
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public string Remark { get; set; }
    }
}
