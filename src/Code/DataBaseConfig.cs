/*
 * Builds and opens MySQL connections. By default it uses the myconn connection string, read once
 * from the executable's configuration file when the class is first used. Callers receive a
 * connection that is already open and must dispose it.
 */
using MySql.Data.MySqlClient;
using System.Configuration;
using System.Data;

namespace AOES.Code
{
    public class DataBaseConfig
    {
        /// <summary>
        /// If the myconn entry is missing, this initializer throws. Every later use of the class
        /// then fails with a type initialization error.
        /// </summary>
        private static readonly string DefaultSqlConnectionString = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["myconn"].ToString();

        /// <summary>
        /// 设置连接对象
        /// </summary>
        /// <param name="sqlConnectionString"></param>
        /// <returns></returns>
        public static IDbConnection GetSqlConnection(string sqlConnectionString = null)
        {
            // A null or empty argument falls back to the default string.
            if (string.IsNullOrEmpty(sqlConnectionString))
            {
                sqlConnectionString = DefaultSqlConnectionString;//数据库连接字符串
            }
            IDbConnection conn = new MySqlConnection(sqlConnectionString);
            // Opening here means a connection failure surfaces at the call site, before any query
            // runs.
            conn.Open();
            return conn;
        }
    }
}
