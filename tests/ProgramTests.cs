/*
 * Runs the xml_parsing entry point in a throwaway directory tree holding one semicolon-separated
 * file, then checks its exact console output. Working directory and console are redirected before
 * the call, and afterwards the directory is restored and the tree deleted.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace xml_parsing
{
    public class ProgramTests
    {
        [Fact]
        public void MainWalksTheCategoryFile()
        {
            // A random temp name keeps separate runs from sharing files.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "xml-files"));
            Directory.CreateDirectory(Path.Combine(root, "src"));
            File.WriteAllText(Path.Combine(root, "xml-files", "12.csv"), "a;b\nx;y\n\nx;\nx;;z\n");

            string before = Directory.GetCurrentDirectory();
            StringWriter output = new StringWriter();
            Directory.SetCurrentDirectory(Path.Combine(root, "src"));
            // Empty input makes any console read see end-of-input instead of waiting.
            Console.SetIn(new StringReader(""));
            Console.SetOut(output);
            try
            {
                // The target is null because the entry point is static, and the empty array
                // becomes Main's args.
                Assembly.Load("xml_parsing").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring the directory first means root is no longer current when it is
                // deleted.
                Directory.SetCurrentDirectory(before);
                Directory.Delete(root, true);
            }

            string made = "Создание класса для категории!";
            string used = "Категория уже использована!";
            string[] expected =
            {
                "1 0", made, "1 1", made, "1 1", "1 0",
                "2 0", used, "2 0", "2 1", made, "2 1",
                "3 0", used, "3 0", "3 1", used, "3 1", "3 2", made, "3 2",
            };
            // The output must match line for line, including the trailing newline.
            Assert.Equal(string.Join(Environment.NewLine, expected) + Environment.NewLine, output.ToString());
        }
    }
}
