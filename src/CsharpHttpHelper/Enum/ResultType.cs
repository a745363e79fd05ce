/*
 * Two-way choice, String or Byte; an unset field of this type reads as String.
 */
using System;

namespace CsharpHttpHelper.Enum
{
    public enum ResultType
    {
        String,
        Byte
    }
}
