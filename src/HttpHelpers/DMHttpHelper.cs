/*
 * Makes one HttpHelper.GetHtml call and keeps only the response body text in an HttpHelperResult.
 */
using CsharpHttpHelper;

namespace HttpHelpers
{
    public class HttpHelperResult
    {
        public string html { get; set; }
    }

    /// <summary>
    /// 发送 HttpItem 请求，返回页面文本
    /// </summary>
    public class DMHttpHelper
    {
        public static HttpHelperResult httpHelper(HttpItem item)
        {
            return new HttpHelperResult { html = new HttpHelper().GetHtml(item).Html };
        }
    }
}
