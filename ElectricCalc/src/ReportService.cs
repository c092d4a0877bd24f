using System;
using System.Collections;
using System.IO;

namespace ElectricCalc
{
    /// <summary>
    /// Input normalization and the text report that every calculator screen saves.
    /// </summary>
    public class ReportService
    {
        /// <summary>
        /// Returns the text as the number it stands for, written in the current culture. Text that
        /// is not a number throws, which the screens report as an input error.
        /// </summary>
        public string NormalizeNumber(string text)
        {
            return Convert.ToDouble(text).ToString();
        }

        /// <summary>
        /// Writes each entry as one line of the file, which is created or overwritten.
        /// </summary>
        public void SaveReport(ArrayList lines, string fileName)
        {
            StreamWriter writer = new StreamWriter(fileName);
            for (int i = 0; i < lines.Count; i++)
            {
                writer.WriteLine(lines[i]);
            }
            writer.Close();
        }
    }
}
