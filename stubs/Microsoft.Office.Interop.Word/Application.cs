// Stand-in for MS Word, a host program that cannot run here: a document is its plain text in the
// file, read and written as UTF-8. Only what the program calls is here.
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        Documents Documents { get; }
        Selection Selection { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : Application
    {
        private Document activeDocument;

        public Documents Documents
        {
            get { return new Documents(this); }
        }

        /// <summary>
        /// The selection of the document last opened or added; null when there is none.
        /// </summary>
        public Selection Selection
        {
            get { return activeDocument == null ? null : activeDocument.Selection; }
        }

        internal Document Activate(Document document)
        {
            return activeDocument = document;
        }

        /// <summary>
        /// Closes every document without saving it.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            activeDocument = null;
        }
    }

    public class Documents
    {
        private readonly ApplicationClass application;

        internal Documents(ApplicationClass application)
        {
            this.application = application;
        }

        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return application.Activate(new Document(null, string.Empty));
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string path = (string)FileName;
            return application.Activate(new Document(path, File.ReadAllText(path, System.Text.Encoding.UTF8)));
        }
    }
}
