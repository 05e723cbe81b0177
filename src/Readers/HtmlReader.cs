using System.IO;
using System.Linq;
using HtmlAgilityPack;

namespace WordsFinder.Classes.Readers
{
    /// <summary>
    /// Returns the file's text without its markup, scripts and styles, its pieces joined by spaces
    /// and entities decoded; null when the file does not exist.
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
            var textNodes = document.DocumentNode.Descendants("#text").Where(node => node.ParentNode.Name != "script" && node.ParentNode.Name != "style");
            return HtmlEntity.DeEntitize(string.Join(" ", textNodes.Select(node => node.InnerText)));
        }
    }
}
