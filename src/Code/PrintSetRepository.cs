/*
 * Reads and edits the printset table, which maps record fields to ticket cells. GetList is
 * synchronous and is the method Printer reads from; the other methods are async. This class has no
 * insert or delete, so rows are only edited or switched on and off.
 */
using AOES.Model;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AOES.Code
{
    public class PrintSetRepository
    {
        /// <summary>
        /// 查询所有打印设置
        /// </summary>
        /// <returns></returns>
        public  List<PrintSetModel> GetList()
        {
            // Sorting by id decides which row Printer uses when two in-use rows share a FieldName.
            string selectSql = "SELECT id,fieldname,cellcoord,inuse,displayname  from printset ORDER BY id ASC";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return  conn.Query<PrintSetModel>(selectSql).ToList();
            }
        }
        /// <summary>
        /// 查询单个打印设置
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<PrintSetModel> Get(int id)
        {
            string selectSql = @"SELECT id,fieldname,cellcoord,inuse,displayname FROM printset WHERE id=@id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Returns null when no setting has this id.
                return await Task.Run(() => conn.QueryFirstOrDefault<PrintSetModel>(selectSql, new { id }));
            }
        }
        /// <summary>
        /// 更新打印设置
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<int> Update(PrintSetModel entity)
        {
            // Every editable column is written at once, so the caller must pass a fully populated
            // entity. A null CellCoord is stored as a database null.
            string updateSql = @"UPDATE printset SET printset.fieldname=@FieldName, printset.displayname=@DisplayName,printset.cellcoord=@CellCoord,printset.inuse=@InUse where printset.id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(() => conn.ExecuteAsync(updateSql, entity));
            }
        }  
        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isUse"></param>
        /// <returns></returns>
        public async Task<int> SetState(int id,bool isUse)
        {
            // Changes only inuse, leaving the field and cell mapping in place so it can be
            // switched back on.
            string updateSql = @"UPDATE printset SET printset.inuse=@InUse where printset.id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Returns 0 when no row has this id.
                return await Task.Run(() => conn.ExecuteAsync(updateSql, new { InUse=isUse,Id=id }));
            }
        }
    }
}
