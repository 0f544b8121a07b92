/*
 * Reads a semicolon-separated file into a list of field arrays, one per non-empty line, and passes
 * it to Category, which prints where each row first differs from the row above.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace xml_parsing
{
    class Program
    {
        static void Main(string[] args)
        {
            FileStream reader = new FileStream("../xml-files/12.csv", FileMode.Open);
            StreamReader stream = new StreamReader(reader);

            // "\r\n" comes before "\n" so a CRLF ending splits as one delimiter and leaves no
            // stray carriage return.
            string[] row_delimiters = { "\r\n", "\n" };

            string full_csv_string = stream.ReadToEnd();
            string[] csv_rows = full_csv_string.Split(row_delimiters, StringSplitOptions.RemoveEmptyEntries);

            char delimiter = ';';

            List<string[]> levels = new List<string[]>();

            foreach (string row_level in csv_rows)
            {
                string[] cur = row_level.Split(delimiter);

                levels.Add(cur);
            }

            Category category = new Category();

            // Row 1 is the start because each row is compared with the row above, so row 0 serves
            // only as a reference.
            category.GetAndPrintNewCategory(levels, 1, 0);

            stream.Close();

            Console.ReadLine();
        }
    }
}
