/*
 * Writes a report into a Word document through Office interop. BeginWrite creates an empty file
 * and opens it in a visible Word instance. The Write methods then type styled text, links, lines,
 * breaks and chart images at the current selection. EndWrite saves and quits. Every Write method
 * uses the application field, so BeginWrite must run first. WriteFrequncy renders a ZedGraph chart
 * to a PNG before inserting it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace WordsFinder.Classes.Writers
{
    public class WordWriter : DocumentWriter
    {
        /// <summary>
        /// Shared Missing.Value for optional COM parameters passed by reference.
        /// </summary>
        private static object missing = Missing.Value;
        private static object pageBreak = WdBreakType.wdPageBreak;
        private static object wrapBreak = WdBreakType.wdTextWrappingBreak;
        /// <summary>
        /// wdStory makes EndKey move the selection to the very end of the document.
        /// </summary>
        private static object objUnit = WdUnits.wdStory;
        private Microsoft.Office.Interop.Word.Application application;
        private Microsoft.Office.Interop.Word.Document document;

        public WordWriter(string fileName)
            : base(fileName)
        {
        }

        public override void BeginWrite()
        {
            // The file is replaced with an empty Word file first, so Open always finds an existing
            // document.
            TextHelper.CreateOrReplaceWithEmptyWordFile(FileName);
            object file = FileName;
            object isReadOnly = false;
            object isVisible = true;
            application = new ApplicationClass();
            document = application.Documents.Open(ref file, ref missing, ref isReadOnly, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref isVisible, ref missing, ref missing, ref missing, ref missing);
        }


        /// <summary>
        /// Types a 16-point heading with the item, draws a horizontal line at the selection, then
        /// moves to the document end and inserts a text-wrapping break.
        /// </summary>
        public override void WriteItem(string item)
        {
            application.Selection.Font.Size = 16;
            application.Selection.Font.Color = WdColor.wdColorBlueGray;
            application.Selection.Font.Bold = 9999998;
            application.Selection.TypeText(String.Format("Частинка \"{0}\"{1}", item, Environment.NewLine));

            object range = application.Selection.Range;
            application.Selection.InlineShapes.AddHorizontalLineStandard(ref range);

            application.Selection.EndKey(ref objUnit, ref missing);
            application.Selection.InsertBreak(ref wrapBreak);
            application.Selection.Font.Bold = 9999998;
        }

        /// <summary>
        /// The tab at the start of the format string indents the word line. Color is reset to black
        /// after the paragraph, so the following sentences are typed in black.
        /// </summary>
        public override void WriteWord(string word)
        {
            application.Selection.Font.Size = 13;
            application.Selection.Font.Color = WdColor.wdColorBlueGray;
            application.Selection.TypeText(String.Format("	Слово \"{0}\":", word));
            application.Selection.TypeParagraph();
            application.Selection.Font.Color = WdColor.wdColorBlack;
        }

        /// <summary>
        /// {1} in the format is the newline and {0} the sentence. The description becomes the
        /// address of a hyperlink added at the current range, followed by the year.
        /// </summary>
        public override void WriteSentense(string sentense, string description, int year)
        {
            application.Selection.Font.Size = 11;
            application.Selection.TypeText(String.Format("		Sentence: {1}\"{0}\"{1}		Description:{1}			Full: ", sentense, Environment.NewLine));
            object range = application.Selection.Range;
            object address = description;
            application.Selection.Hyperlinks.Add(range, ref address, ref missing, ref missing, ref missing, ref missing);
            application.Selection.TypeText(String.Format("{1}			Year: {0}{1}{1}", year, Environment.NewLine));
        }

        /// <summary>
        /// Expects the frequency dictionary, item value and image path, in that order. Returns
        /// false, writing no image, when the dictionary is empty. Otherwise the keys are plotted on
        /// X against the values on Y.
        /// </summary>
        private Boolean CreatePlot(params object[] parameters)
        {
            Dictionary<int, int> frequency = parameters[0] as Dictionary<int, int>;
            String itemValue = parameters[1] as String;
            String imagePath = parameters[2] as String;
            if (frequency.Keys.Count == 0)
            {
                return false;
            }

            var zgc = new ZedGraph.ZedGraphControl { Size = new Size(400, 300) };
            zgc.GraphPane.Title.Text = String.Format("Вживання частинки \"{0}\"", itemValue);
            zgc.GraphPane.XAxis.Title.Text = "Рік";
            zgc.GraphPane.YAxis.Title.Text = "Кількість раз";

            var list = new ZedGraph.PointPairList();
            foreach (var item in frequency)
            {
                list.Add(item.Key, item.Value);
            }

            // Both axes are padded by 2, with minimums held at 0. Keys 1990 to 2000 with values 1
            // to 5 give X 1988 to 2002 and Y 0 to 7, since 1 − 2 is raised to 0.
            zgc.GraphPane.YAxis.Scale.Max = frequency.Values.Max() + 2;
            zgc.GraphPane.YAxis.Scale.Min = Math.Max(frequency.Values.Min() - 2, 0);
            zgc.GraphPane.XAxis.Scale.Max = frequency.Keys.Max() + 2;
            zgc.GraphPane.XAxis.Scale.Min = Math.Max(frequency.Keys.Min() - 2, 0);

            zgc.GraphPane.AddCurve(itemValue, list, Color.Red, ZedGraph.SymbolType.Diamond);
            zgc.AxisChange();


            // The chart is drawn straight onto a bitmap of the control's size; the control is
            // never shown.
            Image image = new Bitmap(zgc.Size.Width, zgc.Size.Height);
            using (Graphics imageGraph = Graphics.FromImage(image))
            {
                zgc.GraphPane.Draw(imageGraph);
            }
            image.Save(imagePath);
            image.Dispose();
            zgc.Dispose();
            return true;
        }


        public override void WriteFrequncy(Dictionary<int, int> frequency, string itemValue)
        {
            // The same file is overwritten on each call; Program.Main creates the images folder.
            String imagePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "images\\plot.png");
            if (CreatePlot(frequency, itemValue, imagePath))
            {
                // A picture is inserted only if a plot was made, but the page break below is
                // always added.
                application.Selection.InlineShapes.AddPicture(imagePath, ref missing, ref missing, ref missing);
            }
            application.Selection.EndKey(ref objUnit, ref missing);
            application.Selection.InsertBreak(ref pageBreak);
        }

        /// <summary>
        /// The format's {0} is the text count and {2} the word count.
        /// </summary>
        public override void WriteGeneralStatistic(int numberOfWords, int numberOfTexts)
        {
            application.Selection.TypeText(String.Format("Всього текстів:		{0}{1}Всього слів:		{2}{1}", numberOfTexts, Environment.NewLine, numberOfWords));
        }

        /// <summary>
        /// Saves the document and closes Word; Dispose quits Word only if a failure kept EndWrite
        /// from doing so.
        /// </summary>
        public override void EndWrite()
        {
            document.Save();
            application.Quit(ref missing, ref missing, ref missing);
            application = null;
        }


        /// <summary>
        /// If BeginWrite never ran, application is null and nothing happens.
        /// </summary>
        public override void Dispose()
        {
            if (application != null)
            {
                application.Quit(ref missing, ref missing, ref missing);
            }
        }
    }
}
