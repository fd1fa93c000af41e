/*
 * Reads and writes the client table through Dapper, with one freshly opened connection per call
 * that is disposed on return. Insert and Update count rows with the same name first and return -1
 * on a clash, so callers can tell a duplicate from a write that changed 0 rows. The write methods
 * await ExecuteAsync directly, while GetList and Get wrap synchronous queries in Task.Run. Get
 * returns null for an unknown id.
 */
using AOES.Model;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AOES.Code
{
    public class ClientRepository
    {
        /// <summary>
        /// 写入客户
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<int> Insert(ClientModel entity)
        {
            // The name check and the insert are separate statements; the row's time is set by
            // NOW(), not taken from entity.Time.
            string existSql = @"Select count(1) from client where name=@Name";
            string insertSql = "INSERT into client (name,time) VALUES (@name,NOW())";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // count(1) always returns one row, so QueryFirstAsync cannot find the result
                // empty.
                var count = await conn.QueryFirstAsync<int>(existSql, new { entity.Name });
                if (count > 0)
                {
                    return -1;
                }
                return await conn.ExecuteAsync(insertSql, entity);
            }
        }
        /// <summary>
        /// 更新客户
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<int> Update(ClientModel entity)
        {
            // Leaving out the edited row's own id lets a record keep its current name. For
            // example, saving id 5 unchanged counts 0 and updates.
            string existSql = @"Select count(1) from client where name=@Name and id<>@Id";
            // Only the name is updated; the original time stays.
            string updateSql = "UPDATE client SET name=@Name WHERE id=@Id";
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
        /// 删除客户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<int> Delete(int id)
        {
            string deleteSql = @"Delete from client  WHERE id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Returns 0 when the id does not exist.
                return await conn.ExecuteAsync(deleteSql, new { Id = id });
            }
        }
        /// <summary>
        /// 查询所有客户
        /// </summary>
        /// <returns></returns>
        public async Task<List<ClientModel>> GetList()
        {
            string selectSql = @"SELECT id, name, time FROM client ORDER BY id ASC";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Awaiting inside using keeps the connection open until the query finishes.
                return await Task.Run(() => conn.Query<ClientModel>(selectSql).ToList());
            }
        }
        /// <summary>
        /// 查询单个客户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<ClientModel> Get(int id)
        {
            string selectSql = @"SELECT id,name,time FROM client WHERE id=@id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Returns null when no client has this id.
                return await Task.Run(() => conn.QueryFirstOrDefault<ClientModel>(selectSql, new { id }));
            }
        }
    }
}
