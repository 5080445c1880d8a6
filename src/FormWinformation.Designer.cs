namespace Winformation
{
    partial class FormWinformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            penBorder.Dispose();
            penHeaderBorder.Dispose();
            penExplorerBorder.Dispose();
            penBodyBorder1.Dispose();
            penBodyBorder2.Dispose();
            penBodyBorder3.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWinformation));
            this.contextMainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialogWMI = new System.Windows.Forms.SaveFileDialog();
            this.listViewWMI = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.labelCategory = new System.Windows.Forms.Label();
            this.contextMenuType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuTypeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTypeHardware = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTypeSoftware = new System.Windows.Forms.ToolStripMenuItem();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelType = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelCompany = new System.Windows.Forms.Label();
            this.buttonMenu = new Winformation.Controls.DarkButton();
            this.buttonType = new Winformation.Controls.DarkButton();
            this.panelExplorer = new System.Windows.Forms.Panel();
            this.searchBoxWMI = new Winformation.Controls.SearchBox();
            this.panelItems = new System.Windows.Forms.Panel();
            this.panelBody = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.contextMenuWMI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuWMIDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuWMICopy = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMainMenu.SuspendLayout();
            this.contextMenuType.SuspendLayout();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelExplorer.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.contextMenuWMI.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMainMenu
            // 
            this.contextMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy,
            this.menuCopyAll,
            this.menuSaveAs,
            this.toolStripSeparator1,
            this.menuOptions,
            this.toolStripSeparator2,
            this.menuHelp,
            this.menuWebsite,
            this.menuUpdates,
            this.menuAbout,
            this.toolStripSeparator3,
            this.menuExit});
            this.contextMainMenu.Name = "contextMainMenu";
            this.contextMainMenu.Size = new System.Drawing.Size(180, 220);
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuCopy.Size = new System.Drawing.Size(179, 22);
            this.menuCopy.Text = "&Copy";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuCopyAll
            // 
            this.menuCopyAll.Name = "menuCopyAll";
            this.menuCopyAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.menuCopyAll.Size = new System.Drawing.Size(179, 22);
            this.menuCopyAll.Text = "Copy &All";
            this.menuCopyAll.Click += new System.EventHandler(this.menuCopyAll_Click);
            // 
            // menuSaveAs
            // 
            this.menuSaveAs.Name = "menuSaveAs";
            this.menuSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.menuSaveAs.Size = new System.Drawing.Size(179, 22);
            this.menuSaveAs.Text = "&Export...";
            this.menuSaveAs.Click += new System.EventHandler(this.menuSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // menuOptions
            // 
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(179, 22);
            this.menuOptions.Text = "&Options...";
            this.menuOptions.Click += new System.EventHandler(this.menuOptions_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuHelp.Size = new System.Drawing.Size(179, 22);
            this.menuHelp.Text = "&Help";
            this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
            // 
            // menuWebsite
            // 
            this.menuWebsite.Name = "menuWebsite";
            this.menuWebsite.Size = new System.Drawing.Size(179, 22);
            this.menuWebsite.Text = "&Website";
            this.menuWebsite.Click += new System.EventHandler(this.menuWebsite_Click);
            // 
            // menuUpdates
            // 
            this.menuUpdates.Name = "menuUpdates";
            this.menuUpdates.Size = new System.Drawing.Size(179, 22);
            this.menuUpdates.Text = "Check for &updates...";
            this.menuUpdates.Click += new System.EventHandler(this.menuUpdates_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(179, 22);
            this.menuAbout.Text = "&About...";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(176, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(179, 22);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // saveFileDialogWMI
            // 
            this.saveFileDialogWMI.FileName = "Winformation Report";
            this.saveFileDialogWMI.Filter = "Text File (*.txt)|*.txt";
            this.saveFileDialogWMI.Title = "Export information to file";
            // 
            // listViewWMI
            // 
            this.listViewWMI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewWMI.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderValue});
            this.listViewWMI.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewWMI.FullRowSelect = true;
            this.listViewWMI.GridLines = true;
            this.listViewWMI.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewWMI.HideSelection = false;
            this.listViewWMI.Location = new System.Drawing.Point(12, 13);
            this.listViewWMI.Name = "listViewWMI";
            this.listViewWMI.Size = new System.Drawing.Size(568, 383);
            this.listViewWMI.TabIndex = 0;
            this.listViewWMI.UseCompatibleStateImageBehavior = false;
            this.listViewWMI.View = System.Windows.Forms.View.Details;
            this.listViewWMI.ItemActivate += new System.EventHandler(this.listViewWMI_ItemActivate);
            this.listViewWMI.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewWMI_MouseClick);
            this.listViewWMI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewWMI_KeyDown);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Property Name";
            this.columnHeaderName.Width = 170;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 360;
            // 
            // labelCategory
            // 
            this.labelCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCategory.AutoEllipsis = true;
            this.labelCategory.BackColor = System.Drawing.Color.Transparent;
            this.labelCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCategory.ForeColor = System.Drawing.Color.White;
            this.labelCategory.Location = new System.Drawing.Point(277, 32);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(476, 18);
            this.labelCategory.TabIndex = 1;
            this.labelCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuType
            // 
            this.contextMenuType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTypeAll,
            this.menuTypeHardware,
            this.menuTypeSoftware});
            this.contextMenuType.Name = "contextMenuType";
            this.contextMenuType.Size = new System.Drawing.Size(126, 70);
            // 
            // menuTypeAll
            // 
            this.menuTypeAll.Name = "menuTypeAll";
            this.menuTypeAll.Size = new System.Drawing.Size(125, 22);
            this.menuTypeAll.Text = "All Types";
            this.menuTypeAll.Click += new System.EventHandler(this.menuTypeAll_Click);
            // 
            // menuTypeHardware
            // 
            this.menuTypeHardware.Name = "menuTypeHardware";
            this.menuTypeHardware.Size = new System.Drawing.Size(125, 22);
            this.menuTypeHardware.Text = "Hardware";
            this.menuTypeHardware.Click += new System.EventHandler(this.menuTypeHardware_Click);
            // 
            // menuTypeSoftware
            // 
            this.menuTypeSoftware.Name = "menuTypeSoftware";
            this.menuTypeSoftware.Size = new System.Drawing.Size(125, 22);
            this.menuTypeSoftware.Text = "Software";
            this.menuTypeSoftware.Click += new System.EventHandler(this.menuTypeSoftware_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.panelHeader.Controls.Add(this.labelType);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Controls.Add(this.labelCompany);
            this.panelHeader.Controls.Add(this.buttonMenu);
            this.panelHeader.Controls.Add(this.buttonType);
            this.panelHeader.Controls.Add(this.labelCategory);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(857, 60);
            this.panelHeader.TabIndex = 0;
            this.panelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHeader_Paint);
            // 
            // labelType
            // 
            this.labelType.AutoEllipsis = true;
            this.labelType.BackColor = System.Drawing.Color.Transparent;
            this.labelType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelType.ForeColor = System.Drawing.Color.White;
            this.labelType.Location = new System.Drawing.Point(276, 13);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(101, 15);
            this.labelType.TabIndex = 5;
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Winformation.Properties.Resources.IconPicture;
            this.pictureBox1.Location = new System.Drawing.Point(14, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // labelCompany
            // 
            this.labelCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCompany.AutoSize = true;
            this.labelCompany.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCompany.ForeColor = System.Drawing.Color.White;
            this.labelCompany.Location = new System.Drawing.Point(777, 41);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(57, 13);
            this.labelCompany.TabIndex = 3;
            this.labelCompany.Text = "© Jalnolio";
            // 
            // buttonMenu
            // 
            this.buttonMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMenu.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.buttonMenu.Location = new System.Drawing.Point(768, 6);
            this.buttonMenu.Name = "buttonMenu";
            this.buttonMenu.Size = new System.Drawing.Size(79, 31);
            this.buttonMenu.TabIndex = 2;
            this.buttonMenu.Text = "Menu";
            this.buttonMenu.UseVisualStyleBackColor = true;
            this.buttonMenu.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonType
            // 
            this.buttonType.BackColor = System.Drawing.Color.Transparent;
            this.buttonType.FlatAppearance.BorderSize = 0;
            this.buttonType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonType.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.buttonType.Image = global::Winformation.Properties.Resources.DropArrow;
            this.buttonType.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonType.Location = new System.Drawing.Point(119, 22);
            this.buttonType.Name = "buttonType";
            this.buttonType.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.buttonType.Size = new System.Drawing.Size(128, 28);
            this.buttonType.TabIndex = 0;
            this.buttonType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonType.UseVisualStyleBackColor = false;
            this.buttonType.Click += new System.EventHandler(this.buttonType_Click);
            this.buttonType.MouseEnter += new System.EventHandler(this.buttonType_MouseEnter);
            this.buttonType.MouseLeave += new System.EventHandler(this.buttonType_MouseLeave);
            // 
            // panelExplorer
            // 
            this.panelExplorer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.panelExplorer.Controls.Add(this.searchBoxWMI);
            this.panelExplorer.Controls.Add(this.panelItems);
            this.panelExplorer.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelExplorer.Location = new System.Drawing.Point(0, 60);
            this.panelExplorer.Name = "panelExplorer";
            this.panelExplorer.Size = new System.Drawing.Size(265, 425);
            this.panelExplorer.TabIndex = 1;
            this.panelExplorer.Paint += new System.Windows.Forms.PaintEventHandler(this.panelExplorer_Paint);
            // 
            // searchBoxWMI
            // 
            this.searchBoxWMI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.searchBoxWMI.Location = new System.Drawing.Point(10, 12);
            this.searchBoxWMI.MaximumSize = new System.Drawing.Size(1000, 24);
            this.searchBoxWMI.MinimumSize = new System.Drawing.Size(0, 24);
            this.searchBoxWMI.Name = "searchBoxWMI";
            this.searchBoxWMI.Size = new System.Drawing.Size(252, 24);
            this.searchBoxWMI.TabIndex = 0;
            this.searchBoxWMI.Searching += new Winformation.Controls.SearchBox.SearchEventHandler(this.searchBoxWMI_Searching);
            this.searchBoxWMI.SearchCleared += new System.EventHandler(this.searchBoxWMI_SearchCleared);
            // 
            // panelItems
            // 
            this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelItems.AutoScroll = true;
            this.panelItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelItems.ForeColor = System.Drawing.Color.White;
            this.panelItems.Location = new System.Drawing.Point(10, 48);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(245, 368);
            this.panelItems.TabIndex = 1;
            // 
            // panelBody
            // 
            this.panelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.panelBody.Controls.Add(this.labelStatus);
            this.panelBody.Controls.Add(this.listViewWMI);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(265, 60);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(592, 425);
            this.panelBody.TabIndex = 2;
            this.panelBody.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBody_Paint);
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.labelStatus.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(12, 398);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelStatus.Size = new System.Drawing.Size(568, 20);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStatus.Paint += new System.Windows.Forms.PaintEventHandler(this.labelStatus_Paint);
            // 
            // contextMenuWMI
            // 
            this.contextMenuWMI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuWMIDisplay,
            this.toolStripSeparator4,
            this.menuWMICopy});
            this.contextMenuWMI.Name = "contextMenuWMI";
            this.contextMenuWMI.Size = new System.Drawing.Size(122, 54);
            // 
            // menuWMIDisplay
            // 
            this.menuWMIDisplay.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menuWMIDisplay.Name = "menuWMIDisplay";
            this.menuWMIDisplay.Size = new System.Drawing.Size(121, 22);
            this.menuWMIDisplay.Text = "&Display...";
            this.menuWMIDisplay.Click += new System.EventHandler(this.menuWMIDisplay_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(118, 6);
            // 
            // menuWMICopy
            // 
            this.menuWMICopy.Name = "menuWMICopy";
            this.menuWMICopy.Size = new System.Drawing.Size(121, 22);
            this.menuWMICopy.Text = "&Copy";
            this.menuWMICopy.Click += new System.EventHandler(this.menuWMICopy_Click);
            // 
            // FormWinformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(857, 485);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelExplorer);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(665, 415);
            this.Name = "FormWinformation";
            this.Text = "Jalnolio Winformation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWinformation_FormClosing);
            this.Load += new System.EventHandler(this.FormWinformation_Load);
            this.contextMainMenu.ResumeLayout(false);
            this.contextMenuType.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelExplorer.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.contextMenuWMI.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewWMI;
        private System.Windows.Forms.Label labelCategory;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.ContextMenuStrip contextMainMenu;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuCopyAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuWebsite;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuUpdates;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
        private System.Windows.Forms.SaveFileDialog saveFileDialogWMI;
        private Controls.DarkButton buttonType;
        private System.Windows.Forms.ContextMenuStrip contextMenuType;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAll;
        private System.Windows.Forms.ToolStripMenuItem menuTypeHardware;
        private System.Windows.Forms.ToolStripMenuItem menuTypeSoftware;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelExplorer;
        private System.Windows.Forms.Panel panelBody;
        private Controls.DarkButton buttonMenu;
        private System.Windows.Forms.Panel panelItems;
        private Controls.SearchBox searchBoxWMI;
        private System.Windows.Forms.Label labelCompany;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuWMI;
        private System.Windows.Forms.ToolStripMenuItem menuWMIDisplay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuWMICopy;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelType;
    }
}
