namespace WordsFinder.Classes.Scenes
{
    partial class TextLoaderScene
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.textBoxLink = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonProcess = new System.Windows.Forms.Button();
            this.groupBoxFileLoading = new System.Windows.Forms.GroupBox();
            this.labelFileSize = new System.Windows.Forms.Label();
            this.labelDownloadedSize = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            this.groupBoxFileLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSelect);
            this.groupBox1.Controls.Add(this.textBoxLink);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Документ для обробки";
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(316, 19);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = "Обрати";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // textBoxLink
            // 
            this.textBoxLink.Location = new System.Drawing.Point(6, 48);
            this.textBoxLink.Name = "textBoxLink";
            this.textBoxLink.Size = new System.Drawing.Size(385, 20);
            this.textBoxLink.TabIndex = 1;
            this.textBoxLink.Text = "http://nbuv.gov.ua/portal/Chem_Biol/Avp/2009_2/statya_01.pdf";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Шлях до документу на диску або інтернет посилання:";
            // 
            // buttonProcess
            // 
            this.buttonProcess.Location = new System.Drawing.Point(3, 86);
            this.buttonProcess.Name = "buttonProcess";
            this.buttonProcess.Size = new System.Drawing.Size(394, 23);
            this.buttonProcess.TabIndex = 1;
            this.buttonProcess.Text = "Опрацювати";
            this.buttonProcess.UseVisualStyleBackColor = true;
            this.buttonProcess.Click += new System.EventHandler(this.buttonProcess_Click);
            // 
            // groupBoxFileLoading
            // 
            this.groupBoxFileLoading.Controls.Add(this.labelFileSize);
            this.groupBoxFileLoading.Controls.Add(this.labelDownloadedSize);
            this.groupBoxFileLoading.Controls.Add(this.label4);
            this.groupBoxFileLoading.Controls.Add(this.label3);
            this.groupBoxFileLoading.Controls.Add(this.label2);
            this.groupBoxFileLoading.Controls.Add(this.progressBar1);
            this.groupBoxFileLoading.Location = new System.Drawing.Point(0, 115);
            this.groupBoxFileLoading.Name = "groupBoxFileLoading";
            this.groupBoxFileLoading.Size = new System.Drawing.Size(400, 95);
            this.groupBoxFileLoading.TabIndex = 2;
            this.groupBoxFileLoading.TabStop = false;
            this.groupBoxFileLoading.Text = "Завантаження файла для опрацювання";
            this.groupBoxFileLoading.Visible = false;
            // 
            // labelFileSize
            // 
            this.labelFileSize.AutoSize = true;
            this.labelFileSize.Location = new System.Drawing.Point(91, 71);
            this.labelFileSize.Name = "labelFileSize";
            this.labelFileSize.Size = new System.Drawing.Size(35, 13);
            this.labelFileSize.TabIndex = 5;
            this.labelFileSize.Text = "label5";
            // 
            // labelDownloadedSize
            // 
            this.labelDownloadedSize.AutoSize = true;
            this.labelDownloadedSize.Location = new System.Drawing.Point(91, 58);
            this.labelDownloadedSize.Name = "labelDownloadedSize";
            this.labelDownloadedSize.Size = new System.Drawing.Size(35, 13);
            this.labelDownloadedSize.TabIndex = 4;
            this.labelDownloadedSize.Text = "label5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Всього";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Завантажено:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(3, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Статус завантаження:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 32);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(388, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            // 
            // TextLoaderScene
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFileLoading);
            this.Controls.Add(this.buttonProcess);
            this.Controls.Add(this.groupBox1);
            this.Name = "TextLoaderScene";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxFileLoading.ResumeLayout(false);
            this.groupBoxFileLoading.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxLink;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonProcess;
        private System.Windows.Forms.GroupBox groupBoxFileLoading;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelFileSize;
        private System.Windows.Forms.Label labelDownloadedSize;
        private System.Windows.Forms.Label label4;
    }
}
