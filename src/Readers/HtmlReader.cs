using System.IO;

namespace WordsFinder.Classes.Readers
{
    /// <summary>
    /// Returns null whether or not the file exists.
    /// </summary>
    internal class HtmlReader : IDocumentReader
    {
        private string filePath;

        public HtmlReader(string filePath)
        {
            this.filePath = filePath;
        }

        public string ReadDocument()
        {

            if (!File.Exists(filePath))
                return null;
            return null;
        }
    }
}
