/*
 * Saves a Hashtable to a text file and loads it back: the table is binary-serialized and written
 * as Base64 text, and reading decodes that text and deserializes it through a custom binder.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.Utility.Serialization
{
    public class FileSerializer
    {
        public static void WriteFile(string fileName, Hashtable tbl)
        {
            string s = Serialize(tbl);
            WriteFile(fileName, s);
        }

        public static Hashtable ReadFile(string fileName)
        {
            return Deserialize(ReadFileStr(fileName));
        }

        public static void WriteFile(string fileName, string contents)
        {
            FileInfo fi = new FileInfo(fileName);
            // FileMode.Create truncates any existing file, so earlier contents are replaced rather
            // than appended to.
            using (StreamWriter sw = new StreamWriter(fi.Open(FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
            {
                // WriteLine appends a line terminator, but Convert.FromBase64String ignores
                // whitespace, so Deserialize still accepts the text.
                sw.WriteLine(contents);
            }
        }

        public static string ReadFileStr(string fileName)
        {
            FileInfo fi = new FileInfo(fileName);
            using (StreamReader sr = new StreamReader(fi.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return sr.ReadToEnd();
            }
        }

        public static string Serialize(Hashtable reports)
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();

            bf.Serialize(ms, reports);
            return Convert.ToBase64String(ms.ToArray());
        }

        public static Hashtable Deserialize(string data)
        {
            byte[] b = Convert.FromBase64String(data);

            BinaryFormatter bf = new BinaryFormatter();
            // The formatter consults this binder to resolve type names while deserializing.
            bf.Binder = new CommonUI.ReportManager.Binder();
            MemoryStream ms = new MemoryStream(b);
            // The as cast yields null when the stream holds something other than a Hashtable.
            return bf.Deserialize(ms) as Hashtable;
        }
    }
}
