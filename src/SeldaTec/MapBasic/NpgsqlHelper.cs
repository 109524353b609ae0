/*
 * Runs SQL text against PostgreSQL, opening a new connection for each call and disposing it before
 * returning.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace SeldaTec.MapBasic
{
    /// <summary>
    /// PostgreSQL 访问：连接字符串取自程序配置（SeldaTec.MapTools.exe.config）中的 PostgreSQL 项。
    /// </summary>
    public class NpgsqlHelper
    {
        /// <summary>
        /// Read once, on first use of the class, from the config file beside this assembly; a
        /// missing PostgreSQL key makes that first use throw.
        /// </summary>
        private static readonly string ConnectionString =
            ConfigurationManager.OpenExeConfiguration(typeof(NpgsqlHelper).Assembly.Location).AppSettings.Settings["PostgreSQL"].Value;

        /// <summary>执行查询，结果为一个表</summary>
        public DataSet ExecuteQuery(string sql)
        {
            var result = new DataSet();
            using (var connection = new NpgsqlConnection(ConnectionString))
            using (var adapter = new NpgsqlDataAdapter(sql, connection))
                adapter.Fill(result);
            return result;
        }

        /// <summary>执行命令，返回受影响的行数</summary>
        public int ExecuteNonQuery(string sql)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
