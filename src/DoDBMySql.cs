/*
 * Runs SQL against MySQL, opening a new connection on every call from the MySqlConn app setting
 * that ConfigFileReader reads. Query and ExecuteSql both go through Run, which adds the parameters
 * and opens the connection. It then hands the command to a delegate that either fills a DataSet or
 * executes it, and disposes connection and command once the delegate returns. The shared
 * MainForm.DBStat is the only state: IsConnectionValid sets it to 0 or -1, while Run only ever
 * sets -1.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using WelteRia.cs;

namespace WelteRia
{
    /// <summary>
    /// MySQL access. Query fills a set whose table is named "ds"; a failure marks the database as
    /// down (MainForm.DBStat = -1) and is thrown on to the caller.
    /// </summary>
    public static class DoDBMySql
    {
        private static string ConnStr
        {
            get { return ConfigFileReader.GetValue("/configuration/appSettings/add[@key='MySqlConn']"); }
        }

        public static void IsConnectionValid()
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnStr))
                {
                    conn.Open();
                    // A connection that opens but fails the ping still counts as down.
                    MainForm.DBStat = conn.Ping() ? 0 : -1;
                }
            }
            catch (Exception)
            {
                MainForm.DBStat = -1;
            }
        }

        public static DataSet Query(string sql, params MySqlParameter[] ps)
        {
            return Run(sql, ps, cmd =>
            {
                DataSet ds = new DataSet();
                new MySqlDataAdapter(cmd).Fill(ds, "ds");
                return ds;
            });
        }

        public static int ExecuteSql(string sql, params MySqlParameter[] ps)
        {
            return Run(sql, ps, cmd => cmd.ExecuteNonQuery());
        }

        private static T Run<T>(string sql, MySqlParameter[] ps, Func<MySqlCommand, T> work)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnStr))
                using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(ps);
                    conn.Open();
                    return work(cmd);
                }
            }
            catch (Exception)
            {
                MainForm.DBStat = -1;
                throw;
            }
        }
    }
}
