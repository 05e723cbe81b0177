namespace WordsFinder
{
    partial class FormMain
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemLoader = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWordItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalyzer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReport = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBarReport = new System.Windows.Forms.ProgressBar();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLoader,
            this.toolStripMenuItemWordItems,
            this.toolStripMenuItemAnalyzer,
            this.toolStripMenuItemReport});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(400, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolStripMenuItemLoader
            // 
            this.toolStripMenuItemLoader.Name = "toolStripMenuItemLoader";
            this.toolStripMenuItemLoader.Text = "Тексти";
            this.toolStripMenuItemLoader.Click += new System.EventHandler(this.toolStripMenuItemLoader_Click);
            // 
            // toolStripMenuItemWordItems
            // 
            this.toolStripMenuItemWordItems.Name = "toolStripMenuItemWordItems";
            this.toolStripMenuItemWordItems.Text = "Частинки";
            this.toolStripMenuItemWordItems.Click += new System.EventHandler(this.toolStripMenuItemWordItems_Click);
            // 
            // toolStripMenuItemAnalyzer
            // 
            this.toolStripMenuItemAnalyzer.Name = "toolStripMenuItemAnalyzer";
            this.toolStripMenuItemAnalyzer.Text = "Аналіз";
            this.toolStripMenuItemAnalyzer.Click += new System.EventHandler(this.toolStripMenuItemAnalyzer_Click);
            // 
            // toolStripMenuItemReport
            // 
            this.toolStripMenuItemReport.Name = "toolStripMenuItemReport";
            this.toolStripMenuItemReport.Text = "Звіт";
            this.toolStripMenuItemReport.Click += new System.EventHandler(this.toolStripMenuItemReport_Click);
            // 
            // progressBarReport
            // 
            this.progressBarReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarReport.Location = new System.Drawing.Point(0, 317);
            this.progressBarReport.Name = "progressBarReport";
            this.progressBarReport.Size = new System.Drawing.Size(400, 23);
            this.progressBarReport.Step = 1;
            this.progressBarReport.TabIndex = 1;
            this.progressBarReport.Visible = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 340);
            this.Controls.Add(this.progressBarReport);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "WordsFinder";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLoader;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWordItems;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAnalyzer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReport;
        private System.Windows.Forms.ProgressBar progressBarReport;
    }
}
