/*
 * Sends each message to LogHelper under the file <name>.log; the one-argument overload uses
 * operate.log.
 */
using System;

namespace zalvazo.UtilsHelper
{
    /// <summary>
    /// 操作日志：写入程序目录下 log\，可按窗体名分文件
    /// </summary>
    public class WriteLog
    {
        public static void writeLog(string message)
        {
            writeLog(message, "operate");
        }

        public static void writeLog(string message, string name)
        {
            zennerex.Core.Helper.LogHelper.WriteLine(name + ".log", message);
        }
    }
}
