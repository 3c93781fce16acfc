namespace PDFWordInspector
{
    partial class PDFWordInspector
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnPrintResult = new System.Windows.Forms.Button();
            this.btnProcess = new System.Windows.Forms.Button();
            this.btnSaveWords = new System.Windows.Forms.Button();
            this.btnLoadWords = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.grpFile = new System.Windows.Forms.GroupBox();
            this.grpWords = new System.Windows.Forms.GroupBox();
            this.cbxSearchMode = new System.Windows.Forms.ComboBox();
            this.lblSearchMode = new System.Windows.Forms.Label();
            this.txtNewWords = new System.Windows.Forms.TextBox();
            this.btnRemoveWord = new System.Windows.Forms.Button();
            this.btnAddWords = new System.Windows.Forms.Button();
            this.lbCurrentWords = new System.Windows.Forms.ListBox();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.tvResult = new System.Windows.Forms.TreeView();
            this.statusStrip1.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.grpFile.SuspendLayout();
            this.grpWords.SuspendLayout();
            this.grpResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslStatus,
            this.tsProgBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 658);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(828, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslStatus
            // 
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(611, 17);
            this.tsslStatus.Spring = true;
            this.tsslStatus.Text = "toolStripStatusLabel1";
            this.tsslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsProgBar
            // 
            this.tsProgBar.Name = "tsProgBar";
            this.tsProgBar.Size = new System.Drawing.Size(200, 16);
            // 
            // grpMenu
            // 
            this.grpMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpMenu.Controls.Add(this.btnInfo);
            this.grpMenu.Controls.Add(this.btnPrintResult);
            this.grpMenu.Controls.Add(this.btnProcess);
            this.grpMenu.Controls.Add(this.btnSaveWords);
            this.grpMenu.Controls.Add(this.btnLoadWords);
            this.grpMenu.Controls.Add(this.btnLoad);
            this.grpMenu.Location = new System.Drawing.Point(0, 0);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(174, 642);
            this.grpMenu.TabIndex = 2;
            this.grpMenu.TabStop = false;
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInfo.Location = new System.Drawing.Point(12, 585);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(152, 51);
            this.btnInfo.TabIndex = 4;
            this.btnInfo.Text = "Info";
            this.btnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnPrintResult
            // 
            this.btnPrintResult.Enabled = false;
            this.btnPrintResult.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintResult.Location = new System.Drawing.Point(12, 250);
            this.btnPrintResult.Name = "btnPrintResult";
            this.btnPrintResult.Size = new System.Drawing.Size(152, 51);
            this.btnPrintResult.TabIndex = 3;
            this.btnPrintResult.Text = "Ergebnis\r\ndrucken";
            this.btnPrintResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintResult.UseVisualStyleBackColor = true;
            this.btnPrintResult.Click += new System.EventHandler(this.btnPrintResult_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.Enabled = false;
            this.btnProcess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProcess.Location = new System.Drawing.Point(12, 193);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(152, 51);
            this.btnProcess.TabIndex = 3;
            this.btnProcess.Text = "Verarbeitung";
            this.btnProcess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnSaveWords
            // 
            this.btnSaveWords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveWords.Location = new System.Drawing.Point(12, 133);
            this.btnSaveWords.Name = "btnSaveWords";
            this.btnSaveWords.Size = new System.Drawing.Size(152, 51);
            this.btnSaveWords.TabIndex = 2;
            this.btnSaveWords.Text = "Wörter\r\nspeichern";
            this.btnSaveWords.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveWords.UseVisualStyleBackColor = true;
            this.btnSaveWords.Click += new System.EventHandler(this.btnSaveWords_Click);
            // 
            // btnLoadWords
            // 
            this.btnLoadWords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadWords.Location = new System.Drawing.Point(12, 76);
            this.btnLoadWords.Name = "btnLoadWords";
            this.btnLoadWords.Size = new System.Drawing.Size(152, 51);
            this.btnLoadWords.TabIndex = 2;
            this.btnLoadWords.Text = "Wörter\r\nladen";
            this.btnLoadWords.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadWords.UseVisualStyleBackColor = true;
            this.btnLoadWords.Click += new System.EventHandler(this.btnLoadWords_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(12, 19);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(152, 51);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "PDF laden";
            this.btnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // txtFile
            // 
            this.txtFile.AllowDrop = true;
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFile.BackColor = System.Drawing.Color.White;
            this.txtFile.Location = new System.Drawing.Point(6, 25);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(628, 26);
            this.txtFile.TabIndex = 4;
            this.txtFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtFile_DragDrop);
            this.txtFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtFile_DragEnter);
            // 
            // grpFile
            // 
            this.grpFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFile.Controls.Add(this.txtFile);
            this.grpFile.Location = new System.Drawing.Point(180, 12);
            this.grpFile.Name = "grpFile";
            this.grpFile.Size = new System.Drawing.Size(640, 58);
            this.grpFile.TabIndex = 5;
            this.grpFile.TabStop = false;
            this.grpFile.Text = "Datei";
            // 
            // grpWords
            // 
            this.grpWords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpWords.Controls.Add(this.cbxSearchMode);
            this.grpWords.Controls.Add(this.lblSearchMode);
            this.grpWords.Controls.Add(this.txtNewWords);
            this.grpWords.Controls.Add(this.btnRemoveWord);
            this.grpWords.Controls.Add(this.btnAddWords);
            this.grpWords.Controls.Add(this.lbCurrentWords);
            this.grpWords.Location = new System.Drawing.Point(180, 76);
            this.grpWords.Name = "grpWords";
            this.grpWords.Size = new System.Drawing.Size(640, 168);
            this.grpWords.TabIndex = 6;
            this.grpWords.TabStop = false;
            this.grpWords.Text = "Wörter";
            // 
            // cbxSearchMode
            // 
            this.cbxSearchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSearchMode.FormattingEnabled = true;
            this.cbxSearchMode.Items.AddRange(new object[] {
            "Ganze Wörter",
            "Beinhaltet"});
            this.cbxSearchMode.Location = new System.Drawing.Point(109, 130);
            this.cbxSearchMode.Name = "cbxSearchMode";
            this.cbxSearchMode.Size = new System.Drawing.Size(267, 26);
            this.cbxSearchMode.TabIndex = 7;
            // 
            // lblSearchMode
            // 
            this.lblSearchMode.AutoSize = true;
            this.lblSearchMode.Location = new System.Drawing.Point(6, 133);
            this.lblSearchMode.Name = "lblSearchMode";
            this.lblSearchMode.Size = new System.Drawing.Size(90, 18);
            this.lblSearchMode.TabIndex = 6;
            this.lblSearchMode.Text = "Suchmodus";
            // 
            // txtNewWords
            // 
            this.txtNewWords.AllowDrop = true;
            this.txtNewWords.Location = new System.Drawing.Point(9, 25);
            this.txtNewWords.Multiline = true;
            this.txtNewWords.Name = "txtNewWords";
            this.txtNewWords.Size = new System.Drawing.Size(370, 73);
            this.txtNewWords.TabIndex = 5;
            this.txtNewWords.DragDrop += new System.Windows.Forms.DragEventHandler(this.wordsDragDrop);
            this.txtNewWords.DragEnter += new System.Windows.Forms.DragEventHandler(this.wordsDragEnter);
            // 
            // btnRemoveWord
            // 
            this.btnRemoveWord.Location = new System.Drawing.Point(382, 104);
            this.btnRemoveWord.Name = "btnRemoveWord";
            this.btnRemoveWord.Size = new System.Drawing.Size(39, 51);
            this.btnRemoveWord.TabIndex = 4;
            this.btnRemoveWord.Text = "<\r\n<";
            this.btnRemoveWord.UseVisualStyleBackColor = true;
            this.btnRemoveWord.Click += new System.EventHandler(this.btnRemoveWord_Click);
            // 
            // btnAddWords
            // 
            this.btnAddWords.Location = new System.Drawing.Point(382, 25);
            this.btnAddWords.Name = "btnAddWords";
            this.btnAddWords.Size = new System.Drawing.Size(39, 51);
            this.btnAddWords.TabIndex = 4;
            this.btnAddWords.Text = ">\r\n>";
            this.btnAddWords.UseVisualStyleBackColor = true;
            this.btnAddWords.Click += new System.EventHandler(this.btnAddWords_Click);
            // 
            // lbCurrentWords
            // 
            this.lbCurrentWords.AllowDrop = true;
            this.lbCurrentWords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCurrentWords.FormattingEnabled = true;
            this.lbCurrentWords.ItemHeight = 18;
            this.lbCurrentWords.Location = new System.Drawing.Point(427, 25);
            this.lbCurrentWords.Name = "lbCurrentWords";
            this.lbCurrentWords.Size = new System.Drawing.Size(196, 130);
            this.lbCurrentWords.TabIndex = 0;
            this.lbCurrentWords.DragDrop += new System.Windows.Forms.DragEventHandler(this.wordsDragDrop);
            this.lbCurrentWords.DragEnter += new System.Windows.Forms.DragEventHandler(this.wordsDragEnter);
            // 
            // grpResult
            // 
            this.grpResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpResult.Controls.Add(this.tvResult);
            this.grpResult.Location = new System.Drawing.Point(180, 250);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(640, 392);
            this.grpResult.TabIndex = 8;
            this.grpResult.TabStop = false;
            this.grpResult.Text = "Ergebnis";
            // 
            // tvResult
            // 
            this.tvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvResult.Location = new System.Drawing.Point(6, 25);
            this.tvResult.Name = "tvResult";
            this.tvResult.Size = new System.Drawing.Size(628, 361);
            this.tvResult.TabIndex = 0;
            // 
            // PDFWordInspector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(828, 680);
            this.Controls.Add(this.grpResult);
            this.Controls.Add(this.grpWords);
            this.Controls.Add(this.grpFile);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PDFWordInspector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PDFWordInspector";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpMenu.ResumeLayout(false);
            this.grpFile.ResumeLayout(false);
            this.grpFile.PerformLayout();
            this.grpWords.ResumeLayout(false);
            this.grpWords.PerformLayout();
            this.grpResult.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripProgressBar tsProgBar;
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.Button btnSaveWords;
        private System.Windows.Forms.Button btnLoadWords;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.GroupBox grpFile;
        private System.Windows.Forms.GroupBox grpWords;
        private System.Windows.Forms.TextBox txtNewWords;
        private System.Windows.Forms.Button btnRemoveWord;
        private System.Windows.Forms.Button btnAddWords;
        private System.Windows.Forms.ListBox lbCurrentWords;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.TreeView tvResult;
        private System.Windows.Forms.ComboBox cbxSearchMode;
        private System.Windows.Forms.Label lblSearchMode;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnPrintResult;
    }
}
