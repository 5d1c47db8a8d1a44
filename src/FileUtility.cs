using System.IO;
using System.Security.Cryptography;
using System.Text;
using XLua;

/// <summary>
/// 文件读写
/// </summary>
[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class FileUtility
{
    /// <summary>
    /// Writes the text as UTF-8 without a byte-order mark, making the folders it needs.
    /// </summary>
    public static void SaveFileUTF8(string path, string text)
    {
        string dir = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(dir))
            Directory.CreateDirectory(dir);
        File.WriteAllText(path, text ?? string.Empty, new UTF8Encoding(false));
    }

    /// <summary>
    /// The file's text, or null when there is no such file.
    /// </summary>
    public static string LoadFileAsString(string path)
    {
        return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : null;
    }

    /// <summary>
    /// The file's MD5 as lower-case hex, or an empty string when there is no such file.
    /// </summary>
    public static string GetFileMd5(string path)
    {
        if (!File.Exists(path))
            return string.Empty;
        using (FileStream stream = File.OpenRead(path))
        {
            byte[] hash = MD5.Create().ComputeHash(stream);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
