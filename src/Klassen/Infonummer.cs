using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DocumentViewer.Klassen
{
    /// <summary>
    /// Infonummer eines Dokuments: die ersten 8 Zeichen seines Dateinamens (NN?NNNNN, wie SapImport.nummerSuche sie schneidet),
    /// gleich dahinter ggf. der Stand als _NN (z.B. _00, _10)
    /// </summary>
    public static class Infonummer
    {
        /// <summary>
        /// Group 1 is the info number: two digits, one of . , _ -, then five digits. Group 2 is the
        /// optional two-digit level. The lookahead keeps "_001" from counting as level "00".
        /// </summary>
        private static readonly Regex infonummerWithLevel = new Regex(@"^(\d\d[.,_-]\d{5})(?:_(\d\d)(?!\d))?");

        private static string FileName(string path)
        {
            // With no separator LastIndexOfAny returns -1, so the +1 keeps the whole string.
            return path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        /// <summary>
        /// Behält nur die Dateien, deren Name mit dem Gesuchten beginnt (jeder innere * steht für ein Zeichen)
        /// </summary>
        public static string[] DeleteWrongFiles(string[] results, string searchedString)
        {
            // Each inner * becomes one regex character and the pattern is anchored at the name
            // start. Example: "*20*01*" trims to "20*01" and gives ^20.01.
            Regex start = new Regex("^" + string.Join(".", searchedString.Trim('*').Split('*').Select(Regex.Escape)), RegexOptions.IgnoreCase);
            return results.Where(path => start.IsMatch(FileName(path))).ToArray();
        }

        /// <summary>
        /// Entfernt die Dateien mit Auftragsnummer: sechs oder mehr Ziffern hinter Infonummer und Stand
        /// </summary>
        public static string[] DeleteOrderNumbers(string[] results)
        {
            return results.Where(path =>
            {
                string name = FileName(path);
                Match match = infonummerWithLevel.Match(name);
                // Only names that start with an info number are checked. The six digits may appear
                // anywhere after the matched part.
                return !(match.Success && Regex.IsMatch(name.Substring(match.Length), @"\d{6}"));
            }).ToArray();
        }

        /// <summary>
        /// Behält je Infonummer nur die Dateien des höchsten Stands; Dateien ohne Stand oder Infonummer bleiben
        /// </summary>
        public static string[] adjustedResults(string[] results)
        {
            Match[] matches = results.Select(path => infonummerWithLevel.Match(FileName(path))).ToArray();
            Dictionary<string, string> highestLevel = new Dictionary<string, string>();
            foreach (Match match in matches.Where(m => m.Groups[2].Success))
            {
                // Levels are always two digits, so ordinal order is numeric order, e.g. "10" beats
                // "00".
                if (!highestLevel.TryGetValue(match.Groups[1].Value, out string level) || string.CompareOrdinal(match.Groups[2].Value, level) > 0)
                {
                    highestLevel[match.Groups[1].Value] = match.Groups[2].Value;
                }
            }
            // Every name with a level was entered above, so the lookup cannot miss. All files
            // sharing the highest level are kept.
            return results.Where((path, i) => !matches[i].Groups[2].Success || matches[i].Groups[2].Value == highestLevel[matches[i].Groups[1].Value]).ToArray();
        }
    }
}
