using System;
using System.IO;

namespace PELDAFEN.Tests
{
    /// <summary>
    /// Plugs a board stack into the driver stand-in (stubs/ftd2xx) by naming its board file.
    /// </summary>
    static class StandIn
    {
        public static string ExampleBoards
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "ftd2xx", "boards.txt")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                return Path.Combine(dir, "stubs", "ftd2xx", "boards.txt");
            }
        }

        public static void Use(string boardsFile)
        {
            Environment.SetEnvironmentVariable("PELDAFEN_BOARDS", boardsFile);
        }

        /// <summary>
        /// A stack of its own, so no other test's writes reach it.
        /// </summary>
        public static string Stack(int chain, params int[] addresses)
        {
            string path = Path.Combine(Path.GetTempPath(), "peldafen-" + Guid.NewGuid().ToString("N") + ".txt");
            using (var w = new StreamWriter(path))
            {
                w.WriteLine("chain " + chain);
                for (int b = 0; b < addresses.Length; b++)
                {
                    w.Write("board " + addresses[b]);
                    for (int c = 1; c <= 12; c++) w.Write(" " + (3 + 0.1 * b + 0.001 * c).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    w.WriteLine(" 1.1 1.2 1.3 1.4 1.5");
                }
            }
            return path;
        }
    }
}
