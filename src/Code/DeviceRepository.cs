/*
 * Reads and writes rows of the device table through Dapper. Each method opens its own connection
 * from DataBaseConfig.GetSqlConnection and disposes it when the call ends. Insert and Update keep
 * device names unique in code: they first count rows with the same name and return -1 without
 * writing if one exists. Otherwise they return the affected row count. No state is shared between
 * calls.
 */
using AOES.Model;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AOES.Code
{
    /// <summary>
    /// 称重指示器持久层
    /// </summary>
    public class DeviceRepository
    {
        /// <summary>
        /// 称重指示器入库
        /// </summary>
        /// <param name="entity">称重指示器实体</param>
        /// <returns></returns>
        public async Task<int> Insert(DeviceModel entity)
        {
            // Name uniqueness is checked only by this count, and the time column is filled by the
            // database's NOW() rather than taken from the entity.
            string existSql = "Select count(1) from device where name=@Name";
            string insertSql = "INSERT INTO device (ip,name,port,time)VALUES(@ip,@name,@port,NOW())";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                var count = await conn.QueryFirstAsync<int>(existSql,new { Name=entity.Name});
                // A duplicate name returns -1, which differs from the 0 an insert that wrote
                // nothing would report, so callers can tell the two apart.
                if(count>0)
                {
                    return -1;
                }
                return await conn.ExecuteAsync(insertSql,entity);
            }
        }
        /// <summary>
        /// 查询所有称重指示器记录
        /// </summary>
        /// <returns></returns>
        public async Task<List<DeviceModel>> GetList()
        {
            string selectSql = "SELECT device.id,device.ip,device.name,device.port,time FROM device order by id asc";
            using(var conn=DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(()=>conn.Query<DeviceModel>(selectSql).ToList());
            }
        }
        /// <summary>
        /// 删除称重指示器
        /// </summary>
        /// <param name="id">称重指示器ID</param>
        /// <returns></returns>
        public async Task<int> Delete(int id)
        {
            string deleteSql = "Delete from device where id=@Id";
            using(var conn=DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(()=>conn.ExecuteAsync(deleteSql,new { Id=id}));
            }
        }
        /// <summary>
        /// 修改称重指示器
        /// </summary>
        /// <param name="entity">称重指示器实体</param>
        /// <returns></returns>
        public async Task<int> Update(DeviceModel entity)
        {
            // Excluding the row's own Id lets a device keep its current name, so only a clash with
            // another device returns -1; the time column is left unchanged.
            string existSql = "Select count(1) from device where name=@Name and id<>@Id";
            string updateSql= "UPDATE device SET device.ip=@Ip,device.name=@Name,device.port=@Port WHERE id=@Id ";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                var count = await conn.QueryFirstAsync<int>(existSql, entity);
                if (count > 0)
                {
                    return -1;
                }
                return await conn.ExecuteAsync(updateSql,entity);
            }
        }
    }
}
