using DocumentViewer.Klassen;
using System;
using System.Text.RegularExpressions;

namespace DocumentViewer.Klassen
{
    public class SapImport
    {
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
            int sortedLength = 0;
            int length = 0;
            int numbersLength = 0;
            String[] resultNumbers = new String[500];



            String[] splittedNumbers = Regex.Split(input, "\r\n");
            String[] sortedNumbers = new String[splittedNumbers.Length];
            SapImport.quantityOfResults = splittedNumbers.Length;
            UserControlSapImport.nameOfImportfile = "Dokumente";


            foreach (string number in splittedNumbers)
            {
                int number1_1 = 0, number2_1 = 0, number3_1 = 0, number4_1 = 0;
                string output = "";

                if (splittedNumbers[length].Length > 7)
                {
                    number1_1 = splittedNumbers[length].IndexOf(".");
                    number2_1 = splittedNumbers[length].IndexOf(",");
                    number3_1 = splittedNumbers[length].IndexOf("_");
                    number4_1 = splittedNumbers[length].IndexOf("-");

                    if (number1_1 > 1 && number1_1 + 6 <= splittedNumbers[length].Length &&
                        !splittedNumbers[length].Substring(number1_1 - 2, 1).Equals(" ") &&
                        int.TryParse(splittedNumbers[length].Substring(number1_1 - 2, 2), out int number1_2) &&
                        int.TryParse(splittedNumbers[length].Substring(number1_1 + 1, 5), out int number1_3))
                    {
                        sortedNumbers[sortedLength] = splittedNumbers[length];
                        output = sortedNumbers[sortedLength].Substring(number1_1 - 2, 8);
                        sortedLength++;
                    }
                    else if (number2_1 > 1 && number2_1 + 6 <= splittedNumbers[length].Length &&
                            !splittedNumbers[length].Substring(number2_1 - 2, 1).Equals(" ") &&
                            int.TryParse(splittedNumbers[length].Substring(number2_1 - 2, 2), out int number2_2) &&
                            int.TryParse(splittedNumbers[length].Substring(number2_1 + 1, 5), out int number2_3))
                    {
                        sortedNumbers[sortedLength] = splittedNumbers[length];
                        output = sortedNumbers[sortedLength].Substring(number2_1 - 2, 8);
                        sortedLength++;
                    }
                    else if (number3_1 > 1 && number3_1 + 6 <= splittedNumbers[length].Length &&
                            !splittedNumbers[length].Substring(number3_1 - 2, 1).Equals(" ") &&
                            int.TryParse(splittedNumbers[length].Substring(number3_1 - 2, 2), out int number3_2) &&
                            int.TryParse(splittedNumbers[length].Substring(number3_1 + 1, 5), out int number3_3))
                    {
                        sortedNumbers[sortedLength] = splittedNumbers[length];
                        output = sortedNumbers[sortedLength].Substring(number3_1 - 2, 8);
                        sortedLength++;
                    }
                    else if (number4_1 > 1 && number4_1 + 6 <= splittedNumbers[length].Length &&
                            !splittedNumbers[length].Substring(number4_1 - 2, 1).Equals(" ") &&
                            int.TryParse(splittedNumbers[length].Substring(number4_1 - 2, 2), out int number4_2) &&
                            int.TryParse(splittedNumbers[length].Substring(number4_1 + 1, 5), out int number4_3))
                    {
                        sortedNumbers[sortedLength] = splittedNumbers[length];
                        output = sortedNumbers[sortedLength].Substring(number4_1 - 2, 8);
                        sortedLength++;
                    }


                    foreach (string num in resultNumbers)
                    {
                        if (output.Length == 0) { break; }
                        if (num == null) { resultNumbers[numbersLength] = output; numbersLength++; break; }
                        if (num.Equals(output)) { break; }
                    }
                }

                length++;
            }
            return resultNumbers; //return unique Numbers

        }
    }
}
