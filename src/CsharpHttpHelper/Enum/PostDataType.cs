/*
 * Three-way tag with members String, Byte or FilePath; String is the default zero value.
 */
using System;

namespace CsharpHttpHelper.Enum
{
    public enum PostDataType
    {
        String,
        Byte,
        FilePath
    }
}
