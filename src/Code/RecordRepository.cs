/*
 * Persists and queries weighing records in the record table via Dapper, with a fresh connection
 * per call. Rows whose Type is 1 store CaseNumber as a hex string, which GetList and GetTop turn
 * back into UTF-8 text through Tools.StrToHexByte before returning. Insert allocates a per-day
 * serial number and writes the row in one transaction, always with type 2, so the rows it writes
 * are not decoded on read. GetChartSource returns only the columns needed for charts, unordered.
 */
using AOES.Dto;
using AOES.Model;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace AOES.Code
{
    /// <summary>
    /// 称重数据持久层
    /// </summary>
    public class RecordRepository
    {
        /// <summary>
        /// 查询称重信息
        /// </summary>
        /// <param name="keyWord">关键词</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="normType">柜箱类型</param>
        /// <param name="state">状态</param>
        /// <returns></returns>
        public async Task<List<RecordModel>> GetList(string keyWord, DateTime? startTime, DateTime?endTime, string normType, string state)
        {
            // The always-true 1=1 lets each optional filter below be appended with a leading
            // "and".
            string selectSql = "SELECT * from record where 1=1 ";
            if(!string.IsNullOrEmpty(keyWord))
            {
                selectSql += " and  (record.number like @KeyWord or casenumber like @KeyWord or censor like @KeyWord or client like @KeyWord or operator like @KeyWord or driver like @KeyWord) ";
            }
            // The time filter applies only when both bounds are given, and the end is exclusive,
            // so covering a whole day needs EndTime set to the next midnight.
            if(startTime!=null&&endTime!=null)
            {
                selectSql += " and time>=@StartTime and time<@EndTime ";
            }
            // Only these two container sizes add a filter; any other value returns every size.
            // State below works the same way with its two values.
            if (normType =="20英尺"||normType=="40英尺")
            {
                selectSql += " and normtype=@NormType ";
            }
            if(state=="合格"||state=="不合格")
            {
                selectSql += " and state=@State ";
            }
            selectSql += "  order by id desc";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // KeyWord is always wrapped in % wildcards for a substring match, but the
                // parameter only has an effect when the keyword clause was appended.
                var list= await Task.Run(()=>conn.Query<RecordModel>(selectSql,new { KeyWord = "%"+keyWord+"%", NormType = normType, StartTime=startTime,EndTime=endTime,State=state }).ToList());
                foreach (var item in list)
                {
                    // Type 1 rows hold CaseNumber as hex digits, and decoding gives back the text,
                    // e.g. "414243" becomes "ABC".
                    if(item.Type==1)
                    {
                        item.CaseNumber = Encoding.UTF8.GetString(Tools.StrToHexByte(item.CaseNumber));
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// 获取用于图表显示的数据
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public async Task<List<SourceChartDto>> GetChartSource(DateTime? startTime, DateTime? endTime)
        {
            string selectSql = "SELECT id,netweight,time,state,lamp from record where 1=1 ";
            if (startTime != null && endTime != null)
            {
                selectSql += " and time>=@StartTime and time<@EndTime ";
            }
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(() => conn.Query<SourceChartDto>(selectSql,new { StartTime=startTime,EndTime=endTime }).ToList());
            }
        }
        /// <summary>
        /// 获取最近记录
        /// </summary>
        /// <param name="top">记录数</param>
        /// <returns></returns>
        public async Task<List<RecordModel>> GetTop(int top)
        {
            // Newest first by Id; LIMIT 0,@Top returns at most top rows, starting from the first.
            string selectSql = "SELECT * from record ORDER BY id DESC LIMIT 0,@Top";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                var list = await Task.Run(() => conn.Query<RecordModel>(selectSql, new { Top=top }).ToList());
                foreach (var item in list)
                {
                    if (item.Type == 1)
                    {
                        item.CaseNumber = Encoding.UTF8.GetString(Tools.StrToHexByte(item.CaseNumber));
                    }
                }
                return list;
            }
        }
        /// <summary>
        /// 删除称重记录
        /// </summary>
        /// <param name="id">称重记录ID</param>
        /// <returns></returns>
        public async Task<int> Delete(int id)
        {
            string deleteSql = "DELETE FROM record WHERE id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(()=>conn.ExecuteAsync(deleteSql,new { Id=id}));
            }

        }
        /// <summary>
        /// 称重数据入库
        /// </summary>
        /// <param name="entity">称重数据实体</param>
        /// <returns></returns>
        public async Task<RecordModel> Insert(RecordModel entity)
        {
            // Builds today's number as yyyyMMdd plus a five-digit sequence: the highest
            // last-five-digit suffix among today's numbers plus one, left-padded with zeros. For
            // example, a max of 00041 yields ...00042, and no rows today yields ...00001. FOR
            // UPDATE inside the transaction locks the matched rows while the new number is taken.
            string numberSql = "SELECT CONCAT(DATE_FORMAT(NOW(), '%Y%m%d'),LPAD((IFNULL(MAX(RIGHT(number, 5)), 0) + 1), 5, 0))FROM record WHERE number LIKE CONCAT(DATE_FORMAT(NOW(), '%Y%m%d'), '%') FOR UPDATE";
            string insertSql = "INSERT INTO record (number,time,casenumber,driver,grossweight,tareweight,netweight,censor,client,operator,normtype,deviationX,deviationY,deviationweight,state,type,lamp)VALUES(@Number,NOW(),@CaseNumber,@Driver,@GrossWeight,@TareWeight,@NetWeight,@Censor,@Client,@Operator,@NormType,@DeviationX,@DeviationY,@DeviationWeight,@State,2,@Lamp)";
            using (var conn = DataBaseConfig.GetSqlConnection())
            using (var tran = conn.BeginTransaction())
            {
                // The number query and the insert share the transaction, so the number read and
                // the row written commit together.
                var number = await Task.Run(()=>conn.QueryFirstAsync<string>(numberSql, transaction: tran));
                entity.Number = number;
                int count = await Task.Run(()=> conn.ExecuteAsync(insertSql,entity, tran));
                tran.Commit();
                // Returns the entity with its generated Number filled in, or null when the insert
                // affected no rows; the transaction is committed either way.
                if (count > 0)
                {
                    return entity;
                }
            }
            return null;
        }
        /// <summary>
        /// 修改称重记录
        /// </summary>
        /// <param name="entity">称重记录实体</param>
        /// <returns></returns>
        public async Task<int> Update(RecordModel entity)
        {
            // Only censor, client, netweight, tareweight, normtype and operator change. Number,
            // time, casenumber, driver, grossweight, the deviations, state, type and lamp keep
            // their stored values.
            string updateSql = "UPDATE record SET record.censor=@Censor,record.client=@Client,record.netweight=@NetWeight,record.tareweight=@TareWeight,record.normtype=@NormType,record.operator=@Operator  where record.id=@Id";
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                return await Task.Run(()=>conn.ExecuteAsync(updateSql,new { Id=entity.Id,Censor=entity.Censor,Client=entity.Client,NetWeight=entity.NetWeight,TareWeight=entity.TareWeight,Operator=entity.Operator,NormType=entity.NormType})); 
            }
        }
    }
}
