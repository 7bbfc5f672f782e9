// Stand-in for the maker's FT.GenericBL: Web.config settings, and a log line a call on the standard error.
using System;
using System.Configuration;

namespace FT.GenericBL
{
    public class GenericConfigManager
    {
        public static string DPGATEWAY_CONN_STRING
        {
            get { return ConfigurationManager.ConnectionStrings["DPGATEWAY_CONN_STRING"].ConnectionString; }
        }
    }

    public class LogWriter
    {
        public static void WriteLog(string page, string method, string message, string module)
        {
            Console.Error.WriteLine(module + " " + page + " " + method + ": " + message.Replace('\n', ' '));
        }
    }
}
