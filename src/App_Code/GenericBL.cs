/*
 * Reads a stack-trace flag from app settings once, and appends exception records to
 * App_Data/ErrorLog.txt under the application root.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Configuration;

namespace FT.GenericBL
{
    public class GenericConfigManager
    {
        /// <summary>
        /// Parsed during type initialization; a missing or non-boolean setting makes bool.Parse
        /// throw.
        /// </summary>
        public static readonly bool EXCEPTION_STACKTRACE_STATUS =
            bool.Parse(WebConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]);
    }

    public class ErrorLog
    {
        /// <summary>
        /// Appends the exception to App_Data/ErrorLog.txt, with its stack trace if blnStackTrace.
        /// </summary>
        public static void WriteLog(string sClass, string sMethod, bool blnStackTrace, Exception ex)
        {
            // Each entry is local time, then Class.Method: message, then the trace or an empty
            // line.
            File.AppendAllText(HttpRuntime.AppDomainAppPath + "App_Data/ErrorLog.txt", string.Format("{0} {1}.{2}: {3}\n{4}\n",
                DateTime.Now, sClass, sMethod, ex.Message, blnStackTrace ? ex.StackTrace : ""));
        }
    }
}
