/*
 * A modal dialog that edits a copy of a batch-conversion preset: the output format (renderer and
 * template), a file-name suffix, the output folder and whether subfolders are kept. On load, the
 * renderer list is filled and the preset is mapped onto the controls. Control events then keep the
 * copy's renderer template in step with each pick, and OK writes the remaining choices onto the
 * copy and hands it back through Tag. A static default folder is shared by every instance and is
 * updated by browsing and by folder validation. Load order matters because the text boxes'
 * TextChanged handlers switch radio buttons.
 */
namespace SoundForge.BatchConverter
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using SoundForge;
	using System.IO;

	/// <summary>
	/// Keeps two pieces of state across events: the working preset clone and the template
	/// remembered while "same format" is chosen.
	/// </summary>
	public class RenderOptionsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpFileFormat;
		private System.Windows.Forms.Label lblRenderer;
		private System.Windows.Forms.Label lblTemplate;
		private System.Windows.Forms.GroupBox grpFilename;
		private System.Windows.Forms.TextBox textBoxFileNameAppend;
		private System.Windows.Forms.RadioButton radioFileNameSame;
		private System.Windows.Forms.GroupBox grpFileFolder;
		private System.Windows.Forms.CheckBox checkBoxPreserveSource;
		private System.Windows.Forms.TextBox textBoxFolder;
		private System.Windows.Forms.RadioButton radioFolderSame;
		private System.Windows.Forms.ComboBox comboBoxRenderers;
		private System.Windows.Forms.Button btnChangePreset;
		private System.Windows.Forms.RadioButton radioFormatSame;
		private System.Windows.Forms.RadioButton radioFormatConvert;
		private System.Windows.Forms.RadioButton radioFileNameConvert;
		private System.Windows.Forms.RadioButton radioFolderConvert;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.FolderBrowserDialog chooseFolder;
		private System.Windows.Forms.ComboBox comboBoxTemplates;
		// A place to store default folder for show
		private static string outputFolderDefault = @"C:\";
		/// <summary>
		/// The scripting application object. It supplies the renderer list and the FindRenderer
		/// lookup used when a template is picked.
		/// </summary>
		private IScriptableApp forge = SoundForge.Script.Application;

		/// <summary>
		/// The working clone. Every handler writes to it, and guiFinalizePreset hands it back
		/// through Tag.
		/// </summary>
		private Preset presetIn;
		/// <summary>
		/// Used only to ask whether a renderer's extension forbids custom templates.
		/// </summary>
		private Rules batchRules = new Rules();
		/// <summary>
		/// Set when the format switches to "same as source" and restored when it switches back to
		/// convert.
		/// </summary>
		private ISfGenericPreset gPresetLast = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RenderOptionsForm(Preset presetFromBatchForm)
		{
			// A "?" folder is replaced on the caller's preset itself, before the clone, so the
			// caller also sees the default folder afterwards.
			if (presetFromBatchForm.OutFolder == "?")
				presetFromBatchForm.OutFolder = outputFolderDefault;

			InitializeComponent();

			// The dialog edits only this clone. The caller gets it back through Tag when OK is
			// pressed, so Cancel leaves the caller's preset as it was, apart from the folder step
			// above.
			presetIn = presetFromBatchForm.ClonePreset();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RenderOptionsForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpFileFormat = new System.Windows.Forms.GroupBox();
			this.comboBoxTemplates = new System.Windows.Forms.ComboBox();
			this.btnChangePreset = new System.Windows.Forms.Button();
			this.lblRenderer = new System.Windows.Forms.Label();
			this.comboBoxRenderers = new System.Windows.Forms.ComboBox();
			this.radioFormatSame = new System.Windows.Forms.RadioButton();
			this.radioFormatConvert = new System.Windows.Forms.RadioButton();
			this.lblTemplate = new System.Windows.Forms.Label();
			this.grpFilename = new System.Windows.Forms.GroupBox();
			this.textBoxFileNameAppend = new System.Windows.Forms.TextBox();
			this.radioFileNameSame = new System.Windows.Forms.RadioButton();
			this.radioFileNameConvert = new System.Windows.Forms.RadioButton();
			this.grpFileFolder = new System.Windows.Forms.GroupBox();
			this.checkBoxPreserveSource = new System.Windows.Forms.CheckBox();
			this.textBoxFolder = new System.Windows.Forms.TextBox();
			this.radioFolderSame = new System.Windows.Forms.RadioButton();
			this.radioFolderConvert = new System.Windows.Forms.RadioButton();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.chooseFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.grpFileFormat.SuspendLayout();
			this.grpFilename.SuspendLayout();
			this.grpFileFolder.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleDescription = resources.GetString("btnCancel.AccessibleDescription");
			this.btnCancel.AccessibleName = resources.GetString("btnCancel.AccessibleName");
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCancel.Anchor")));
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCancel.Dock")));
			this.btnCancel.Enabled = ((bool)(resources.GetObject("btnCancel.Enabled")));
			this.btnCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnCancel.FlatStyle")));
			this.btnCancel.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Font")));
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCancel.ImageAlign")));
			this.btnCancel.ImageIndex = ((int)(resources.GetObject("btnCancel.ImageIndex")));
			this.btnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCancel.ImeMode")));
			this.btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("btnCancel.Location")));
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCancel.RightToLeft")));
			this.btnCancel.Size = ((System.Drawing.Size)(resources.GetObject("btnCancel.Size")));
			this.btnCancel.TabIndex = ((int)(resources.GetObject("btnCancel.TabIndex")));
			this.btnCancel.Text = resources.GetString("btnCancel.Text");
			this.btnCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCancel.TextAlign")));
			this.btnCancel.Visible = ((bool)(resources.GetObject("btnCancel.Visible")));
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grpFileFormat
			// 
			this.grpFileFormat.AccessibleDescription = resources.GetString("grpFileFormat.AccessibleDescription");
			this.grpFileFormat.AccessibleName = resources.GetString("grpFileFormat.AccessibleName");
			this.grpFileFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpFileFormat.Anchor")));
			this.grpFileFormat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpFileFormat.BackgroundImage")));
			this.grpFileFormat.Controls.Add(this.comboBoxTemplates);
			this.grpFileFormat.Controls.Add(this.btnChangePreset);
			this.grpFileFormat.Controls.Add(this.lblRenderer);
			this.grpFileFormat.Controls.Add(this.comboBoxRenderers);
			this.grpFileFormat.Controls.Add(this.radioFormatSame);
			this.grpFileFormat.Controls.Add(this.radioFormatConvert);
			this.grpFileFormat.Controls.Add(this.lblTemplate);
			this.grpFileFormat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpFileFormat.Dock")));
			this.grpFileFormat.Enabled = ((bool)(resources.GetObject("grpFileFormat.Enabled")));
			this.grpFileFormat.Font = ((System.Drawing.Font)(resources.GetObject("grpFileFormat.Font")));
			this.grpFileFormat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpFileFormat.ImeMode")));
			this.grpFileFormat.Location = ((System.Drawing.Point)(resources.GetObject("grpFileFormat.Location")));
			this.grpFileFormat.Name = "grpFileFormat";
			this.grpFileFormat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpFileFormat.RightToLeft")));
			this.grpFileFormat.Size = ((System.Drawing.Size)(resources.GetObject("grpFileFormat.Size")));
			this.grpFileFormat.TabIndex = ((int)(resources.GetObject("grpFileFormat.TabIndex")));
			this.grpFileFormat.TabStop = false;
			this.grpFileFormat.Text = resources.GetString("grpFileFormat.Text");
			this.grpFileFormat.Visible = ((bool)(resources.GetObject("grpFileFormat.Visible")));
			// 
			// comboBoxTemplates
			// 
			this.comboBoxTemplates.AccessibleDescription = resources.GetString("comboBoxTemplates.AccessibleDescription");
			this.comboBoxTemplates.AccessibleName = resources.GetString("comboBoxTemplates.AccessibleName");
			this.comboBoxTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxTemplates.Anchor")));
			this.comboBoxTemplates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxTemplates.BackgroundImage")));
			this.comboBoxTemplates.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxTemplates.Dock")));
			this.comboBoxTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTemplates.Enabled = ((bool)(resources.GetObject("comboBoxTemplates.Enabled")));
			this.comboBoxTemplates.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxTemplates.Font")));
			this.comboBoxTemplates.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxTemplates.ImeMode")));
			this.comboBoxTemplates.IntegralHeight = ((bool)(resources.GetObject("comboBoxTemplates.IntegralHeight")));
			this.comboBoxTemplates.ItemHeight = ((int)(resources.GetObject("comboBoxTemplates.ItemHeight")));
			this.comboBoxTemplates.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxTemplates.Location")));
			this.comboBoxTemplates.MaxDropDownItems = ((int)(resources.GetObject("comboBoxTemplates.MaxDropDownItems")));
			this.comboBoxTemplates.MaxLength = ((int)(resources.GetObject("comboBoxTemplates.MaxLength")));
			this.comboBoxTemplates.Name = "comboBoxTemplates";
			this.comboBoxTemplates.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxTemplates.RightToLeft")));
			this.comboBoxTemplates.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxTemplates.Size")));
			this.comboBoxTemplates.TabIndex = ((int)(resources.GetObject("comboBoxTemplates.TabIndex")));
			this.comboBoxTemplates.Text = resources.GetString("comboBoxTemplates.Text");
			this.comboBoxTemplates.Visible = ((bool)(resources.GetObject("comboBoxTemplates.Visible")));
			this.comboBoxTemplates.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTemplates_SelectionChangeCommitted);
			// 
			// btnChangePreset
			// 
			this.btnChangePreset.AccessibleDescription = resources.GetString("btnChangePreset.AccessibleDescription");
			this.btnChangePreset.AccessibleName = resources.GetString("btnChangePreset.AccessibleName");
			this.btnChangePreset.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnChangePreset.Anchor")));
			this.btnChangePreset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangePreset.BackgroundImage")));
			this.btnChangePreset.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnChangePreset.Dock")));
			this.btnChangePreset.Enabled = ((bool)(resources.GetObject("btnChangePreset.Enabled")));
			this.btnChangePreset.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnChangePreset.FlatStyle")));
			this.btnChangePreset.Font = ((System.Drawing.Font)(resources.GetObject("btnChangePreset.Font")));
			this.btnChangePreset.Image = ((System.Drawing.Image)(resources.GetObject("btnChangePreset.Image")));
			this.btnChangePreset.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChangePreset.ImageAlign")));
			this.btnChangePreset.ImageIndex = ((int)(resources.GetObject("btnChangePreset.ImageIndex")));
			this.btnChangePreset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnChangePreset.ImeMode")));
			this.btnChangePreset.Location = ((System.Drawing.Point)(resources.GetObject("btnChangePreset.Location")));
			this.btnChangePreset.Name = "btnChangePreset";
			this.btnChangePreset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnChangePreset.RightToLeft")));
			this.btnChangePreset.Size = ((System.Drawing.Size)(resources.GetObject("btnChangePreset.Size")));
			this.btnChangePreset.TabIndex = ((int)(resources.GetObject("btnChangePreset.TabIndex")));
			this.btnChangePreset.Text = resources.GetString("btnChangePreset.Text");
			this.btnChangePreset.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChangePreset.TextAlign")));
			this.btnChangePreset.Visible = ((bool)(resources.GetObject("btnChangePreset.Visible")));
			this.btnChangePreset.Click += new System.EventHandler(this.btnChangePreset_Click);
			// 
			// lblRenderer
			// 
			this.lblRenderer.AccessibleDescription = resources.GetString("lblRenderer.AccessibleDescription");
			this.lblRenderer.AccessibleName = resources.GetString("lblRenderer.AccessibleName");
			this.lblRenderer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblRenderer.Anchor")));
			this.lblRenderer.AutoSize = ((bool)(resources.GetObject("lblRenderer.AutoSize")));
			this.lblRenderer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblRenderer.Dock")));
			this.lblRenderer.Enabled = ((bool)(resources.GetObject("lblRenderer.Enabled")));
			this.lblRenderer.Font = ((System.Drawing.Font)(resources.GetObject("lblRenderer.Font")));
			this.lblRenderer.Image = ((System.Drawing.Image)(resources.GetObject("lblRenderer.Image")));
			this.lblRenderer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRenderer.ImageAlign")));
			this.lblRenderer.ImageIndex = ((int)(resources.GetObject("lblRenderer.ImageIndex")));
			this.lblRenderer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblRenderer.ImeMode")));
			this.lblRenderer.Location = ((System.Drawing.Point)(resources.GetObject("lblRenderer.Location")));
			this.lblRenderer.Name = "lblRenderer";
			this.lblRenderer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblRenderer.RightToLeft")));
			this.lblRenderer.Size = ((System.Drawing.Size)(resources.GetObject("lblRenderer.Size")));
			this.lblRenderer.TabIndex = ((int)(resources.GetObject("lblRenderer.TabIndex")));
			this.lblRenderer.Text = resources.GetString("lblRenderer.Text");
			this.lblRenderer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRenderer.TextAlign")));
			this.lblRenderer.Visible = ((bool)(resources.GetObject("lblRenderer.Visible")));
			// 
			// comboBoxRenderers
			// 
			this.comboBoxRenderers.AccessibleDescription = resources.GetString("comboBoxRenderers.AccessibleDescription");
			this.comboBoxRenderers.AccessibleName = resources.GetString("comboBoxRenderers.AccessibleName");
			this.comboBoxRenderers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxRenderers.Anchor")));
			this.comboBoxRenderers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxRenderers.BackgroundImage")));
			this.comboBoxRenderers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxRenderers.Dock")));
			this.comboBoxRenderers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRenderers.Enabled = ((bool)(resources.GetObject("comboBoxRenderers.Enabled")));
			this.comboBoxRenderers.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxRenderers.Font")));
			this.comboBoxRenderers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxRenderers.ImeMode")));
			this.comboBoxRenderers.IntegralHeight = ((bool)(resources.GetObject("comboBoxRenderers.IntegralHeight")));
			this.comboBoxRenderers.ItemHeight = ((int)(resources.GetObject("comboBoxRenderers.ItemHeight")));
			this.comboBoxRenderers.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxRenderers.Location")));
			this.comboBoxRenderers.MaxDropDownItems = ((int)(resources.GetObject("comboBoxRenderers.MaxDropDownItems")));
			this.comboBoxRenderers.MaxLength = ((int)(resources.GetObject("comboBoxRenderers.MaxLength")));
			this.comboBoxRenderers.Name = "comboBoxRenderers";
			this.comboBoxRenderers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxRenderers.RightToLeft")));
			this.comboBoxRenderers.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxRenderers.Size")));
			this.comboBoxRenderers.Sorted = true;
			this.comboBoxRenderers.TabIndex = ((int)(resources.GetObject("comboBoxRenderers.TabIndex")));
			this.comboBoxRenderers.Text = resources.GetString("comboBoxRenderers.Text");
			this.comboBoxRenderers.Visible = ((bool)(resources.GetObject("comboBoxRenderers.Visible")));
			this.comboBoxRenderers.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRenderers_SelectionChangeCommitted);
			// 
			// radioFormatSame
			// 
			this.radioFormatSame.AccessibleDescription = resources.GetString("radioFormatSame.AccessibleDescription");
			this.radioFormatSame.AccessibleName = resources.GetString("radioFormatSame.AccessibleName");
			this.radioFormatSame.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioFormatSame.Anchor")));
			this.radioFormatSame.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioFormatSame.Appearance")));
			this.radioFormatSame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioFormatSame.BackgroundImage")));
			this.radioFormatSame.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFormatSame.CheckAlign")));
			this.radioFormatSame.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioFormatSame.Dock")));
			this.radioFormatSame.Enabled = ((bool)(resources.GetObject("radioFormatSame.Enabled")));
			this.radioFormatSame.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioFormatSame.FlatStyle")));
			this.radioFormatSame.Font = ((System.Drawing.Font)(resources.GetObject("radioFormatSame.Font")));
			this.radioFormatSame.Image = ((System.Drawing.Image)(resources.GetObject("radioFormatSame.Image")));
			this.radioFormatSame.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFormatSame.ImageAlign")));
			this.radioFormatSame.ImageIndex = ((int)(resources.GetObject("radioFormatSame.ImageIndex")));
			this.radioFormatSame.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioFormatSame.ImeMode")));
			this.radioFormatSame.Location = ((System.Drawing.Point)(resources.GetObject("radioFormatSame.Location")));
			this.radioFormatSame.Name = "radioFormatSame";
			this.radioFormatSame.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioFormatSame.RightToLeft")));
			this.radioFormatSame.Size = ((System.Drawing.Size)(resources.GetObject("radioFormatSame.Size")));
			this.radioFormatSame.TabIndex = ((int)(resources.GetObject("radioFormatSame.TabIndex")));
			this.radioFormatSame.Text = resources.GetString("radioFormatSame.Text");
			this.radioFormatSame.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFormatSame.TextAlign")));
			this.radioFormatSame.Visible = ((bool)(resources.GetObject("radioFormatSame.Visible")));
			this.radioFormatSame.CheckedChanged += new System.EventHandler(this.radioFormatSame_CheckedChanged);
			// 
			// radioFormatConvert
			// 
			this.radioFormatConvert.AccessibleDescription = resources.GetString("radioFormatConvert.AccessibleDescription");
			this.radioFormatConvert.AccessibleName = resources.GetString("radioFormatConvert.AccessibleName");
			this.radioFormatConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioFormatConvert.Anchor")));
			this.radioFormatConvert.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioFormatConvert.Appearance")));
			this.radioFormatConvert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioFormatConvert.BackgroundImage")));
			this.radioFormatConvert.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFormatConvert.CheckAlign")));
			this.radioFormatConvert.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioFormatConvert.Dock")));
			this.radioFormatConvert.Enabled = ((bool)(resources.GetObject("radioFormatConvert.Enabled")));
			this.radioFormatConvert.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioFormatConvert.FlatStyle")));
			this.radioFormatConvert.Font = ((System.Drawing.Font)(resources.GetObject("radioFormatConvert.Font")));
			this.radioFormatConvert.Image = ((System.Drawing.Image)(resources.GetObject("radioFormatConvert.Image")));
			this.radioFormatConvert.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFormatConvert.ImageAlign")));
			this.radioFormatConvert.ImageIndex = ((int)(resources.GetObject("radioFormatConvert.ImageIndex")));
			this.radioFormatConvert.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioFormatConvert.ImeMode")));
			this.radioFormatConvert.Location = ((System.Drawing.Point)(resources.GetObject("radioFormatConvert.Location")));
			this.radioFormatConvert.Name = "radioFormatConvert";
			this.radioFormatConvert.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioFormatConvert.RightToLeft")));
			this.radioFormatConvert.Size = ((System.Drawing.Size)(resources.GetObject("radioFormatConvert.Size")));
			this.radioFormatConvert.TabIndex = ((int)(resources.GetObject("radioFormatConvert.TabIndex")));
			this.radioFormatConvert.Text = resources.GetString("radioFormatConvert.Text");
			this.radioFormatConvert.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFormatConvert.TextAlign")));
			this.radioFormatConvert.Visible = ((bool)(resources.GetObject("radioFormatConvert.Visible")));
			// 
			// lblTemplate
			// 
			this.lblTemplate.AccessibleDescription = resources.GetString("lblTemplate.AccessibleDescription");
			this.lblTemplate.AccessibleName = resources.GetString("lblTemplate.AccessibleName");
			this.lblTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTemplate.Anchor")));
			this.lblTemplate.AutoSize = ((bool)(resources.GetObject("lblTemplate.AutoSize")));
			this.lblTemplate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTemplate.Dock")));
			this.lblTemplate.Enabled = ((bool)(resources.GetObject("lblTemplate.Enabled")));
			this.lblTemplate.Font = ((System.Drawing.Font)(resources.GetObject("lblTemplate.Font")));
			this.lblTemplate.Image = ((System.Drawing.Image)(resources.GetObject("lblTemplate.Image")));
			this.lblTemplate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTemplate.ImageAlign")));
			this.lblTemplate.ImageIndex = ((int)(resources.GetObject("lblTemplate.ImageIndex")));
			this.lblTemplate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTemplate.ImeMode")));
			this.lblTemplate.Location = ((System.Drawing.Point)(resources.GetObject("lblTemplate.Location")));
			this.lblTemplate.Name = "lblTemplate";
			this.lblTemplate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTemplate.RightToLeft")));
			this.lblTemplate.Size = ((System.Drawing.Size)(resources.GetObject("lblTemplate.Size")));
			this.lblTemplate.TabIndex = ((int)(resources.GetObject("lblTemplate.TabIndex")));
			this.lblTemplate.Text = resources.GetString("lblTemplate.Text");
			this.lblTemplate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTemplate.TextAlign")));
			this.lblTemplate.Visible = ((bool)(resources.GetObject("lblTemplate.Visible")));
			// 
			// grpFilename
			// 
			this.grpFilename.AccessibleDescription = resources.GetString("grpFilename.AccessibleDescription");
			this.grpFilename.AccessibleName = resources.GetString("grpFilename.AccessibleName");
			this.grpFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpFilename.Anchor")));
			this.grpFilename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpFilename.BackgroundImage")));
			this.grpFilename.Controls.Add(this.textBoxFileNameAppend);
			this.grpFilename.Controls.Add(this.radioFileNameSame);
			this.grpFilename.Controls.Add(this.radioFileNameConvert);
			this.grpFilename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpFilename.Dock")));
			this.grpFilename.Enabled = ((bool)(resources.GetObject("grpFilename.Enabled")));
			this.grpFilename.Font = ((System.Drawing.Font)(resources.GetObject("grpFilename.Font")));
			this.grpFilename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpFilename.ImeMode")));
			this.grpFilename.Location = ((System.Drawing.Point)(resources.GetObject("grpFilename.Location")));
			this.grpFilename.Name = "grpFilename";
			this.grpFilename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpFilename.RightToLeft")));
			this.grpFilename.Size = ((System.Drawing.Size)(resources.GetObject("grpFilename.Size")));
			this.grpFilename.TabIndex = ((int)(resources.GetObject("grpFilename.TabIndex")));
			this.grpFilename.TabStop = false;
			this.grpFilename.Text = resources.GetString("grpFilename.Text");
			this.grpFilename.Visible = ((bool)(resources.GetObject("grpFilename.Visible")));
			// 
			// textBoxFileNameAppend
			// 
			this.textBoxFileNameAppend.AccessibleDescription = resources.GetString("textBoxFileNameAppend.AccessibleDescription");
			this.textBoxFileNameAppend.AccessibleName = resources.GetString("textBoxFileNameAppend.AccessibleName");
			this.textBoxFileNameAppend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxFileNameAppend.Anchor")));
			this.textBoxFileNameAppend.AutoSize = ((bool)(resources.GetObject("textBoxFileNameAppend.AutoSize")));
			this.textBoxFileNameAppend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFileNameAppend.BackgroundImage")));
			this.textBoxFileNameAppend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFileNameAppend.Dock")));
			this.textBoxFileNameAppend.Enabled = ((bool)(resources.GetObject("textBoxFileNameAppend.Enabled")));
			this.textBoxFileNameAppend.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFileNameAppend.Font")));
			this.textBoxFileNameAppend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFileNameAppend.ImeMode")));
			this.textBoxFileNameAppend.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFileNameAppend.Location")));
			this.textBoxFileNameAppend.MaxLength = ((int)(resources.GetObject("textBoxFileNameAppend.MaxLength")));
			this.textBoxFileNameAppend.Multiline = ((bool)(resources.GetObject("textBoxFileNameAppend.Multiline")));
			this.textBoxFileNameAppend.Name = "textBoxFileNameAppend";
			this.textBoxFileNameAppend.PasswordChar = ((char)(resources.GetObject("textBoxFileNameAppend.PasswordChar")));
			this.textBoxFileNameAppend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFileNameAppend.RightToLeft")));
			this.textBoxFileNameAppend.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxFileNameAppend.ScrollBars")));
			this.textBoxFileNameAppend.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFileNameAppend.Size")));
			this.textBoxFileNameAppend.TabIndex = ((int)(resources.GetObject("textBoxFileNameAppend.TabIndex")));
			this.textBoxFileNameAppend.Text = resources.GetString("textBoxFileNameAppend.Text");
			this.textBoxFileNameAppend.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxFileNameAppend.TextAlign")));
			this.textBoxFileNameAppend.Visible = ((bool)(resources.GetObject("textBoxFileNameAppend.Visible")));
			this.textBoxFileNameAppend.WordWrap = ((bool)(resources.GetObject("textBoxFileNameAppend.WordWrap")));
			this.textBoxFileNameAppend.TextChanged += new System.EventHandler(this.textBoxFileNameAppend_TextChanged);
			// 
			// radioFileNameSame
			// 
			this.radioFileNameSame.AccessibleDescription = resources.GetString("radioFileNameSame.AccessibleDescription");
			this.radioFileNameSame.AccessibleName = resources.GetString("radioFileNameSame.AccessibleName");
			this.radioFileNameSame.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioFileNameSame.Anchor")));
			this.radioFileNameSame.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioFileNameSame.Appearance")));
			this.radioFileNameSame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioFileNameSame.BackgroundImage")));
			this.radioFileNameSame.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFileNameSame.CheckAlign")));
			this.radioFileNameSame.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioFileNameSame.Dock")));
			this.radioFileNameSame.Enabled = ((bool)(resources.GetObject("radioFileNameSame.Enabled")));
			this.radioFileNameSame.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioFileNameSame.FlatStyle")));
			this.radioFileNameSame.Font = ((System.Drawing.Font)(resources.GetObject("radioFileNameSame.Font")));
			this.radioFileNameSame.Image = ((System.Drawing.Image)(resources.GetObject("radioFileNameSame.Image")));
			this.radioFileNameSame.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFileNameSame.ImageAlign")));
			this.radioFileNameSame.ImageIndex = ((int)(resources.GetObject("radioFileNameSame.ImageIndex")));
			this.radioFileNameSame.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioFileNameSame.ImeMode")));
			this.radioFileNameSame.Location = ((System.Drawing.Point)(resources.GetObject("radioFileNameSame.Location")));
			this.radioFileNameSame.Name = "radioFileNameSame";
			this.radioFileNameSame.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioFileNameSame.RightToLeft")));
			this.radioFileNameSame.Size = ((System.Drawing.Size)(resources.GetObject("radioFileNameSame.Size")));
			this.radioFileNameSame.TabIndex = ((int)(resources.GetObject("radioFileNameSame.TabIndex")));
			this.radioFileNameSame.Text = resources.GetString("radioFileNameSame.Text");
			this.radioFileNameSame.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFileNameSame.TextAlign")));
			this.radioFileNameSame.Visible = ((bool)(resources.GetObject("radioFileNameSame.Visible")));
			// 
			// radioFileNameConvert
			// 
			this.radioFileNameConvert.AccessibleDescription = resources.GetString("radioFileNameConvert.AccessibleDescription");
			this.radioFileNameConvert.AccessibleName = resources.GetString("radioFileNameConvert.AccessibleName");
			this.radioFileNameConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioFileNameConvert.Anchor")));
			this.radioFileNameConvert.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioFileNameConvert.Appearance")));
			this.radioFileNameConvert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioFileNameConvert.BackgroundImage")));
			this.radioFileNameConvert.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFileNameConvert.CheckAlign")));
			this.radioFileNameConvert.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioFileNameConvert.Dock")));
			this.radioFileNameConvert.Enabled = ((bool)(resources.GetObject("radioFileNameConvert.Enabled")));
			this.radioFileNameConvert.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioFileNameConvert.FlatStyle")));
			this.radioFileNameConvert.Font = ((System.Drawing.Font)(resources.GetObject("radioFileNameConvert.Font")));
			this.radioFileNameConvert.Image = ((System.Drawing.Image)(resources.GetObject("radioFileNameConvert.Image")));
			this.radioFileNameConvert.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFileNameConvert.ImageAlign")));
			this.radioFileNameConvert.ImageIndex = ((int)(resources.GetObject("radioFileNameConvert.ImageIndex")));
			this.radioFileNameConvert.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioFileNameConvert.ImeMode")));
			this.radioFileNameConvert.Location = ((System.Drawing.Point)(resources.GetObject("radioFileNameConvert.Location")));
			this.radioFileNameConvert.Name = "radioFileNameConvert";
			this.radioFileNameConvert.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioFileNameConvert.RightToLeft")));
			this.radioFileNameConvert.Size = ((System.Drawing.Size)(resources.GetObject("radioFileNameConvert.Size")));
			this.radioFileNameConvert.TabIndex = ((int)(resources.GetObject("radioFileNameConvert.TabIndex")));
			this.radioFileNameConvert.Text = resources.GetString("radioFileNameConvert.Text");
			this.radioFileNameConvert.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFileNameConvert.TextAlign")));
			this.radioFileNameConvert.Visible = ((bool)(resources.GetObject("radioFileNameConvert.Visible")));
			// 
			// grpFileFolder
			// 
			this.grpFileFolder.AccessibleDescription = resources.GetString("grpFileFolder.AccessibleDescription");
			this.grpFileFolder.AccessibleName = resources.GetString("grpFileFolder.AccessibleName");
			this.grpFileFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpFileFolder.Anchor")));
			this.grpFileFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpFileFolder.BackgroundImage")));
			this.grpFileFolder.Controls.Add(this.checkBoxPreserveSource);
			this.grpFileFolder.Controls.Add(this.textBoxFolder);
			this.grpFileFolder.Controls.Add(this.radioFolderSame);
			this.grpFileFolder.Controls.Add(this.radioFolderConvert);
			this.grpFileFolder.Controls.Add(this.btnBrowse);
			this.grpFileFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpFileFolder.Dock")));
			this.grpFileFolder.Enabled = ((bool)(resources.GetObject("grpFileFolder.Enabled")));
			this.grpFileFolder.Font = ((System.Drawing.Font)(resources.GetObject("grpFileFolder.Font")));
			this.grpFileFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpFileFolder.ImeMode")));
			this.grpFileFolder.Location = ((System.Drawing.Point)(resources.GetObject("grpFileFolder.Location")));
			this.grpFileFolder.Name = "grpFileFolder";
			this.grpFileFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpFileFolder.RightToLeft")));
			this.grpFileFolder.Size = ((System.Drawing.Size)(resources.GetObject("grpFileFolder.Size")));
			this.grpFileFolder.TabIndex = ((int)(resources.GetObject("grpFileFolder.TabIndex")));
			this.grpFileFolder.TabStop = false;
			this.grpFileFolder.Text = resources.GetString("grpFileFolder.Text");
			this.grpFileFolder.Visible = ((bool)(resources.GetObject("grpFileFolder.Visible")));
			// 
			// checkBoxPreserveSource
			// 
			this.checkBoxPreserveSource.AccessibleDescription = resources.GetString("checkBoxPreserveSource.AccessibleDescription");
			this.checkBoxPreserveSource.AccessibleName = resources.GetString("checkBoxPreserveSource.AccessibleName");
			this.checkBoxPreserveSource.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxPreserveSource.Anchor")));
			this.checkBoxPreserveSource.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxPreserveSource.Appearance")));
			this.checkBoxPreserveSource.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxPreserveSource.BackgroundImage")));
			this.checkBoxPreserveSource.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPreserveSource.CheckAlign")));
			this.checkBoxPreserveSource.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxPreserveSource.Dock")));
			this.checkBoxPreserveSource.Enabled = ((bool)(resources.GetObject("checkBoxPreserveSource.Enabled")));
			this.checkBoxPreserveSource.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxPreserveSource.FlatStyle")));
			this.checkBoxPreserveSource.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxPreserveSource.Font")));
			this.checkBoxPreserveSource.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxPreserveSource.Image")));
			this.checkBoxPreserveSource.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPreserveSource.ImageAlign")));
			this.checkBoxPreserveSource.ImageIndex = ((int)(resources.GetObject("checkBoxPreserveSource.ImageIndex")));
			this.checkBoxPreserveSource.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxPreserveSource.ImeMode")));
			this.checkBoxPreserveSource.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxPreserveSource.Location")));
			this.checkBoxPreserveSource.Name = "checkBoxPreserveSource";
			this.checkBoxPreserveSource.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxPreserveSource.RightToLeft")));
			this.checkBoxPreserveSource.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxPreserveSource.Size")));
			this.checkBoxPreserveSource.TabIndex = ((int)(resources.GetObject("checkBoxPreserveSource.TabIndex")));
			this.checkBoxPreserveSource.Text = resources.GetString("checkBoxPreserveSource.Text");
			this.checkBoxPreserveSource.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPreserveSource.TextAlign")));
			this.checkBoxPreserveSource.Visible = ((bool)(resources.GetObject("checkBoxPreserveSource.Visible")));
			// 
			// textBoxFolder
			// 
			this.textBoxFolder.AccessibleDescription = resources.GetString("textBoxFolder.AccessibleDescription");
			this.textBoxFolder.AccessibleName = resources.GetString("textBoxFolder.AccessibleName");
			this.textBoxFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxFolder.Anchor")));
			this.textBoxFolder.AutoSize = ((bool)(resources.GetObject("textBoxFolder.AutoSize")));
			this.textBoxFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFolder.BackgroundImage")));
			this.textBoxFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFolder.Dock")));
			this.textBoxFolder.Enabled = ((bool)(resources.GetObject("textBoxFolder.Enabled")));
			this.textBoxFolder.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFolder.Font")));
			this.textBoxFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFolder.ImeMode")));
			this.textBoxFolder.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFolder.Location")));
			this.textBoxFolder.MaxLength = ((int)(resources.GetObject("textBoxFolder.MaxLength")));
			this.textBoxFolder.Multiline = ((bool)(resources.GetObject("textBoxFolder.Multiline")));
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.PasswordChar = ((char)(resources.GetObject("textBoxFolder.PasswordChar")));
			this.textBoxFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFolder.RightToLeft")));
			this.textBoxFolder.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxFolder.ScrollBars")));
			this.textBoxFolder.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFolder.Size")));
			this.textBoxFolder.TabIndex = ((int)(resources.GetObject("textBoxFolder.TabIndex")));
			this.textBoxFolder.Text = resources.GetString("textBoxFolder.Text");
			this.textBoxFolder.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxFolder.TextAlign")));
			this.textBoxFolder.Visible = ((bool)(resources.GetObject("textBoxFolder.Visible")));
			this.textBoxFolder.WordWrap = ((bool)(resources.GetObject("textBoxFolder.WordWrap")));
			this.textBoxFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFolder_Validating);
			this.textBoxFolder.TextChanged += new System.EventHandler(this.textBoxFolder_TextChanged);
			// 
			// radioFolderSame
			// 
			this.radioFolderSame.AccessibleDescription = resources.GetString("radioFolderSame.AccessibleDescription");
			this.radioFolderSame.AccessibleName = resources.GetString("radioFolderSame.AccessibleName");
			this.radioFolderSame.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioFolderSame.Anchor")));
			this.radioFolderSame.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioFolderSame.Appearance")));
			this.radioFolderSame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioFolderSame.BackgroundImage")));
			this.radioFolderSame.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFolderSame.CheckAlign")));
			this.radioFolderSame.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioFolderSame.Dock")));
			this.radioFolderSame.Enabled = ((bool)(resources.GetObject("radioFolderSame.Enabled")));
			this.radioFolderSame.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioFolderSame.FlatStyle")));
			this.radioFolderSame.Font = ((System.Drawing.Font)(resources.GetObject("radioFolderSame.Font")));
			this.radioFolderSame.Image = ((System.Drawing.Image)(resources.GetObject("radioFolderSame.Image")));
			this.radioFolderSame.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFolderSame.ImageAlign")));
			this.radioFolderSame.ImageIndex = ((int)(resources.GetObject("radioFolderSame.ImageIndex")));
			this.radioFolderSame.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioFolderSame.ImeMode")));
			this.radioFolderSame.Location = ((System.Drawing.Point)(resources.GetObject("radioFolderSame.Location")));
			this.radioFolderSame.Name = "radioFolderSame";
			this.radioFolderSame.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioFolderSame.RightToLeft")));
			this.radioFolderSame.Size = ((System.Drawing.Size)(resources.GetObject("radioFolderSame.Size")));
			this.radioFolderSame.TabIndex = ((int)(resources.GetObject("radioFolderSame.TabIndex")));
			this.radioFolderSame.Text = resources.GetString("radioFolderSame.Text");
			this.radioFolderSame.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFolderSame.TextAlign")));
			this.radioFolderSame.Visible = ((bool)(resources.GetObject("radioFolderSame.Visible")));
			this.radioFolderSame.CheckedChanged += new System.EventHandler(this.radioFolderSame_CheckedChanged);
			// 
			// radioFolderConvert
			// 
			this.radioFolderConvert.AccessibleDescription = resources.GetString("radioFolderConvert.AccessibleDescription");
			this.radioFolderConvert.AccessibleName = resources.GetString("radioFolderConvert.AccessibleName");
			this.radioFolderConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioFolderConvert.Anchor")));
			this.radioFolderConvert.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioFolderConvert.Appearance")));
			this.radioFolderConvert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioFolderConvert.BackgroundImage")));
			this.radioFolderConvert.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFolderConvert.CheckAlign")));
			this.radioFolderConvert.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioFolderConvert.Dock")));
			this.radioFolderConvert.Enabled = ((bool)(resources.GetObject("radioFolderConvert.Enabled")));
			this.radioFolderConvert.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioFolderConvert.FlatStyle")));
			this.radioFolderConvert.Font = ((System.Drawing.Font)(resources.GetObject("radioFolderConvert.Font")));
			this.radioFolderConvert.Image = ((System.Drawing.Image)(resources.GetObject("radioFolderConvert.Image")));
			this.radioFolderConvert.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFolderConvert.ImageAlign")));
			this.radioFolderConvert.ImageIndex = ((int)(resources.GetObject("radioFolderConvert.ImageIndex")));
			this.radioFolderConvert.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioFolderConvert.ImeMode")));
			this.radioFolderConvert.Location = ((System.Drawing.Point)(resources.GetObject("radioFolderConvert.Location")));
			this.radioFolderConvert.Name = "radioFolderConvert";
			this.radioFolderConvert.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioFolderConvert.RightToLeft")));
			this.radioFolderConvert.Size = ((System.Drawing.Size)(resources.GetObject("radioFolderConvert.Size")));
			this.radioFolderConvert.TabIndex = ((int)(resources.GetObject("radioFolderConvert.TabIndex")));
			this.radioFolderConvert.Text = resources.GetString("radioFolderConvert.Text");
			this.radioFolderConvert.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioFolderConvert.TextAlign")));
			this.radioFolderConvert.Visible = ((bool)(resources.GetObject("radioFolderConvert.Visible")));
			this.radioFolderConvert.CheckedChanged += new System.EventHandler(this.radioFolderConvert_CheckedChanged);
			// 
			// btnBrowse
			// 
			this.btnBrowse.AccessibleDescription = resources.GetString("btnBrowse.AccessibleDescription");
			this.btnBrowse.AccessibleName = resources.GetString("btnBrowse.AccessibleName");
			this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnBrowse.Anchor")));
			this.btnBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBrowse.BackgroundImage")));
			this.btnBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnBrowse.Dock")));
			this.btnBrowse.Enabled = ((bool)(resources.GetObject("btnBrowse.Enabled")));
			this.btnBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnBrowse.FlatStyle")));
			this.btnBrowse.Font = ((System.Drawing.Font)(resources.GetObject("btnBrowse.Font")));
			this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
			this.btnBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnBrowse.ImageAlign")));
			this.btnBrowse.ImageIndex = ((int)(resources.GetObject("btnBrowse.ImageIndex")));
			this.btnBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnBrowse.ImeMode")));
			this.btnBrowse.Location = ((System.Drawing.Point)(resources.GetObject("btnBrowse.Location")));
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnBrowse.RightToLeft")));
			this.btnBrowse.Size = ((System.Drawing.Size)(resources.GetObject("btnBrowse.Size")));
			this.btnBrowse.TabIndex = ((int)(resources.GetObject("btnBrowse.TabIndex")));
			this.btnBrowse.Text = resources.GetString("btnBrowse.Text");
			this.btnBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnBrowse.TextAlign")));
			this.btnBrowse.Visible = ((bool)(resources.GetObject("btnBrowse.Visible")));
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnOK
			// 
			this.btnOK.AccessibleDescription = resources.GetString("btnOK.AccessibleDescription");
			this.btnOK.AccessibleName = resources.GetString("btnOK.AccessibleName");
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnOK.Anchor")));
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnOK.Dock")));
			this.btnOK.Enabled = ((bool)(resources.GetObject("btnOK.Enabled")));
			this.btnOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnOK.FlatStyle")));
			this.btnOK.Font = ((System.Drawing.Font)(resources.GetObject("btnOK.Font")));
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOK.ImageAlign")));
			this.btnOK.ImageIndex = ((int)(resources.GetObject("btnOK.ImageIndex")));
			this.btnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnOK.ImeMode")));
			this.btnOK.Location = ((System.Drawing.Point)(resources.GetObject("btnOK.Location")));
			this.btnOK.Name = "btnOK";
			this.btnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnOK.RightToLeft")));
			this.btnOK.Size = ((System.Drawing.Size)(resources.GetObject("btnOK.Size")));
			this.btnOK.TabIndex = ((int)(resources.GetObject("btnOK.TabIndex")));
			this.btnOK.Text = resources.GetString("btnOK.Text");
			this.btnOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOK.TextAlign")));
			this.btnOK.Visible = ((bool)(resources.GetObject("btnOK.Visible")));
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// chooseFolder
			// 
			this.chooseFolder.Description = resources.GetString("chooseFolder.Description");
			this.chooseFolder.SelectedPath = resources.GetString("chooseFolder.SelectedPath");
			// 
			// RenderOptionsForm
			// 
			this.AcceptButton = this.btnOK;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btnCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grpFileFolder);
			this.Controls.Add(this.grpFileFormat);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grpFilename);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "RenderOptionsForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.RenderOptionsForm_Load);
			this.grpFileFormat.ResumeLayout(false);
			this.grpFilename.ResumeLayout(false);
			this.grpFileFolder.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The renderers must be listed before guiLoadSettings, because that method selects
		/// renderer indexes. Setting SelectedIndex to 0 on an empty list throws.
		/// </summary>
		private void RenderOptionsForm_Load(object sender, System.EventArgs e)
		{
			guiGetRenderers();
			guiLoadSettings();
			this.Cursor=Cursors.Default;
			// Start the folder dialog at the current default output folder
			chooseFolder.SelectedPath=outputFolderDefault;
		}

		#region Helper Functions


		/// <summary>
		/// Turns user text into a rooted, full path. Invalid characters and wildcards become "_",
		/// and a relative name is placed under outputFolderDefault. With a default of C:\,
		/// "out?dir" becomes "C:\out_dir". If GetFullPath still throws, the default folder is
		/// returned instead.
		/// </summary>
		private string guiCleanupOutFolder(string szFolder)
		{
			// See if the outfolder is valid; if not, try to fix
			if (szFolder.IndexOfAny(System.IO.Path.InvalidPathChars)>=0)
			{
				// Try to remove invalid characters
				char[] illegals = System.IO.Path.InvalidPathChars;
				foreach (char c in illegals)
				{
					szFolder = szFolder.Replace(c.ToString(), "_");
				}
			}

			// Replace wildcards with underscore
			szFolder = szFolder.Replace("?", "_");
			szFolder = szFolder.Replace("*", "_");

			// If the folder name is not fully qualified, use the existing folder (better on the server than making folders in the server's root)
			if (!Path.IsPathRooted(szFolder))
				szFolder = Path.Combine(outputFolderDefault, szFolder);

			// Guestimation - return a legal folder name that corresponds to the existing folder string
			try
			{
				// GetFullPath normalizes the combined path. Any exception it raises is caught
				// below.
				szFolder = System.IO.Path.GetFullPath(szFolder);
			}
			catch
			{
				szFolder = outputFolderDefault;
			}

			return szFolder;
		}

		/// <summary>
		/// Copies the three sections of the form onto presetIn, then stores presetIn in Tag. It
		/// returns true on every path, so OK always closes the dialog.
		/// </summary>
		private bool guiFinalizePreset()
		{
			// Render section
			if (radioFormatConvert.Checked)
			{	
				//already set when guiChangeRenderPreset[Item|Dialog] were called
			}
			else
			{
				// Both fields carry the marker, so guiLoadSettings sees SameAsSource in
				// OwnerNameText on the next open and checks radioFormatSame.
				presetIn.PresetName = Rules.SameAsSource;
				presetIn.OwnerNameText = Rules.SameAsSource;
			}
			
			// Filename section
			if (radioFileNameSame.Checked)
				presetIn.OutFileAppend = Rules.SameAsSource;
			else
			{
				// An empty suffix is stored as SameAsSource, so choosing convert with no text
				// behaves like keeping the name.
				string szAppend = textBoxFileNameAppend.Text;
				if (szAppend.Length > 0)
					presetIn.OutFileAppend = szAppend;
				else
					presetIn.OutFileAppend = Rules.SameAsSource;
			}

			// Folder section
			if (radioFolderSame.Checked)
				presetIn.OutFolder = Rules.SameAsSource;
			else
			{
				// An empty folder is likewise stored as SameAsSource.
				string szFolder = textBoxFolder.Text;
				if (szFolder.Length > 0)
					presetIn.OutFolder = guiCleanupOutFolder(szFolder);
				else
					presetIn.OutFolder = Rules.SameAsSource;
			}

			// Subfolders are kept only when the box is enabled, which happens only while the
			// convert-folder radio is chosen. A leftover checked state cannot leak into "same as
			// source".
			if (checkBoxPreserveSource.Enabled)
				presetIn.OutPreserveSubfolders = checkBoxPreserveSource.Checked;
			else
				presetIn.OutPreserveSubfolders = false;

			// The caller reads the edited clone from Tag after the dialog closes with OK.
			this.Tag = presetIn;

			return true;

		}

		/// <summary>
		/// Wraps each renderer of the application in a RenderWrapper. Because the combo is Sorted,
		/// the list order comes from the wrappers' display text, not from enumeration order.
		/// </summary>
		private void guiGetRenderers()
		{
			RenderWrapper newWrap;
			foreach(ISfRenderer rend in forge.Renderers)
			{
				newWrap = new RenderWrapper(rend);
				comboBoxRenderers.Items.Add(newWrap);
			}
		}

		/// <summary>
		/// Maps presetIn onto the controls. OwnerNameText decides the format section, OutFileAppend
		/// the name section and OutFolder the folder section.
		/// </summary>
		private void guiLoadSettings()
		{
			string outname = presetIn.OwnerNameText;
			string outappend = presetIn.OutFileAppend;
			string outfold = presetIn.OutFolder;

			ResourceMgr mgr = new ResourceMgr();

			// first decide - same renderer or convert
			if (outname==Rules.SameAsSource)
			{
				// set up renderer section
				radioFormatSame.Checked = true;
				// The list is sorted, so index 0 is simply the first renderer by name.
				comboBoxRenderers.SelectedIndex=0; // Same As Source Renderer at this point...
			}
			else
			{
				// set up renderer section
				radioFormatConvert.Checked = true;
				// The templates list is rebuilt here, either by guiGetTemplates or with a problem
				// message.
				comboBoxTemplates.Items.Clear();

				// See whether it's the name of the renderer or the GUID of the renderer
				if (outname==presetIn.GetDisplayText())
				{
					// If neither the GUID nor the name matches, the first renderer in the sorted
					// list is used.
					int nIndex = 0;
					// A renderer matches on either its Guid or its Name, and the first match wins.
					for (int i=0; i<comboBoxRenderers.Items.Count; i++)
					{
						RenderWrapper rp2 = (RenderWrapper) comboBoxRenderers.Items[i];
						if (outname==rp2.RenderObject.Guid || outname==rp2.RenderObject.Name)
						{
							nIndex = i;
							break;
						}
					}
					// A SelectedIndex set from code does not raise SelectionChangeCommitted, so
					// the preset's template is not reset to the renderer's first one here.
					comboBoxRenderers.SelectedIndex=nIndex;

					// Make sure we have a template for the renderer, if it's missing, get the default template
					RenderWrapper pRender = comboBoxRenderers.SelectedItem as RenderWrapper;
					if (pRender!=null)
					{
						ISfRenderer rendtmp = pRender.RenderObject;
						// If no template exists, use the renderer's default template
						if (presetIn.PresetName=="")
						{
                            // A preset with no template name takes the matched renderer's name as
                            // owner and its template 0 as blob.
                            presetIn.OwnerNameText = rendtmp.Name;
							presetIn.PresetBlob = rendtmp.GetTemplate(0);
						}
						// With an empty PresetName, guiGetTemplates selects index 0, the same
						// template that was just stored.
						guiGetTemplates(rendtmp, presetIn.PresetName);
					}
				}
				else
				{
					// setup disable here - set up combobox to say something useful
					comboBoxTemplates.Items.Add(mgr.GetString("comboBoxTemplates.Problem"));
					// In this branch no renderer is selected and the edit button is off, so the
					// user must pick a renderer to go on.
					btnChangePreset.Enabled = false;
				}
			}
			
			// Set up file name section
			if (outappend==Rules.SameAsSource)
				radioFileNameSame.Checked = true;
			else
			{
				// The text assignment below checks this radio anyway through TextChanged. This
				// line covers an append string equal to the text already in the box, where
				// TextChanged does not fire.
				radioFileNameConvert.Checked = true;
				textBoxFileNameAppend.Text = outappend;
			}

			// Set up file folder section
			if (outfold==Rules.SameAsSource)
			{
				// Setting the text fires TextChanged, which checks radioFolderConvert.
				// radioFolderSame must be checked after the text is set, or it would be switched
				// off again.
				textBoxFolder.Text = outputFolderDefault;
				radioFolderSame.Checked = true;
			}
			else
			{
				textBoxFolder.Text = outfold;
				radioFolderConvert.Checked = true;
			
			}
			// This runs after the folder radios are set. When radioFolderSame is checked, the box
			// is disabled but may show the stored value, and guiFinalizePreset ignores a disabled
			// box.
			checkBoxPreserveSource.Checked = presetIn.OutPreserveSubfolders;

		}

		/// <summary>
		/// Rebuilds the template list for rend, sets the edit button from the template state and
		/// the extension rule, then selects the entry named text.
		/// </summary>
		private void guiGetTemplates(ISfRenderer rend, string text)
		{
			ResourceMgr mgr = new ResourceMgr();
			comboBoxTemplates.Items.Clear();
			ISfPresetList prelist;
			prelist = rend.Templates;
			if (rend.Templates==null)
			{
				comboBoxTemplates.Items.Add(mgr.GetString("comboBoxTemplates.NoTemplate"));
				btnChangePreset.Enabled = false;
			}
			else
			{
				// Only names go into the list. That is why a later SelectedItem assignment and
				// comboBoxTemplates_SelectionChangeCommitted work with name strings.
				foreach(ISfGenericPreset gPresetTmp in prelist)
					comboBoxTemplates.Items.Add(gPresetTmp.Name);
				// Some extensions do not allow custom templates, so the edit button stays off for
				// them even when templates exist.
				if (batchRules.NoCustomTemplate(rend.Extension))
					btnChangePreset.Enabled = false;
				else
					btnChangePreset.Enabled = true;
			}
			// A null or empty name selects the first entry. Any other name selects a matching
			// item, if one is in the list.
			if (text==null || text=="")
				comboBoxTemplates.SelectedIndex=0;
			else
				comboBoxTemplates.SelectedItem = text;
		}

		/// <summary>
		/// Called when the user commits a renderer choice, and when the format switches back to
		/// convert with no remembered template.
		/// </summary>
		private void guiChangeRenderPresetByItem()
		{
			RenderWrapper pRender = (RenderWrapper)comboBoxRenderers.SelectedItem;
			if(pRender==null)
				return; // shouldn't happen
			ISfRenderer rend = pRender.RenderObject;
			// Picking a renderer always resets the template to its first one, at index 0, and
			// stores that preset.
			ISfGenericPreset gPreset = rend.GetTemplate(0);	
			// update screen with default template name
			guiGetTemplates(rend, gPreset.Name);

			// update preset
			presetIn.OwnerNameText = rend.Name;
			presetIn.PresetBlob = gPreset;
		}

		/// <summary>
		/// Compares presets by their bytes. When both have no bytes, the names decide. When only
		/// one has bytes, they differ.
		/// </summary>
		private bool ArePresetsTheSame(ISfGenericPreset p1, ISfGenericPreset p2)
		{
			byte[] b1 = p1.Bytes;
			byte[] b2 = p2.Bytes;

			if (b1==null && b2==null)
				return (p1.Name==p2.Name);
			else if (b1==null || b2==null)
				return false;
			else
			{
				if (b1.Length!=b2.Length)
					return false;
				// The lengths already match, so the loop stops at the first differing byte. For
				// example, {1,2,3} against {1,2,4} returns false at index 2.
				for (int i=0; i<b1.Length; i++)
				{
					if (b1[i]!=b2[i])
						return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Opens the renderer's own template chooser, owned by this window's handle and seeded with
		/// the current blob. Afterwards the template list is refreshed to show the result.
		/// </summary>
		private void guiChangeRenderPresetByDialog()
		{
			RenderWrapper pRender = (RenderWrapper)comboBoxRenderers.SelectedItem;
			ISfRenderer rend = pRender.RenderObject;
			ISfGenericPreset gPresetPrev = presetIn.PresetBlob;
			// The renderer may return a new preset, change the one passed in, or return null when
			// nothing was chosen.
			ISfGenericPreset gPreset = rend.ChooseTemplate(this.Handle, gPresetPrev);

			// Depending on actual implementation:
			// class might make its own new preset, 
			// or class might change preset sent in
			if (gPreset!=null)
			{
				// The previous name is kept unless the returned preset's contents differ from it.
				string newPresetName = (gPresetPrev != null) ? gPresetPrev.Name : null;
	
				// sometimes these are the same name but different bytes, so compare contents
				if (gPresetPrev == null || !ArePresetsTheSame(gPresetPrev,gPreset))
				{
					newPresetName = gPreset.Name;
					// Only a changed preset replaces the blob. An identical one leaves presetIn as
					// it was.
					presetIn.PresetBlob = gPreset;
				}
				guiGetTemplates(rend, newPresetName);
			}
			else
			{
				if (gPresetPrev!=null)
				{
					// Apparently no change in template - so keep it
					guiGetTemplates(rend, gPresetPrev.Name);
				}
				else
				{
					// Restart from scratch, load the default template
					ResourceMgr mgr = new ResourceMgr();
					// With neither a new nor a previous preset, the list falls back to the default
					// template name from resources.
					guiGetTemplates(rend, mgr.GetString("bc.DefaultTemplate"));
				}
			}
		}

		

		#endregion

		#region Action Procs

		private void btnChangePreset_Click(object sender, System.EventArgs e)
		{
			guiChangeRenderPresetByDialog();
		}

		private void comboBoxRenderers_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			guiChangeRenderPresetByItem();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes a form shown with ShowDialog.
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The result is set only after the preset is finalized, so Tag is filled before the
			// caller resumes.
			if (guiFinalizePreset())
				this.DialogResult = DialogResult.OK;
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			ResourceMgr mgr = new ResourceMgr();
			chooseFolder.Description = mgr.GetString("chooseFolder.Description");
			chooseFolder.ShowNewFolderButton = true;
			// Make sure there's a valid default to start with
			if (textBoxFolder.Text.Length>0)
				chooseFolder.SelectedPath = textBoxFolder.Text;
			else // use the default - which got checked in dialog init
				chooseFolder.SelectedPath = outputFolderDefault;
			// The dialog's return value is not checked. After Cancel, SelectedPath keeps the start
			// path, so the branch below copies that start path back.
			chooseFolder.ShowDialog();
			// An empty SelectedPath leaves both the text box and the default unchanged.
			if (chooseFolder.SelectedPath!="")
			{
				// This assignment raises TextChanged, which checks radioFolderConvert.
				textBoxFolder.Text = chooseFolder.SelectedPath;
				// outputFolderDefault is static, so a chosen folder becomes the start folder for
				// every later instance of this dialog.
				outputFolderDefault = chooseFolder.SelectedPath;
			}
		}

		private void textBoxFileNameAppend_TextChanged(object sender, System.EventArgs e)
		{
			// Typing a suffix implies converting the name, so the matching radio is selected.
			radioFileNameConvert.Checked = true;
		}

		private void textBoxFolder_TextChanged(object sender, System.EventArgs e)
		{
			// Typing a folder implies a new output folder. This also fires when code sets the
			// text.
			radioFolderConvert.Checked = true;
		}

		private void textBoxFolder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The cast relies on this handler being wired only to text boxes, here textBoxFolder.
			TextBox tb = (TextBox) sender;
			// Empty text is not cleaned and does not change the default. guiFinalizePreset later
			// treats it as SameAsSource.
			if (tb.TextLength>0)
			{
				// This runs when focus leaves the box, for example when OK is clicked, so the text
				// is usually cleaned before guiFinalizePreset cleans it again. Assigning the text
				// also checks radioFolderConvert through TextChanged.
				tb.Text = guiCleanupOutFolder(tb.Text);
				// A validated folder becomes the static default, so later relative names and later
				// dialogs start from it.
				outputFolderDefault = tb.Text;
			}
		}


		private void radioFolderConvert_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxPreserveSource.Enabled=true;
		}

		private void radioFolderSame_CheckedChanged(object sender, System.EventArgs e)
		{
			// The box is unchecked before it is disabled, so no hidden checked state survives.
			checkBoxPreserveSource.Checked=false;
			checkBoxPreserveSource.Enabled=false;
		}

		private void comboBoxTemplates_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// The renderer is looked up from the preset's owner, not from the renderer combo box.
			ISfRenderer rend = forge.FindRenderer(presetIn.PresetOwner, "");
			// The selected item is a template name string, and the renderer's matching template
			// replaces the blob.
			presetIn.PresetBlob = rend.GetTemplate(comboBoxTemplates.SelectedItem);
		}

		private void radioFormatSame_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires on both check and uncheck. Since this is wired only to
			// radioFormatSame, the unchecked branch means convert was chosen.
			RadioButton rb = (RadioButton) sender;
			if (rb.Checked)
			{
				// Turn off renderer items
				comboBoxRenderers.Enabled=false;
				comboBoxTemplates.Enabled=false;
				btnChangePreset.Enabled=false;
				// Remembers the current template, unless it is the SameAsSource marker, so
				// switching back to convert can restore it.
				if (presetIn.PresetBlob!=null && presetIn.PresetBlob.Name!=Rules.SameAsSource)
					gPresetLast = presetIn.PresetBlob;
				else
					gPresetLast=null;
			}
			else
			{
				// Turn renderer items back on
				comboBoxRenderers.Enabled=true;
				comboBoxTemplates.Enabled=true;
				// When the branch below goes through guiChangeRenderPresetByItem, guiGetTemplates
				// sets the edit button again from the extension rule.
				btnChangePreset.Enabled=true;
				// With nothing remembered, the selected renderer's first template is loaded
				// instead.
				if (gPresetLast!=null)
					presetIn.PresetBlob = gPresetLast;
				else
					guiChangeRenderPresetByItem();
			}
		}



		#endregion
	}
}
