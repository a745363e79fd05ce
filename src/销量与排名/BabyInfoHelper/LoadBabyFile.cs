namespace 销量与排名.BabyInfoHelper
{
    using global::BabyInfoHelper;
    using global::BabyInfoHelper.Domain;
    using zalvazo.UtilsHelper;

    /// <summary>
    /// Class LoadBabyFile.
    /// </summary>
    internal class LoadBabyFile
    {
        /// <summary>
        /// The user list file name
        /// </summary>
        public static string UserListFileName = "UserListID";

        /// <summary>
        /// Gets the month and day.
        /// </summary>
        /// <returns>System.String.</returns>
        public static string GetMonthAndDay()
        {
            // Builds a month-day suffix with no year and no zero padding: 5 March gives "-3-5" and
            // 25 December gives "-12-25".
            int month = System.DateTime.Now.Month;
            int day = System.DateTime.Now.Day;
            return "-" + month + "-" + day;
        }

        /// <summary>
        /// Loads the baby detail.
        /// </summary>
        /// <param name="babyID">The baby identifier.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>BabyDetail.</returns>
        public static BabyDetail loadBabyDetail(string babyID, string userName)
        {
            BabyDetail detail = null;
            try
            {
                // The file is babyID plus .txt in the folder for userName. A missing file makes
                // getFile return an empty string rather than throw.
                string strJson = getFile(babyID + ".txt", userName);
                detail = (BabyDetail)CsharpHttpHelper.HttpHelper.JsonToObject<BabyDetail>(strJson);
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            // Null comes back only when the IOException branch runs. Otherwise the result is
            // whatever the converter makes of the text, including the empty text of a missing
            // file.
            return detail;
        }

        /// <summary>
        /// 加载用户设置.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <returns>SettingHelper.</returns>
        public static SettingHelper loadUserSetting(string userName)
        {
            SettingHelper userSetting = null;
            try
            {
                // userName is both the file stem and the folder, so this reads userName.txt
                // inside the folder for userName.
                string strJson = getFile(userName + ".txt", userName);
                userSetting = (SettingHelper)CsharpHttpHelper.HttpHelper.JsonToObject<SettingHelper>(strJson);
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            return userSetting;
        }

        /// <summary>
        /// Gets the user identifier list.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>List&lt;System.String&gt;.</returns>
        public static System.Collections.Generic.List<string> GetUserIdList(string fileName)
        {
            System.Collections.Generic.List<string> strList = null;
            try
            {
                // This reads from the shared personal folder, not a per-user one, and adds .txt to
                // fileName.
                string strJson = getFile(fileName + ".txt");
                strList = (System.Collections.Generic.List<string>)CsharpHttpHelper.HttpHelper.JsonToObject<System.Collections.Generic.List<string>>(strJson);
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            return strList;
        }

        /// <summary>
        /// Gets the uuid.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>System.String.</returns>
        public static string GetUuid(string fileName)
        {
            string uuid = "";
            try
            {
                // Returns the file text with its line breaks removed, or an empty string when the
                // file is missing.
                uuid = getFile(fileName + ".txt");
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            return uuid;
        }

        /// <summary>
        /// Deletes the baby detail.
        /// </summary>
        /// <param name="babyID">The baby identifier.</param>
        /// <param name="userName">Name of the user.</param>
        public static void DeleteBabyDetail(string babyID, string userName)
        {
            // The file is babyID plus .txt in the folder for userName, as loadBabyDetail reads it.
            // Deleting a file that is not there does nothing.
            string savePath = Utility.getPersonalPath(userName) + "\\" + babyID + ".txt";
            if (System.IO.File.Exists(savePath))
            {
                System.IO.File.Delete(savePath);
            }
        }

        /// <summary>
        /// Loads the baby order.
        /// </summary>
        /// <param name="babyID">The baby identifier.</param>
        /// <returns>List&lt;OrderList&gt;.</returns>
        public static System.Collections.Generic.List<OrderList> loadBabyOrder(string babyID)
        {
            System.Collections.Generic.List<OrderList> orders = null;
            try
            {
                // Orders live in the shared folder as order_ plus babyID plus .txt; for babyID 123
                // that is order_123.txt.
                string strJson = getFile("order_" + babyID + ".txt");
                orders = (System.Collections.Generic.List<OrderList>)CsharpHttpHelper.HttpHelper.JsonToObject<System.Collections.Generic.List<OrderList>>(strJson);
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            return orders;
        }

        /// <summary>
        /// Gets the babys.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>System.String[].</returns>
        public static string[] getBabys(string filename, string userName)
        {
            string babyIDs = getFile(filename, userName);

            string[] babys = null;
            // A missing or empty file leaves babys null. Entries are not trimmed, so "a, b" yields
            // "a" and " b", and "a,,b" yields an empty middle entry.
            if (!string.IsNullOrEmpty(babyIDs))
            {
                babys = babyIDs.Split(',');
            }

            return babys;
        }

        /// <summary>
        /// Adds the babys.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="babys">The babys.</param>
        /// <param name="babyID">The baby identifier.</param>
        /// <param name="isOld">if set to <c>true</c> [is old].</param>
        /// <returns>System.String[].</returns>
        public static string[] addBabys(string filename, string[] babys, string babyID, bool isOld)
        {
            string savePath = Utility.getPersonalPath() + "\\" + filename;
            string strbaby = "";
            try
            {
                bool isFirst = true;

                if (babys == null || isFirst)
                {
                    // When there is no list, or its first entry is empty, the file is rewritten
                    // with babyID alone and any later entries are dropped.
                    if (babys == null || string.IsNullOrEmpty(babys[0]))
                    {
                        strbaby = babyID;
                    }
                    else
                    {
                        for (int i = 0; i < babys.Length; i++)
                        {
                            if (i == 0)
                            {
                                strbaby += babys[i];
                            }
                            else
                            {
                                strbaby += "," + babys[i];
                            }
                        }

                        // The new id is appended without a duplicate check: {"a","b"} plus "a"
                        // writes "a,b,a".
                        strbaby += "," + babyID;
                    }

                    // setFile replaces the whole file, so the text written must hold every id, not
                    // just the new one.
                    setFile(filename, strbaby);
                }

                // The list is re-split from the text just written, so the caller gets the list as
                // stored. If setFile throws an IOException, this step is skipped and the array
                // passed in comes back unchanged.
                babys = strbaby.Split(',');
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            return babys;
        }

        /// <summary>
        /// Adds the babys.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="babys">The babys.</param>
        /// <param name="babyID">The baby identifier.</param>
        /// <param name="isOld">if set to <c>true</c> [is old].</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>System.String[].</returns>
        public static string[] addBabys(string filename, string[] babys, string babyID, bool isOld, string userName)
        {
            string savePath = Utility.getPersonalPath(userName) + "\\" + filename;
            string strbaby = "";
            try
            {
                bool isFirst = true;

                if (babys == null || isFirst)
                {
                    if (babys == null || string.IsNullOrEmpty(babys[0]))
                    {
                        strbaby = babyID;
                    }
                    else
                    {
                        for (int i = 0; i < babys.Length; i++)
                        {
                            if (i == 0)
                            {
                                strbaby += babys[i];
                            }
                            else
                            {
                                strbaby += "," + babys[i];
                            }
                        }

                        strbaby += "," + babyID;
                    }

                    // This is the same merge as the overload above, but the file is read and
                    // written in the folder for userName.
                    setFile(filename, strbaby, userName);
                }

                babys = strbaby.Split(new char[] { ',' });
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            return babys;
        }

        /// <summary>
        /// 设置文件.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="content">The content.</param>
        public static void setFile(string fileName, string content)
        {
            string savePath = Utility.getPersonalPath() + "\\" + fileName;
            if (!System.IO.Directory.Exists(Utility.getPersonalPath()))
            {
                // The folder must exist first, because opening a FileStream in a missing directory
                // throws DirectoryNotFoundException.
                System.IO.Directory.CreateDirectory(Utility.getPersonalPath());
            }

            // FileMode.Create replaces any existing file, so the old content is lost rather than
            // appended to.
            System.IO.FileStream fs = new System.IO.FileStream(savePath, System.IO.FileMode.Create);
            // Encoding.UTF8 writes a byte order mark. The readers here open the file as UTF-8 and
            // skip it.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);

            sw.Write(content);
            // Closing the writer first flushes its buffer into the stream. Closing only the stream
            // would lose the unflushed text.
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Sets the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="content">The content.</param>
        /// <param name="userName">Name of the user.</param>
        public static void setFile(string fileName, string content, string userName)
        {
            string savePath = Utility.getPersonalPath(userName) + "\\" + fileName;
            if (!System.IO.Directory.Exists(Utility.getPersonalPath(userName)))
            {
                System.IO.Directory.CreateDirectory(Utility.getPersonalPath(userName));
            }

            System.IO.FileStream fs = new System.IO.FileStream(savePath, System.IO.FileMode.Create);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);

            sw.Write(content);
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// 获得文件.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>System.String.</returns>
        public static string getFile(string fileName)
        {
            string savePath = Utility.getPersonalPath() + "\\" + fileName;
            string content = "";

            try
            {
                // A missing file is not an error; the method returns an empty string.
                if (System.IO.File.Exists(savePath))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(savePath, System.Text.Encoding.UTF8);

                    string loadSettingStr;
                    // Lines are joined with no separator, so "a" and "b" on two lines read back as
                    // "ab".
                    while ((loadSettingStr = sr.ReadLine()) != null)
                    {
                        content += loadSettingStr;
                    }

                    sr.Close();
                }
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            return content;
        }

        /// <summary>
        /// Gets the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>System.String.</returns>
        public static string getFile(string fileName, string userName)
        {
            string savePath = Utility.getPersonalPath(userName) + "\\" + fileName;
            string content = "";

            try
            {
                // Same as the overload above, but the file is read from the folder for userName.
                if (System.IO.File.Exists(savePath))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(savePath, System.Text.Encoding.UTF8);

                    string loadSettingStr;
                    while ((loadSettingStr = sr.ReadLine()) != null)
                    {
                        content += loadSettingStr;
                    }

                    sr.Close();
                }
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.ToString());
            }

            return content;
        }
    }
}
