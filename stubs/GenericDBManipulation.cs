// Stand-in for the maker's database library: runs "Exec name 'a'" on MariaDB as "CALL name('a')", literals read as in T-SQL.
using System;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace GenericDBManipulation
{
    public class DataFetcher
    {
        private MySqlConnection connection;

        public DataFetcher(string connectionString)
        {
            connection = new MySqlConnection(connectionString);
        }

        public DataTable ExecuteTable(string sqlText, ref int functionReturnValue, ref string errorMsg, int commandTimeout)
        {
            try
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand("SET sql_mode = CONCAT(@@sql_mode, ',NO_BACKSLASH_ESCAPES'); "
                    + Regex.Replace(sqlText, @"(?is)^\s*Exec\s+(\w+)(.*?)\s*$", "CALL $1($2)"), connection);
                command.CommandTimeout = commandTimeout;
                DataTable dt = new DataTable();
                new MySqlDataAdapter(command).Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                functionReturnValue = -1;
                errorMsg = ex.Message;
                return null;
            }
        }

        public void CloseConnection()
        {
            connection.Close();
        }
    }
}
