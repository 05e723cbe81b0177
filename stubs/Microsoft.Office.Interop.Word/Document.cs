// Stand-in for MS Word, a host program that cannot run here: a document is its plain text in the
// file; typed text, paragraph marks, breaks and hyperlink addresses go into that text, while fonts,
// colours, lines and pictures leave no mark.
using System;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdBreakType
    {
        wdPageBreak,
        wdTextWrappingBreak
    }

    public enum WdUnits
    {
        wdStory
    }

    public enum WdColor
    {
        wdColorBlack,
        wdColorBlueGray
    }

    public class Document
    {
        private string path;
        internal readonly StringBuilder Text;

        internal Document(string path, string text)
        {
            this.path = path;
            Text = new StringBuilder(text);
            Selection = new Selection(this);
        }

        internal Selection Selection { get; private set; }

        public Range Content
        {
            get { return new Range(this, 0, Text.Length); }
        }

        public Range Range(ref object Start, ref object End)
        {
            return new Range(this, (int)Start, (int)End);
        }

        public void Save()
        {
            File.WriteAllText(path, Text.ToString());
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            path = (string)FileName;
            Save();
        }
    }

    public class Range
    {
        private readonly Document document;

        internal Range(Document document, int start, int end)
        {
            this.document = document;
            Start = start;
            End = end;
        }

        public int Start { get; private set; }
        public int End { get; private set; }

        public void Select()
        {
            document.Selection.Start = Start;
            document.Selection.End = End;
        }
    }

    public class Font
    {
        public float Size { get; set; }
        public WdColor Color { get; set; }
        public int Bold { get; set; }
    }

    public class Selection
    {
        internal Selection(Document document)
        {
            Document = document;
            Font = new Font();
            InlineShapes = new InlineShapes();
            Hyperlinks = new Hyperlinks(this);
        }

        internal int Start { get; set; }
        internal int End { get; set; }

        public Document Document { get; private set; }
        public Font Font { get; private set; }
        public InlineShapes InlineShapes { get; private set; }
        public Hyperlinks Hyperlinks { get; private set; }

        public Range Range
        {
            get { return new Range(Document, Start, End); }
        }

        public string Text
        {
            get { return Document.Text.ToString(Start, End - Start); }
        }

        /// <summary>
        /// Replaces the selected text and leaves the cursor after what was typed.
        /// </summary>
        public void TypeText(string Text)
        {
            Document.Text.Remove(Start, End - Start).Insert(Start, Text);
            End = Start += Text.Length;
        }

        public void TypeParagraph()
        {
            TypeText(Environment.NewLine);
        }

        /// <summary>
        /// A page break is a form feed; any other break starts a new line.
        /// </summary>
        public void InsertBreak(ref object Type)
        {
            TypeText(WdBreakType.wdPageBreak.Equals(Type) ? "\f" : Environment.NewLine);
        }

        /// <summary>
        /// Moves the cursor to the end of the document (the only unit the program uses).
        /// </summary>
        public void EndKey(ref object Unit, ref object Extend)
        {
            End = Start = Document.Text.Length;
        }
    }

    public class InlineShapes
    {
        public void AddHorizontalLineStandard(ref object Range)
        {
        }

        public void AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
        }
    }

    public class Hyperlinks
    {
        private readonly Selection selection;

        internal Hyperlinks(Selection selection)
        {
            this.selection = selection;
        }

        /// <summary>
        /// Puts the address in place of the anchor's text, the cursor after it.
        /// </summary>
        public void Add(object Anchor, ref object Address, ref object SubAddress, ref object ScreenTip, ref object TextToDisplay, ref object Target)
        {
            ((Range)Anchor).Select();
            selection.TypeText((string)Address);
        }
    }
}
