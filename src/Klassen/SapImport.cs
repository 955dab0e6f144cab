/*
 * Pulls number codes out of pasted multi-line text. The text is split on CRLF, and each line
 * longer than seven characters is checked for the first '.', then ',', then '_', then '-'. Only
 * the first separator that qualifies is used. A line qualifies when the two characters before that
 * separator and the five after it both parse as integers; the eight characters starting two before
 * the separator become the code. Codes are collected without duplicates into an array sized by
 * UserControlSapImport.maxNumberOfResults, and unused slots stay null. As side effects it sets
 * quantityOfResults and UserControlSapImport.nameOfImportfile.
 */
using System;
using System.Text.RegularExpressions;

namespace DocumentViewer.Klassen
{
    public class SapImport
    {
        /// <summary>
        /// Holds the count of CRLF-separated lines in the last input to nummerSuche, whether they
        /// matched or not; it is static, so each call overwrites it.
        /// </summary>
        public static int quantityOfResults; //number of results

        /// <summary>
        /// Filert einen Zeichenfolge nach Infonummern/Materialnummer für die SapImport Funktion
        /// parameter input z.B.:
        /// z.B.: "Material:    20.01.005	Bild	12.07.2019\r\nMaterial:    20.01.006	Grafik	12.07.2019\r\nMaterial:    26.03.029	Seite 1	21.11.2018
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string[] nummerSuche(String input)
        {
            // Next free slot in sortedNumbers, advanced once per matching line.
            int sortedLength = 0;
            // Advances in step with the foreach, so splittedNumbers[lineIndex] is always the same
            // string as number.
            int lineIndex = 0;
            // Count of unique codes stored so far in resultNumbers, and thus the next slot to
            // fill.
            int numbersLength = 0;
            // Capacity is fixed by UserControlSapImport.maxNumberOfResults; once every slot holds
            // a different code, further new codes are not added.
            String[] resultNumbers = new String[UserControlSapImport.maxNumberOfResults];



            // Only CRLF counts as a line break, and at most one code is taken per line.
            String[] splittedNumbers = Regex.Split(input, "\r\n");
            // Sized for the case in which every line matches.
            String[] sortedNumbers = new String[splittedNumbers.Length];
            SapImport.quantityOfResults = splittedNumbers.Length;
            UserControlSapImport.nameOfImportfile = "Dokumente";


            foreach (string number in splittedNumbers)
            {
                int dotPosition = 0, commaPosition = 0, underscorePosition = 0, dashPosition = 0;
                // Stays empty when no separator qualifies, which makes the duplicate scan below
                // stop at once for this line.
                string output = "";

                // Lines of seven characters or fewer are skipped entirely.
                if (splittedNumbers[lineIndex].Length > 7)
                {
                    // IndexOf finds only the first occurrence, so a later separator of the same
                    // kind is never tried.
                    dotPosition = splittedNumbers[lineIndex].IndexOf(".");
                    commaPosition = splittedNumbers[lineIndex].IndexOf(",");
                    underscorePosition = splittedNumbers[lineIndex].IndexOf("_");
                    dashPosition = splittedNumbers[lineIndex].IndexOf("-");

                    // The check pos > 1 keeps the read two characters back in range, and pos + 6
                    // <= Length covers both the five characters after the separator and the
                    // eight-character code. The space test rejects a leading blank, which
                    // int.TryParse would accept as whitespace. Example: "x 12.34567" has its dot
                    // at 4, "12" and "34567" parse, and the code is "12.34567".
                    if (dotPosition > 1 && dotPosition + 6 <= splittedNumbers[lineIndex].Length &&
                        !splittedNumbers[lineIndex].Substring(dotPosition - 2, 1).Equals(" ") &&
                        int.TryParse(splittedNumbers[lineIndex].Substring(dotPosition - 2, 2), out _) &&
                        int.TryParse(splittedNumbers[lineIndex].Substring(dotPosition + 1, 5), out _))
                    {
                        sortedNumbers[sortedLength] = splittedNumbers[lineIndex];
                        // Eight characters: two digits, the separator and five more.
                        output = sortedNumbers[sortedLength].Substring(dotPosition - 2, 8);
                        sortedLength++;
                    }
                    else if (commaPosition > 1 && commaPosition + 6 <= splittedNumbers[lineIndex].Length &&
                            !splittedNumbers[lineIndex].Substring(commaPosition - 2, 1).Equals(" ") &&
                            int.TryParse(splittedNumbers[lineIndex].Substring(commaPosition - 2, 2), out _) &&
                            int.TryParse(splittedNumbers[lineIndex].Substring(commaPosition + 1, 5), out _))
                    {
                        sortedNumbers[sortedLength] = splittedNumbers[lineIndex];
                        output = sortedNumbers[sortedLength].Substring(commaPosition - 2, 8);
                        sortedLength++;
                    }
                    else if (underscorePosition > 1 && underscorePosition + 6 <= splittedNumbers[lineIndex].Length &&
                            !splittedNumbers[lineIndex].Substring(underscorePosition - 2, 1).Equals(" ") &&
                            int.TryParse(splittedNumbers[lineIndex].Substring(underscorePosition - 2, 2), out _) &&
                            int.TryParse(splittedNumbers[lineIndex].Substring(underscorePosition + 1, 5), out _))
                    {
                        sortedNumbers[sortedLength] = splittedNumbers[lineIndex];
                        output = sortedNumbers[sortedLength].Substring(underscorePosition - 2, 8);
                        sortedLength++;
                    }
                    else if (dashPosition > 1 && dashPosition + 6 <= splittedNumbers[lineIndex].Length &&
                            !splittedNumbers[lineIndex].Substring(dashPosition - 2, 1).Equals(" ") &&
                            int.TryParse(splittedNumbers[lineIndex].Substring(dashPosition - 2, 2), out _) &&
                            int.TryParse(splittedNumbers[lineIndex].Substring(dashPosition + 1, 5), out _))
                    {
                        sortedNumbers[sortedLength] = splittedNumbers[lineIndex];
                        output = sortedNumbers[sortedLength].Substring(dashPosition - 2, 8);
                        sortedLength++;
                    }


                    // Linear duplicate scan. It appends at the first null slot, stops at an equal
                    // entry, or ends without adding when every slot holds another code.
                    foreach (string num in resultNumbers)
                    {
                        if (output.Length == 0) { break; }
                        // Writing an element of an array inside its own foreach is allowed, and
                        // the break ends the scan right after.
                        if (num == null) { resultNumbers[numbersLength] = output; numbersLength++; break; }
                        if (num.Equals(output)) { break; }
                    }
                }

                lineIndex++;
            }
            // Entries after the last found code are null, so callers must stop at the first null.
            return resultNumbers; //return unique Numbers

        }
    }
}
