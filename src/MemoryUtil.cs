using System.Security.Cryptography;
using System.Text;
using XLua;

/// <summary>
/// MD5 摘要
/// Digests are lower-case hex, as FileUtility.GetFileMd5 writes them, so the two can be compared.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class MemoryUtil
{
    /// <summary>
    /// The MD5 of the bytes; null bytes count as none.
    /// </summary>
    public static string GetBytesMD5(byte[] bytes)
    {
        byte[] hash = MD5.HashData(bytes ?? new byte[0]);
        StringBuilder sb = new StringBuilder(hash.Length * 2);
        foreach (byte b in hash)
            sb.Append(b.ToString("x2"));
        return sb.ToString();
    }

    /// <summary>
    /// The MD5 of a value: bytes as they are, anything else as its UTF-8 text (a password is
    /// sent to the server this way); null as empty text.
    /// </summary>
    public static string GetObjMD5(object obj)
    {
        byte[] bytes = obj as byte[];
        if (bytes == null)
            bytes = Encoding.UTF8.GetBytes(obj == null ? string.Empty : obj.ToString());
        return GetBytesMD5(bytes);
    }
}
