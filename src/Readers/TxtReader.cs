/*
 * Reads a whole plain text file and returns its text with every form-feed character (code 12)
 * removed.
 */
using System.IO;
using System.Linq;

namespace WordsFinder.Classes.Readers
{
    class TxtReader : IDocumentReader
    {
        private string filePath;

        public TxtReader(string filePath)
        {
            this.filePath = filePath;
        }

        public string ReadDocument()
        {
            // File.ReadAllText throws when the file is missing.
            var listChars = File.ReadAllText(filePath).ToCharArray().ToList();
            listChars.RemoveAll(c => c == (char)12);
            return new string(listChars.ToArray());
        }
    }
}
