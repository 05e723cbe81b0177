/*
 * Reads the full text of a Word document through Office interop. A hidden, read-only Word instance
 * opens the file, selects the range from the content's start to its end, and takes the selection's
 * text. Word is then quit, and the text is null if Word reported no selection.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Word;
using System.Reflection;

namespace WordsFinder.Classes.Readers
{
    class WordReader : IDocumentReader
    {
        private String filePath;

        /// <summary>
        /// The path is only stored here; the file is not touched until ReadDocument runs.
        /// </summary>
        public WordReader(String filePath)
        {
            this.filePath = filePath;
        }

        public String ReadDocument()
        {
            // Missing.Value fills every optional COM parameter of Open and Quit, which must be
            // passed by reference as objects.
            object missing = Missing.Value;
            object documentFilePath = filePath;
            object isReadOnly = true;
            object isVisible = false;
            String text = null;
            Application winword = new ApplicationClass();
            try
            {
                // Only the file, read-only and visibility arguments are set, in their positional
                // slots; the document is never saved.
                winword.Documents.Open(ref documentFilePath, ref missing, ref isReadOnly, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref isVisible, ref missing, ref missing, ref missing, ref missing);
                if (winword.Selection != null)
                {
                    // Content.Start to Content.End spans the whole body, so after Select the
                    // selection text is the entire document text.
                    object contentStart = winword.Selection.Document.Content.Start;
                    object contentEnd = winword.Selection.Document.Content.End;
                    winword.Selection.Document.Range(ref contentStart, ref contentEnd).Select();
                    text = winword.Selection.Text;
                }
            }
            finally
            {
                // Word is closed even when Open or the selection fails, so no instance stays
                // running after a read.
                winword.Quit(ref missing, ref missing, ref missing);
            }
            return text;
        }
    }
}
