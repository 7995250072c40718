// Stand-in for I2 Localization: LocalizationManager, reading the game's language source, a CSV file
// shipped as the resource "I2Languages" (header "Key,English,French,...", one row a "Category/Term").
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        const string SourceResource = "I2Languages";

        static List<string> languages;             // column order, first is the fallback language
        static Dictionary<string, string[]> terms; // term -> text per language
        static string currentLanguage;

        static LocalizationManager()
        {
            EngineHost.OnReset += () =>
            {
                languages = null;
                terms = null;
                currentLanguage = null;
            };
        }

        /// <summary>Defaults to the first language of the source.</summary>
        public static string CurrentLanguage
        {
            get
            {
                Load();
                return currentLanguage ?? (languages.Count > 0 ? languages[0] : null);
            }
            set => currentLanguage = value;
        }

        public static List<string> GetAllLanguages()
        {
            Load();
            return new List<string>(languages);
        }

        /// <summary>
        /// The term's text in overrideLanguage or the current language, falling back to the first language
        /// when that cell is empty or the language unknown; null when the term does not exist. The RTL and
        /// parameter options have nothing to do here.
        /// </summary>
        public static string GetTranslation(string Term, bool FixForRTL = true, int maxLineLengthForRTL = 0,
            bool ignoreRTLnumbers = true, bool applyParameters = false, GameObject localParametersRoot = null,
            string overrideLanguage = null)
        {
            Load();
            if (Term == null || !terms.TryGetValue(Term, out var texts)) return null;
            int column = languages.FindIndex(l => string.Equals(l, overrideLanguage ?? CurrentLanguage, StringComparison.OrdinalIgnoreCase));
            if (column >= 0 && !string.IsNullOrEmpty(texts[column])) return texts[column];
            return texts.Length > 0 ? texts[0] : null;
        }

        static void Load()
        {
            if (terms != null) return;
            languages = new List<string>();
            terms = new Dictionary<string, string[]>(StringComparer.Ordinal);
            var source = Resources.Load<TextAsset>(SourceResource);
            if (source == null)
            {
                Debug.LogError("LocalizationManager: no language source (Resources/" + SourceResource + ")");
                return;
            }
            var rows = ParseCsv(source.text);
            if (rows.Count == 0) return;
            // Language columns follow the key; I2's optional Type and Desc columns are skipped.
            var columns = new List<int>();
            for (int i = 1; i < rows[0].Count; i++)
            {
                string header = rows[0][i].Trim();
                if (header.Length == 0 || header.Equals("Type", StringComparison.OrdinalIgnoreCase) ||
                    header.Equals("Desc", StringComparison.OrdinalIgnoreCase)) continue;
                columns.Add(i);
                languages.Add(header);
            }
            for (int r = 1; r < rows.Count; r++)
            {
                var row = rows[r];
                string key = row[0].Trim();
                if (key.Length == 0 || terms.ContainsKey(key)) continue;
                var texts = new string[columns.Count];
                for (int c = 0; c < columns.Count; c++) texts[c] = columns[c] < row.Count ? row[columns[c]] : "";
                terms[key] = texts;
            }
        }

        /// <summary>RFC 4180 CSV: quoted fields may hold commas, line breaks and doubled quotes; CRLF or LF.</summary>
        static List<List<string>> ParseCsv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false, rowHasContent = false;
            int i = text.Length > 0 && text[0] == '\uFEFF' ? 1 : 0;
            for (; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch != '"') field.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else quoted = false;
                }
                else if (ch == '"') { quoted = true; rowHasContent = true; }
                else if (ch == ',') { row.Add(field.ToString()); field.Clear(); rowHasContent = true; }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    EndRow();
                }
                else { field.Append(ch); rowHasContent = true; }
            }
            EndRow();
            return rows;

            void EndRow()
            {
                row.Add(field.ToString());
                field.Clear();
                if (rowHasContent) rows.Add(row); // blank lines are skipped
                row = new List<string>();
                rowHasContent = false;
            }
        }
    }
}
