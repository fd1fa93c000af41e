/*
 * Reads and writes the censor table through Dapper. Each call opens a fresh MySQL connection from
 * DataBaseConfig and disposes it when the call returns. Insert and Update first count rows with
 * the same name and return -1 on a clash without writing. Otherwise they return the affected-row
 * count from ExecuteAsync, so a caller can tell a duplicate (-1) from a missing row (0). Get
 * returns null when no row has the given id.
 */
using AOES.Model;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AOES.Code
{
    public class CensorRepository
    {

        /// <summary>
        /// 写入检查员
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<int> Insert(CensorModel entity)
        {          
            // The count query is bound to the name only. The insert is bound from the whole
            // entity, and its time comes from NOW(), not from entity.Time.
            string existSql = @"Select count(1) from censor where name=@Name";
            string insertSql = "INSERT into censor (name,time) VALUES (@name,NOW())";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // QueryFirstAsync is safe here because count(1) always yields exactly one row.
                var count = await conn.QueryFirstAsync<int>(existSql, new { entity.Name });
                if (count > 0)
                {
                    return -1;
                }
                return await Task.Run(() => conn.ExecuteAsync(insertSql, entity));
            }
        }
        /// <summary>
        /// 更新检查员
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<int> Update(CensorModel entity)
        {
            // Excluding the row's own id lets an unchanged name be saved. For example, saving id 3
            // with its current name counts 0 and goes ahead.
            string existSql = @"Select count(1) from censor where name=@Name and id<>@Id";
            // Only the name changes; the stored time is kept.
            string updateSql = "UPDATE censor SET name=@Name WHERE id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                var count = await conn.QueryFirstAsync<int>(existSql, entity);
                if (count > 0)
                {
                    return -1;
                }
                return await Task.Run(() => conn.ExecuteAsync(updateSql, entity));
            }
        }
        /// <summary>
        /// 查询所有检查员
        /// </summary>
        /// <returns></returns>
        public async Task<List<CensorModel>> GetList()
        {
            string selectSql = "SELECT id,name,time from censor ORDER BY id ASC";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Awaiting inside the using block means the connection is disposed only after the
                // query has finished.
                return await Task.Run(() => conn.Query<CensorModel>(selectSql).ToList());
            }
        }
        /// <summary>
        /// 查询单个检查员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<CensorModel> Get(int id)
        {
            string selectSql = @"SELECT id,name,time FROM censor WHERE id=@id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Returns null when no censor has this id.
                return await Task.Run(() => conn.QueryFirstOrDefault<CensorModel>(selectSql, new { id }));
            }
        }
        /// <summary>
        /// 删除检查员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<int> Delete(int id)
        {
            string deleteSql = @"DELETE FROM censor WHERE id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Returns the number of rows deleted, which is 0 when the id does not exist.
                return await Task.Run(() => conn.ExecuteAsync(deleteSql, new { Id = id }));
            }
        }
    }
}
