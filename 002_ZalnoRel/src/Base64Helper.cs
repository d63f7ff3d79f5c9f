/*
 * Converts strings to and from Base64 text, with the single-argument overloads passing UTF-8 to
 * the overloads that take an encoding. When the conversion inside a try block throws, the input
 * string is returned unchanged.
 */
using System;
using System.Text;

public static class Base64Helper
{
    /// <summary>
    /// 用于将string明文，转成base64加密内容(UTF8编码)
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static string EncodeBase64(string source)
    {
        return EncodeBase64(Encoding.UTF8, source);
    }

    /// <summary>
    /// 用于将string明文，转成base64加密内容(指定编码)
    /// </summary>
    /// <param name="encoding"></param>
    /// <param name="source"></param>
    /// <returns></returns>
    public static string EncodeBase64(Encoding encoding, string source)
    {
        string result = string.Empty;
        // GetBytes is outside the try, so its exceptions, such as the one for a null source, reach
        // the caller instead of the fallback.
        byte[] bytes = encoding.GetBytes(source);
        try
        {
            result = Convert.ToBase64String(bytes);
        }
        catch
        {
            result = source;
        }

        return result;
    }

    /// <summary>
    /// 用于将base64加密内容，转换为string明文（UTF8）
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static string DecodeBase64(string source)
    {
        return DecodeBase64(Encoding.UTF8, source);
    }

    /// <summary>
    /// 用于将base64加密内容，转换为string明文(指定编码)
    /// </summary>
    /// <param name="encoding"></param>
    /// <param name="source"></param>
    /// <returns></returns>
    public static string DecodeBase64(Encoding encoding, string source)
    {
        string result = string.Empty;
        // Text that is not valid Base64 makes FromBase64String throw here, outside the try, so
        // only a GetString failure returns the source.
        byte[] bytes = Convert.FromBase64String(source);
        try
        {
            result = encoding.GetString(bytes);
        }
        catch
        {
            result = source;
        }

        return result;
    }
}
