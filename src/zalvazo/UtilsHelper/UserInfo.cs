/*
 * Data for the logged-in user. frmLogin fills it from the login reply and stores it inside the
 * user's settings.
 */
namespace zalvazo.UtilsHelper
{
    /// <summary>
    /// 登录用户信息：账号服务返回的 kid、key 与关键词数
    /// </summary>
    public class UserInfo
    {
        public string UserName { get; set; }
        public string Kid { get; set; }
        public string Key { get; set; }
        public int KeyWordCount { get; set; }
        public bool RemembPass { get; set; }
        public bool IsChange { get; set; }
    }
}
