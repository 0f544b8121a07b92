using System;
using System.Collections.Generic;

namespace xml_parsing
{
    class Category
    {
        public void GetAndPrintNewCategory(List<string[]> Categories, int i, int j)
        {
            // Printing happens unless both the row index is past the last row and the column index
            // is at least 3.
            if(!(i>=Categories.Count && j>=3))
            for (int p = i; p < Categories.Count && (p == i || j == 0); p++)
            {
                for (int g = j; g < Categories[p].Length; g++)
                {
                    Console.WriteLine("{0} {1}", p, g);
                    // Each cell is compared with the same column of the row above, so p must be at
                    // least 1; a cell with no cell above it is a new category.
                    if (g >= Categories[p-1].Length || Categories[p][g] != Categories[p-1][g])
                    {
                        Console.WriteLine("Создание класса для категории!", p, g);
                        Category category = new Category();
                        // The recursive walk stays on row p and continues from the next column.
                        category.GetAndPrintNewCategory(Categories, p, g+1);
                        Console.WriteLine("{0} {1}", p, g);
                        break;
                    }
                    else Console.WriteLine("Категория уже использована!", p, g);
                    Console.WriteLine("{0} {1}", p, g);
                }
            }
            else
            {
                Console.WriteLine("End of line!");
            }
        }
    }
}
