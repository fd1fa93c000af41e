/*
 * Stores weighing settings as key/value text rows in the config table and maps them to and from
 * ConfigDto. Each update writes one row per setting, keyed by the DTO property name. Get reads all
 * rows and assigns each int or bool property from the row whose key matches that name. The keys
 * must therefore stay identical to the ConfigDto property names.
 */
using AOES.Dto;
using AOES.Model;
using Dapper;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace AOES.Code
{
    public class ConfigRepository
    {
        /// <summary>
        /// 更新称量设置
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task UpdateFeetSetAsync(ConfigDto entity)
        {
            // Only existing keys are changed; a missing key row is silently left missing, and no
            // row is inserted.
            string updateSql = @"UPDATE config set config.value=@Value where config.key=@Key ";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                await conn.ExecuteAsync(updateSql, new { Value = entity.FeetWeight20, Key = "FeetWeight20" });
                await conn.ExecuteAsync(updateSql, new { Value = entity.FeetWeight40, Key = "FeetWeight40" });
            }
        }
        /// <summary>
        /// Writes only DriverSetCaseNumber, leaving the weight settings untouched.
        /// </summary>
        public async Task UpdateCaseNumberSetAsync(ConfigDto entity)
        {
            string updateSql = @"UPDATE config set config.value=@Value where config.key=@Key ";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Get reads this back as true only when the stored text is exactly 1.
                await conn.ExecuteAsync(updateSql, new { Value = entity.DriverSetCaseNumber, Key = "DriverSetCaseNumber" });
            }
        }
        /// <summary>
        /// 查询单个设置
        /// </summary>
        /// <returns></returns>
        public async Task<ConfigDto> Get()
        {
            ConfigDto config = new ConfigDto();
            string selectSql = @"select config.key,config.value from  config";
            using (IDbConnection conn = DataBaseConfig.GetSqlConnection())
            {
                var models = await Task.Run(() => conn.Query<ConfigModel>(selectSql).ToList());
                PropertyInfo[] dataPro = config.GetType().GetProperties();
                foreach (var item in dataPro)
                {
                    // Chooses on the CLR type name; properties of any other type keep their
                    // default values.
                    switch (item.PropertyType.Name)
                    {
                        case "Int32":
                            // Throws if the key row is missing, because FirstOrDefault then yields
                            // null, or if its text is not an integer, such as abc.
                            item.SetValue(
                                config,int.Parse(models.FirstOrDefault(c => c.Key == item.Name).Value));
                            break;
                        case "Boolean":
                            // Any text other than 1, for example 0 or true, reads as false; a
                            // missing row throws.
                            item.SetValue(config, models.FirstOrDefault(c => c.Key == item.Name).Value == "1");
                            break;
                        default:
                            break;
                    }
                }
            }
            return config;
        }
    }
}
