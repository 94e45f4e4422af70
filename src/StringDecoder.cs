using System;
using System.Text;

/// <summary>
/// Decodes the encoded strings used by the forms.
/// </summary>
internal class StringDecoder
{
    internal static string DecodeBase64(string text)
    {
        byte[] bytes = Convert.FromBase64String(text);
        string result = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        return result;
    }
}
