namespace DocumentViewer
{
    partial class UserControlManualSearch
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelResultOfSearch = new System.Windows.Forms.Panel();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.comBoxSearch = new System.Windows.Forms.ComboBox();
            this.labelNotFound = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSendMail = new System.Windows.Forms.Button();
            this.btnDeleteResults = new System.Windows.Forms.Button();
            this.btnPrintSelection = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.textBoxLanguage = new System.Windows.Forms.TextBox();
            this.Sprache = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panelResultOfSearch
            // 
            this.panelResultOfSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelResultOfSearch.AutoScroll = true;
            this.panelResultOfSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelResultOfSearch.Location = new System.Drawing.Point(0, 72);
            this.panelResultOfSearch.Name = "panelResultOfSearch";
            this.panelResultOfSearch.Size = new System.Drawing.Size(725, 278);
            this.panelResultOfSearch.TabIndex = 6;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbSelectAll.Location = new System.Drawing.Point(4, 49);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(136, 21);
            this.cbSelectAll.TabIndex = 5;
            this.cbSelectAll.Text = "alles an/abwählen";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.SelectAllComboBox_CheckedChanged);
            // 
            // comBoxSearch
            // 
            this.comBoxSearch.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comBoxSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.comBoxSearch.FormattingEnabled = true;
            this.comBoxSearch.Location = new System.Drawing.Point(3, 16);
            this.comBoxSearch.Name = "comBoxSearch";
            this.comBoxSearch.Size = new System.Drawing.Size(303, 29);
            this.comBoxSearch.TabIndex = 0;
            this.comBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchByEnter_KeyDown);
            // 
            // labelNotFound
            // 
            this.labelNotFound.AutoSize = true;
            this.labelNotFound.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.labelNotFound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelNotFound.Location = new System.Drawing.Point(3, 0);
            this.labelNotFound.Name = "labelNotFound";
            this.labelNotFound.Size = new System.Drawing.Size(225, 16);
            this.labelNotFound.TabIndex = 8;
            this.labelNotFound.Text = "Es konnte keine Datei gefunden werden!";
            this.labelNotFound.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = global::DocumentViewer.Properties.Resources.saveAl_32white;
            this.btnSave.Location = new System.Drawing.Point(556, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(48, 40);
            this.btnSave.TabIndex = 7;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSave, "ausgewählte Dateien auf PC speichern");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSendMail
            // 
            this.btnSendMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.btnSendMail.FlatAppearance.BorderSize = 0;
            this.btnSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMail.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnSendMail.ForeColor = System.Drawing.Color.White;
            this.btnSendMail.Image = global::DocumentViewer.Properties.Resources.sendEmail32white;
            this.btnSendMail.Location = new System.Drawing.Point(448, 9);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(48, 40);
            this.btnSendMail.TabIndex = 2;
            this.btnSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSendMail, "ausgewählte Dokumente an Email anhängen ");
            this.btnSendMail.UseVisualStyleBackColor = false;
            this.btnSendMail.Click += new System.EventHandler(this.SendMailButton_Click);
            // 
            // btnDeleteResults
            // 
            this.btnDeleteResults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.btnDeleteResults.FlatAppearance.BorderSize = 0;
            this.btnDeleteResults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteResults.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnDeleteResults.ForeColor = System.Drawing.Color.White;
            this.btnDeleteResults.Image = global::DocumentViewer.Properties.Resources.broom32white;
            this.btnDeleteResults.Location = new System.Drawing.Point(610, 9);
            this.btnDeleteResults.Name = "btnDeleteResults";
            this.btnDeleteResults.Size = new System.Drawing.Size(48, 40);
            this.btnDeleteResults.TabIndex = 4;
            this.btnDeleteResults.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnDeleteResults, "Ergebnisliste leeren");
            this.btnDeleteResults.UseVisualStyleBackColor = false;
            this.btnDeleteResults.Click += new System.EventHandler(this.DeleteResultsButton_Click);
            // 
            // btnPrintSelection
            // 
            this.btnPrintSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.btnPrintSelection.FlatAppearance.BorderSize = 0;
            this.btnPrintSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintSelection.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnPrintSelection.ForeColor = System.Drawing.Color.White;
            this.btnPrintSelection.Image = global::DocumentViewer.Properties.Resources.print32white;
            this.btnPrintSelection.Location = new System.Drawing.Point(502, 9);
            this.btnPrintSelection.Name = "btnPrintSelection";
            this.btnPrintSelection.Size = new System.Drawing.Size(48, 40);
            this.btnPrintSelection.TabIndex = 3;
            this.btnPrintSelection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrintSelection, "ausgewählte Dokumente Drucken");
            this.btnPrintSelection.UseVisualStyleBackColor = false;
            this.btnPrintSelection.Click += new System.EventHandler(this.PrintSelectionButton_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Gray;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Image = global::DocumentViewer.Properties.Resources.search32white;
            this.btnSearch.Location = new System.Drawing.Point(312, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(130, 40);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Suchen";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // textBoxLanguage
            // 
            this.textBoxLanguage.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.textBoxLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.textBoxLanguage.Location = new System.Drawing.Point(256, 47);
            this.textBoxLanguage.Name = "textBoxLanguage";
            this.textBoxLanguage.Size = new System.Drawing.Size(50, 22);
            this.textBoxLanguage.TabIndex = 9;
            // 
            // Sprache
            // 
            this.Sprache.AutoSize = true;
            this.Sprache.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.Sprache.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sprache.Location = new System.Drawing.Point(195, 50);
            this.Sprache.Name = "Sprache";
            this.Sprache.Size = new System.Drawing.Size(58, 17);
            this.Sprache.TabIndex = 10;
            this.Sprache.Text = "Sprache";
            // 
            // UserControlManualSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Sprache);
            this.Controls.Add(this.textBoxLanguage);
            this.Controls.Add(this.labelNotFound);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.btnDeleteResults);
            this.Controls.Add(this.comBoxSearch);
            this.Controls.Add(this.btnPrintSelection);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.panelResultOfSearch);
            this.Controls.Add(this.btnSearch);
            this.DoubleBuffered = true;
            this.Name = "UserControlManualSearch";
            this.Size = new System.Drawing.Size(725, 350);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelResultOfSearch;
        private System.Windows.Forms.CheckBox cbSelectAll;
        private System.Windows.Forms.Button btnPrintSelection;
        public System.Windows.Forms.ComboBox comBoxSearch;
        private System.Windows.Forms.Button btnDeleteResults;
        private System.Windows.Forms.Button btnSendMail;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label labelNotFound;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBoxLanguage;
        private System.Windows.Forms.Label Sprache;
    }
}
