/*
 * Writes one line of text to a file, either appending to it or replacing its contents, opening and
 * closing the file on every call.
 */
using System.IO;

namespace LinearAlgebra
{
    class IoLib
    {
       public static void textappend(string path, string text)
        {
            // Passing true appends and creates a missing file.
            StreamWriter sw = new StreamWriter(path, true);
            sw.AutoFlush = true;
            sw.WriteLine(text);
            sw.Close();
        }

        public static void textoverwrite(string path, string text)
        {
            StreamWriter sw = new StreamWriter(path, false);
            sw.AutoFlush = true;
            sw.WriteLine(text);
            sw.Close();
        }
    }
}
