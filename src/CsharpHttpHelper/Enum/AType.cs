/*
 * Declares a two-value choice, Text or Img, with no behaviour attached.
 */
using System;

namespace CsharpHttpHelper.Enum
{
    public enum AType
    {
        Text,Img
    }
}
