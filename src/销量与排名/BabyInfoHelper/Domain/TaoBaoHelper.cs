 /*
  * Provides a static helper that percent-encodes a string as UTF-8. It encodes every byte,
  * including ASCII letters. It also provides a fixed mobile search URL that has its paging and
  * query parameters already filled in.
  */
 using System;
using System.Linq;
using System.Text;

namespace 销量与排名.BabyInfoHelper.Domain
{
    public class TaoBaoHelper
    {



        /// <summary>
        /// 中文URI编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UrlEncode(string str)
        {
            // Each input byte becomes three output characters, for example "a" becomes "%61" and
            // an empty string returns "".
            StringBuilder sb = new StringBuilder();
            // A null argument makes GetBytes throw; a character such as 中 becomes three UTF-8
            // bytes, E4 B8 AD.
            byte[] byStr = System.Text.Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < byStr.Length; i++)
            {
                // Uses lowercase hex and escapes every byte, including unreserved ones, so 中
                // yields "%e4%b8%ad".
                sb.Append(@"%" + byStr[i].ToString("x2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// A public mutable static field whose query already asks for page=1 and n=20, so it always
        /// points at that single fixed search.
        /// </summary>
        public static string SearchUrl = "http://s.m.taobao.com/search?event_submit_do_new_search_auction=1&_input_charset=utf-8&topSearch=1&atype=b&searchfrom=1&action=home%3Aredirect_app_action&from=1&q=%E8%83%96mm%E8%BF%9E%E8%A1%A3%E8%A3%99%E4%B8%AD%E9%95%BF%E6%AC%BE%E7%9F%AD%E8%A2%96&sst=1&n=20&buying=buyitnow&m=api4h5&abtest=8&wlsort=8&page=1";
    }
}
