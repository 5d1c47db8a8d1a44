/*
 * A recursive-descent reader keeps one cursor, m_pos, over the text. Parse skips white space and
 * calls ReadValue, which chooses ReadTable, ReadArray, ReadString, ReadNumber or ReadKeyword by
 * the first character, and the collection readers call ReadValue again for each element. A reader
 * that meets a fault records it through Fail and returns null, and every caller returns null as
 * soon as it sees one, so the first fault ends the whole parse. Parse then hands back that error
 * with a null node.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using XLua;

namespace TinyJSON
{
    /// <summary>
    /// Reads JSON text into JsonNode values. Whole numbers become the narrowest of int, long and
    /// ulong that holds them, other numbers double. Parsing stops at the first fault, which is
    /// reported as an Errors value; the result is then the null node.
    /// </summary>
    [Hotfix(HotfixFlag.Stateless)]
    public class Parser
    {
        /// <summary>
        /// Why a text could not be read; NONE when it could. The values are the ordinals 0 to 10,
        /// in this order, as scripts see them.
        /// </summary>
        [LuaCallCSharp(GenFlag.No)]
        [Hotfix(HotfixFlag.Stateless)]
        public enum Errors
        {
            NONE,
            /// <summary>A character that cannot stand where it is, or the text ends too soon.</summary>
            INVALID_CHAR,
            /// <summary>A bare word other than true, false and null.</summary>
            INVALID_KEYWORD,
            /// <summary>
            /// A backslash in a string followed by any character other than " \ / b f n r t u.
            /// </summary>
            INVALID_ESCAPE_SEQUENCE,
            /// <summary>A \u escape without four hex digits.</summary>
            INVALID_UNICODE_SEQUENCE,
            /// <summary>
            /// A minus sign without digits, a '.' or exponent without digits after it, or a number
            /// run straight into a letter, digit or second '.'.
            /// </summary>
            INVALID_NUMBER,
            /// <summary>Arrays and objects nested deeper than MaxDepth.</summary>
            NESTING_DEPTH_REACHED,
            /// <summary>An array or object that is not closed before the text ends.</summary>
            UNBALANCED_COLLECTION,
            /// <summary>An object member that does not start with a quoted name.</summary>
            EXPECTED_KEY,
            /// <summary>An object member name not followed by ':'.</summary>
            EXPECTED_COLON,
            /// <summary>
            /// Set when Parse catches OutOfMemoryException while reading.
            /// </summary>
            OUT_OF_MEMORY,
        }

        /// <summary>
        /// Depth 1 is the outermost array or object, so 256 nested collections are read and the
        /// 257th fails.
        /// </summary>
        const int MaxDepth = 256;

        readonly string m_text;
        readonly bool m_numberAsDouble;
        /// <summary>
        /// Index of the next character to read; every reader advances it past what it consumed.
        /// </summary>
        int m_pos;
        /// <summary>
        /// Only the first fault is kept, because Fail ignores later ones.
        /// </summary>
        Errors m_error;

        Parser(string text, bool numberAsDouble)
        {
            m_text = text;
            m_numberAsDouble = numberAsDouble;
        }

        /// <summary>
        /// The value the text holds (surrounding white space allowed); numberAsDouble reads every
        /// number as a double. On a fault, error says why and the result is a null node.
        /// </summary>
        public static JsonNode Parse(string text, out Errors error, bool numberAsDouble = false)
        {
            // A null text is read as empty, and an empty text fails with INVALID_CHAR because
            // ReadValue finds no character.
            Parser parser = new Parser(text ?? string.Empty, numberAsDouble);
            JsonNode node = null;
            try
            {
                parser.SkipSpace();
                node = parser.ReadValue(0);
                if (parser.m_error == Errors.NONE)
                {
                    parser.SkipSpace();
                    // A complete value followed by more content is rejected: "1 2" gives
                    // INVALID_CHAR.
                    if (parser.m_pos < parser.m_text.Length)
                        parser.m_error = Errors.INVALID_CHAR;
                }
            }
            catch (OutOfMemoryException)
            {
                parser.m_error = Errors.OUT_OF_MEMORY;
            }
            error = parser.m_error;
            // Any failure gives JsonNode.NewNull, so callers always get a node and must check
            // error to tell a failure from a literal null.
            return error == Errors.NONE && node != null ? node : JsonNode.NewNull();
        }

        JsonNode Fail(Errors error)
        {
            // Returning null lets each reader write return Fail(...) and lets that null carry the
            // failure up through every caller.
            if (m_error == Errors.NONE)
                m_error = error;
            return null;
        }

        void SkipSpace()
        {
            // Besides the four JSON white space characters, U+FEFF is skipped wherever white space
            // may stand.
            while (m_pos < m_text.Length && (m_text[m_pos] == ' ' || m_text[m_pos] == '\t'
                || m_text[m_pos] == '\n' || m_text[m_pos] == '\r' || m_text[m_pos] == '\uFEFF'))
                m_pos++;
        }

        /// <summary>
        /// depth is the depth of the enclosing collection, and only '{' and '[' add one; the
        /// top-level value starts at 0.
        /// </summary>
        JsonNode ReadValue(int depth)
        {
            if (m_pos >= m_text.Length)
                return Fail(Errors.INVALID_CHAR);
            char c = m_text[m_pos];
            if (c == '{')
                return ReadTable(depth + 1);
            if (c == '[')
                return ReadArray(depth + 1);
            if (c == '"')
            {
                string s = ReadString();
                return s == null ? null : JsonNode.NewString(s);
            }
            if (c == '-' || (c >= '0' && c <= '9'))
                return ReadNumber();
            // A value starting with a letter goes to ReadKeyword, so "True" fails as
            // INVALID_KEYWORD, not INVALID_CHAR.
            if (char.IsLetter(c))
                return ReadKeyword();
            return Fail(Errors.INVALID_CHAR);
        }

        JsonNode ReadTable(int depth)
        {
            if (depth > MaxDepth)
                return Fail(Errors.NESTING_DEPTH_REACHED);
            // Steps past the '{' that ReadValue found.
            m_pos++;
            Dictionary<string, JsonNode> table = new Dictionary<string, JsonNode>();
            SkipSpace();
            if (m_pos < m_text.Length && m_text[m_pos] == '}')
            {
                m_pos++;
                return table;
            }
            // Each pass reads one member and the separator after it. A trailing comma, as in
            // {"a":1,}, ends at '}' where a key should stand and gives EXPECTED_KEY.
            while (true)
            {
                SkipSpace();
                if (m_pos >= m_text.Length)
                    return Fail(Errors.UNBALANCED_COLLECTION);
                if (m_text[m_pos] != '"')
                    return Fail(Errors.EXPECTED_KEY);
                string key = ReadString();
                // ReadString has already recorded the fault.
                if (key == null)
                    return null;
                SkipSpace();
                if (m_pos >= m_text.Length)
                    return Fail(Errors.UNBALANCED_COLLECTION);
                if (m_text[m_pos] != ':')
                    return Fail(Errors.EXPECTED_COLON);
                m_pos++;
                SkipSpace();
                if (m_pos >= m_text.Length)
                    return Fail(Errors.UNBALANCED_COLLECTION);
                // Member values take this object's depth, so only a nested '{' or '[' adds a
                // level.
                JsonNode value = ReadValue(depth);
                if (value == null)
                    return null;
                // A name given twice keeps its last value.
                table[key] = value;
                SkipSpace();
                if (m_pos >= m_text.Length)
                    return Fail(Errors.UNBALANCED_COLLECTION);
                // The separator is consumed here, so the next pass starts after the ','.
                char c = m_text[m_pos++];
                if (c == '}')
                    return table;
                // Anything else, as in {"a":1 "b":2}, gives INVALID_CHAR.
                if (c != ',')
                    return Fail(Errors.INVALID_CHAR);
            }
        }

        JsonNode ReadArray(int depth)
        {
            if (depth > MaxDepth)
                return Fail(Errors.NESTING_DEPTH_REACHED);
            m_pos++;
            List<JsonNode> list = new List<JsonNode>();
            SkipSpace();
            if (m_pos < m_text.Length && m_text[m_pos] == ']')
            {
                m_pos++;
                return list;
            }
            // A trailing comma, as in [1,], reaches ReadValue at ']' and gives INVALID_CHAR.
            while (true)
            {
                SkipSpace();
                if (m_pos >= m_text.Length)
                    return Fail(Errors.UNBALANCED_COLLECTION);
                JsonNode value = ReadValue(depth);
                if (value == null)
                    return null;
                list.Add(value);
                SkipSpace();
                if (m_pos >= m_text.Length)
                    return Fail(Errors.UNBALANCED_COLLECTION);
                char c = m_text[m_pos++];
                if (c == ']')
                    return list;
                if (c != ',')
                    return Fail(Errors.INVALID_CHAR);
            }
        }

        /// <summary>
        /// Reads a quoted string at m_pos; null (with the fault recorded) when it is malformed.
        /// </summary>
        string ReadString()
        {
            // Steps past the opening quote; characters other than '"' and '\' are copied as they
            // are.
            m_pos++;
            StringBuilder sb = new StringBuilder();
            while (m_pos < m_text.Length)
            {
                char c = m_text[m_pos++];
                if (c == '"')
                    return sb.ToString();
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                // A backslash at the very end of the text breaks out to the unterminated-string
                // fault below.
                if (m_pos >= m_text.Length)
                    break;
                char e = m_text[m_pos++];
                switch (e)
                {
                    case '"': sb.Append('"'); break;
                    case '\\': sb.Append('\\'); break;
                    case '/': sb.Append('/'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u':
                        int code;
                        if (m_pos + 4 > m_text.Length || !int.TryParse(m_text.Substring(m_pos, 4),
                            NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code))
                        {
                            Fail(Errors.INVALID_UNICODE_SEQUENCE);
                            return null;
                        }
                        sb.Append((char)code);
                        m_pos += 4;
                        break;
                    default:
                        Fail(Errors.INVALID_ESCAPE_SEQUENCE);
                        return null;
                }
            }
            // The text ended before a closing quote.
            Fail(Errors.INVALID_CHAR);
            return null;
        }

        JsonNode ReadNumber()
        {
            int start = m_pos;
            if (m_text[m_pos] == '-')
                m_pos++;
            // At least one digit must follow the optional sign, so "-" alone fails. Leading zeros
            // are accepted: "007" reads as 7.
            int digits = SkipDigits();
            if (digits == 0)
                return Fail(Errors.INVALID_NUMBER);
            bool whole = true;
            if (m_pos < m_text.Length && m_text[m_pos] == '.')
            {
                whole = false;
                m_pos++;
                if (SkipDigits() == 0)
                    return Fail(Errors.INVALID_NUMBER);
            }
            if (m_pos < m_text.Length && (m_text[m_pos] == 'e' || m_text[m_pos] == 'E'))
            {
                whole = false;
                m_pos++;
                if (m_pos < m_text.Length && (m_text[m_pos] == '+' || m_text[m_pos] == '-'))
                    m_pos++;
                if (SkipDigits() == 0)
                    return Fail(Errors.INVALID_NUMBER);
            }
            // "12abc" or "1.2.3" fails here as INVALID_NUMBER instead of reaching the caller's
            // separator check.
            if (m_pos < m_text.Length && (char.IsLetterOrDigit(m_text[m_pos]) || m_text[m_pos] == '.'))
                return Fail(Errors.INVALID_NUMBER);

            string text = m_text.Substring(start, m_pos - start);
            // Each type is tried in turn: "2147483648" is too big for int and becomes a long, and
            // "18446744073709551615" becomes a ulong. The ulong parse allows no sign, so a
            // negative number below long's range falls through to double, as does any whole number
            // too big for ulong.
            if (whole && !m_numberAsDouble)
            {
                int i;
                if (int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out i))
                    return JsonNode.NewInt(i);
                long l;
                if (long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out l))
                    return JsonNode.NewLong(l);
                ulong ul;
                if (ulong.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out ul))
                    return JsonNode.NewULong(ul);
            }
            double d;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return Fail(Errors.INVALID_NUMBER);
            return JsonNode.NewDouble(d);
        }

        /// <summary>
        /// Only ASCII digits count; the returned count tells the callers whether a required digit
        /// run was present.
        /// </summary>
        int SkipDigits()
        {
            int count = 0;
            while (m_pos < m_text.Length && m_text[m_pos] >= '0' && m_text[m_pos] <= '9')
            {
                m_pos++;
                count++;
            }
            return count;
        }

        JsonNode ReadKeyword()
        {
            int start = m_pos;
            // The whole run of letters is taken, so "nullx" fails as INVALID_KEYWORD; in "null1"
            // the word ends at the '1', which the caller then rejects.
            while (m_pos < m_text.Length && char.IsLetter(m_text[m_pos]))
                m_pos++;
            string word = m_text.Substring(start, m_pos - start);
            if (word == "true")
                return JsonNode.NewBool(true);
            if (word == "false")
                return JsonNode.NewBool(false);
            if (word == "null")
                return JsonNode.NewNull();
            return Fail(Errors.INVALID_KEYWORD);
        }
    }
}
