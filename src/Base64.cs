/*
 * Converts strings to and from Base64 through UTF-8 bytes, returning the input unchanged if the
 * conversion inside the try block throws.
 */
using System;
using System.Text;
using UnityEngine;

public class Base64
{
    #region Base64编码
    /// <summary>
    /// Base64编码
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static string EncodeBase64(string source)
    {
        var encode = Encoding.UTF8;
        string result;

        var bytes = encode.GetBytes(source);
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

    public static string DecodeBase64(string result)
    {
        string decode = string.Empty;
        var encode = Encoding.UTF8;
        // Parsing the Base64 text runs before the try, so malformed input throws to the caller
        // rather than falling back to the input.
        var bytes = Convert.FromBase64String(result);
        try
        {
            decode = encode.GetString(bytes);
        }
        catch
        {
            decode = result;
        }
        return decode;
    }
    #endregion
}
