using System.Diagnostics;
using System.Linq;
using System.Text;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using WordsFinder.Classes.Readers;
using System.IO;
using WordsFinder.Classes;

namespace WordsFinder.Classes
{
    /// <summary>
    /// Cursor over a text that hands out sentences or words in order; both share one position, so
    /// mixing the two calls continues from wherever the last one stopped.
    /// </summary>
    public class TextHelper
    {
        string text;

        int currentPosition;
        int previousPosition;

        static char[] sentenceSeparators = new[] { '.', '!', '?' };
        /// <summary>
        /// Sentence endings, tabs and line breaks also split words, so "end." yields "end" without
        /// the dot.
        /// </summary>
        static char[] wordSeparators = new[]{
            (char)160, (char)32, '\t', '\r', '\n', ',',';',':','\"'
           ,'<','(','[','{'
           ,'>',')',']','}'
        }.Concat(sentenceSeparators).ToArray();

        public TextHelper(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// The span most recently consumed, trimmed; empty before any read or when the span had no
        /// length.
        /// </summary>
        public string getCurrentString()
        {
            if (currentPosition != previousPosition)
                return text.Substring(previousPosition, currentPosition - previousPosition).Trim();
            else return string.Empty;
        }

        /// <summary>
        /// Returns null only once the whole text is consumed. A sentence keeps its run of end
        /// marks, so "Why?!" stays whole; text with no end mark comes back as one sentence.
        /// </summary>
        public string getNextLine()
        {
            if (currentPosition == text.Length)
                return null;

            previousPosition = currentPosition;
            StringBuilder result = new StringBuilder();
            
            while (currentPosition < text.Length && !sentenceSeparators.Contains(text[currentPosition]))
                result.Append(text[currentPosition++]);

            while (currentPosition < text.Length && sentenceSeparators.Contains(text[currentPosition]))
                result.Append(text[currentPosition++]);

            return Normalize(result.ToString().Trim());
        }

        private string Normalize(string value)
        {
            return value;
        }


        /// <summary>
        /// Skips leading separators, then takes characters up to the next one. Returns null once
        /// only separators are left.
        /// </summary>
        public string getNextWord()
        {
            while (currentPosition < text.Length && wordSeparators.Contains(text[currentPosition]))
                currentPosition++;

            if (currentPosition == text.Length)
                return null;

            previousPosition = currentPosition;

            StringBuilder result = new StringBuilder();
            while (currentPosition < text.Length && !wordSeparators.Contains(text[currentPosition]))
                result.Append(text[currentPosition++]);

            return Normalize( result.ToString());
        }

        private static string docFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, "files\\edit.doc");

        /// <summary>
        /// Any existing file at the path is deleted first, so the result is always a fresh empty
        /// document.
        /// </summary>
        public static void CreateOrReplaceWithEmptyWordFile(string docFileName)
        {
            if (File.Exists(docFileName))
                File.Delete(docFileName);

            object missing = Missing.Value;
            object docName = docFileName;
            object isVisible = false;
            object doNotSaveChanges = true;

            Application appWord = new ApplicationClass();

            Document doc = appWord.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            doc.SaveAs(ref docName, ref missing, ref missing, ref missing, ref missing, ref missing, ref isVisible, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            appWord.Quit(ref doNotSaveChanges, ref missing, ref missing);
        }

        /// <summary>
        /// Blocks until the program opened for the file exits, if a new one was started, then
        /// returns the file's text as it is then. Empty lines are dropped when typing the text in.
        /// </summary>
        public static string EditTextInMSWord(string text)
        {
            CreateOrReplaceWithEmptyWordFile(docFileName);

            object docName = docFileName;
            object isVisible = true;
            object missing = Missing.Value;


            object readOnly = false;
            Application appWord = new ApplicationClass();
            Document doc = appWord.Documents.Open(
               ref docName,
               ref missing, ref readOnly, ref missing, ref missing, ref missing,
               ref missing, ref missing, ref missing, ref missing, ref missing, ref isVisible,
               ref missing, ref missing, ref missing, ref missing);

            string[] textLines = text.Split(new[] { "\n" }, System.StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in textLines)
            {
                appWord.Selection.TypeText(line);
                appWord.Selection.TypeParagraph();   
            }
            doc.Save();
            appWord.Quit(ref missing, ref missing, ref missing);

            var proc = Process.Start(docFileName);
            // Process.Start returns null when the file is handed to an already running process,
            // and then there is no process to wait for.
            if (proc != null)
                proc.WaitForExit();
            return new WordReader(docFileName).ReadDocument();
        }

     

    }
}
