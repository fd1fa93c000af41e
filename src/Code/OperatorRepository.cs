/*
 * Stores and looks up operator accounts in the operator table through Dapper, opening and
 * disposing a fresh connection per call. Insert and Update reject a name already used by another
 * row by returning -1, and otherwise return the affected row count; Delete also returns a count.
 * The two Get overloads return a single account, or null when no row matches. One looks up by Id,
 * the other by an exact match on both name and pwd.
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
    /// 操作用户数据持久层
    /// </summary>
    public class OperatorRepository
    {
        /// <summary>
        /// 操作用户入库
        /// </summary>
        /// <param name="entity">操作用户实体</param>
        /// <returns></returns>
        public async Task<int> Insert(OperatorModel entity)
        {
            string existSql = "Select count(1) from operator where name=@Name";
            string insertSql = "INSERT INTO operator (name,pwd,truename,time,role) VALUES (@Name,@Pwd,@TrueName,NOW(),@Role)";
            using (var conn=DataBaseConfig.GetSqlConnection())
            {
                var count = await conn.QueryFirstAsync<int>(existSql,new { Name=entity.Name});
                if(count>0)
                {
                    return -1;
                }
                return await conn.ExecuteAsync(insertSql, entity);
            }
        }

        /// <summary>
        /// Insert stamps time with NOW(), but this writes the entity's own Time value, so the
        /// caller must supply it; the duplicate-name check skips the row being updated.
        /// </summary>
        public async Task<int> Update(OperatorModel entity)
        {
            string existSql = "Select count(1) from operator where name=@Name and id<>@Id";
            string updateSql = "Update operator set name=@Name,truename=@TrueName,pwd=@Pwd,time=@Time,role=@Role where id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                var count = await conn.QueryFirstAsync<int>(existSql,entity);
                if (count > 0)
                {
                    return -1;
                }
                return await conn.ExecuteAsync(updateSql, entity);
            }
        }
        public async Task<int> Delete(int id)
        {
            string deleteSql = "Delete from operator where id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await conn.ExecuteAsync(deleteSql,new { Id=id});
            }
        }

        /// <summary>
        /// Returns every account, including the pwd column, in ascending Id order.
        /// </summary>
        public async Task<List<OperatorModel>> GetList()
        {
            string selectSql = "SELECT id, name,truename,pwd,time,role from operator ORDER BY id ASC";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(()=>conn.Query<OperatorModel>(selectSql).ToList());
            }
        }

        /// <summary>
        /// A row comes back only when name and pwd both equal the stored values; null means no
        /// match rather than an error.
        /// </summary>
        public async Task<OperatorModel> Get(string name,string pwd)
        {
            string selectSql = "SELECT id,name,pwd,truename,time,role FROM operator WHERE name=@name AND pwd=@pwd";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(()=>conn.QueryFirstOrDefault<OperatorModel>(selectSql,new { name=name,pwd=pwd}));
            }
        }
        public async Task<OperatorModel> Get(int id)
        {
            string selectSql = "SELECT id,name,pwd,truename,time,role FROM operator WHERE id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(()=>conn.QueryFirstOrDefault<OperatorModel>(selectSql,new { Id=id}));
            }
        }
    }
}
