using System;
using System.Linq;
using UglyToad.PdfPig;

namespace WordsFinder.Classes.Readers
{
    /// <summary>
    /// Returns the text of all the pages of a PDF file, its words joined by spaces, a page a line.
    /// </summary>
    class PdfReader : IDocumentReader
    {
        private string filePath;

        public PdfReader(string filePath)
        {
            this.filePath = filePath;
        }

        public string ReadDocument()
        {
            using (PdfDocument document = PdfDocument.Open(filePath))
            {
                return string.Join(Environment.NewLine, document.GetPages().Select(page => string.Join(" ", page.GetWords().Select(word => word.Text))));
            }
        }
    }
}
