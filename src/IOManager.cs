/*
 * Chooses a document reader or writer for a file by its extension and builds file-dialog filter
 * strings from the lists of supported extensions. GetReader and GetWriter switch on the extension
 * that Path.GetExtension returns, dot included, and return null for any extension they do not
 * list. The filter properties share one pattern, so adding an extension to a list also changes its
 * dialog filter.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WordsFinder.Classes.Readers;
using WordsFinder.Classes.Writers;

namespace WordsFinder.Classes
{
    public class IOManager
    {
        public static string UtilsPath = Path.Combine(Application.StartupPath, "utils");

        static string[] readerSupportedExtensions = new[] { "txt", "doc", "pdf", "htm", "html" };

        public static string[] ReaderSupportedExtensions
        {
            get { return readerSupportedExtensions; }
        }

        public static string ReaderFilterString
        {
            get
            {
                // Aggregate folds the extensions into one pattern list: { "txt", "doc" } gives
                // "*.txt;*.doc;", trailing semicolon included, used both in the label and after
                // the bar as the filter.
                return string.Format("Документи з текстовою інформацією ({0})|{0}", readerSupportedExtensions.Aggregate(string.Empty, (acum, next) => string.Format("{0}*.{1};", acum, next)));                
            }
        }

        static string[] writerSupportedExtensions = new[] { "txt", "doc" };
        public static string[] WriterSupportedExtensions
        {
            get { return writerSupportedExtensions; }
        }

        public static string WriterFilterString
        {
            get
            {
                return string.Format("Документи з текстовою інформацією ({0})|{0}", writerSupportedExtensions.Aggregate(string.Empty, (acum, next) => string.Format("{0}*.{1};", acum, next)));                
            }
        }

        public static DocumentWriter GetWriter(string fileName)
        {
            string extension = Path.GetExtension(fileName);

            // Matching is exact and case-sensitive, so "a.TXT" matches no case and gets null.
            switch (extension)
            {
                case ".txt": return new TxtWriter(fileName);
                case ".doc": return new WordWriter(fileName);
            }
            return null;
        }

        public static IDocumentReader GetReader(string fileName)
        {
            string extension = Path.GetExtension(fileName);

            switch (extension)
            {
                case ".pdf": return new PdfReader(fileName);
                case ".doc": return new WordReader(fileName);
                case ".txt": return new TxtReader(fileName);
                // Both HTML extensions use the same reader.
                case ".html": return new HtmlReader(fileName);
                case ".htm": return new HtmlReader(fileName);
            }
            return null;
        }
    }
}
