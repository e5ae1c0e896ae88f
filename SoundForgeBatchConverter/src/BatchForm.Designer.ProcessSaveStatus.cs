/*
 * Loads localized layout, text and help settings for BatchForm's controls and hooks up their event
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SoundForge.BatchConverter
{
	/// <summary>
	/// Summary description for BatchForm.
	/// </summary>
	public partial class BatchForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Each value is read from BatchForm's resources using a "controlName.Property" key.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BatchForm));
			this.helpProvider.SetHelpString(this.btnMoveDown, resources.GetString("btnMoveDown.HelpString"));
			this.btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Image")));
			this.btnMoveDown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveDown.ImageAlign")));
			this.btnMoveDown.ImageIndex = ((int)(resources.GetObject("btnMoveDown.ImageIndex")));
			this.btnMoveDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMoveDown.ImeMode")));
			this.btnMoveDown.Location = ((System.Drawing.Point)(resources.GetObject("btnMoveDown.Location")));
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMoveDown.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnMoveDown, ((bool)(resources.GetObject("btnMoveDown.ShowHelp"))));
			this.btnMoveDown.Size = ((System.Drawing.Size)(resources.GetObject("btnMoveDown.Size")));
			this.btnMoveDown.TabIndex = ((int)(resources.GetObject("btnMoveDown.TabIndex")));
			this.btnMoveDown.Text = resources.GetString("btnMoveDown.Text");
			this.btnMoveDown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveDown.TextAlign")));
			this.btnMoveDown.Visible = ((bool)(resources.GetObject("btnMoveDown.Visible")));
			this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
			// 
			// btnMoveUp
			// 
			this.btnMoveUp.AccessibleDescription = resources.GetString("btnMoveUp.AccessibleDescription");
			this.btnMoveUp.AccessibleName = resources.GetString("btnMoveUp.AccessibleName");
			this.btnMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMoveUp.Anchor")));
			this.btnMoveUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.BackgroundImage")));
			this.btnMoveUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMoveUp.Dock")));
			this.btnMoveUp.Enabled = ((bool)(resources.GetObject("btnMoveUp.Enabled")));
			this.btnMoveUp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMoveUp.FlatStyle")));
			this.btnMoveUp.Font = ((System.Drawing.Font)(resources.GetObject("btnMoveUp.Font")));
			this.helpProvider.SetHelpKeyword(this.btnMoveUp, resources.GetString("btnMoveUp.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnMoveUp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnMoveUp.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnMoveUp, resources.GetString("btnMoveUp.HelpString"));
			this.btnMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Image")));
			this.btnMoveUp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUp.ImageAlign")));
			this.btnMoveUp.ImageIndex = ((int)(resources.GetObject("btnMoveUp.ImageIndex")));
			this.btnMoveUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMoveUp.ImeMode")));
			this.btnMoveUp.Location = ((System.Drawing.Point)(resources.GetObject("btnMoveUp.Location")));
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMoveUp.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnMoveUp, ((bool)(resources.GetObject("btnMoveUp.ShowHelp"))));
			this.btnMoveUp.Size = ((System.Drawing.Size)(resources.GetObject("btnMoveUp.Size")));
			this.btnMoveUp.TabIndex = ((int)(resources.GetObject("btnMoveUp.TabIndex")));
			this.btnMoveUp.Text = resources.GetString("btnMoveUp.Text");
			this.btnMoveUp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUp.TextAlign")));
			this.btnMoveUp.Visible = ((bool)(resources.GetObject("btnMoveUp.Visible")));
			this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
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
			this.helpProvider.SetHelpKeyword(this.btnChangePreset, resources.GetString("btnChangePreset.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnChangePreset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnChangePreset.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnChangePreset, resources.GetString("btnChangePreset.HelpString"));
			this.btnChangePreset.Image = ((System.Drawing.Image)(resources.GetObject("btnChangePreset.Image")));
			this.btnChangePreset.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChangePreset.ImageAlign")));
			this.btnChangePreset.ImageIndex = ((int)(resources.GetObject("btnChangePreset.ImageIndex")));
			this.btnChangePreset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnChangePreset.ImeMode")));
			this.btnChangePreset.Location = ((System.Drawing.Point)(resources.GetObject("btnChangePreset.Location")));
			this.btnChangePreset.Name = "btnChangePreset";
			this.btnChangePreset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnChangePreset.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnChangePreset, ((bool)(resources.GetObject("btnChangePreset.ShowHelp"))));
			this.btnChangePreset.Size = ((System.Drawing.Size)(resources.GetObject("btnChangePreset.Size")));
			this.btnChangePreset.TabIndex = ((int)(resources.GetObject("btnChangePreset.TabIndex")));
			this.btnChangePreset.Text = resources.GetString("btnChangePreset.Text");
			this.btnChangePreset.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChangePreset.TextAlign")));
			this.btnChangePreset.Visible = ((bool)(resources.GetObject("btnChangePreset.Visible")));
			this.btnChangePreset.Click += new System.EventHandler(this.btnChangePreset_Click);
			// 
			// listViewEffects
			// 
			this.listViewEffects.AccessibleDescription = resources.GetString("listViewEffects.AccessibleDescription");
			this.listViewEffects.AccessibleName = resources.GetString("listViewEffects.AccessibleName");
			this.listViewEffects.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewEffects.Alignment")));
			this.listViewEffects.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewEffects.Anchor")));
			this.listViewEffects.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewEffects.BackgroundImage")));
			this.listViewEffects.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.colOrdinal,
																							  this.columnHeader5,
																							  this.columnHeader6});
			this.listViewEffects.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewEffects.Dock")));
			this.listViewEffects.Enabled = ((bool)(resources.GetObject("listViewEffects.Enabled")));
			this.listViewEffects.Font = ((System.Drawing.Font)(resources.GetObject("listViewEffects.Font")));
			this.listViewEffects.FullRowSelect = true;
			this.listViewEffects.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.helpProvider.SetHelpKeyword(this.listViewEffects, resources.GetString("listViewEffects.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.listViewEffects, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listViewEffects.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.listViewEffects, resources.GetString("listViewEffects.HelpString"));
			this.listViewEffects.HideSelection = false;
			this.listViewEffects.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewEffects.ImeMode")));
			this.listViewEffects.LabelWrap = ((bool)(resources.GetObject("listViewEffects.LabelWrap")));
			this.listViewEffects.Location = ((System.Drawing.Point)(resources.GetObject("listViewEffects.Location")));
			this.listViewEffects.MultiSelect = false;
			this.listViewEffects.Name = "listViewEffects";
			this.listViewEffects.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewEffects.RightToLeft")));
			this.helpProvider.SetShowHelp(this.listViewEffects, ((bool)(resources.GetObject("listViewEffects.ShowHelp"))));
			this.listViewEffects.Size = ((System.Drawing.Size)(resources.GetObject("listViewEffects.Size")));
			this.listViewEffects.TabIndex = ((int)(resources.GetObject("listViewEffects.TabIndex")));
			this.listViewEffects.Text = resources.GetString("listViewEffects.Text");
			this.listViewEffects.View = System.Windows.Forms.View.Details;
			this.listViewEffects.Visible = ((bool)(resources.GetObject("listViewEffects.Visible")));
			// 
			// colOrdinal
			// 
			this.colOrdinal.Text = resources.GetString("colOrdinal.Text");
			this.colOrdinal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colOrdinal.TextAlign")));
			this.colOrdinal.Width = ((int)(resources.GetObject("colOrdinal.Width")));
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = resources.GetString("columnHeader5.Text");
			this.columnHeader5.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader5.TextAlign")));
			this.columnHeader5.Width = ((int)(resources.GetObject("columnHeader5.Width")));
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = resources.GetString("columnHeader6.Text");
			this.columnHeader6.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader6.TextAlign")));
			this.columnHeader6.Width = ((int)(resources.GetObject("columnHeader6.Width")));
			// 
			// btnAddEffect
			// 
			this.btnAddEffect.AccessibleDescription = resources.GetString("btnAddEffect.AccessibleDescription");
			this.btnAddEffect.AccessibleName = resources.GetString("btnAddEffect.AccessibleName");
			this.btnAddEffect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAddEffect.Anchor")));
			this.btnAddEffect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddEffect.BackgroundImage")));
			this.btnAddEffect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAddEffect.Dock")));
			this.btnAddEffect.Enabled = ((bool)(resources.GetObject("btnAddEffect.Enabled")));
			this.btnAddEffect.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAddEffect.FlatStyle")));
			this.btnAddEffect.Font = ((System.Drawing.Font)(resources.GetObject("btnAddEffect.Font")));
			this.helpProvider.SetHelpKeyword(this.btnAddEffect, resources.GetString("btnAddEffect.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnAddEffect, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAddEffect.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnAddEffect, resources.GetString("btnAddEffect.HelpString"));
			this.btnAddEffect.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEffect.Image")));
			this.btnAddEffect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddEffect.ImageAlign")));
			this.btnAddEffect.ImageIndex = ((int)(resources.GetObject("btnAddEffect.ImageIndex")));
			this.btnAddEffect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAddEffect.ImeMode")));
			this.btnAddEffect.Location = ((System.Drawing.Point)(resources.GetObject("btnAddEffect.Location")));
			this.btnAddEffect.Name = "btnAddEffect";
			this.btnAddEffect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAddEffect.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnAddEffect, ((bool)(resources.GetObject("btnAddEffect.ShowHelp"))));
			this.btnAddEffect.Size = ((System.Drawing.Size)(resources.GetObject("btnAddEffect.Size")));
			this.btnAddEffect.TabIndex = ((int)(resources.GetObject("btnAddEffect.TabIndex")));
			this.btnAddEffect.Text = resources.GetString("btnAddEffect.Text");
			this.btnAddEffect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddEffect.TextAlign")));
			this.btnAddEffect.Visible = ((bool)(resources.GetObject("btnAddEffect.Visible")));
			this.btnAddEffect.Click += new System.EventHandler(this.btnAddEffect_Click);
			// 
			// comboBoxEffects
			// 
			this.comboBoxEffects.AccessibleDescription = resources.GetString("comboBoxEffects.AccessibleDescription");
			this.comboBoxEffects.AccessibleName = resources.GetString("comboBoxEffects.AccessibleName");
			this.comboBoxEffects.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxEffects.Anchor")));
			this.comboBoxEffects.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxEffects.BackgroundImage")));
			this.comboBoxEffects.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxEffects.Dock")));
			this.comboBoxEffects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEffects.Enabled = ((bool)(resources.GetObject("comboBoxEffects.Enabled")));
			this.comboBoxEffects.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxEffects.Font")));
			this.helpProvider.SetHelpKeyword(this.comboBoxEffects, resources.GetString("comboBoxEffects.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.comboBoxEffects, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxEffects.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.comboBoxEffects, resources.GetString("comboBoxEffects.HelpString"));
			this.comboBoxEffects.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxEffects.ImeMode")));
			this.comboBoxEffects.IntegralHeight = ((bool)(resources.GetObject("comboBoxEffects.IntegralHeight")));
			this.comboBoxEffects.ItemHeight = ((int)(resources.GetObject("comboBoxEffects.ItemHeight")));
			this.comboBoxEffects.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxEffects.Location")));
			this.comboBoxEffects.MaxDropDownItems = ((int)(resources.GetObject("comboBoxEffects.MaxDropDownItems")));
			this.comboBoxEffects.MaxLength = ((int)(resources.GetObject("comboBoxEffects.MaxLength")));
			this.comboBoxEffects.Name = "comboBoxEffects";
			this.comboBoxEffects.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxEffects.RightToLeft")));
			this.helpProvider.SetShowHelp(this.comboBoxEffects, ((bool)(resources.GetObject("comboBoxEffects.ShowHelp"))));
			this.comboBoxEffects.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxEffects.Size")));
			this.comboBoxEffects.TabIndex = ((int)(resources.GetObject("comboBoxEffects.TabIndex")));
			this.comboBoxEffects.Text = resources.GetString("comboBoxEffects.Text");
			this.comboBoxEffects.Visible = ((bool)(resources.GetObject("comboBoxEffects.Visible")));
			// 
			// tabPgRender
			// 
			this.tabPgRender.AccessibleDescription = resources.GetString("tabPgRender.AccessibleDescription");
			this.tabPgRender.AccessibleName = resources.GetString("tabPgRender.AccessibleName");
			this.tabPgRender.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPgRender.Anchor")));
			this.tabPgRender.AutoScroll = ((bool)(resources.GetObject("tabPgRender.AutoScroll")));
			this.tabPgRender.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPgRender.AutoScrollMargin")));
			this.tabPgRender.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPgRender.AutoScrollMinSize")));
			this.tabPgRender.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPgRender.BackgroundImage")));
			this.tabPgRender.Controls.Add(this.btnRemoveRender);
			this.tabPgRender.Controls.Add(this.listViewRenderers);
			this.tabPgRender.Controls.Add(this.btnChangeRenderer);
			this.tabPgRender.Controls.Add(this.btnAddRenderer);
			this.tabPgRender.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPgRender.Dock")));
			this.tabPgRender.Enabled = ((bool)(resources.GetObject("tabPgRender.Enabled")));
			this.tabPgRender.Font = ((System.Drawing.Font)(resources.GetObject("tabPgRender.Font")));
			this.helpProvider.SetHelpKeyword(this.tabPgRender, resources.GetString("tabPgRender.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tabPgRender, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPgRender.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabPgRender, resources.GetString("tabPgRender.HelpString"));
			this.tabPgRender.ImageIndex = ((int)(resources.GetObject("tabPgRender.ImageIndex")));
			this.tabPgRender.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPgRender.ImeMode")));
			this.tabPgRender.Location = ((System.Drawing.Point)(resources.GetObject("tabPgRender.Location")));
			this.tabPgRender.Name = "tabPgRender";
			this.tabPgRender.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPgRender.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tabPgRender, ((bool)(resources.GetObject("tabPgRender.ShowHelp"))));
			this.tabPgRender.Size = ((System.Drawing.Size)(resources.GetObject("tabPgRender.Size")));
			this.tabPgRender.TabIndex = ((int)(resources.GetObject("tabPgRender.TabIndex")));
			this.tabPgRender.Text = resources.GetString("tabPgRender.Text");
			this.tabPgRender.ToolTipText = resources.GetString("tabPgRender.ToolTipText");
			this.tabPgRender.Visible = ((bool)(resources.GetObject("tabPgRender.Visible")));
			// 
			// btnRemoveRender
			// 
			this.btnRemoveRender.AccessibleDescription = resources.GetString("btnRemoveRender.AccessibleDescription");
			this.btnRemoveRender.AccessibleName = resources.GetString("btnRemoveRender.AccessibleName");
			this.btnRemoveRender.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnRemoveRender.Anchor")));
			this.btnRemoveRender.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveRender.BackgroundImage")));
			this.btnRemoveRender.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnRemoveRender.Dock")));
			this.btnRemoveRender.Enabled = ((bool)(resources.GetObject("btnRemoveRender.Enabled")));
			this.btnRemoveRender.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnRemoveRender.FlatStyle")));
			this.btnRemoveRender.Font = ((System.Drawing.Font)(resources.GetObject("btnRemoveRender.Font")));
			this.helpProvider.SetHelpKeyword(this.btnRemoveRender, resources.GetString("btnRemoveRender.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnRemoveRender, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnRemoveRender.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnRemoveRender, resources.GetString("btnRemoveRender.HelpString"));
			this.btnRemoveRender.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveRender.Image")));
			this.btnRemoveRender.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRemoveRender.ImageAlign")));
			this.btnRemoveRender.ImageIndex = ((int)(resources.GetObject("btnRemoveRender.ImageIndex")));
			this.btnRemoveRender.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnRemoveRender.ImeMode")));
			this.btnRemoveRender.Location = ((System.Drawing.Point)(resources.GetObject("btnRemoveRender.Location")));
			this.btnRemoveRender.Name = "btnRemoveRender";
			this.btnRemoveRender.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnRemoveRender.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnRemoveRender, ((bool)(resources.GetObject("btnRemoveRender.ShowHelp"))));
			this.btnRemoveRender.Size = ((System.Drawing.Size)(resources.GetObject("btnRemoveRender.Size")));
			this.btnRemoveRender.TabIndex = ((int)(resources.GetObject("btnRemoveRender.TabIndex")));
			this.btnRemoveRender.Text = resources.GetString("btnRemoveRender.Text");
			this.btnRemoveRender.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRemoveRender.TextAlign")));
			this.btnRemoveRender.Visible = ((bool)(resources.GetObject("btnRemoveRender.Visible")));
			this.btnRemoveRender.Click += new System.EventHandler(this.btnRemoveRender_Click);
			// 
			// listViewRenderers
			// 
			this.listViewRenderers.AccessibleDescription = resources.GetString("listViewRenderers.AccessibleDescription");
			this.listViewRenderers.AccessibleName = resources.GetString("listViewRenderers.AccessibleName");
			this.listViewRenderers.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewRenderers.Alignment")));
			this.listViewRenderers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewRenderers.Anchor")));
			this.listViewRenderers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewRenderers.BackgroundImage")));
			this.listViewRenderers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								 this.colFileFormat,
																								 this.colTemplate,
																								 this.colFileName,
																								 this.colFileFolder,
																								 this.colPreserve});
			this.listViewRenderers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewRenderers.Dock")));
			this.listViewRenderers.Enabled = ((bool)(resources.GetObject("listViewRenderers.Enabled")));
			this.listViewRenderers.Font = ((System.Drawing.Font)(resources.GetObject("listViewRenderers.Font")));
			this.listViewRenderers.FullRowSelect = true;
			this.listViewRenderers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.helpProvider.SetHelpKeyword(this.listViewRenderers, resources.GetString("listViewRenderers.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.listViewRenderers, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listViewRenderers.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.listViewRenderers, resources.GetString("listViewRenderers.HelpString"));
			this.listViewRenderers.HideSelection = false;
			this.listViewRenderers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewRenderers.ImeMode")));
			this.listViewRenderers.LabelWrap = ((bool)(resources.GetObject("listViewRenderers.LabelWrap")));
			this.listViewRenderers.Location = ((System.Drawing.Point)(resources.GetObject("listViewRenderers.Location")));
			this.listViewRenderers.MultiSelect = false;
			this.listViewRenderers.Name = "listViewRenderers";
			this.listViewRenderers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewRenderers.RightToLeft")));
			this.helpProvider.SetShowHelp(this.listViewRenderers, ((bool)(resources.GetObject("listViewRenderers.ShowHelp"))));
			this.listViewRenderers.Size = ((System.Drawing.Size)(resources.GetObject("listViewRenderers.Size")));
			this.listViewRenderers.TabIndex = ((int)(resources.GetObject("listViewRenderers.TabIndex")));
			this.listViewRenderers.Text = resources.GetString("listViewRenderers.Text");
			this.listViewRenderers.View = System.Windows.Forms.View.Details;
			this.listViewRenderers.Visible = ((bool)(resources.GetObject("listViewRenderers.Visible")));
			// 
			// colFileFormat
			// 
			this.colFileFormat.Text = resources.GetString("colFileFormat.Text");
			this.colFileFormat.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colFileFormat.TextAlign")));
			this.colFileFormat.Width = ((int)(resources.GetObject("colFileFormat.Width")));
			// 
			// colTemplate
			// 
			this.colTemplate.Text = resources.GetString("colTemplate.Text");
			this.colTemplate.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colTemplate.TextAlign")));
			this.colTemplate.Width = ((int)(resources.GetObject("colTemplate.Width")));
			// 
			// colFileName
			// 
			this.colFileName.Text = resources.GetString("colFileName.Text");
			this.colFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colFileName.TextAlign")));
			this.colFileName.Width = ((int)(resources.GetObject("colFileName.Width")));
			// 
			// colFileFolder
			// 
			this.colFileFolder.Text = resources.GetString("colFileFolder.Text");
			this.colFileFolder.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colFileFolder.TextAlign")));
			this.colFileFolder.Width = ((int)(resources.GetObject("colFileFolder.Width")));
			// 
			// colPreserve
			// 
			this.colPreserve.Text = resources.GetString("colPreserve.Text");
			this.colPreserve.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colPreserve.TextAlign")));
			this.colPreserve.Width = ((int)(resources.GetObject("colPreserve.Width")));
			// 
			// btnChangeRenderer
			// 
			this.btnChangeRenderer.AccessibleDescription = resources.GetString("btnChangeRenderer.AccessibleDescription");
			this.btnChangeRenderer.AccessibleName = resources.GetString("btnChangeRenderer.AccessibleName");
			this.btnChangeRenderer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnChangeRenderer.Anchor")));
			this.btnChangeRenderer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangeRenderer.BackgroundImage")));
			this.btnChangeRenderer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnChangeRenderer.Dock")));
			this.btnChangeRenderer.Enabled = ((bool)(resources.GetObject("btnChangeRenderer.Enabled")));
			this.btnChangeRenderer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnChangeRenderer.FlatStyle")));
			this.btnChangeRenderer.Font = ((System.Drawing.Font)(resources.GetObject("btnChangeRenderer.Font")));
			this.helpProvider.SetHelpKeyword(this.btnChangeRenderer, resources.GetString("btnChangeRenderer.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnChangeRenderer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnChangeRenderer.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnChangeRenderer, resources.GetString("btnChangeRenderer.HelpString"));
			this.btnChangeRenderer.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeRenderer.Image")));
			this.btnChangeRenderer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChangeRenderer.ImageAlign")));
			this.btnChangeRenderer.ImageIndex = ((int)(resources.GetObject("btnChangeRenderer.ImageIndex")));
			this.btnChangeRenderer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnChangeRenderer.ImeMode")));
			this.btnChangeRenderer.Location = ((System.Drawing.Point)(resources.GetObject("btnChangeRenderer.Location")));
			this.btnChangeRenderer.Name = "btnChangeRenderer";
			this.btnChangeRenderer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnChangeRenderer.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnChangeRenderer, ((bool)(resources.GetObject("btnChangeRenderer.ShowHelp"))));
			this.btnChangeRenderer.Size = ((System.Drawing.Size)(resources.GetObject("btnChangeRenderer.Size")));
			this.btnChangeRenderer.TabIndex = ((int)(resources.GetObject("btnChangeRenderer.TabIndex")));
			this.btnChangeRenderer.Text = resources.GetString("btnChangeRenderer.Text");
			this.btnChangeRenderer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChangeRenderer.TextAlign")));
			this.btnChangeRenderer.Visible = ((bool)(resources.GetObject("btnChangeRenderer.Visible")));
			this.btnChangeRenderer.Click += new System.EventHandler(this.btnChangeRenderer_Click);
			// 
			// btnAddRenderer
			// 
			this.btnAddRenderer.AccessibleDescription = resources.GetString("btnAddRenderer.AccessibleDescription");
			this.btnAddRenderer.AccessibleName = resources.GetString("btnAddRenderer.AccessibleName");
			this.btnAddRenderer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAddRenderer.Anchor")));
			this.btnAddRenderer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRenderer.BackgroundImage")));
			this.btnAddRenderer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAddRenderer.Dock")));
			this.btnAddRenderer.Enabled = ((bool)(resources.GetObject("btnAddRenderer.Enabled")));
			this.btnAddRenderer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAddRenderer.FlatStyle")));
			this.btnAddRenderer.Font = ((System.Drawing.Font)(resources.GetObject("btnAddRenderer.Font")));
			this.helpProvider.SetHelpKeyword(this.btnAddRenderer, resources.GetString("btnAddRenderer.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnAddRenderer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAddRenderer.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnAddRenderer, resources.GetString("btnAddRenderer.HelpString"));
			this.btnAddRenderer.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRenderer.Image")));
			this.btnAddRenderer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddRenderer.ImageAlign")));
			this.btnAddRenderer.ImageIndex = ((int)(resources.GetObject("btnAddRenderer.ImageIndex")));
			this.btnAddRenderer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAddRenderer.ImeMode")));
			this.btnAddRenderer.Location = ((System.Drawing.Point)(resources.GetObject("btnAddRenderer.Location")));
			this.btnAddRenderer.Name = "btnAddRenderer";
			this.btnAddRenderer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAddRenderer.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnAddRenderer, ((bool)(resources.GetObject("btnAddRenderer.ShowHelp"))));
			this.btnAddRenderer.Size = ((System.Drawing.Size)(resources.GetObject("btnAddRenderer.Size")));
			this.btnAddRenderer.TabIndex = ((int)(resources.GetObject("btnAddRenderer.TabIndex")));
			this.btnAddRenderer.Text = resources.GetString("btnAddRenderer.Text");
			this.btnAddRenderer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddRenderer.TextAlign")));
			this.btnAddRenderer.Visible = ((bool)(resources.GetObject("btnAddRenderer.Visible")));
			this.btnAddRenderer.Click += new System.EventHandler(this.btnAddRenderer_Click);
			// 
			// tabPgStatus
			// 
			this.tabPgStatus.AccessibleDescription = resources.GetString("tabPgStatus.AccessibleDescription");
			this.tabPgStatus.AccessibleName = resources.GetString("tabPgStatus.AccessibleName");
			this.tabPgStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPgStatus.Anchor")));
			this.tabPgStatus.AutoScroll = ((bool)(resources.GetObject("tabPgStatus.AutoScroll")));
			this.tabPgStatus.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPgStatus.AutoScrollMargin")));
			this.tabPgStatus.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPgStatus.AutoScrollMinSize")));
			this.tabPgStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPgStatus.BackgroundImage")));
			this.tabPgStatus.Controls.Add(this.listViewStatus);
			this.tabPgStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPgStatus.Dock")));
			this.tabPgStatus.Enabled = ((bool)(resources.GetObject("tabPgStatus.Enabled")));
			this.tabPgStatus.Font = ((System.Drawing.Font)(resources.GetObject("tabPgStatus.Font")));
			this.helpProvider.SetHelpKeyword(this.tabPgStatus, resources.GetString("tabPgStatus.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tabPgStatus, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPgStatus.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabPgStatus, resources.GetString("tabPgStatus.HelpString"));
			this.tabPgStatus.ImageIndex = ((int)(resources.GetObject("tabPgStatus.ImageIndex")));
			this.tabPgStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPgStatus.ImeMode")));
			this.tabPgStatus.Location = ((System.Drawing.Point)(resources.GetObject("tabPgStatus.Location")));
			this.tabPgStatus.Name = "tabPgStatus";
			this.tabPgStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPgStatus.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tabPgStatus, ((bool)(resources.GetObject("tabPgStatus.ShowHelp"))));
			this.tabPgStatus.Size = ((System.Drawing.Size)(resources.GetObject("tabPgStatus.Size")));
			this.tabPgStatus.TabIndex = ((int)(resources.GetObject("tabPgStatus.TabIndex")));
			this.tabPgStatus.Text = resources.GetString("tabPgStatus.Text");
			this.tabPgStatus.ToolTipText = resources.GetString("tabPgStatus.ToolTipText");
			this.tabPgStatus.Visible = ((bool)(resources.GetObject("tabPgStatus.Visible")));
			// 
			// listViewStatus
			// 
			this.listViewStatus.AccessibleDescription = resources.GetString("listViewStatus.AccessibleDescription");
			this.listViewStatus.AccessibleName = resources.GetString("listViewStatus.AccessibleName");
			this.listViewStatus.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewStatus.Alignment")));
			this.listViewStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewStatus.Anchor")));
			this.listViewStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewStatus.BackgroundImage")));
			this.listViewStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.colFile,
																							  this.colStep,
																							  this.colStatus,
																							  this.colFileOut});
			this.listViewStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewStatus.Dock")));
			this.listViewStatus.Enabled = ((bool)(resources.GetObject("listViewStatus.Enabled")));
			this.listViewStatus.Font = ((System.Drawing.Font)(resources.GetObject("listViewStatus.Font")));
			this.listViewStatus.FullRowSelect = true;
			this.helpProvider.SetHelpKeyword(this.listViewStatus, resources.GetString("listViewStatus.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.listViewStatus, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listViewStatus.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.listViewStatus, resources.GetString("listViewStatus.HelpString"));
			this.listViewStatus.HideSelection = false;
			this.listViewStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewStatus.ImeMode")));
			this.listViewStatus.LabelWrap = ((bool)(resources.GetObject("listViewStatus.LabelWrap")));
			this.listViewStatus.Location = ((System.Drawing.Point)(resources.GetObject("listViewStatus.Location")));
			this.listViewStatus.Name = "listViewStatus";
			this.listViewStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewStatus.RightToLeft")));
			this.helpProvider.SetShowHelp(this.listViewStatus, ((bool)(resources.GetObject("listViewStatus.ShowHelp"))));
			this.listViewStatus.Size = ((System.Drawing.Size)(resources.GetObject("listViewStatus.Size")));
			this.listViewStatus.TabIndex = ((int)(resources.GetObject("listViewStatus.TabIndex")));
			this.listViewStatus.Text = resources.GetString("listViewStatus.Text");
			this.listViewStatus.View = System.Windows.Forms.View.Details;
			this.listViewStatus.Visible = ((bool)(resources.GetObject("listViewStatus.Visible")));
			// 
			// colFile
			// 
			this.colFile.Text = resources.GetString("colFile.Text");
			this.colFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colFile.TextAlign")));
			this.colFile.Width = ((int)(resources.GetObject("colFile.Width")));
			// 
			// colStep
			// 
			this.colStep.Text = resources.GetString("colStep.Text");
			this.colStep.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colStep.TextAlign")));
			this.colStep.Width = ((int)(resources.GetObject("colStep.Width")));
			// 
			// colStatus
			// 
			this.colStatus.Text = resources.GetString("colStatus.Text");
			this.colStatus.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colStatus.TextAlign")));
			this.colStatus.Width = ((int)(resources.GetObject("colStatus.Width")));
			// 
			// colFileOut
			// 
			this.colFileOut.Text = resources.GetString("colFileOut.Text");
			this.colFileOut.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colFileOut.TextAlign")));
			this.colFileOut.Width = ((int)(resources.GetObject("colFileOut.Width")));
			// 
			// chooseFolder
			// 
			this.chooseFolder.Description = resources.GetString("chooseFolder.Description");
			this.chooseFolder.SelectedPath = resources.GetString("chooseFolder.SelectedPath");
			// 
			// openFile
			// 
			this.openFile.Filter = resources.GetString("openFile.Filter");
			this.openFile.Title = resources.GetString("openFile.Title");
			this.openFile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFile_FileOk);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
			this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
			this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = resources.GetString("columnHeader2.Text");
			this.columnHeader2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader2.TextAlign")));
			this.columnHeader2.Width = ((int)(resources.GetObject("columnHeader2.Width")));
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = resources.GetString("columnHeader3.Text");
			this.columnHeader3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader3.TextAlign")));
			this.columnHeader3.Width = ((int)(resources.GetObject("columnHeader3.Width")));
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = resources.GetString("columnHeader4.Text");
			this.columnHeader4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader4.TextAlign")));
			this.columnHeader4.Width = ((int)(resources.GetObject("columnHeader4.Width")));
			// 
			// btnRunBatch
			// 
			this.btnRunBatch.AccessibleDescription = resources.GetString("btnRunBatch.AccessibleDescription");
			this.btnRunBatch.AccessibleName = resources.GetString("btnRunBatch.AccessibleName");
			this.btnRunBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnRunBatch.Anchor")));
			this.btnRunBatch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRunBatch.BackgroundImage")));
			this.btnRunBatch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnRunBatch.Dock")));
			this.btnRunBatch.Enabled = ((bool)(resources.GetObject("btnRunBatch.Enabled")));
			this.btnRunBatch.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnRunBatch.FlatStyle")));
			this.btnRunBatch.Font = ((System.Drawing.Font)(resources.GetObject("btnRunBatch.Font")));
			this.helpProvider.SetHelpKeyword(this.btnRunBatch, resources.GetString("btnRunBatch.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnRunBatch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnRunBatch.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnRunBatch, resources.GetString("btnRunBatch.HelpString"));
			this.btnRunBatch.Image = ((System.Drawing.Image)(resources.GetObject("btnRunBatch.Image")));
			this.btnRunBatch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRunBatch.ImageAlign")));
			this.btnRunBatch.ImageIndex = ((int)(resources.GetObject("btnRunBatch.ImageIndex")));
			this.btnRunBatch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnRunBatch.ImeMode")));
			this.btnRunBatch.Location = ((System.Drawing.Point)(resources.GetObject("btnRunBatch.Location")));
			this.btnRunBatch.Name = "btnRunBatch";
			this.btnRunBatch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnRunBatch.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnRunBatch, ((bool)(resources.GetObject("btnRunBatch.ShowHelp"))));
			this.btnRunBatch.Size = ((System.Drawing.Size)(resources.GetObject("btnRunBatch.Size")));
			this.btnRunBatch.TabIndex = ((int)(resources.GetObject("btnRunBatch.TabIndex")));
			this.btnRunBatch.Text = resources.GetString("btnRunBatch.Text");
			this.btnRunBatch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRunBatch.TextAlign")));
			this.btnRunBatch.Visible = ((bool)(resources.GetObject("btnRunBatch.Visible")));
			this.btnRunBatch.Click += new System.EventHandler(this.btnRunBatch_Click);
			// 
			// saveFile
			// 
			this.saveFile.DefaultExt = "bj";
			this.saveFile.Filter = resources.GetString("saveFile.Filter");
			this.saveFile.Title = resources.GetString("saveFile.Title");
			// 
			// statusBarMain
			// 
			this.statusBarMain.AccessibleDescription = resources.GetString("statusBarMain.AccessibleDescription");
			this.statusBarMain.AccessibleName = resources.GetString("statusBarMain.AccessibleName");
			this.statusBarMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusBarMain.Anchor")));
			this.statusBarMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusBarMain.BackgroundImage")));
			this.statusBarMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusBarMain.Dock")));
			this.statusBarMain.Enabled = ((bool)(resources.GetObject("statusBarMain.Enabled")));
			this.statusBarMain.Font = ((System.Drawing.Font)(resources.GetObject("statusBarMain.Font")));
			this.helpProvider.SetHelpKeyword(this.statusBarMain, resources.GetString("statusBarMain.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.statusBarMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("statusBarMain.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.statusBarMain, resources.GetString("statusBarMain.HelpString"));
			this.statusBarMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusBarMain.ImeMode")));
			this.statusBarMain.Location = ((System.Drawing.Point)(resources.GetObject("statusBarMain.Location")));
			this.statusBarMain.Name = "statusBarMain";
			this.statusBarMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusBarMain.RightToLeft")));
			this.helpProvider.SetShowHelp(this.statusBarMain, ((bool)(resources.GetObject("statusBarMain.ShowHelp"))));
			this.statusBarMain.Size = ((System.Drawing.Size)(resources.GetObject("statusBarMain.Size")));
			this.statusBarMain.TabIndex = ((int)(resources.GetObject("statusBarMain.TabIndex")));
			this.statusBarMain.Text = resources.GetString("statusBarMain.Text");
			this.statusBarMain.Visible = ((bool)(resources.GetObject("statusBarMain.Visible")));
			// 
			// openBatchJob
			// 
			this.openBatchJob.Filter = resources.GetString("openBatchJob.Filter");
			this.openBatchJob.Title = resources.GetString("openBatchJob.Title");
			this.openBatchJob.FileOk += new System.ComponentModel.CancelEventHandler(this.openBatchJob_FileOk);
			// 
			// toolBar
			// 
			this.toolBar.AccessibleDescription = resources.GetString("toolBar.AccessibleDescription");
			this.toolBar.AccessibleName = resources.GetString("toolBar.AccessibleName");
			this.toolBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toolBar.Anchor")));
			this.toolBar.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("toolBar.Appearance")));
			this.toolBar.AutoSize = ((bool)(resources.GetObject("toolBar.AutoSize")));
			this.toolBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolBar.BackgroundImage")));
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.toolNew,
																					   this.toolOpen,
																					   this.toolSave,
																					   this.toolSaveAs,
																					   this.toolSep1,
																					   this.toolHelp,
																					   this.toolAbout});
			this.toolBar.ButtonSize = ((System.Drawing.Size)(resources.GetObject("toolBar.ButtonSize")));
			this.toolBar.Divider = false;
			this.toolBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("toolBar.Dock")));
			this.toolBar.DropDownArrows = ((bool)(resources.GetObject("toolBar.DropDownArrows")));
			this.toolBar.Enabled = ((bool)(resources.GetObject("toolBar.Enabled")));
			this.toolBar.Font = ((System.Drawing.Font)(resources.GetObject("toolBar.Font")));
			this.helpProvider.SetHelpKeyword(this.toolBar, resources.GetString("toolBar.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.toolBar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toolBar.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.toolBar, resources.GetString("toolBar.HelpString"));
			this.toolBar.ImageList = imageList;
			this.toolBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("toolBar.ImeMode")));
			this.toolBar.Location = ((System.Drawing.Point)(resources.GetObject("toolBar.Location")));
			this.toolBar.Name = "toolBar";
			this.toolBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("toolBar.RightToLeft")));
			this.helpProvider.SetShowHelp(this.toolBar, ((bool)(resources.GetObject("toolBar.ShowHelp"))));
			this.toolBar.ShowToolTips = ((bool)(resources.GetObject("toolBar.ShowToolTips")));
			this.toolBar.Size = ((System.Drawing.Size)(resources.GetObject("toolBar.Size")));
			this.toolBar.TabIndex = ((int)(resources.GetObject("toolBar.TabIndex")));
			this.toolBar.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("toolBar.TextAlign")));
			this.toolBar.Visible = ((bool)(resources.GetObject("toolBar.Visible")));
			this.toolBar.Wrappable = ((bool)(resources.GetObject("toolBar.Wrappable")));
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// toolNew
			// 
			this.toolNew.Enabled = ((bool)(resources.GetObject("toolNew.Enabled")));
			this.toolNew.ImageIndex = ((int)(resources.GetObject("toolNew.ImageIndex")));
			this.toolNew.Text = resources.GetString("toolNew.Text");
			this.toolNew.ToolTipText = resources.GetString("toolNew.ToolTipText");
			this.toolNew.Visible = ((bool)(resources.GetObject("toolNew.Visible")));
			// 
			// toolOpen
			// 
			this.toolOpen.Enabled = ((bool)(resources.GetObject("toolOpen.Enabled")));
			this.toolOpen.ImageIndex = ((int)(resources.GetObject("toolOpen.ImageIndex")));
			this.toolOpen.Text = resources.GetString("toolOpen.Text");
			this.toolOpen.ToolTipText = resources.GetString("toolOpen.ToolTipText");
			this.toolOpen.Visible = ((bool)(resources.GetObject("toolOpen.Visible")));
			// 
			// toolSave
			// 
			this.toolSave.Enabled = ((bool)(resources.GetObject("toolSave.Enabled")));
			this.toolSave.ImageIndex = ((int)(resources.GetObject("toolSave.ImageIndex")));
			this.toolSave.Text = resources.GetString("toolSave.Text");
			this.toolSave.ToolTipText = resources.GetString("toolSave.ToolTipText");
			this.toolSave.Visible = ((bool)(resources.GetObject("toolSave.Visible")));
			// 
			// toolSaveAs
			// 
			this.toolSaveAs.Enabled = ((bool)(resources.GetObject("toolSaveAs.Enabled")));
			this.toolSaveAs.ImageIndex = ((int)(resources.GetObject("toolSaveAs.ImageIndex")));
			this.toolSaveAs.Text = resources.GetString("toolSaveAs.Text");
			this.toolSaveAs.ToolTipText = resources.GetString("toolSaveAs.ToolTipText");
			this.toolSaveAs.Visible = ((bool)(resources.GetObject("toolSaveAs.Visible")));
			// 
			// toolSep1
			// 
			this.toolSep1.Enabled = ((bool)(resources.GetObject("toolSep1.Enabled")));
			this.toolSep1.ImageIndex = ((int)(resources.GetObject("toolSep1.ImageIndex")));
			this.toolSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolSep1.Text = resources.GetString("toolSep1.Text");
			this.toolSep1.ToolTipText = resources.GetString("toolSep1.ToolTipText");
			this.toolSep1.Visible = ((bool)(resources.GetObject("toolSep1.Visible")));
			// 
			// toolHelp
			// 
			this.toolHelp.Enabled = ((bool)(resources.GetObject("toolHelp.Enabled")));
			this.toolHelp.ImageIndex = ((int)(resources.GetObject("toolHelp.ImageIndex")));
			this.toolHelp.Text = resources.GetString("toolHelp.Text");
			this.toolHelp.ToolTipText = resources.GetString("toolHelp.ToolTipText");
			this.toolHelp.Visible = ((bool)(resources.GetObject("toolHelp.Visible")));
			// 
			// toolAbout
			// 
			this.toolAbout.Enabled = ((bool)(resources.GetObject("toolAbout.Enabled")));
			this.toolAbout.ImageIndex = ((int)(resources.GetObject("toolAbout.ImageIndex")));
			this.toolAbout.Text = resources.GetString("toolAbout.Text");
			this.toolAbout.ToolTipText = resources.GetString("toolAbout.ToolTipText");
			this.toolAbout.Visible = ((bool)(resources.GetObject("toolAbout.Visible")));
			// 
			// imageList
			// 
			this.imageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList.ImageSize")));
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = resources.GetString("helpProvider.HelpNamespace");
			// 
			// btnCancelJob
			// 
			this.btnCancelJob.AccessibleDescription = resources.GetString("btnCancelJob.AccessibleDescription");
			this.btnCancelJob.AccessibleName = resources.GetString("btnCancelJob.AccessibleName");
			this.btnCancelJob.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCancelJob.Anchor")));
			this.btnCancelJob.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancelJob.BackgroundImage")));
			this.btnCancelJob.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCancelJob.Dock")));
			this.btnCancelJob.Enabled = ((bool)(resources.GetObject("btnCancelJob.Enabled")));
			this.btnCancelJob.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnCancelJob.FlatStyle")));
			this.btnCancelJob.Font = ((System.Drawing.Font)(resources.GetObject("btnCancelJob.Font")));
			this.helpProvider.SetHelpKeyword(this.btnCancelJob, resources.GetString("btnCancelJob.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnCancelJob, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancelJob.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnCancelJob, resources.GetString("btnCancelJob.HelpString"));
			this.btnCancelJob.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelJob.Image")));
			this.btnCancelJob.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCancelJob.ImageAlign")));
			this.btnCancelJob.ImageIndex = ((int)(resources.GetObject("btnCancelJob.ImageIndex")));
			this.btnCancelJob.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCancelJob.ImeMode")));
			this.btnCancelJob.Location = ((System.Drawing.Point)(resources.GetObject("btnCancelJob.Location")));
			this.btnCancelJob.Name = "btnCancelJob";
			this.btnCancelJob.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCancelJob.RightToLeft")));
		}
	}
}
