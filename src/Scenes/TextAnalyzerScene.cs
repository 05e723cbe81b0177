/*
 * Scene that analyzes every stored text on a background thread, then hands over to the word-type
 * scene. For each sentence-like line it counts words. For each word item found in the line, it
 * records every word longer than four characters that contains the item, reusing or creating
 * DbSentence and DbWord rows and adding link rows. Progress labels are read and written through
 * Invoke helpers, because the worker is not the UI thread. When all texts are done, the worker
 * asks the parent form to switch scenes. Disposing through IDisposable aborts the worker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WordsFinder.Classes.Database;
using System.Threading;

namespace WordsFinder.Classes.Scenes
{
    public class TextAnalyzerScene : Scene, IDisposable
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Label labelTextNumber;
        private Label labelProcessedTextNumber;
        private GroupBox groupBox1;

        /// <summary>
        /// Null until OnLoad runs; IDisposable.Dispose relies on that to know whether there is a
        /// worker to stop.
        /// </summary>
        private Thread processingThread;

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container before the base control's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTextNumber = new System.Windows.Forms.Label();
            this.labelProcessedTextNumber = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Всього текстів на опрацюванні:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Опрацьовано текстів:";
            // 
            // labelTextNumber
            // 
            this.labelTextNumber.AutoSize = true;
            this.labelTextNumber.Location = new System.Drawing.Point(179, 16);
            this.labelTextNumber.Name = "labelTextNumber";
            this.labelTextNumber.Size = new System.Drawing.Size(70, 13);
            this.labelTextNumber.TabIndex = 2;
            this.labelTextNumber.Text = "<не задано>";
            // 
            // labelProcessedTextNumber
            // 
            this.labelProcessedTextNumber.AutoSize = true;
            this.labelProcessedTextNumber.Location = new System.Drawing.Point(179, 29);
            this.labelProcessedTextNumber.Name = "labelProcessedTextNumber";
            this.labelProcessedTextNumber.Size = new System.Drawing.Size(70, 13);
            this.labelProcessedTextNumber.TabIndex = 3;
            this.labelProcessedTextNumber.Text = "<не задано>";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelProcessedTextNumber);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelTextNumber);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 51);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Інформація про стан обробки текстів";
            // 
            // TextAnalyzerScene
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "TextAnalyzerScene";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public TextAnalyzerScene()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The worker starts here, after InitializeComponent has built the labels it writes to,
        /// rather than in the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            processingThread = new Thread(new ThreadStart(AnalyzeTextes));
            processingThread.Start();
        }

        /// <summary>
        /// On the worker thread InvokeRequired is true, so the call repeats itself on the UI thread
        /// through Invoke and waits until the label is set.
        /// </summary>
        private void SetLabelText(Label label, string text)
        {
            if (label.InvokeRequired)
            {
                label.Invoke(new Action(() => { SetLabelText(label, text); }));
            }
            else
            {
                label.Text = text;
            }
        }

        /// <summary>
        /// Same marshalling as SetLabelText. Invoke returns object, so the string result is
        /// recovered with as.
        /// </summary>
        private String GetLabelText(Label label)
        {
            if (label.InvokeRequired)
            {
                return label.Invoke(new Func<String>(() => { return GetLabelText(label); })) as String;
            }
            else
            {
                return label.Text;
            }
        }

        /// <summary>
        /// Runs on the worker thread first. If the scene is no longer in a parent, the switch is
        /// only logged and skipped.
        /// </summary>
        private void AnalyzeTextesFinished()
        {
            if (this.Parent == null)
            {
                Program.WriteLog("WordsFinder.Classes.Scenes.TextAnalyzerScene at AnalyzeTextesFinished(): this.Parent == null");
                return;
            }

            // On the UI thread, the parent form, taken as FormMain, replaces this scene with
            // WordTypeChandingScene.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { AnalyzeTextesFinished(); }));
            }
            else
            {
                (ParentForm as FormMain).ChangeScene(new WordTypeChandingScene());
            }
        }

        private void AnalyzeTextes()
        {
            // Texts and word items are loaded once before the loop, so items added during analysis
            // are not seen.
            List<DbText> textes = DbRepository.GetRepository.All<DbText>().ToList();
            List<DbWordItem> wordItems = DbRepository.GetRepository.All<DbWordItem>().ToList();

            // The total and a processed count of 0 are shown before the first text; the count is
            // then increased once per text.
            SetLabelText(labelTextNumber, textes.Count.ToString());
            SetLabelText(labelProcessedTextNumber, "0");


            foreach (DbText text in textes)
            {
                TextHelper sentanceHelper = new TextHelper(text.FullText);
                // Reset before counting, so a repeated analysis does not add to an earlier count.
                text.NumberOfWords = 0;

                // Lines are taken while getNextLine returns non-null, and getCurrentString then
                // yields the current line, used as the sentence.
                while (sentanceHelper.getNextLine() != null)
                {
                    // Lowercased once per sentence for the containment checks against each item.
                    string currentSentance = sentanceHelper.getCurrentString().ToLower();

                    // The sentence's words are counted once, whatever the number of word items.
                    TextHelper countHelper = new TextHelper(sentanceHelper.getCurrentString());
                    while (countHelper.getNextWord() != null)
                    {
                        text.NumberOfWords++;
                    }

                    // For each sentence every word item is tried in turn.
                    foreach (DbWordItem wordItem in wordItems)
                    {
                        // A fresh helper per word item restarts the word scan at the sentence's
                        // beginning for every item.
                        TextHelper wordHelper = new TextHelper(sentanceHelper.getCurrentString());

                        // The lowercased sentence is checked first so that a word-by-word scan is
                        // skipped when the item cannot occur.
                        if (!currentSentance.Contains(wordItem.ItemValue.ToLower()))
                        {
                            continue;
                        }
                        while (wordHelper.getNextWord() != null)
                        {
                            // Only words longer than four characters count, compared
                            // case-insensitively. With item "pre", "Prefix" matches, while "prey"
                            // (four characters) does not.
                            if (wordHelper.getCurrentString().Length > 4 && wordHelper.getCurrentString().ToLower().Contains(wordItem.ItemValue.ToLower()))
                            {
                                //Sentance -------->
                                var sentances = DbRepository.GetRepository.All<DbSentence>().ToList();
                                DbSentence sentance = null;
                                // A sentence is looked up within its own text, so each text keeps
                                // one row per sentence value and Single finds at most one.
                                if (sentance == null && sentances.Any(s => s.SentanceValue == sentanceHelper.getCurrentString() && s.TextId == text.Id))
                                {
                                    // Single is used because a sentence value is looked up only
                                    // among its own text's rows.
                                    sentance = sentances.Single(s => s.SentanceValue == sentanceHelper.getCurrentString() && s.TextId == text.Id);
                                }
                                if (sentance == null)
                                {
                                    sentance = new DbSentence { SentanceValue = sentanceHelper.getCurrentString(), TextId = text.Id };
                                    // The Id read for the link row below is taken from this object
                                    // after Add.
                                    DbRepository.GetRepository.Add(sentance);
                                }
                                //<--------

                                //Word -------->
                                var words = DbRepository.GetRepository.All<DbWord>().ToList();
                                DbWord word = null;
                                if (word == null && words.Any(w => w.WordValue == wordHelper.getCurrentString().ToLower()))
                                {
                                    word = words.Single(w => w.WordValue == wordHelper.getCurrentString().ToLower());
                                }
                                if (word == null)
                                {
                                    // New words are stored lowercased and classed WordType.Normal.
                                    word = new DbWord { WordValue = wordHelper.getCurrentString().ToLower(), Type = WordType.Normal };
                                    DbRepository.GetRepository.Add(word);
                                }
                                //<--------

                                //Word and WordItems
                                DbWordsAndWordItems wordsAndWordItems = new DbWordsAndWordItems { WordId = word.Id, WordItemId = wordItem.Id };
                                // No existing link is looked for, so every match adds a row. A
                                // word matched by two items, or in two sentences, gets one row per
                                // match.
                                DbRepository.GetRepository.Add(wordsAndWordItems);

                                //Word and Sentance
                                DbWordsAndSentences wordsAndSentances = new DbWordsAndSentences { SentanceId = sentance.Id, WordId = word.Id };
                                DbRepository.GetRepository.Add(wordsAndSentances);

                            }
                        }

                    }
                }
                // The label is read through GetLabelText and parsed back as the processed count.
                SetLabelText(labelProcessedTextNumber, (int.Parse(GetLabelText(labelProcessedTextNumber)) + 1).ToString());

                // Saved after all its sentences, storing the new NumberOfWords.
                DbRepository.GetRepository.Update(text);
            }
            // Called on the worker thread once every text is saved; it marshals the scene change
            // itself.
            AnalyzeTextesFinished();
        }

        /// <summary>
        /// Stops the worker thread, if the scene was loaded, and disposes the control when the
        /// scene is disposed through the interface.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (processingThread != null)
                processingThread.Abort();
            // The parameterless Dispose of the control reaches the Dispose(bool) override above.
            Dispose();
        }
    }
}
