/*
 * Settings data: three flags plus the user info. frmLogin saves this as JSON in <userName>.txt.
 */
namespace zalvazo.UtilsHelper
{
    /// <summary>
    /// 用户设置，保存在用户目录下 &lt;用户名&gt;.txt
    /// </summary>
    public class SettingHelper
    {
        public bool AutoSerach { get; set; }
        public bool StartComputerOpen { get; set; }
        public bool BackGrounde { get; set; }
        public UserInfo UserDetailInfo { get; set; }
    }
}
