/*
 * Two-way choice between String and CookieCollection; default(ResultCookieType) is String (0).
 */
using System;

namespace CsharpHttpHelper.Enum
{
    public enum ResultCookieType
    {
        String,
        CookieCollection
    }
}
