using System.IO;
using HtmlAgilityPack;

namespace WordsFinder.Classes.Readers
{
    /// <summary>
    /// Returns the file's text without its markup, entities decoded; null when the file does not
    /// exist.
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
            var document = new HtmlDocument();
            document.LoadHtml(File.ReadAllText(filePath));
            return HtmlEntity.DeEntitize(document.DocumentNode.InnerText);
        }
    }
}
