/*
 * Manages the driver table of scale operators, each with a unique name and a unique numeric code.
 * Insert and Update return -1 before writing if either field clashes with another row; otherwise
 * they return the affected-row count. Get looks a row up by code, not by id, and returns null when
 * none matches. Each method opens and disposes its own connection.
 */
using AOES.Model;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AOES.Code
{
    public class DriverRepository
    {
        /// <summary>
        /// 写入司磅员
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<int> Insert(DriverModel entity)
        {
            // A match on either field blocks the insert. For example, a new operator with a fresh
            // name but an existing code returns -1.
            string existSql = @"Select count(1) from driver where name=@Name or code=@Code";
            string insertSql = "INSERT into driver (code,name,time) VALUES (@Code,@Name,NOW())";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                var count = await conn.QueryFirstAsync<int>(existSql, new { entity.Name, entity.Code });
                if (count > 0)
                {
                    return -1;
                }
                return await conn.ExecuteAsync(insertSql, entity);
            }
        }
        /// <summary>
        /// 更新司磅员
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<int> Update(DriverModel entity)
        {
            // The parentheses make id<>@Id apply to both matches. Without them, the edited row's
            // own unchanged name would count, and every such save would return -1.
            string existSql = @"Select count(1) from driver where (name=@Name or code=@Code) and id<>@Id";
            // Code and name are both updated; the stored time is kept.
            string updateSql = "Update driver set code=@Code,name=@Name where id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                var count = await conn.QueryFirstAsync<int>(existSql, entity);
                if (count > 0)
                {
                    return -1;
                }
                return await conn.ExecuteAsync(updateSql, entity);
            }
        }
        /// <summary>
        /// 删除司磅员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<int> Delete(int id)
        {
            string deleteSql = @"Delete from driver  WHERE id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Returns 0 when the id does not exist.
                return await conn.ExecuteAsync(deleteSql, new { Id = id });
            }
        }
        /// <summary>
        /// 查询所有司磅员
        /// </summary>
        /// <returns></returns>
        public async Task<List<DriverModel>> GetList()
        {
            string selectSql = @"SELECT id,code, name, time from driver ORDER BY id ASC";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(()=> conn.Query<DriverModel>(selectSql).ToList());
            }
        }
        /// <summary>
        /// 查询司磅员
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public async Task<DriverModel> Get(int code)
        {
            // Takes the first row with this code; the checks in Insert and Update keep codes
            // unique through this class.
            string selectSql = @"SELECT id,code,name,time FROM driver WHERE code=@Code";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(() => conn.QueryFirstOrDefault<DriverModel>(selectSql, new { Code = code }));
            }
        }
    }
}
