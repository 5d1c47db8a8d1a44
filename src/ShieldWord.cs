using System;
using System.Collections.Generic;
using System.Text;
using XLua;

/// <summary>
/// 屏蔽词
/// Masks the words of the ShieldWord table in player text (names): each letter of a word found
/// is replaced by '*', whatever its case. The table is read once, by Init, after ConfigManager
/// has loaded the config.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class ShieldWord
{
    const char Mask = '*';

    static List<string> m_words;

    /// <summary>
    /// Reads the word list from the table. The list is kept once read, unless forceReload (for
    /// example after ConfigManager.Init has cleared the tables). A missing table leaves no words.
    /// </summary>
    public static void Init(bool forceReload = false)
    {
        if (m_words != null && !forceReload)
            return;

        List<string> words = new List<string>();
        int count = ConfigManager.GetRecordNum(typeof(cfg_ShieldWord), 1);
        for (int i = 1; i <= count; i++)
        {
            cfg_ShieldWord cfg = ConfigManager.GetRecordByIndex(typeof(cfg_ShieldWord), 1, i) as cfg_ShieldWord;
            if (cfg == null || string.IsNullOrEmpty(cfg.Word))
                continue;
            string word = cfg.Word.Trim();
            if (word.Length > 0)
                words.Add(word);
        }
        // Longer words first, so a word containing a shorter one is masked whole.
        words.Sort((a, b) => b.Length.CompareTo(a.Length));
        m_words = words;
    }

    /// <summary>
    /// The text with every shield word masked, e.g. "abadc" with the word "bad" gives "a***c".
    /// Null gives an empty string. Reads the table first if Init has not.
    /// </summary>
    public static string CheckSW(string text)
    {
        if (string.IsNullOrEmpty(text))
            return string.Empty;
        if (m_words == null)
            Init();

        StringBuilder sb = null;
        foreach (string word in m_words)
        {
            string current = sb == null ? text : sb.ToString();
            int at = current.IndexOf(word, StringComparison.OrdinalIgnoreCase);
            while (at >= 0)
            {
                if (sb == null)
                    sb = new StringBuilder(text);
                for (int i = at; i < at + word.Length; i++)
                    sb[i] = Mask;
                current = sb.ToString();
                at = current.IndexOf(word, at + word.Length, StringComparison.OrdinalIgnoreCase);
            }
        }
        return sb == null ? text : sb.ToString();
    }
}
