/*
 * Checks that IOManager picks a reader by file extension: it writes a small file of each listed
 * kind and reads it back. Each reader must return both sentences with no markup, entities or form
 * feeds. An unlisted extension gives no reader.
 */
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using WordsFinder.Classes;
using Xunit;

namespace WordsFinder.Tests
{
    public class ReaderTests : TestSupport
    {

        [Theory]
        [InlineData("txt")]
        [InlineData("html")]
        [InlineData("doc")]
        [InlineData("pdf")]
        public void EveryListedKindIsReadThroughGetReader(string extension)
        {
            string path = Path.Combine(Folder, "reader." + extension);
            // Deleting first keeps a file from an earlier run from being read instead; File.Delete
            // does not throw when the file is absent.
            File.Delete(path);
            switch (extension)
            {
                case "txt":
                    // The form feed between sentences must not reach the result.
                    File.WriteAllText(path, "First one.\fSecond one.");
                    break;
                case "html":
                    // The tags and the &nbsp; entity must both be gone from the text read back.
                    File.WriteAllText(path, "<html><body><p>First <b>one</b>.</p><p>Second&nbsp;one.</p></body></html>");
                    break;
                case "doc":
                    // Word's interop calls take their optional arguments by ref, so Missing.Value
                    // is passed for each one left out.
                    object missing = Missing.Value, name = path;
                    Microsoft.Office.Interop.Word.Application word = new ApplicationClass();
                    Document document = word.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                    word.Selection.TypeText("First one.");
                    word.Selection.TypeParagraph();
                    word.Selection.TypeText("Second one.");
                    document.SaveAs(ref name, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                    break;
                case "pdf":
                    var builder = new PdfDocumentBuilder();
                    var font = builder.AddStandard14Font(Standard14Font.Helvetica);
                    // Helvetica is one of PDF's standard 14 fonts, so no font file is embedded;
                    // the text sits 700 points up an A4 page.
                    builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText("First one. Second one.", 12, new UglyToad.PdfPig.Core.PdfPoint(25, 700), font);
                    File.WriteAllBytes(path, builder.Build());
                    break;
            }

            string text = IOManager.GetReader(path).ReadDocument();

            Assert.Contains("First", text);
            Assert.Contains("Second", text);
            Assert.DoesNotContain("<", text);
            Assert.DoesNotContain("&", text);
            Assert.DoesNotContain("\f", text);
        }

        [Fact]
        public void UnlistedKindHasNoReaderAndMissingHtmlReadsAsNull()
        {
            Assert.Null(IOManager.GetReader(Path.Combine(Folder, "reader.rtf")));
            // A listed kind still gets a reader for a path that does not exist; reading it gives
            // null rather than throwing.
            Assert.Null(IOManager.GetReader(Path.Combine(Folder, "missing.html")).ReadDocument());
        }
    }
}
