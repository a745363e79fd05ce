// Stand-in for the vendor's account service (sign-in and membership) under
// http://www.vendor.example/mall/ddds/common_api/: register, login, isLogin and logout, with the sign
// UserMd5(kid + key + username) checked. Every account is unpaid: no paid membership time and no
// keyword allowance (maxNum 0). Only AccountStore.Grant, called in process (by a test), changes that.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace StubServer
{
    public class Account
    {
        public string Password, Email, Kid, Key, Uuid;
        public int MaxNum;
        public DateTime EndDate;
        public bool LoggedIn;
    }

    /// <summary>The accounts, kept in a JSON file that every request reads afresh.</summary>
    public class AccountStore
    {
        private static readonly object locker = new object();
        private readonly string path;

        public AccountStore(string path)
        {
            this.path = path;
        }

        /// <summary>Gives an account a keyword allowance and an end date: for a test's own in-process call.</summary>
        public static void Grant(string path, string userName, int maxNum, DateTime endDate)
        {
            new AccountStore(path).Change(accounts =>
            {
                accounts[userName].MaxNum = maxNum;
                accounts[userName].EndDate = endDate;
            });
        }

        private T Change<T>(Func<Dictionary<string, Account>, T> change)
        {
            lock (locker)
            {
                Dictionary<string, Account> accounts = File.Exists(path)
                    ? JsonConvert.DeserializeObject<Dictionary<string, Account>>(File.ReadAllText(path))
                    : new Dictionary<string, Account>();
                T result = change(accounts);
                File.WriteAllText(path, JsonConvert.SerializeObject(accounts, Formatting.Indented));
                return result;
            }
        }

        private void Change(Action<Dictionary<string, Account>> change)
        {
            Change<object>(accounts => { change(accounts); return null; });
        }

        public StubResponse Handle(StubRequest r)
        {
            if (r.Host != "www.vendor.example" || !r.Path.StartsWith("/mall/ddds/common_api/")) return null;
            string name = r.Query["username"] ?? "";
            object answer = Change<object>(accounts =>
            {
                Account account;
                accounts.TryGetValue(name, out account);
                switch (r.Path.Substring("/mall/ddds/common_api/".Length))
                {
                    case "register.jhtml":
                        if (name.Length == 0 || account != null) return Error("用户名已存在！");
                        accounts[name] = new Account { Password = r.Query["password"], Email = r.Query["email"], Kid = (accounts.Count + 1001).ToString(), Key = Guid.NewGuid().ToString("N"), EndDate = DateTime.Now };
                        return new { result = "ok", msg = "注册成功！" };
                    case "login.jhtml":
                        if (account == null || account.Password != r.Query["password"]) return Error("用户名或密码错误！");
                        account.LoggedIn = true;
                        account.Uuid = r.Query["uuid"];
                        return Membership(account);
                    case "isLogin.jhtml":
                        if (!Signed(account, r) || !account.LoggedIn) return Error("未登录");
                        return Membership(account);
                    case "logout.jhtml":
                        if (!Signed(account, r)) return Error("签名错误");
                        account.LoggedIn = false;
                        return new { result = "ok" };
                }
                return Error("no such api");
            });
            return StubResponse.Text(JsonConvert.SerializeObject(answer), "application/json; charset=utf-8");
        }

        private static object Error(string msg)
        {
            return new { result = "error", msg };
        }

        private static object Membership(Account a)
        {
            return new { result = "ok", kid = a.Kid, key = a.Key, maxNum = a.MaxNum, endDate = a.EndDate.ToString("yyyy-MM-dd HH:mm:ss"), curDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
        }

        private static bool Signed(Account a, StubRequest r)
        {
            return a != null && r.Query["kid"] == a.Kid && r.Query["sign"] == UserMd5(a.Kid + a.Key + r.Query["username"]);
        }

        /// <summary>The same digest as the program's Utility.UserMd5.</summary>
        public static string UserMd5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text.Trim()))).Replace("-", "");
            }
        }
    }
}
