/*
 * Reads the cookie text that the WinINet cookie store holds for a URL, using one P/Invoke
 * declaration and a wrapper that tries a second time with a bigger buffer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace UtilsHelper
{
    class CookieUtil
    {
        [System.Runtime.InteropServices.DllImport("wininet.dll", EntryPoint = "InternetGetCookieEx", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetGetCookieEx(string pchUrl, string pchCookieName, StringBuilder pchCookieData, ref uint pcchCookieData, int dwFlags, IntPtr lpReserved);


        /// <summary>
        /// Starts with a 1024-character buffer. If the first call fails, datasize holds the size
        /// WinINet reported, so the second buffer is sized to fit a longer cookie. Returns null if
        /// the second call also fails.
        /// </summary>
        public static string GetCookieString(string url)
        {
            uint datasize = 1024;
            StringBuilder cookieData = new StringBuilder((int)datasize);
            if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, IntPtr.Zero))
            {
                if (datasize < 0)
                    return null;
                // Allocate stringbuilder large enough to hold the cookie
                cookieData = new StringBuilder((int)datasize);
                if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, IntPtr.Zero))
                    return null;
            }

            return cookieData.ToString();
        }


    }
}
