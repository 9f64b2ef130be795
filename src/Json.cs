/*
 * Parses a JSON string by recursive descent, with one cursor index passed by reference through
 * every step. Objects become Dictionary<string, object>, arrays become List<object>, strings
 * become string, true and false become bool, null becomes null, and every number becomes a double.
 * Parse starts the cursor at zero, and Val dispatches on the first non-whitespace character,
 * calling itself for nested values and Str for keys and strings. Malformed input is not rejected:
 * a missing separator ends a container early, and an unrecognised character becomes 0.0. Get, Arr
 * and ValueStr then walk the parsed tree, yielding null or "" instead of throwing when a level is
 * absent or has another type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace QuadaNex
{
    /// <summary>
    /// Minimal JSON reader for small JSON replies.
    /// Nested values are exposed as Dictionary / List&lt;object&gt;.
    /// Unknown or missing fields always resolve to null instead of throwing.
    /// </summary>
    static class Json
    {
        /// <summary>
        /// Only the first value is read, and anything after it in s is ignored. Empty or
        /// whitespace-only input yields null.
        /// </summary>
        public static object Parse(string s)
        {
            int i = 0;
            return Val(s, ref i);
        }

        static void Ws(string s, ref int i)
        {
            while (i < s.Length && Char.IsWhiteSpace(s[i])) i++;
        }

        /// <summary>
        /// Every branch moves i past what it consumed, so the container loops carry on from the
        /// returned position.
        /// </summary>
        static object Val(string s, ref int i)
        {
            Ws(s, ref i);
            if (i >= s.Length) return null;
            char c = s[i];
            if (c == '{')
            {
                var d = new Dictionary<string, object>();
                i++;
                while (true)
                {
                    Ws(s, ref i);
                    if (i < s.Length && s[i] == '}') { i++; break; }
                    string k = Str(s, ref i);
                    Ws(s, ref i);
                    // The character after a key is skipped without checking that it is a colon.
                    i++; // ':'
                    // A duplicate key overwrites the earlier value, so the last occurrence wins.
                    d[k] = Val(s, ref i);
                    Ws(s, ref i);
                    if (i < s.Length && s[i] == ',') { i++; continue; }
                    if (i < s.Length && s[i] == '}') { i++; break; }
                    // Neither a comma nor a closing brace follows, or the input ended: what was
                    // read so far is returned, and i stays on the unexpected character.
                    break;
                }
                return d;
            }
            if (c == '[')
            {
                var l = new List<object>();
                i++;
                while (true)
                {
                    Ws(s, ref i);
                    if (i < s.Length && s[i] == ']') { i++; break; }
                    l.Add(Val(s, ref i));
                    Ws(s, ref i);
                    if (i < s.Length && s[i] == ',') { i++; continue; }
                    if (i < s.Length && s[i] == ']') { i++; break; }
                    break;
                }
                return l;
            }
            if (c == '"') return Str(s, ref i);
            // Literals match as an ordinal prefix, so "trueish" reads as true and leaves i on
            // "ish".
            if (s.Length - i >= 4 && String.CompareOrdinal(s, i, "true", 0, 4) == 0) { i += 4; return true; }
            if (s.Length - i >= 5 && String.CompareOrdinal(s, i, "false", 0, 5) == 0) { i += 5; return false; }
            if (s.Length - i >= 4 && String.CompareOrdinal(s, i, "null", 0, 4) == 0) { i += 4; return null; }

            // Reads the longest run of sign, digit, dot and exponent characters. For example,
            // "-1.5e3," gives -1500 and stops at the comma. A run that TryParse rejects, such as
            // "1-2", leaves v at 0.
            int start = i;
            while (i < s.Length && "+-0123456789.eE".IndexOf(s[i]) >= 0) i++;
            double v;
            Double.TryParse(s.Substring(start, i - start), NumberStyles.Float, CultureInfo.InvariantCulture, out v);
            // When nothing was consumed (a letter, or '}' where a value was expected), one
            // character is skipped so the loops still advance. The value returned is then 0.0.
            if (i == start) i++; // never spin on junk input
            return v;
        }

        static string Str(string s, ref int i)
        {
            var sb = new StringBuilder();
            i++; // opening quote
            while (i < s.Length && s[i] != '"')
            {
                char ch = s[i++];
                if (ch == '\\' && i < s.Length)
                {
                    char e = s[i++];
                    if (e == 'n') sb.Append('\n');
                    else if (e == 't') sb.Append('\t');
                    else if (e == 'r') sb.Append('\r');
                    else if (e == 'u' && i + 4 <= s.Length)
                    {
                        // Four hex digits become one UTF-16 code unit, so a surrogate pair arrives
                        // as two escapes appended one after the other. Convert.ToInt32 throws
                        // FormatException on non-hex digits.
                        sb.Append((char)Convert.ToInt32(s.Substring(i, 4), 16));
                        i += 4;
                    }
                    else sb.Append(e);
                }
                else sb.Append(ch);
            }
            // This also runs at the end of input, leaving i past s.Length. The i >= s.Length
            // checks in Val treat that as end of input.
            i++; // closing quote
            return sb.ToString();
        }

        /// <summary>Nested value, or null when the parent is not an object or the key is absent.</summary>
        public static object Get(object o, string key)
        {
            var d = o as Dictionary<string, object>;
            object v;
            // Also null when the key is present with a JSON null value.
            return d != null && d.TryGetValue(key, out v) ? v : null;
        }

        /// <summary>Nested array, or null when value is not a List&lt;object&gt;.</summary>
        public static List<object> Arr(object o, string key)
        {
            return Get(o, key) as List<object>;
        }

        /// <summary>String content of o[key] (or of its "value" member), or "" when absent/wrong type.</summary>
        public static string ValueStr(object o, string key)
        {
            // Tries o[key]["value"] first, then o[key] itself. For example, {"a":{"value":3}} and
            // {"a":3} both give "3", and true gives "True". An object with no "value" member falls
            // back to itself and yields "".
            object v = Get(Get(o, key), "value") ?? Get(o, key);
            return v == null || v is Dictionary<string, object> || v is List<object>
                   ? ""
                   : Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
