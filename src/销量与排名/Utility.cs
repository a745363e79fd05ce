/*
 * Static helpers for a desktop client. They provide fixed settings for working with QQ chat
 * windows, an MD5 hash of user passwords, per-user data folders under the Documents folder,
 * whole-file reads and writes, startup registration, and bulk changes to stored keyword lists. The
 * keyword helpers read item IDs from "<user>_babys.txt", load each item through LoadBabyFile,
 * change its lists and save it back under the same ID. The folder helpers find their base path
 * through OpenRegistryPath and fall back to the program's own folder when that lookup gives
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.IO;
using zalvazo.UtilsHelper;
using zalvazo.services;
using 销量与排名.BabyInfoHelper;

namespace 销量与排名
{
    class Utility
    {
        #region QQ操作帮助类

        private const string _Caption_QQ = "QQ";

        /// <summary>
        /// Built by splitting fixed text on "|||" with empty entries removed. Each get returns a
        /// new list, so callers may change it.
        /// </summary>
        public static List<string> MsgGetExcept
        {
            get
            {
                string Except = "验证消息|||QQ空间|||好友照片";
                return new List<string>(Except.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>
        /// Anchored pattern that matches a caption of exactly "QQ" and nothing longer or shorter.
        /// </summary>
        public static string Reg_Caption_QQMainPanel
        {
            get
            {
                return @"^" + _Caption_QQ + "$";
            }
        }

        /// <summary>
        /// 搜索聊天框窗口的时间间隔
        /// </summary>
        public static int ChatWndFindDelay
        {
            get
            {
                return 200;
            }
        }

        /// <summary>
        /// 搜索聊天窗口的最多次数
        /// </summary>
        public static int ChatWndFindTimes
        {
            get
            {
                return 3; 
            }
        }

        /// <summary>
        /// 返回会话主界面元素（会话列表、消息列表）的UI定位器。
        /// 出于性能考虑，所有节点都是动态的，自动忽略头像（不是所有头像哦~）
        /// </summary>
        public static string UIPath_SessionsEntry
        {
            get
            {
                // Seven locators separated by "|". They differ only in their first number.
                return "5,1,3,0,0,0,0,1,0,0,1,0,0,0,0,0|4,1,3,0,0,0,0,1,0,0,1,0,0,0,0,0|6,1,3,0,0,0,0,1,0,0,1,0,0,0,0,0|7,1,3,0,0,0,0,1,0,0,1,0,0,0,0,0|8,1,3,0,0,0,0,1,0,0,1,0,0,0,0,0|9,1,3,0,0,0,0,1,0,0,1,0,0,0,0,0|10,1,3,0,0,0,0,1,0,0,1,0,0,0,0,0";
            }
        }

        /// <summary>
        /// “XX给我发来一条消息”窗口的UI定位器。
        /// </summary>
        public static string UIPath_QQShortMessageReciver
        {
            get
            {
                return "1,0,2,0,1";
            }
        }

        /// <summary>
        /// 模拟回车发送的等待时间
        /// </summary>
        public static int SessionPanelKeyEnterSendDelay
        {
            get
            {
                return 200;
            }
        }

        /// <summary>
        /// 执行粘贴后的等待时间
        /// </summary>
        public static int SendAfterPasteDelay
        {
            get
            {
                return 200;
            }
        }

        public static string curVersion
        {
            get
            {
                return "0.1.5";
            }
        }

        public static string urlPath
        {
            get
            {
                return "http://www.vendor.example/mall/ddds";
            }
        }

        public static string updateUrlPath
        {
            get
            {
                return "http://www.vendor.example/mall";
            }
        }

        /// <summary>
        /// 用户密码加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UserMd5(string str)
        {
            byte[] b = System.Text.Encoding.UTF8.GetBytes(str.Trim());
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] md5buffer = md5.ComputeHash(b);
            return BitConverter.ToString(md5buffer).Replace("-", "");
        }

        /// <summary>
        /// Uses the "Personal" value of the current user's Shell Folders key as the base folder.
        /// Creates "prirolin\&lt;user&gt;\" under it if missing and returns that path with a
        /// trailing backslash. Errors while creating the folder are swallowed, so the returned
        /// folder may not exist.
        /// </summary>
        public static string getPersonalPath(string userName)
        {
            String str = "";

            try
            {
                RegistryKey retkey = OpenRegistryPath(Registry.CurrentUser, @"/software/microsoft/windows/currentversion/explorer/shell folders");
                str = retkey.GetValue("Personal").ToString();
            }
            catch (Exception e)
            {
            }

            try
            {
                if (str.Length == 0)
                {
                    str = Application.StartupPath;
                }

                DirectoryInfo customizeDir = new DirectoryInfo(str + "\\prirolin\\" + userName + "\\");
                if (!customizeDir.Exists)
                {
                    Directory.CreateDirectory(str + "\\prirolin\\" + userName + "\\");
                }

            }
            catch (Exception e)
            {
            }

            return str + "\\prirolin\\" + userName + "\\";
        }

        /// <summary>
        /// Same base folder as getPersonalPath, but it creates nothing and returns
        /// "prirolin\&lt;user&gt;" without a trailing backslash.
        /// </summary>
        public static string getPersonalToZipPath(string userName)
        {
            String str = "";

            try
            {
                RegistryKey retkey = OpenRegistryPath(Registry.CurrentUser, @"/software/microsoft/windows/currentversion/explorer/shell folders");
                str = retkey.GetValue("Personal").ToString();
            }
            catch (Exception e)
            {
            }

            if (str.Length == 0)
            {
                str = Application.StartupPath;
            }
            return str + "\\prirolin\\" + userName;
        }

        /// <summary>
        /// Resolves the base folder the same way, but for the shared "prirolin\" folder that is
        /// common to all users.
        /// </summary>
        public static string getPersonalPath()
        {
            String str = "";

            try
            {
                RegistryKey retkey = OpenRegistryPath(Registry.CurrentUser, @"/software/microsoft/windows/currentversion/explorer/shell folders");
                str = retkey.GetValue("Personal").ToString();
            }
            catch (Exception e)
            {
            }

            try
            {
                if (str.Length == 0)
                {
                    str = Application.StartupPath;
                }

                DirectoryInfo customizeDir = new DirectoryInfo(str + "\\prirolin\\");
                if (!customizeDir.Exists)
                {
                    Directory.CreateDirectory(str + "\\prirolin\\");
                }

            }
            catch (Exception e)
            {
            }

            return str + "\\prirolin\\";
        }

        /// <summary>
        /// Same resolution again; creates and returns the "dddingshao压缩文件夹" subfolder inside
        /// "prirolin\".
        /// </summary>
        public static string getPersonalZipPath()
        {
            String str = "";

            try
            {
                RegistryKey retkey = OpenRegistryPath(Registry.CurrentUser, @"/software/microsoft/windows/currentversion/explorer/shell folders");
                str = retkey.GetValue("Personal").ToString();
            }
            catch (Exception e)
            {
            }

            try
            {
                if (str.Length == 0)
                {
                    str = Application.StartupPath;
                }

                DirectoryInfo customizeDir = new DirectoryInfo(str + "\\prirolin\\dddingshao压缩文件夹\\");
                if (!customizeDir.Exists)
                {
                    Directory.CreateDirectory(str + "\\prirolin\\dddingshao压缩文件夹\\");
                }

            }
            catch (Exception e)
            {
            }

            return str + "\\prirolin\\dddingshao压缩文件夹\\";
        }

        /// <summary>
        /// Walks a "/"-separated path one key at a time, starting from root. The first character is
        /// dropped and a "/" added at the end, so "/software/microsoft" opens "software" and then
        /// "microsoft", read-only. If a key is missing, OpenSubKey returns null and the next step
        /// throws; callers catch that.
        /// </summary>
        private static RegistryKey OpenRegistryPath(RegistryKey root, string s)
        {
            s = s.Remove(0, 1) + "/";
            while (s.IndexOf("/") != -1)
            {
                root = root.OpenSubKey(s.Substring(0, s.IndexOf("/")));
                s = s.Remove(0, s.IndexOf("/") + 1);
            }
            return root;
        }

        /// <summary>
        /// 读取文件内容
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string getContentFromFile(string filePath)
        {
            string ret = "";
            try
            {
                if (File.Exists(filePath))
                {
                    StreamReader sr = new StreamReader(filePath);
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        ret += line;
                    }
                    sr.Close();
                }
            }
            catch (Exception e)
            {
            }

            return ret;
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool setContentToFile(string filePath, string content)
        {
            bool val = false;
            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    //开始写入
                    sw.Write(content);
                }
                val = true;
            }
            catch (Exception e)
            {
            }

            return val;
        }

        /// <summary>
        /// 获取操作系统版本
        /// </summary>
        /// <returns></returns>
        public static string getWindowsOSVersion()
        {
            string rv = "";

            try
            {
                System.Version v = Environment.OSVersion.Version;
                if (v.Major == 5 && v.Minor == 1)
                {
                    rv = "Win XP";
                }
                else if (v.Major == 6 && v.Minor == 0)
                {
                    rv = "Win Vista";
                }
                else if (v.Major == 6 && v.Minor == 1)
                {
                    rv = "Win 7";
                }
                else if (v.Major == 5 && v.Minor == 0)
                {
                    rv = "Win 2000";
                }
                else
                {
                    rv = "未知";
                }
            }
            catch (Exception e)
            {
            }

            return rv;
        }

        /// <summary>
        /// 计算得出这点长度
        /// </summary>
        /// <param name="Totalsize"></param>字符串总长度
        /// <param name="length"></param>要计算的长度
        /// <returns></returns>
        public static int GetPoint(int Totalsize, int length)
        {
            return (Totalsize - length) / 2;
        }

        /// <summary>
        /// 设置开机自动运行
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="IsAutoRun"></param>
        /// <returns></returns>
        public static string SetAutoRun(string fileName, bool isAutoRun)
        {
            string op = string.Empty;
            RegistryKey reg = null;
            try
            {
                if (!System.IO.File.Exists(fileName))
                    return "该文件不存在!";
                String name = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
                reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (reg == null)
                    reg = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                if (isAutoRun)
                {
                    reg.SetValue(name, fileName + " AutoRun");
                    op = "1";
                }
                else
                    reg.DeleteValue(name, false);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (reg != null)
                    reg.Close();
            }
            return op;
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static string GetTimeStamp()
        {
            // Seconds since 1970-01-01 UTC as text. Convert.ToInt64 rounds the fractional seconds
            // to the nearest whole number.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();
        }

        /// <summary>
        /// 设置关键词显示状态
        /// </summary>
        public static void ChangeKeyDisplaySate()
        {
            // KeyCount runs across all items in list order, so only the first three PC keywords
            // overall stay displayed. For example, with items A (2 keys) and B (2 keys), both of
            // A's and B's first stay true, and B's second becomes false. Mobile keywords are not
            // touched. Each listed item is saved back.
            string[] keys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt", TaobaoServices.userInfo.UserName);
            int KeyCount = 0;
            if (keys != null && keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(keys[i]))
                    {
                        global::BabyInfoHelper.Domain.BabyDetail existBabyDetail = LoadBabyFile.loadBabyDetail(keys[i], TaobaoServices.userInfo.UserName);
                        try
                        {
                            if (existBabyDetail != null)
                            {
                                for (int j = 0; j < existBabyDetail.searchKeys.Count; j++)
                                {
                                    KeyCount = KeyCount + 1;
                                    if (KeyCount > 3)
                                    {
                                        existBabyDetail.searchKeys[j].Display = false;
                                    }
                                    else
                                    {
                                        existBabyDetail.searchKeys[j].Display = true;
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        { }
                        
                        string modifiedBabyDetail = CsharpHttpHelper.HttpHelper.ObjectToJson(existBabyDetail);
                        LoadBabyFile.setFile(keys[i] + ".txt", modifiedBabyDetail,TaobaoServices.userInfo.UserName);
                    }
                }
            }
        }

        /// <summary>
        /// 获取关键词总数
        /// </summary>
        /// <returns></returns>
        public static int GetTotalKeyWordCount()
        {
            // Counts PC keywords (searchKeys) only; mobile keywords are not included.
            int KeyCount = 0;
            string[] keys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt", TaobaoServices.userInfo.UserName);
            if (keys != null && keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(keys[i]))
                    {
                        global::BabyInfoHelper.Domain.BabyDetail existBabyDetail = LoadBabyFile.loadBabyDetail(keys[i], TaobaoServices.userInfo.UserName);
                        if (existBabyDetail.searchKeys != null)
                        {
                            KeyCount += existBabyDetail.searchKeys.Count;
                        }
                    }
                }
            }
            return KeyCount;
        }

        /// <summary>
        /// 删除所有关键词
        /// </summary>
        public static void DeleteTotalKeyWord(UserInfo user)
        {
            string[] keys = LoadBabyFile.getBabys(user.UserName + "_babys.txt", user.UserName);
            if (keys != null && keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(keys[i]))
                    {
                        global::BabyInfoHelper.Domain.BabyDetail existBabyDetail = LoadBabyFile.loadBabyDetail(keys[i], user.UserName);
                        try
                        {
                            if (existBabyDetail != null)
                            {
                                if (existBabyDetail.searchKeys != null)
                                {
                                    existBabyDetail.searchKeys.Clear();
                                }
                                if (existBabyDetail.searchMobileKeys != null)
                                {
                                    existBabyDetail.searchMobileKeys.Clear();
                                }
                            }
                        }
                        catch (Exception)
                        { 

                        }


                        string modifiedBabyDetail = CsharpHttpHelper.HttpHelper.ObjectToJson(existBabyDetail);
                        LoadBabyFile.setFile(keys[i] + ".txt", modifiedBabyDetail,user.UserName);
                    }
                }
            }
        }
        #endregion
    }
}
