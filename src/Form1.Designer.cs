namespace DocumentViewer
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panelNavBar = new System.Windows.Forms.Panel();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonSapImport = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonSearch2 = new System.Windows.Forms.Button();
            this.buttonOrder = new System.Windows.Forms.Button();
            this.buttonManual = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonWelviraProducts = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.userControlSearch1 = new DocumentViewer.UserControlSearch();
            this.userControlSearchNL = new DocumentViewer.UserControlSearch();
            this.userControlOrderSearch = new DocumentViewer.UserControlOrderSearch();
            this.userControlManualSearch = new DocumentViewer.UserControlManualSearch();
            this.userControlAbout1 = new DocumentViewer.UserControlAbout();
            this.userControlSapImport1 = new DocumentViewer.UserControlSapImport(userControlSearch1, buttonSearch, buttonSapImport);
            this.userControlSettings1 = new DocumentViewer.UserControlSettings(this.userControlSearch1);
            this.userControlWelviraProducts1 = new DocumentViewer.UserControlWelviraProducts();
            this.panelNavBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNavBar
            // 
            this.panelNavBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.panelNavBar.Controls.Add(this.pictureBox1);
            this.panelNavBar.Controls.Add(this.buttonAbout);
            this.panelNavBar.Controls.Add(this.buttonSapImport);
            this.panelNavBar.Controls.Add(this.buttonSearch);
            this.panelNavBar.Controls.Add(this.pictureBox6);
            this.panelNavBar.Controls.Add(this.buttonSearch2);
            this.panelNavBar.Controls.Add(this.buttonOrder);
            this.panelNavBar.Controls.Add(this.buttonManual);
            this.panelNavBar.Controls.Add(this.buttonSettings);
            this.panelNavBar.Controls.Add(this.buttonWelviraProducts);
            this.panelNavBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNavBar.Location = new System.Drawing.Point(0, 0);
            this.panelNavBar.Name = "panelNavBar";
            this.panelNavBar.Size = new System.Drawing.Size(180, 550);
            this.panelNavBar.TabIndex = 1000;
            //
            //pictureBox1
            //
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(200,60,60,60);
            this.pictureBox1.Location = new System.Drawing.Point(0, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 1);
            this.pictureBox1.TabIndex = 99;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = Properties.Resources.Icon512;
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.Location = new System.Drawing.Point(8, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(170, 55);
            this.pictureBox6.TabIndex = 106;
            this.pictureBox6.TabStop = false;
            // 
            // buttonAbout
            // 
            this.buttonAbout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.buttonAbout.FlatAppearance.BorderSize = 0;
            this.buttonAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAbout.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonAbout.ForeColor = System.Drawing.Color.White;
            this.buttonAbout.Image = Properties.Resources.about_26pxD2D2D2;
            this.buttonAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAbout.Location = new System.Drawing.Point(0, 465);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonAbout.Size = new System.Drawing.Size(180, 50);
            this.buttonAbout.TabIndex = 8;
            this.buttonAbout.Text = "   about";
            this.buttonAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            //
            // buttonWelviraProducts
            //
            this.buttonWelviraProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.buttonWelviraProducts.FlatAppearance.BorderSize = 0;
            this.buttonWelviraProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWelviraProducts.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.buttonWelviraProducts.ForeColor = System.Drawing.Color.White;
            this.buttonWelviraProducts.Image = Properties.Resources.addShoppingCart24white;
            this.buttonWelviraProducts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWelviraProducts.Location = new System.Drawing.Point(0, 520);
            this.buttonWelviraProducts.Name = "buttonWelviraProducts";
            this.buttonWelviraProducts.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonWelviraProducts.Size = new System.Drawing.Size(180, 30);
            this.buttonWelviraProducts.TabIndex = 8;
            this.buttonWelviraProducts.Text = " weitere Produkte";
            this.buttonWelviraProducts.BackColor = System.Drawing.Color.FromArgb(255, 70, 70, 70);
            this.buttonWelviraProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonWelviraProducts.UseVisualStyleBackColor = true;
            this.buttonWelviraProducts.Click += new System.EventHandler(this.buttonWelviraProducts_Click);
            // 
            // buttonSapImport
            // 
            this.buttonSapImport.FlatAppearance.BorderSize = 0;
            this.buttonSapImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSapImport.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonSapImport.ForeColor = System.Drawing.Color.White;
            this.buttonSapImport.Image = Properties.Resources.import32white;
            this.buttonSapImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSapImport.Location = new System.Drawing.Point(0, 200);
            this.buttonSapImport.Name = "buttonSapImport";
            this.buttonSapImport.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonSapImport.Size = new System.Drawing.Size(180, 50);
            this.buttonSapImport.TabIndex = 4;
            this.buttonSapImport.Text = "   Stückliste";
            this.buttonSapImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSapImport.UseVisualStyleBackColor = true;
            this.buttonSapImport.Click += new System.EventHandler(this.buttonSapImport_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.FlatAppearance.BorderSize = 0;
            this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearch.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonSearch.ForeColor = System.Drawing.Color.White;
            this.buttonSearch.Image = Properties.Resources.search32white;
            this.buttonSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSearch.Location = new System.Drawing.Point(0, 90);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonSearch.Size = new System.Drawing.Size(180, 50);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "   Material";
            this.buttonSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonSearch2
            // 
            this.buttonSearch2.FlatAppearance.BorderSize = 0;
            this.buttonSearch2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearch2.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonSearch2.ForeColor = System.Drawing.Color.White;
            this.buttonSearch2.Image = Properties.Resources.PackageSearch32white;
            this.buttonSearch2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSearch2.Location = new System.Drawing.Point(0, 145);
            this.buttonSearch2.Name = "buttonSearch2";
            this.buttonSearch2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonSearch2.Size = new System.Drawing.Size(180, 50);
            this.buttonSearch2.TabIndex = 2;
            this.buttonSearch2.Text = "   NL-Scheine";
            this.buttonSearch2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSearch2.UseVisualStyleBackColor = true;
            this.buttonSearch2.Click += new System.EventHandler(this.buttonSearch2_Click);
            // 
            // buttonOrder
            // 
            this.buttonOrder.FlatAppearance.BorderSize = 0;
            this.buttonOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOrder.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonOrder.ForeColor = System.Drawing.Color.White;
            this.buttonOrder.Image = Properties.Resources.online_payment_2_32pxD2D2D;
            this.buttonOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOrder.Location = new System.Drawing.Point(0, 255);
            this.buttonOrder.Name = "buttonOrder";
            this.buttonOrder.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonOrder.Size = new System.Drawing.Size(180, 50);
            this.buttonOrder.TabIndex = 2;
            this.buttonOrder.Text = "   Aufträge";
            this.buttonOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOrder.UseVisualStyleBackColor = true;
            this.buttonOrder.Click += new System.EventHandler(this.buttonOrder_Click);
            // 
            // buttonManual
            // 
            this.buttonManual.FlatAppearance.BorderSize = 0;
            this.buttonManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonManual.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonManual.ForeColor = System.Drawing.Color.White;
            this.buttonManual.Image = Properties.Resources.user_manual_32pxD2D2D2;
            this.buttonManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonManual.Location = new System.Drawing.Point(0, 310);
            this.buttonManual.Name = "buttonManual";
            this.buttonManual.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonManual.Size = new System.Drawing.Size(180, 50);
            this.buttonManual.TabIndex = 2;
            this.buttonManual.Text = "   Anleitungen";
            this.buttonManual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManual.UseVisualStyleBackColor = true;
            this.buttonManual.Click += new System.EventHandler(this.buttonManual_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.FlatAppearance.BorderSize = 0;
            this.buttonSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSettings.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonSettings.ForeColor = System.Drawing.Color.White;
            this.buttonSettings.Image = Properties.Resources.settings_3_32pxD2D2D2;
            this.buttonSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.buttonSettings.Location = new System.Drawing.Point(0, 410);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonSettings.Size = new System.Drawing.Size(180, 50);
            this.buttonSettings.TabIndex = 6;
            this.buttonSettings.Text = "   Einstellungen";
            this.buttonSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)                | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.userControlSearch1);
            this.panel2.Controls.Add(this.userControlSearchNL);
            this.panel2.Controls.Add(this.userControlOrderSearch);
            this.panel2.Controls.Add(this.userControlManualSearch);
            this.panel2.Controls.Add(this.userControlAbout1);
            this.panel2.Controls.Add(this.userControlSettings1);
            this.panel2.Controls.Add(this.userControlSapImport1);
            this.panel2.Controls.Add(this.userControlWelviraProducts1);
            this.panel2.Location = new System.Drawing.Point(182, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(725, 545);
            this.panel2.TabIndex = 500;
            // 
            // userControlSearch1
            // 
            this.userControlSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)                | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlSearch1.AutoScroll = true;
            this.userControlSearch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.userControlSearch1.Location = new System.Drawing.Point(0, 3);
            this.userControlSearch1.Name = "userControlSearch1";
            this.userControlSearch1.Size = new System.Drawing.Size(725, 545);
            this.userControlSearch1.TabIndex = 1;
            // 
            // userControlSearchNL
            // 
            this.userControlSearchNL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlSearchNL.AutoScroll = true;
            this.userControlSearchNL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.userControlSearchNL.Location = new System.Drawing.Point(0, 3);
            this.userControlSearchNL.Name = "userControlSearchNL";
            this.userControlSearchNL.Size = new System.Drawing.Size(725, 545);
            this.userControlSearchNL.TabIndex = 3;
            // 
            // userControlOrderSearch
            // 
            this.userControlOrderSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlOrderSearch.AutoScroll = true;
            this.userControlOrderSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.userControlOrderSearch.Location = new System.Drawing.Point(0, 3);
            this.userControlOrderSearch.Name = "userControlOrderSearch";
            this.userControlOrderSearch.Size = new System.Drawing.Size(725, 545);
            this.userControlOrderSearch.TabIndex = 3;
            // 
            // userControlManualSearch
            // 
            this.userControlManualSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlManualSearch.AutoScroll = true;
            this.userControlManualSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.userControlManualSearch.Location = new System.Drawing.Point(0, 3);
            this.userControlManualSearch.Name = "userControlManualSearch";
            this.userControlManualSearch.Size = new System.Drawing.Size(725, 545);
            this.userControlManualSearch.TabIndex = 3;
            // 
            // userControlAbout1
            // 
            this.userControlAbout1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)                | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlAbout1.Location = new System.Drawing.Point(0, 0);
            this.userControlAbout1.Name = "userControlAbout1";
            this.userControlAbout1.Size = new System.Drawing.Size(725, 545);
            this.userControlAbout1.TabIndex = 9;
            // 
            // userControlSapImport1
            // 
            this.userControlSapImport1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)                | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlSapImport1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.userControlSapImport1.Location = new System.Drawing.Point(0, 3);
            this.userControlSapImport1.Name = "userControlSapImport1";
            this.userControlSapImport1.Size = new System.Drawing.Size(725, 545);
            this.userControlSapImport1.TabIndex = 5;
            // 
            // userControlSettings1
            // 
            this.userControlSettings1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)                | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlSettings1.Location = new System.Drawing.Point(0, 0);
            this.userControlSettings1.Name = "userControlSettings1";
            this.userControlSettings1.Size = new System.Drawing.Size(725, 545);
            this.userControlSettings1.TabIndex = 7;
            // 
            // userControlWelviraProducts1
            // 
            this.userControlWelviraProducts1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlWelviraProducts1.Location = new System.Drawing.Point(0, 0);
            this.userControlWelviraProducts1.Name = "userControlWelviraProducts1";
            this.userControlWelviraProducts1.Size = new System.Drawing.Size(725, 545);
            this.userControlWelviraProducts1.TabIndex = 8;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(915, 550);
            this.Controls.Add(this.panelNavBar);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "KYSSview 1.16";
            this.panelNavBar.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        
        #endregion

        private System.Windows.Forms.Panel panelNavBar;


        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button buttonWelviraProducts;

        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonSearch2;
        private System.Windows.Forms.Button buttonOrder;
        private System.Windows.Forms.Button buttonManual;
        private System.Windows.Forms.Button buttonSapImport;
        private UserControlAbout userControlAbout1;
        public UserControlWelviraProducts userControlWelviraProducts1;
        private System.Windows.Forms.Panel panel2;
        public UserControlSearch userControlSearch1;
        public UserControlSearch userControlSearchNL;
        public UserControlManualSearch userControlManualSearch;
        public UserControlOrderSearch userControlOrderSearch;
        private UserControlSettings userControlSettings1;
        public UserControlSapImport userControlSapImport1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonAbout;
            
    }
}
