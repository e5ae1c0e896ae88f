namespace SoundForge.BatchConverter
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using SoundForge;

	public partial class BatchForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Most property values load from the form's resources, so change them there.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BatchForm));
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabPgFiles = new System.Windows.Forms.TabPage();
			this.btnAddFolder = new System.Windows.Forms.Button();
			this.btnFileAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.listViewFiles = new System.Windows.Forms.ListView();
			this.headFile = new System.Windows.Forms.ColumnHeader();
			this.headFolder = new System.Windows.Forms.ColumnHeader();
			this.headSize = new System.Windows.Forms.ColumnHeader();
			this.headModifyDate = new System.Windows.Forms.ColumnHeader();
			this.tabPgMetadata = new System.Windows.Forms.TabPage();
			this.label18 = new System.Windows.Forms.Label();
			this.txtBoxComments = new System.Windows.Forms.TextBox();
			this.chkBoxComments = new System.Windows.Forms.CheckBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtBoxWebPage = new System.Windows.Forms.TextBox();
			this.chkBoxWebPage = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtBoxLocation = new System.Windows.Forms.TextBox();
			this.chkBoxLocation = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtBoxKeywords = new System.Windows.Forms.TextBox();
			this.chkBoxKeywords = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtBoxSubject = new System.Windows.Forms.TextBox();
			this.chkBoxSubject = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtBoxGenre = new System.Windows.Forms.TextBox();
			this.chkBoxGenre = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtBoxTrackNo = new System.Windows.Forms.TextBox();
			this.chkBoxTrackNo = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtBoxCreationDate = new System.Windows.Forms.TextBox();
			this.chkBoxCreationDate = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtBoxCopyright = new System.Windows.Forms.TextBox();
			this.chkBoxCopyright = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtBoxAlbum = new System.Windows.Forms.TextBox();
			this.chkBoxAlbum = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtBoxEngineer = new System.Windows.Forms.TextBox();
			this.chkBoxEngineer = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtBoxArtist = new System.Windows.Forms.TextBox();
			this.chkBoxArtist = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtBoxTitle = new System.Windows.Forms.TextBox();
			this.chkBoxTitle = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPgProcess = new System.Windows.Forms.TabPage();
			this.lblEffect = new System.Windows.Forms.Label();
			this.btnRemoveEffect = new System.Windows.Forms.Button();
			this.btnMoveDown = new System.Windows.Forms.Button();
			this.btnMoveUp = new System.Windows.Forms.Button();
			this.btnChangePreset = new System.Windows.Forms.Button();
			this.listViewEffects = new System.Windows.Forms.ListView();
			this.colOrdinal = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.btnAddEffect = new System.Windows.Forms.Button();
			this.comboBoxEffects = new System.Windows.Forms.ComboBox();
			this.tabPgRender = new System.Windows.Forms.TabPage();
			this.btnRemoveRender = new System.Windows.Forms.Button();
			this.listViewRenderers = new System.Windows.Forms.ListView();
			this.colFileFormat = new System.Windows.Forms.ColumnHeader();
			this.colTemplate = new System.Windows.Forms.ColumnHeader();
			this.colFileName = new System.Windows.Forms.ColumnHeader();
			this.colFileFolder = new System.Windows.Forms.ColumnHeader();
			this.colPreserve = new System.Windows.Forms.ColumnHeader();
			this.btnChangeRenderer = new System.Windows.Forms.Button();
			this.btnAddRenderer = new System.Windows.Forms.Button();
			this.tabPgStatus = new System.Windows.Forms.TabPage();
			this.listViewStatus = new System.Windows.Forms.ListView();
			this.colFile = new System.Windows.Forms.ColumnHeader();
			this.colStep = new System.Windows.Forms.ColumnHeader();
			this.colStatus = new System.Windows.Forms.ColumnHeader();
			this.colFileOut = new System.Windows.Forms.ColumnHeader();
			this.chooseFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.openFile = new System.Windows.Forms.OpenFileDialog();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.btnRunBatch = new System.Windows.Forms.Button();
			this.saveFile = new System.Windows.Forms.SaveFileDialog();
			this.statusBarMain = new System.Windows.Forms.StatusBar();
			this.openBatchJob = new System.Windows.Forms.OpenFileDialog();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.toolNew = new System.Windows.Forms.ToolBarButton();
			this.toolOpen = new System.Windows.Forms.ToolBarButton();
			this.toolSave = new System.Windows.Forms.ToolBarButton();
			this.toolSaveAs = new System.Windows.Forms.ToolBarButton();
			this.toolSep1 = new System.Windows.Forms.ToolBarButton();
			this.toolHelp = new System.Windows.Forms.ToolBarButton();
			this.toolAbout = new System.Windows.Forms.ToolBarButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.btnCancelJob = new System.Windows.Forms.Button();
			this.progressBarStatus = new System.Windows.Forms.ProgressBar();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.tabMain.SuspendLayout();
			this.tabPgFiles.SuspendLayout();
			this.tabPgMetadata.SuspendLayout();
			this.tabPgProcess.SuspendLayout();
			this.tabPgRender.SuspendLayout();
			this.tabPgStatus.SuspendLayout();
			this.SuspendLayout();
			//
			// tabMain
			//
			this.tabMain.AccessibleDescription = ((string)(resources.GetObject("tabMain.AccessibleDescription")));
			this.tabMain.AccessibleName = ((string)(resources.GetObject("tabMain.AccessibleName")));
			this.tabMain.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabMain.Alignment")));
			this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabMain.Anchor")));
			this.tabMain.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabMain.Appearance")));
			this.tabMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabMain.BackgroundImage")));
			this.tabMain.Controls.Add(this.tabPgFiles);
			this.tabMain.Controls.Add(this.tabPgMetadata);
			this.tabMain.Controls.Add(this.tabPgProcess);
			this.tabMain.Controls.Add(this.tabPgRender);
			this.tabMain.Controls.Add(this.tabPgStatus);
			this.tabMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabMain.Dock")));
			this.tabMain.Enabled = ((bool)(resources.GetObject("tabMain.Enabled")));
			this.tabMain.Font = ((System.Drawing.Font)(resources.GetObject("tabMain.Font")));
			this.helpProvider.SetHelpKeyword(this.tabMain, ((string)(resources.GetObject("tabMain.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.tabMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabMain.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabMain, ((string)(resources.GetObject("tabMain.HelpString"))));
			this.tabMain.HotTrack = true;
			this.tabMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabMain.ImeMode")));
			this.tabMain.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabMain.ItemSize")));
			this.tabMain.Location = ((System.Drawing.Point)(resources.GetObject("tabMain.Location")));
			this.tabMain.Name = "tabMain";
			this.tabMain.Padding = ((System.Drawing.Point)(resources.GetObject("tabMain.Padding")));
			this.tabMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabMain.RightToLeft")));
			this.tabMain.SelectedIndex = 0;
			this.helpProvider.SetShowHelp(this.tabMain, ((bool)(resources.GetObject("tabMain.ShowHelp"))));
			this.tabMain.ShowToolTips = ((bool)(resources.GetObject("tabMain.ShowToolTips")));
			this.tabMain.Size = ((System.Drawing.Size)(resources.GetObject("tabMain.Size")));
			this.tabMain.TabIndex = ((int)(resources.GetObject("tabMain.TabIndex")));
			this.tabMain.Text = resources.GetString("tabMain.Text");
			this.tabMain.Visible = ((bool)(resources.GetObject("tabMain.Visible")));
			//
			// tabPgFiles
			//
			this.tabPgFiles.AccessibleDescription = ((string)(resources.GetObject("tabPgFiles.AccessibleDescription")));
			this.tabPgFiles.AccessibleName = ((string)(resources.GetObject("tabPgFiles.AccessibleName")));
			this.tabPgFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPgFiles.Anchor")));
			this.tabPgFiles.AutoScroll = ((bool)(resources.GetObject("tabPgFiles.AutoScroll")));
			this.tabPgFiles.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPgFiles.AutoScrollMargin")));
			this.tabPgFiles.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPgFiles.AutoScrollMinSize")));
			this.tabPgFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPgFiles.BackgroundImage")));
			this.tabPgFiles.Controls.Add(this.btnAddFolder);
			this.tabPgFiles.Controls.Add(this.btnFileAdd);
			this.tabPgFiles.Controls.Add(this.btnRemove);
			this.tabPgFiles.Controls.Add(this.listViewFiles);
			this.tabPgFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPgFiles.Dock")));
			this.tabPgFiles.Enabled = ((bool)(resources.GetObject("tabPgFiles.Enabled")));
			this.tabPgFiles.Font = ((System.Drawing.Font)(resources.GetObject("tabPgFiles.Font")));
			this.helpProvider.SetHelpKeyword(this.tabPgFiles, ((string)(resources.GetObject("tabPgFiles.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.tabPgFiles, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPgFiles.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabPgFiles, ((string)(resources.GetObject("tabPgFiles.HelpString"))));
			this.tabPgFiles.ImageIndex = ((int)(resources.GetObject("tabPgFiles.ImageIndex")));
			this.tabPgFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPgFiles.ImeMode")));
			this.tabPgFiles.Location = ((System.Drawing.Point)(resources.GetObject("tabPgFiles.Location")));
			this.tabPgFiles.Name = "tabPgFiles";
			this.tabPgFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPgFiles.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tabPgFiles, ((bool)(resources.GetObject("tabPgFiles.ShowHelp"))));
			this.tabPgFiles.Size = ((System.Drawing.Size)(resources.GetObject("tabPgFiles.Size")));
			this.tabPgFiles.TabIndex = ((int)(resources.GetObject("tabPgFiles.TabIndex")));
			this.tabPgFiles.Text = resources.GetString("tabPgFiles.Text");
			this.tabPgFiles.ToolTipText = resources.GetString("tabPgFiles.ToolTipText");
			this.tabPgFiles.Visible = ((bool)(resources.GetObject("tabPgFiles.Visible")));
			//
			// btnAddFolder
			//
			this.btnAddFolder.AccessibleDescription = ((string)(resources.GetObject("btnAddFolder.AccessibleDescription")));
			this.btnAddFolder.AccessibleName = ((string)(resources.GetObject("btnAddFolder.AccessibleName")));
			this.btnAddFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAddFolder.Anchor")));
			this.btnAddFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddFolder.BackgroundImage")));
			this.btnAddFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAddFolder.Dock")));
			this.btnAddFolder.Enabled = ((bool)(resources.GetObject("btnAddFolder.Enabled")));
			this.btnAddFolder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAddFolder.FlatStyle")));
			this.btnAddFolder.Font = ((System.Drawing.Font)(resources.GetObject("btnAddFolder.Font")));
			this.helpProvider.SetHelpKeyword(this.btnAddFolder, ((string)(resources.GetObject("btnAddFolder.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.btnAddFolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAddFolder.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnAddFolder, ((string)(resources.GetObject("btnAddFolder.HelpString"))));
			this.btnAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFolder.Image")));
			this.btnAddFolder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddFolder.ImageAlign")));
			this.btnAddFolder.ImageIndex = ((int)(resources.GetObject("btnAddFolder.ImageIndex")));
			this.btnAddFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAddFolder.ImeMode")));
			this.btnAddFolder.Location = ((System.Drawing.Point)(resources.GetObject("btnAddFolder.Location")));
			this.btnAddFolder.Name = "btnAddFolder";
			this.btnAddFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAddFolder.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnAddFolder, ((bool)(resources.GetObject("btnAddFolder.ShowHelp"))));
			this.btnAddFolder.Size = ((System.Drawing.Size)(resources.GetObject("btnAddFolder.Size")));
			this.btnAddFolder.TabIndex = ((int)(resources.GetObject("btnAddFolder.TabIndex")));
			this.btnAddFolder.Text = resources.GetString("btnAddFolder.Text");
			this.btnAddFolder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddFolder.TextAlign")));
			this.btnAddFolder.Visible = ((bool)(resources.GetObject("btnAddFolder.Visible")));
			this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
			//
			// btnFileAdd
			//
			this.btnFileAdd.AccessibleDescription = ((string)(resources.GetObject("btnFileAdd.AccessibleDescription")));
			this.btnFileAdd.AccessibleName = ((string)(resources.GetObject("btnFileAdd.AccessibleName")));
			this.btnFileAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnFileAdd.Anchor")));
			this.btnFileAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFileAdd.BackgroundImage")));
			this.btnFileAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnFileAdd.Dock")));
			this.btnFileAdd.Enabled = ((bool)(resources.GetObject("btnFileAdd.Enabled")));
			this.btnFileAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnFileAdd.FlatStyle")));
			this.btnFileAdd.Font = ((System.Drawing.Font)(resources.GetObject("btnFileAdd.Font")));
			this.helpProvider.SetHelpKeyword(this.btnFileAdd, ((string)(resources.GetObject("btnFileAdd.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.btnFileAdd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnFileAdd.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnFileAdd, ((string)(resources.GetObject("btnFileAdd.HelpString"))));
			this.btnFileAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnFileAdd.Image")));
			this.btnFileAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnFileAdd.ImageAlign")));
			this.btnFileAdd.ImageIndex = ((int)(resources.GetObject("btnFileAdd.ImageIndex")));
			this.btnFileAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnFileAdd.ImeMode")));
			this.btnFileAdd.Location = ((System.Drawing.Point)(resources.GetObject("btnFileAdd.Location")));
			this.btnFileAdd.Name = "btnFileAdd";
			this.btnFileAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnFileAdd.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnFileAdd, ((bool)(resources.GetObject("btnFileAdd.ShowHelp"))));
			this.btnFileAdd.Size = ((System.Drawing.Size)(resources.GetObject("btnFileAdd.Size")));
			this.btnFileAdd.TabIndex = ((int)(resources.GetObject("btnFileAdd.TabIndex")));
			this.btnFileAdd.Text = resources.GetString("btnFileAdd.Text");
			this.btnFileAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnFileAdd.TextAlign")));
			this.btnFileAdd.Visible = ((bool)(resources.GetObject("btnFileAdd.Visible")));
			this.btnFileAdd.Click += new System.EventHandler(this.btnFileAdd_Click);
			//
			// btnRemove
			//
			this.btnRemove.AccessibleDescription = ((string)(resources.GetObject("btnRemove.AccessibleDescription")));
			this.btnRemove.AccessibleName = ((string)(resources.GetObject("btnRemove.AccessibleName")));
			this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnRemove.Anchor")));
			this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
			this.btnRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnRemove.Dock")));
			this.btnRemove.Enabled = ((bool)(resources.GetObject("btnRemove.Enabled")));
			this.btnRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnRemove.FlatStyle")));
			this.btnRemove.Font = ((System.Drawing.Font)(resources.GetObject("btnRemove.Font")));
			this.helpProvider.SetHelpKeyword(this.btnRemove, ((string)(resources.GetObject("btnRemove.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.btnRemove, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnRemove.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnRemove, ((string)(resources.GetObject("btnRemove.HelpString"))));
			this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
			this.btnRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRemove.ImageAlign")));
			this.btnRemove.ImageIndex = ((int)(resources.GetObject("btnRemove.ImageIndex")));
			this.btnRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnRemove.ImeMode")));
			this.btnRemove.Location = ((System.Drawing.Point)(resources.GetObject("btnRemove.Location")));
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnRemove.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnRemove, ((bool)(resources.GetObject("btnRemove.ShowHelp"))));
			this.btnRemove.Size = ((System.Drawing.Size)(resources.GetObject("btnRemove.Size")));
			this.btnRemove.TabIndex = ((int)(resources.GetObject("btnRemove.TabIndex")));
			this.btnRemove.Text = resources.GetString("btnRemove.Text");
			this.btnRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRemove.TextAlign")));
			this.btnRemove.Visible = ((bool)(resources.GetObject("btnRemove.Visible")));
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			//
			// listViewFiles
			//
			this.listViewFiles.AccessibleDescription = ((string)(resources.GetObject("listViewFiles.AccessibleDescription")));
			this.listViewFiles.AccessibleName = ((string)(resources.GetObject("listViewFiles.AccessibleName")));
			this.listViewFiles.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewFiles.Alignment")));
			this.listViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewFiles.Anchor")));
			this.listViewFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewFiles.BackgroundImage")));
			this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.headFile,
																							this.headFolder,
																							this.headSize,
																							this.headModifyDate});
			this.listViewFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewFiles.Dock")));
			this.listViewFiles.Enabled = ((bool)(resources.GetObject("listViewFiles.Enabled")));
			this.listViewFiles.Font = ((System.Drawing.Font)(resources.GetObject("listViewFiles.Font")));
			this.listViewFiles.FullRowSelect = true;
			this.helpProvider.SetHelpKeyword(this.listViewFiles, ((string)(resources.GetObject("listViewFiles.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.listViewFiles, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listViewFiles.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.listViewFiles, ((string)(resources.GetObject("listViewFiles.HelpString"))));
			this.listViewFiles.HideSelection = false;
			this.listViewFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewFiles.ImeMode")));
			this.listViewFiles.LabelEdit = true;
			this.listViewFiles.LabelWrap = ((bool)(resources.GetObject("listViewFiles.LabelWrap")));
			this.listViewFiles.Location = ((System.Drawing.Point)(resources.GetObject("listViewFiles.Location")));
			this.listViewFiles.Name = "listViewFiles";
			this.listViewFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewFiles.RightToLeft")));
			this.helpProvider.SetShowHelp(this.listViewFiles, ((bool)(resources.GetObject("listViewFiles.ShowHelp"))));
			this.listViewFiles.Size = ((System.Drawing.Size)(resources.GetObject("listViewFiles.Size")));
			this.listViewFiles.TabIndex = ((int)(resources.GetObject("listViewFiles.TabIndex")));
			this.listViewFiles.Text = resources.GetString("listViewFiles.Text");
			this.listViewFiles.View = System.Windows.Forms.View.Details;
			this.listViewFiles.Visible = ((bool)(resources.GetObject("listViewFiles.Visible")));
			this.listViewFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewFiles_KeyDown);
			this.listViewFiles.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listViewFiles_AfterLabelEdit);
			//
			// headFile
			//
			this.headFile.Text = resources.GetString("headFile.Text");
			this.headFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("headFile.TextAlign")));
			this.headFile.Width = ((int)(resources.GetObject("headFile.Width")));
			//
			// headFolder
			//
			this.headFolder.Text = resources.GetString("headFolder.Text");
			this.headFolder.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("headFolder.TextAlign")));
			this.headFolder.Width = ((int)(resources.GetObject("headFolder.Width")));
			//
			// headSize
			//
			this.headSize.Text = resources.GetString("headSize.Text");
			this.headSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("headSize.TextAlign")));
			this.headSize.Width = ((int)(resources.GetObject("headSize.Width")));
			//
			// headModifyDate
			//
			this.headModifyDate.Text = resources.GetString("headModifyDate.Text");
			this.headModifyDate.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("headModifyDate.TextAlign")));
			this.headModifyDate.Width = ((int)(resources.GetObject("headModifyDate.Width")));
			//
			// tabPgMetadata
			//
			this.tabPgMetadata.AccessibleDescription = ((string)(resources.GetObject("tabPgMetadata.AccessibleDescription")));
			this.tabPgMetadata.AccessibleName = ((string)(resources.GetObject("tabPgMetadata.AccessibleName")));
			this.tabPgMetadata.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPgMetadata.Anchor")));
			this.tabPgMetadata.AutoScroll = ((bool)(resources.GetObject("tabPgMetadata.AutoScroll")));
			this.tabPgMetadata.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPgMetadata.AutoScrollMargin")));
			this.tabPgMetadata.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPgMetadata.AutoScrollMinSize")));
			this.tabPgMetadata.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPgMetadata.BackgroundImage")));
			this.tabPgMetadata.Controls.Add(this.label18);
			this.tabPgMetadata.Controls.Add(this.txtBoxComments);
			this.tabPgMetadata.Controls.Add(this.chkBoxComments);
			this.tabPgMetadata.Controls.Add(this.label17);
			this.tabPgMetadata.Controls.Add(this.txtBoxWebPage);
			this.tabPgMetadata.Controls.Add(this.chkBoxWebPage);
			this.tabPgMetadata.Controls.Add(this.label16);
			this.tabPgMetadata.Controls.Add(this.txtBoxLocation);
			this.tabPgMetadata.Controls.Add(this.chkBoxLocation);
			this.tabPgMetadata.Controls.Add(this.label15);
			this.tabPgMetadata.Controls.Add(this.label14);
			this.tabPgMetadata.Controls.Add(this.label13);
			this.tabPgMetadata.Controls.Add(this.label12);
			this.tabPgMetadata.Controls.Add(this.label11);
			this.tabPgMetadata.Controls.Add(this.txtBoxKeywords);
			this.tabPgMetadata.Controls.Add(this.chkBoxKeywords);
			this.tabPgMetadata.Controls.Add(this.label6);
			this.tabPgMetadata.Controls.Add(this.txtBoxSubject);
			this.tabPgMetadata.Controls.Add(this.chkBoxSubject);
			this.tabPgMetadata.Controls.Add(this.label7);
			this.tabPgMetadata.Controls.Add(this.txtBoxGenre);
			this.tabPgMetadata.Controls.Add(this.chkBoxGenre);
			this.tabPgMetadata.Controls.Add(this.label8);
			this.tabPgMetadata.Controls.Add(this.txtBoxTrackNo);
			this.tabPgMetadata.Controls.Add(this.chkBoxTrackNo);
			this.tabPgMetadata.Controls.Add(this.label9);
			this.tabPgMetadata.Controls.Add(this.txtBoxCreationDate);
			this.tabPgMetadata.Controls.Add(this.chkBoxCreationDate);
			this.tabPgMetadata.Controls.Add(this.label10);
			this.tabPgMetadata.Controls.Add(this.txtBoxCopyright);
			this.tabPgMetadata.Controls.Add(this.chkBoxCopyright);
			this.tabPgMetadata.Controls.Add(this.label5);
			this.tabPgMetadata.Controls.Add(this.txtBoxAlbum);
			this.tabPgMetadata.Controls.Add(this.chkBoxAlbum);
			this.tabPgMetadata.Controls.Add(this.label4);
			this.tabPgMetadata.Controls.Add(this.txtBoxEngineer);
			this.tabPgMetadata.Controls.Add(this.chkBoxEngineer);
			this.tabPgMetadata.Controls.Add(this.label3);
			this.tabPgMetadata.Controls.Add(this.txtBoxArtist);
			this.tabPgMetadata.Controls.Add(this.chkBoxArtist);
			this.tabPgMetadata.Controls.Add(this.label2);
			this.tabPgMetadata.Controls.Add(this.txtBoxTitle);
			this.tabPgMetadata.Controls.Add(this.chkBoxTitle);
			this.tabPgMetadata.Controls.Add(this.label1);
			this.tabPgMetadata.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPgMetadata.Dock")));
			this.tabPgMetadata.Enabled = ((bool)(resources.GetObject("tabPgMetadata.Enabled")));
			this.tabPgMetadata.Font = ((System.Drawing.Font)(resources.GetObject("tabPgMetadata.Font")));
			this.helpProvider.SetHelpKeyword(this.tabPgMetadata, ((string)(resources.GetObject("tabPgMetadata.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.tabPgMetadata, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPgMetadata.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabPgMetadata, ((string)(resources.GetObject("tabPgMetadata.HelpString"))));
			this.tabPgMetadata.ImageIndex = ((int)(resources.GetObject("tabPgMetadata.ImageIndex")));
			this.tabPgMetadata.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPgMetadata.ImeMode")));
			this.tabPgMetadata.Location = ((System.Drawing.Point)(resources.GetObject("tabPgMetadata.Location")));
			this.tabPgMetadata.Name = "tabPgMetadata";
			this.tabPgMetadata.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPgMetadata.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tabPgMetadata, ((bool)(resources.GetObject("tabPgMetadata.ShowHelp"))));
			this.tabPgMetadata.Size = ((System.Drawing.Size)(resources.GetObject("tabPgMetadata.Size")));
			this.tabPgMetadata.TabIndex = ((int)(resources.GetObject("tabPgMetadata.TabIndex")));
			this.tabPgMetadata.Text = resources.GetString("tabPgMetadata.Text");
			this.tabPgMetadata.ToolTipText = resources.GetString("tabPgMetadata.ToolTipText");
			this.tabPgMetadata.Visible = ((bool)(resources.GetObject("tabPgMetadata.Visible")));
			//
			// label18
			//
			this.label18.AccessibleDescription = ((string)(resources.GetObject("label18.AccessibleDescription")));
			this.label18.AccessibleName = ((string)(resources.GetObject("label18.AccessibleName")));
			this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label18.Anchor")));
			this.label18.AutoSize = ((bool)(resources.GetObject("label18.AutoSize")));
			this.label18.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label18.Dock")));
			this.label18.Enabled = ((bool)(resources.GetObject("label18.Enabled")));
			this.label18.Font = ((System.Drawing.Font)(resources.GetObject("label18.Font")));
			this.helpProvider.SetHelpKeyword(this.label18, ((string)(resources.GetObject("label18.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.label18, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label18.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label18, ((string)(resources.GetObject("label18.HelpString"))));
			this.label18.Image = ((System.Drawing.Image)(resources.GetObject("label18.Image")));
			this.label18.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label18.ImageAlign")));
			this.label18.ImageIndex = ((int)(resources.GetObject("label18.ImageIndex")));
			this.label18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label18.ImeMode")));
			this.label18.Location = ((System.Drawing.Point)(resources.GetObject("label18.Location")));
			this.label18.Name = "label18";
			this.label18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label18.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label18, ((bool)(resources.GetObject("label18.ShowHelp"))));
			this.label18.Size = ((System.Drawing.Size)(resources.GetObject("label18.Size")));
			this.label18.TabIndex = ((int)(resources.GetObject("label18.TabIndex")));
			this.label18.Text = resources.GetString("label18.Text");
			this.label18.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label18.TextAlign")));
			this.label18.Visible = ((bool)(resources.GetObject("label18.Visible")));
			//
			// txtBoxComments
			//
			this.txtBoxComments.AccessibleDescription = ((string)(resources.GetObject("txtBoxComments.AccessibleDescription")));
			this.txtBoxComments.AccessibleName = ((string)(resources.GetObject("txtBoxComments.AccessibleName")));
			this.txtBoxComments.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBoxComments.Anchor")));
			this.txtBoxComments.AutoSize = ((bool)(resources.GetObject("txtBoxComments.AutoSize")));
			this.txtBoxComments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBoxComments.BackgroundImage")));
			this.txtBoxComments.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBoxComments.Dock")));
			this.txtBoxComments.Enabled = ((bool)(resources.GetObject("txtBoxComments.Enabled")));
			this.txtBoxComments.Font = ((System.Drawing.Font)(resources.GetObject("txtBoxComments.Font")));
			this.helpProvider.SetHelpKeyword(this.txtBoxComments, ((string)(resources.GetObject("txtBoxComments.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.txtBoxComments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBoxComments.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.txtBoxComments, ((string)(resources.GetObject("txtBoxComments.HelpString"))));
			this.txtBoxComments.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBoxComments.ImeMode")));
			this.txtBoxComments.Location = ((System.Drawing.Point)(resources.GetObject("txtBoxComments.Location")));
			this.txtBoxComments.MaxLength = ((int)(resources.GetObject("txtBoxComments.MaxLength")));
			this.txtBoxComments.Multiline = ((bool)(resources.GetObject("txtBoxComments.Multiline")));
			this.txtBoxComments.Name = "txtBoxComments";
			this.txtBoxComments.PasswordChar = ((char)(resources.GetObject("txtBoxComments.PasswordChar")));
			this.txtBoxComments.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBoxComments.RightToLeft")));
			this.txtBoxComments.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBoxComments.ScrollBars")));
			this.helpProvider.SetShowHelp(this.txtBoxComments, ((bool)(resources.GetObject("txtBoxComments.ShowHelp"))));
			this.txtBoxComments.Size = ((System.Drawing.Size)(resources.GetObject("txtBoxComments.Size")));
			this.txtBoxComments.TabIndex = ((int)(resources.GetObject("txtBoxComments.TabIndex")));
			this.txtBoxComments.Text = resources.GetString("txtBoxComments.Text");
			this.txtBoxComments.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBoxComments.TextAlign")));
			this.txtBoxComments.Visible = ((bool)(resources.GetObject("txtBoxComments.Visible")));
			this.txtBoxComments.WordWrap = ((bool)(resources.GetObject("txtBoxComments.WordWrap")));
			this.txtBoxComments.TextChanged += new System.EventHandler(this.guiMeta_Changed);
			//
			// chkBoxComments
			//
			this.chkBoxComments.AccessibleDescription = ((string)(resources.GetObject("chkBoxComments.AccessibleDescription")));
			this.chkBoxComments.AccessibleName = ((string)(resources.GetObject("chkBoxComments.AccessibleName")));
			this.chkBoxComments.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkBoxComments.Anchor")));
			this.chkBoxComments.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkBoxComments.Appearance")));
			this.chkBoxComments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkBoxComments.BackgroundImage")));
			this.chkBoxComments.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkBoxComments.CheckAlign")));
			this.chkBoxComments.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkBoxComments.Dock")));
			this.chkBoxComments.Enabled = ((bool)(resources.GetObject("chkBoxComments.Enabled")));
			this.chkBoxComments.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkBoxComments.FlatStyle")));
			this.chkBoxComments.Font = ((System.Drawing.Font)(resources.GetObject("chkBoxComments.Font")));
			this.helpProvider.SetHelpKeyword(this.chkBoxComments, ((string)(resources.GetObject("chkBoxComments.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.chkBoxComments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkBoxComments.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chkBoxComments, ((string)(resources.GetObject("chkBoxComments.HelpString"))));
			this.chkBoxComments.Image = ((System.Drawing.Image)(resources.GetObject("chkBoxComments.Image")));
			this.chkBoxComments.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkBoxComments.ImageAlign")));
			this.chkBoxComments.ImageIndex = ((int)(resources.GetObject("chkBoxComments.ImageIndex")));
			this.chkBoxComments.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkBoxComments.ImeMode")));
			this.chkBoxComments.Location = ((System.Drawing.Point)(resources.GetObject("chkBoxComments.Location")));
			this.chkBoxComments.Name = "chkBoxComments";
			this.chkBoxComments.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkBoxComments.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chkBoxComments, ((bool)(resources.GetObject("chkBoxComments.ShowHelp"))));
			this.chkBoxComments.Size = ((System.Drawing.Size)(resources.GetObject("chkBoxComments.Size")));
			this.chkBoxComments.TabIndex = ((int)(resources.GetObject("chkBoxComments.TabIndex")));
			this.chkBoxComments.Text = resources.GetString("chkBoxComments.Text");
			this.chkBoxComments.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkBoxComments.TextAlign")));
			this.chkBoxComments.Visible = ((bool)(resources.GetObject("chkBoxComments.Visible")));
			this.chkBoxComments.CheckedChanged += new System.EventHandler(this.guiMeta_Changed);
			//
			// label17
			//
			this.label17.AccessibleDescription = ((string)(resources.GetObject("label17.AccessibleDescription")));
			this.label17.AccessibleName = ((string)(resources.GetObject("label17.AccessibleName")));
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label17.Anchor")));
			this.label17.AutoSize = ((bool)(resources.GetObject("label17.AutoSize")));
			this.label17.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label17.Dock")));
			this.label17.Enabled = ((bool)(resources.GetObject("label17.Enabled")));
			this.label17.Font = ((System.Drawing.Font)(resources.GetObject("label17.Font")));
			this.helpProvider.SetHelpKeyword(this.label17, ((string)(resources.GetObject("label17.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.label17, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label17.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label17, ((string)(resources.GetObject("label17.HelpString"))));
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label17.ImageAlign")));
			this.label17.ImageIndex = ((int)(resources.GetObject("label17.ImageIndex")));
			this.label17.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label17.ImeMode")));
			this.label17.Location = ((System.Drawing.Point)(resources.GetObject("label17.Location")));
			this.label17.Name = "label17";
			this.label17.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label17.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label17, ((bool)(resources.GetObject("label17.ShowHelp"))));
			this.label17.Size = ((System.Drawing.Size)(resources.GetObject("label17.Size")));
			this.label17.TabIndex = ((int)(resources.GetObject("label17.TabIndex")));
			this.label17.Text = resources.GetString("label17.Text");
			this.label17.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label17.TextAlign")));
			this.label17.Visible = ((bool)(resources.GetObject("label17.Visible")));
			//
			// txtBoxWebPage
			//
			this.txtBoxWebPage.AccessibleDescription = ((string)(resources.GetObject("txtBoxWebPage.AccessibleDescription")));
			this.txtBoxWebPage.AccessibleName = ((string)(resources.GetObject("txtBoxWebPage.AccessibleName")));
			this.txtBoxWebPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBoxWebPage.Anchor")));
			this.txtBoxWebPage.AutoSize = ((bool)(resources.GetObject("txtBoxWebPage.AutoSize")));
			this.txtBoxWebPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBoxWebPage.BackgroundImage")));
			this.txtBoxWebPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBoxWebPage.Dock")));
			this.txtBoxWebPage.Enabled = ((bool)(resources.GetObject("txtBoxWebPage.Enabled")));
			this.txtBoxWebPage.Font = ((System.Drawing.Font)(resources.GetObject("txtBoxWebPage.Font")));
			this.helpProvider.SetHelpKeyword(this.txtBoxWebPage, ((string)(resources.GetObject("txtBoxWebPage.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.txtBoxWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBoxWebPage.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.txtBoxWebPage, ((string)(resources.GetObject("txtBoxWebPage.HelpString"))));
			this.txtBoxWebPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBoxWebPage.ImeMode")));
			this.txtBoxWebPage.Location = ((System.Drawing.Point)(resources.GetObject("txtBoxWebPage.Location")));
			this.txtBoxWebPage.MaxLength = ((int)(resources.GetObject("txtBoxWebPage.MaxLength")));
			this.txtBoxWebPage.Multiline = ((bool)(resources.GetObject("txtBoxWebPage.Multiline")));
			this.txtBoxWebPage.Name = "txtBoxWebPage";
			this.txtBoxWebPage.PasswordChar = ((char)(resources.GetObject("txtBoxWebPage.PasswordChar")));
			this.txtBoxWebPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBoxWebPage.RightToLeft")));
			this.txtBoxWebPage.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBoxWebPage.ScrollBars")));
			this.helpProvider.SetShowHelp(this.txtBoxWebPage, ((bool)(resources.GetObject("txtBoxWebPage.ShowHelp"))));
			this.txtBoxWebPage.Size = ((System.Drawing.Size)(resources.GetObject("txtBoxWebPage.Size")));
			this.txtBoxWebPage.TabIndex = ((int)(resources.GetObject("txtBoxWebPage.TabIndex")));
			this.txtBoxWebPage.Text = resources.GetString("txtBoxWebPage.Text");
			this.txtBoxWebPage.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBoxWebPage.TextAlign")));
			this.txtBoxWebPage.Visible = ((bool)(resources.GetObject("txtBoxWebPage.Visible")));
			this.txtBoxWebPage.WordWrap = ((bool)(resources.GetObject("txtBoxWebPage.WordWrap")));
			this.txtBoxWebPage.TextChanged += new System.EventHandler(this.guiMeta_Changed);
			//
			// chkBoxWebPage
			//
			this.chkBoxWebPage.AccessibleDescription = ((string)(resources.GetObject("chkBoxWebPage.AccessibleDescription")));
			this.chkBoxWebPage.AccessibleName = ((string)(resources.GetObject("chkBoxWebPage.AccessibleName")));
			this.chkBoxWebPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkBoxWebPage.Anchor")));
			this.chkBoxWebPage.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkBoxWebPage.Appearance")));
			this.chkBoxWebPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkBoxWebPage.BackgroundImage")));
			this.chkBoxWebPage.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkBoxWebPage.CheckAlign")));
			this.chkBoxWebPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkBoxWebPage.Dock")));
			this.chkBoxWebPage.Enabled = ((bool)(resources.GetObject("chkBoxWebPage.Enabled")));
			this.chkBoxWebPage.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkBoxWebPage.FlatStyle")));
			this.chkBoxWebPage.Font = ((System.Drawing.Font)(resources.GetObject("chkBoxWebPage.Font")));
			this.helpProvider.SetHelpKeyword(this.chkBoxWebPage, ((string)(resources.GetObject("chkBoxWebPage.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.chkBoxWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkBoxWebPage.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chkBoxWebPage, ((string)(resources.GetObject("chkBoxWebPage.HelpString"))));
			this.chkBoxWebPage.Image = ((System.Drawing.Image)(resources.GetObject("chkBoxWebPage.Image")));
			this.chkBoxWebPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkBoxWebPage.ImageAlign")));
			this.chkBoxWebPage.ImageIndex = ((int)(resources.GetObject("chkBoxWebPage.ImageIndex")));
			this.chkBoxWebPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkBoxWebPage.ImeMode")));
			this.chkBoxWebPage.Location = ((System.Drawing.Point)(resources.GetObject("chkBoxWebPage.Location")));
			this.chkBoxWebPage.Name = "chkBoxWebPage";
			this.chkBoxWebPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkBoxWebPage.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chkBoxWebPage, ((bool)(resources.GetObject("chkBoxWebPage.ShowHelp"))));
			this.chkBoxWebPage.Size = ((System.Drawing.Size)(resources.GetObject("chkBoxWebPage.Size")));
			this.chkBoxWebPage.TabIndex = ((int)(resources.GetObject("chkBoxWebPage.TabIndex")));
			this.chkBoxWebPage.Text = resources.GetString("chkBoxWebPage.Text");
			this.chkBoxWebPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkBoxWebPage.TextAlign")));
			this.chkBoxWebPage.Visible = ((bool)(resources.GetObject("chkBoxWebPage.Visible")));
			this.chkBoxWebPage.CheckedChanged += new System.EventHandler(this.guiMeta_Changed);
			//
			// label16
			//
			this.label16.AccessibleDescription = ((string)(resources.GetObject("label16.AccessibleDescription")));
			this.label16.AccessibleName = ((string)(resources.GetObject("label16.AccessibleName")));
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label16.Anchor")));
			this.label16.AutoSize = ((bool)(resources.GetObject("label16.AutoSize")));
			this.label16.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label16.Dock")));
			this.label16.Enabled = ((bool)(resources.GetObject("label16.Enabled")));
			this.label16.Font = ((System.Drawing.Font)(resources.GetObject("label16.Font")));
			this.helpProvider.SetHelpKeyword(this.label16, ((string)(resources.GetObject("label16.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.label16, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label16.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label16, ((string)(resources.GetObject("label16.HelpString"))));
			this.label16.Image = ((System.Drawing.Image)(resources.GetObject("label16.Image")));
			this.label16.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label16.ImageAlign")));
			this.label16.ImageIndex = ((int)(resources.GetObject("label16.ImageIndex")));
			this.label16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label16.ImeMode")));
			this.label16.Location = ((System.Drawing.Point)(resources.GetObject("label16.Location")));
			this.label16.Name = "label16";
			this.label16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label16.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label16, ((bool)(resources.GetObject("label16.ShowHelp"))));
			this.label16.Size = ((System.Drawing.Size)(resources.GetObject("label16.Size")));
			this.label16.TabIndex = ((int)(resources.GetObject("label16.TabIndex")));
			this.label16.Text = resources.GetString("label16.Text");
			this.label16.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label16.TextAlign")));
			this.label16.Visible = ((bool)(resources.GetObject("label16.Visible")));
			//
			// txtBoxLocation
			//
			this.txtBoxLocation.AccessibleDescription = ((string)(resources.GetObject("txtBoxLocation.AccessibleDescription")));
			this.txtBoxLocation.AccessibleName = ((string)(resources.GetObject("txtBoxLocation.AccessibleName")));
			this.txtBoxLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBoxLocation.Anchor")));
			this.txtBoxLocation.AutoSize = ((bool)(resources.GetObject("txtBoxLocation.AutoSize")));
			this.txtBoxLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBoxLocation.BackgroundImage")));
			this.txtBoxLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBoxLocation.Dock")));
			this.txtBoxLocation.Enabled = ((bool)(resources.GetObject("txtBoxLocation.Enabled")));
			this.txtBoxLocation.Font = ((System.Drawing.Font)(resources.GetObject("txtBoxLocation.Font")));
			this.helpProvider.SetHelpKeyword(this.txtBoxLocation, ((string)(resources.GetObject("txtBoxLocation.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.txtBoxLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBoxLocation.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.txtBoxLocation, ((string)(resources.GetObject("txtBoxLocation.HelpString"))));
			this.txtBoxLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBoxLocation.ImeMode")));
			this.txtBoxLocation.Location = ((System.Drawing.Point)(resources.GetObject("txtBoxLocation.Location")));
			this.txtBoxLocation.MaxLength = ((int)(resources.GetObject("txtBoxLocation.MaxLength")));
			this.txtBoxLocation.Multiline = ((bool)(resources.GetObject("txtBoxLocation.Multiline")));
			this.txtBoxLocation.Name = "txtBoxLocation";
			this.txtBoxLocation.PasswordChar = ((char)(resources.GetObject("txtBoxLocation.PasswordChar")));
			this.txtBoxLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBoxLocation.RightToLeft")));
			this.txtBoxLocation.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBoxLocation.ScrollBars")));
			this.helpProvider.SetShowHelp(this.txtBoxLocation, ((bool)(resources.GetObject("txtBoxLocation.ShowHelp"))));
			this.txtBoxLocation.Size = ((System.Drawing.Size)(resources.GetObject("txtBoxLocation.Size")));
			this.txtBoxLocation.TabIndex = ((int)(resources.GetObject("txtBoxLocation.TabIndex")));
			this.txtBoxLocation.Text = resources.GetString("txtBoxLocation.Text");
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
	}
}
