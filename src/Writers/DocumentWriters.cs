/*
 * Turns the database contents into a report. WriteDocument walks each word item, then its words,
 * then each word's sentences, and calls abstract write hooks that a concrete writer such as
 * TxtWriter fills in. For each item it tallies sentences by the year of their text, and it ends
 * with totals over all texts. Listeners learn the item count from BeginProcessing, a running count
 * after each item from ProcessStateChanged, and completion from EndProcessing. TxtWriter keeps
 * everything in memory and creates the file only in EndWrite, so BeginWrite must come first and
 * EndWrite last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WordsFinder.Classes.Database;
using System.IO;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace WordsFinder.Classes.Writers
{
    #region DocumentWriter

    public abstract class DocumentWriter : IDocumentWriter, IDisposable
    {
        public string FileName { get; set; }

        public DocumentWriter(string fileName)
        {
            FileName = fileName;
        }

        #region IDocumentWriter members

        public event Action<Object, Int32> ProcessStateChanged;

        /// <summary>
        /// Grows only inside OnProcessStateChanged, and only while a handler is attached.
        /// </summary>
        private int processedItemsNumber;

        private void OnProcessStateChanged()
        {
            if (ProcessStateChanged != null)
            {
                // The pre-increment makes the first notification report 1, so after the last item
                // the value equals the count sent to BeginProcessing.
                ProcessStateChanged(this, ++processedItemsNumber);
            }
        }

        /// <summary>
        /// Событие для запуска связанных с записью документа процессов. 
        /// </summary>
        public event Action<Object, Int32> BeginProcessing;

        /// <summary>
        /// Вызов события BeginProcessing.
        /// </summary>
        private void OnBeginProcessing(int numberOfItems)
        {
            if (BeginProcessing != null)
            {
                BeginProcessing(this, numberOfItems);
            }
        }

        /// <summary>
        /// Событие для остановки связанных с записью документа процессов.
        /// </summary>
        public event Action<Object> EndProcessing;

        /// <summary>
        /// Вызов события EndProcessing.
        /// </summary>
        private void OnEndProcessing()
        {
            if (EndProcessing != null)
            {
                EndProcessing(this);
            }
        }

        public abstract void BeginWrite();
        public abstract void WriteItem(string item);
        public abstract void WriteWord(string word);
        public abstract void WriteSentense(string sentense, string description, int year);
        public abstract void WriteFrequncy(Dictionary<int, int> frequency, string itemValue);
        public abstract void WriteGeneralStatistic(int numberOfWords, int numberOfTexts);
        public abstract void EndWrite();

        public void WriteDocument()
        {
            try
            {
                // иницилизируем записывающий класс потока
                BeginWrite();

                // The items are read into an array so that their count is known before
                // BeginProcessing is raised.
                DbWordItem[] items = DbRepository.GetRepository.All<DbWordItem>().ToArray();

                OnBeginProcessing(items.Length);

                foreach (var item in items)
                {
                    WriteItem(item.ItemValue);

                    var words = DbWordsAndWordItems.GetWordsByWordItemId(item.Id);
                    // This is kept per item. It maps a text's year to the number of sentences
                    // found for the item's words. For example, two sentences from 1990 texts and
                    // one from 2001 give {1990: 2, 2001: 1}, and a sentence reached through two
                    // words counts twice.
                    Dictionary<int, int> itemValuesFrequency = new Dictionary<int,int>();
                    foreach (var word in words)
                    {
                        WriteWord(word.WordValue);

                        var sentances = DbWordsAndSentences.GetSentancesByWordId(word.Id);
                        foreach (var sentance in sentances)
                        {
                            WriteSentense(sentance.SentanceValue, sentance.Text.Description, sentance.Text.Year);
                            DbText text = sentance.Text;
                            // The first sentence from a given year adds that year with a count of
                            // 1, and each later one increments it.
                            if (itemValuesFrequency.Keys.Contains(text.Year))
                            {
                                ++(itemValuesFrequency[text.Year]);
                            }
                            else
                            {
                                itemValuesFrequency.Add(text.Year, 1);
                            }
                        }
                    }

                    // An item with no words or no sentences passes an empty dictionary here.
                    WriteFrequncy(itemValuesFrequency, item.ItemValue);

                    // Progress is reported once per item, including items that produced no output.
                    OnProcessStateChanged();
                }

                {
                    int totalWordsFound, totalTextsReaded;

                    DbText[] texts = DbRepository.GetRepository.All<DbText>().ToArray();

                    // A null word count adds 0. For example, counts of 120, null and 30 give 150.
                    totalWordsFound = texts.Aggregate(0, (accumulator, text) => accumulator + (text.NumberOfWords ?? 0));
                    totalTextsReaded = texts.Count();

                    WriteGeneralStatistic(totalWordsFound, totalTextsReaded);
                    // EndWrite follows the statistics because TxtWriter writes the file at that
                    // point. EndProcessing is raised only when every step has succeeded.
                    EndWrite();

                    OnEndProcessing();
                }
            }
            catch (Exception exc)
            {
                // The exception is shown and then swallowed. The caller sees no error, and
                // EndProcessing is not raised.
                MessageBox.Show(exc.Message);
            }
            finally
            {
                // Runs after both success and failure. The base implementation does nothing, so
                // subclasses override it to release resources.
                Dispose();
            }
        }

        #endregion //IDocumentWriter members

        #region IDisposable members

        public virtual void Dispose()
        {
        }

        #endregion //IDisposable members
    }

    #endregion //DocumentWriter

    #region TxtWriter

    public class TxtWriter : DocumentWriter
    {
        /// <summary>
        /// Created by BeginWrite. Every other override appends to it, so they need BeginWrite to
        /// have run first.
        /// </summary>
        private StringBuilder writer;

        public TxtWriter(string fileName)
            : base(fileName)
        {
        }

        public override void BeginWrite()
        {
            writer = new StringBuilder();
        }

        public override void WriteItem(string item)
        {
            writer.AppendFormat("частинка {0}:{1}", item, Environment.NewLine);
            writer.AppendLine("---------------------");
        }

        public override void WriteWord(string word)
        {
            writer.AppendFormat(">\t{0}:{1}", word, Environment.NewLine);
        }

        public override void WriteSentense(string sentense, string description, int year)
        {
            writer.AppendFormat("\t\tSentence: \"{0}\"{3}" +
                                "\t\tDescription:{3}" +
                                "\t\t\tFull: {1}{3}" +
                                "\t\t\tYear: {2}{3}",
                                sentense, description, year, Environment.NewLine);
        }

        public override void WriteFrequncy(Dictionary<int, int> frequency, string itemValue)
        {
            writer.AppendFormat("\t\tЧастота вживання частинки \"{0}\" по роках:{1}", itemValue, Environment.NewLine);
            // A year-less item gets a single placeholder line instead of the table.
            if (frequency.Keys.Count == 0)
            {
                writer.AppendLine("\t\t\t...статистичні дані відсутні");
                return;
            }
            // Years come out in the dictionary's enumeration order and are not sorted.
            foreach (var item in frequency)
            {
                writer.AppendFormat("\t\t\t{0} -> {1}{2}", item.Key, item.Value, Environment.NewLine);
            }

        }

        public override void WriteGeneralStatistic(int numberOfWords, int numberOfTexts)
        {
            // Index {0} is the text count, {1} is the newline and {2} is the word count, so the
            // argument order differs from the parameter order.
            writer.AppendFormat("Всього текстів: {0}{1}" +
                                "Всього слів:    {2}{1}",
                                numberOfTexts, Environment.NewLine, numberOfWords);
        }

        public override void EndWrite()
        {
            // File.CreateText replaces any existing file at FileName, and the whole buffer is
            // written in one call.
            StreamWriter txtWriter = File.CreateText(FileName);
            txtWriter.Write(writer);
            txtWriter.Close();
        }
    }

    #endregion //TxtWriter
}
