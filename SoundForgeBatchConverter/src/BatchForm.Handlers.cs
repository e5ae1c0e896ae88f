/*
 * Connects the batch converter window to three shared objects: the batch job `bj`, the list of
 * input entries `fileList` and the processing `engine`. Files, folders, dropped paths and open
 * sound files become FileRegion entries in fileList, and every change is shown by rebuilding the
 * file view from that list. Renderer and effect presets live in bj.RenderList and bj.ProcessList;
 * each edit changes the list first, then rebuilds the matching view and reselects the edited
 * preset. Metadata moves from bj.MetadataSet into the text and check boxes when a job is new or
 * opened, and back into bj before every save or run. On load, script arguments can open a job,
 * collect open sound files, split them by regions or markers, and run the batch before closing.
 */
using System;
using System.Reflection;

using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;


using System.Windows.Forms;

using System.Xml.Serialization;
using System.IO;

using Microsoft.Win32;



namespace SoundForge.BatchConverter
{
	public partial class BatchForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Pulls the remove button and the file list back inside the files tab when they extend
		/// past its width, using the list's left offset as the margin. For example, with a tab
		/// width of 400 and a left offset of 8, the list becomes 384 wide and stops 8 pixels above
		/// the tab's bottom. It only shrinks controls that overflow; controls that already fit are
		/// left alone.
		/// </summary>
		private void guiHackResizeFileList()
		{
			int lm = listViewFiles.Left;
			if (btnRemove.Right > tabPgFiles.Width)
				btnRemove.Location = new Point(tabPgFiles.Width - btnRemove.Width - lm, btnRemove.Location.Y);

			if (listViewFiles.Right > tabPgFiles.Width)
				listViewFiles.Size = new Size(tabPgFiles.Width - (lm*2), tabPgFiles.Height - listViewFiles.Location.Y - lm);
		}

		// Event handlers

		//
		// FILE MANAGER EVENTS
		//
		private void btnFileAdd_Click(object sender, System.EventArgs e)
		{
			guiHackResizeFileList();

			// The localized prefix is joined directly to batchRules.ExtInclude, so together the
			// two pieces must form a valid dialog filter.
			string strFilter = rm.GetString("bc.KnownMediaFiles") + batchRules.ExtInclude; 
			openFile.Filter = strFilter;
			openFile.Multiselect = true;
			// The dialog result is ignored because files are added in openFile_FileOk while the
			// dialog is still open, so the redraw below shows them; on cancel it simply redraws
			// the same list.
			openFile.ShowDialog();
			guiUpdateFileList();
		}

		private void openFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Each chosen name passes IsValidFileExtension or is skipped without notice; nothing
			// here checks for duplicates, so choosing the same file twice adds two entries.
			if ( 0 < openFile.FileNames.Length )
			{
				// The whole-file selection is used here and when adding folders and dropped
				// items.
				SfAudioSelection asel = SfAudioSelection.All;
				foreach  (string s in openFile.FileNames)
				{
					if (batchRules.IsValidFileExtension(s))
					{
						FileRegion fregion = new FileRegion(s, asel);
						fileList.Add(fregion);
					}
				}
			}
		}


		//
		// RENDERERS EVENTS
		//

		private void guiUpdateRenderList(Preset presetIn)
		{
			// Rebuilds the renderer view from bj.RenderList, selecting the row whose preset is
			// presetIn by reference; with no match, including a null presetIn, the first row is
			// selected instead.
			listViewRenderers.Items.Clear();
			if ( 0 < bj.RenderList.Count )
			{			
				// Reordering happens before the rows are built, so the view shows the order
				// ReorderRenderers leaves; a single renderer needs no reordering.
				if (bj.RenderList.Count > 1)
					bj.RenderList.ReorderRenderers();
				string sField;

				foreach (Preset p in bj.RenderList)
				{
					sField = null;
					ListViewItem lvItem = new ListViewItem();
					lvItem.Tag = p;
					lvItem.Text = p.GetDisplayText();	// Get name of what we're converting to
					lvItem.SubItems.Add(p.PresetName);	// Preset Name
					lvItem.SubItems.Add(p.OutFileAppend);	// Append
					// When the preset, folder and append text all equal Rules.SameAsSource, the
					// output would be the source file itself, so the destination column shows a
					// warning instead of the folder.
					if ( (p.PresetName == Rules.SameAsSource) && (p.OutFolder == Rules.SameAsSource) && (p.OutFileAppend == Rules.SameAsSource) )
						sField = rm.GetString("bc.Warn.OverwriteSrcFile");
					else
						sField = p.OutFolder; 
					lvItem.SubItems.Add(sField);			// Destination
					if ( p.OutPreserveSubfolders )
						lvItem.SubItems.Add(rm.GetString("bc.true"));			// Subfolders
					else
						lvItem.SubItems.Add(rm.GetString("bc.false"));			// Subfolders
					
					listViewRenderers.Items.Add(lvItem);
					
					if ( p == presetIn )
						lvItem.Selected =  true;
				}
				
				// The fallback keeps one row selected, because guiShowRenderOptions(false) reads
				// SelectedItems[0].
				if (listViewRenderers.SelectedItems.Count == 0)
					listViewRenderers.Items[0].Selected = true;
			}
		}

		private void guiUpdateFileList()
		{
			// Rebuilds the file view from fileList; folder entries get their extension pattern and
			// path, while file entries read name, folder, size and time from disk.
			listViewFiles.Items.Clear();
			if (0 < fileList.Count)	
			{
				foreach (FileRegion fr in fileList)
				{
					ListViewItem lvItem = new ListViewItem();
					if (fr.IsFolder)
					{
						DirectoryInfo di = new DirectoryInfo(fr.Filename);
						// The folder's extension pattern goes in the Text column, the label that
						// F2 edits in listViewFiles_KeyDown and that listViewFiles_AfterLabelEdit
						// writes back to FileExt.
						lvItem.Text = fr.FileExt;
						lvItem.Tag = fr;
						lvItem.SubItems.Add(fr.Filename);
						lvItem.SubItems.Add(rm.GetString("bc.FileList.NotApplicable")); // KB
						lvItem.SubItems.Add(di.LastWriteTime.ToShortDateString() + " " + di.LastWriteTime.ToShortTimeString());
						listViewFiles.Items.Add(lvItem);
					} 
					else 
					{
						FileInfo fi = new FileInfo(fr.Filename);
						lvItem.Text = fi.Name;
						lvItem.Tag = fr;
						lvItem.SubItems.Add(fi.DirectoryName);
						// Divides by 1000, not 1024, with integer truncation: 1,536,999 bytes
						// shows "1,536" and anything under 1000 bytes shows "0"; N0 adds the
						// culture's group separators.
						long dw = fi.Length/1000;
						lvItem.SubItems.Add(dw.ToString("N0")); // KB
						lvItem.SubItems.Add(fi.LastWriteTime.ToShortDateString() + " " + fi.LastWriteTime.ToShortTimeString());
						listViewFiles.Items.Add(lvItem);
					}
				}
			}
		}


		// Event handlers
		private void guiUpdateStatusList(Engine.StatusEventArgs se)
		{
			// One row per status event; rows pile up until a run or a new job clears
			// listViewStatus.
			ListViewItem lvItem = new ListViewItem();
			lvItem.Text = se.filename;
			lvItem.SubItems.Add(se.step);
			lvItem.SubItems.Add(se.status);
			lvItem.SubItems.Add(se.fileout);

			listViewStatus.Items.Add(lvItem);
		}


		private void guiUpdateTotals(Engine.TotalEventArgs se)
		{
			// Shows progress through the job as a count, e.g. index 3 of total 10 gives "3 / 10".
			lblTotal.Text = String.Format("{0} / {1}", se.index, se.total);
		}


		//
		// Event Handlers
		//
		//
		// RENDERER EVENTS
		//

		private void guiShowRenderOptions(bool addPreset)
		{
			// Adding starts from a fresh Preset whose OutFolder is "?"; editing uses the selected
			// row's preset, so callers must make sure a row is selected, as
			// btnChangeRenderer_Click does.
			Preset pShow;
			if ( addPreset )
			{
				pShow = new Preset();
				pShow.OutFolder = "?";
			}
			else
				pShow = (Preset)listViewRenderers.SelectedItems[0].Tag; 

			RenderForm = new RenderOptionsForm(pShow);
			RenderForm.Location = Script.Application.WindowRect.Center(RenderForm.Width, RenderForm.Height);
			// The wait cursor stays on while the modal dialog is open and is restored once it
			// returns.
			this.Cursor = Cursors.WaitCursor;
			RenderForm.ShowDialog();
			this.Cursor =  Cursors.Default;

			if	(RenderForm.DialogResult == DialogResult.OK)
			{
				// The dialog hands back its result through Tag; an edit replaces the old preset at
				// its own position, found by reference, so renderer order is kept and the new
				// object is reselected.
				Preset pNew = (Preset)RenderForm.Tag;
				if ( addPreset )
				{
					bj.RenderList.Add(pNew);
					guiUpdateRenderList(pNew);
				} 
				else 
				{
					int ordinal = bj.RenderList.IndexOf(pShow);
					bj.RenderList[ordinal] = pNew;
					guiUpdateRenderList(pNew);
				}

			}
		}

		/// <summary>
		/// Only shows the dialog; the job is loaded in openBatchJob_FileOk after its extension and
		/// size checks.
		/// </summary>
		private void guiOpenBatchJob()
		{
			string strFilter = rm.GetString("bc.BatchJob.FileFilter");
			openBatchJob.Filter = strFilter;
			openBatchJob.Multiselect = false;
			openBatchJob.FileName = "*.bj";
			openBatchJob.DefaultExt = "bj";
			openBatchJob.ShowDialog();
		}

		private bool guiCheckSaveChanges()
		{
			// Returns true when the caller may go on (no changes, changes discarded, or a
			// successful save) and false when the user cancels or the save does not return OK.
			if (!bj.HasChanged)
				return true;

			string strFile;
			if ( (null != bj.Filename) && (bj.Filename != "") )
				strFile = String.Format(rm.GetString("bc.MB.SavePrompt"), bj.Filename);
			else
				strFile = String.Format(rm.GetString("bc.MB.SavePromptUntitled"));

			DialogResult dr = MessageBox.Show(	strFile,					
												rm.GetString("bc.AppTitle"),	
												MessageBoxButtons.YesNoCancel);

			if (dr == DialogResult.Cancel)
				return false;

			if (dr == DialogResult.No)
				return true;

			// A Yes answer goes through the normal save, so a cancelled Save As dialog or a failed
			// write also stops the new, open or close that asked.
			dr = guiSaveBatchJob();
			return ( DialogResult.OK == dr);
		}

		private DialogResult guiSaveBatchJob()
		{	
			// Control edits are copied into bj first so the saved file holds them; a null or empty
			// Filename goes to Save As instead.
			guiFinalizeMetadata();
			if ( (("" == bj.Filename) || (null == bj.Filename)) )
				return (guiSaveAsBatchJob());
			else
			{
				// A failed write reports and returns Cancel, which guiCheckSaveChanges treats as
				// "do not proceed".
				if (!BatchJobLoader.SaveToFile(bj, bj.Filename))
				{
					MessageBox.Show("Cannot save Batch Job.");
					return DialogResult.Cancel;
				}
				return DialogResult.OK;
			}
		}

		private DialogResult guiSaveAsBatchJob()
		{	
			guiFinalizeMetadata();
			saveFile.Title = rm.GetString("bc.SaveFile.Title");
			string strFilter = rm.GetString("bc.BatchJob.FileFilter");
			
			saveFile.Filter = strFilter;
			// Untitled jobs get a default name from the resources; otherwise the current path is
			// offered.
			if ( ( "" == bj.Filename ) || (null == bj.Filename) )
				saveFile.FileName = rm.GetString("bc.BatchJob.UntitleFileExt");
			else
				saveFile.FileName = bj.Filename;

			DialogResult dr = saveFile.ShowDialog();
			if (dr != DialogResult.OK)
				return dr;

			// Filename and the window title change only after a successful write, so a failed save
			// keeps the previous name.
			if (BatchJobLoader.SaveToFile(bj, saveFile.FileName))
			{
				bj.Filename = saveFile.FileName;
				this.Text = String.Format(rm.GetString("bc.SaveFile.NameFmt"), rm.GetString("bc.AppTitle"), Path.GetFileName(bj.Filename));
				return DialogResult.OK;
			} 
			
			MessageBox.Show("Cannot save Batch Job.");
			return DialogResult.Cancel;
		}


		public void guiUpdateStatus(double dPercentDone, string strTask)
		{
			lblStatus.Text = strTask;
			// The cast drops the fraction, e.g. 42.9 percent shows as 42.
			progressBarStatus.Value = (int)dPercentDone;
		}

		private void guiUpdateFromFile(string bjFile)
		{
			// Clears the old job and its views first, then replaces bj with the loaded object and
			// redraws from it; fileList is not touched, so the listed input files stay.
			guiNewBatchJob();
			bj = Engine.LoadJobFromFile(bjFile);
			this.Text = String.Format(rm.GetString("bc.SaveFile.NameFmt"), rm.GetString("bc.AppTitle"), Path.GetFileName(bj.Filename));
			guiUpdateRenderList(null);
			guiUpdateEffectList(null);
			guiUpdateMetadata();
		}				

		/// <summary>
		/// With no renderers the user is asked and only Yes continues; with renderers there is no
		/// prompt and dr stays None. Answering No or Cancel does nothing, and exitWhenDone is then
		/// not honoured.
		/// </summary>
		private void guiRunBatchJob(bool exitWhenDone)
		{
			DialogResult dr = DialogResult.None;
			if ( 0 == bj.RenderList.Count )
			{
				string strPath = bj.Filename;
				if ( (strPath == "") || (strPath == null) )
					strPath = rm.GetString("bc.Run.UntitledFile");

				string strFile = String.Format(rm.GetString("bc.Run.MB.NoOptions"),Path.GetFileName(strPath));

				dr = MessageBox.Show(	strFile,					
										rm.GetString("bc.AppTitle"),	
										MessageBoxButtons.YesNoCancel);
			}

			if ( (DialogResult.Yes == dr) || (bj.RenderList.Count > 0) )
			{
				// Metadata is finalized before the run so the engine sees the current control
				// values.
				guiFinalizeMetadata();
				lblStatus.Text = rm.GetString("bc.Run.BatchStarted");
				lblTotal.Text = ""; // Doesn't get initialized until Engine is called
				listViewStatus.Items.Clear();
				tabMain.SelectedTab = tabPgStatus;
				string strOldStatus = statusBarMain.Text;
				statusBarMain.Text = rm.GetString("bc.Run.ProcessBatch");
				progressBarStatus.Enabled = true;
				progressBarStatus.Value = 0;
				btnCancelJob.Enabled = true;
				// The flag is reset before Run and may be set by btnCancelJob_Click during the
				// run; the code after Run treats its return as the end of the batch and reads the
				// flag to pick the final message.
				engine.Cancel = false;
				engine.Run(bj, fileList);
				statusBarMain.Text = strOldStatus;
				if ( engine.Cancel )
					lblStatus.Text = rm.GetString("bc.Run.BatchCancelled");
				else
					lblStatus.Text = rm.GetString("bc.Run.BatchComplete");
				// Clear comes after Cancel is read, so the cancelled or complete message uses that
				// run's flag.
				engine.Clear();
				btnCancelJob.Enabled = false;

				progressBarStatus.Value = 0;
				progressBarStatus.Enabled = false;
				// Closing goes through BatchForm_Closing, so a changed job still raises the save
				// prompt.
				if (exitWhenDone)
					this.Close();
			}
		}



		private void guiNewBatchJob()
		{
			// Resets the job and its views; fileList is left as it is.
			bj.Clear();
			this.Text = rm.GetString("bc.AppTitle");
			listViewStatus.Items.Clear();
			guiUpdateRenderList(null);
			guiUpdateEffectList(null);
			guiUpdateMetadata();
		}

		//
		// METADATA EVENTS
		//
	
		void guiUpdateMetadataHelper(TextBox tb, CheckBox cb, uint fcc)
		{
			// A missing entry shows empty text and an unchecked box; Modified is reset so loaded
			// values don't look like user edits.
			Metadata.MetaItem item = bj.MetadataSet[fcc];
			if (null == item)
			{
				tb.Text = "";
				cb.Checked = false;
			} 
			else 
			{
				tb.Text = item.Text;
				cb.Checked = item.Force;
			}
			tb.Modified = false;
		}

		void guiUpdateMetadata()
		{
			guiUpdateMetadataHelper(txtBoxComments, chkBoxComments, Metadata.fccComments);
			guiUpdateMetadataHelper(txtBoxSubject, chkBoxSubject, Metadata.fccSubject);
			guiUpdateMetadataHelper(txtBoxGenre, chkBoxGenre, Metadata.fccGenre);
			guiUpdateMetadataHelper(txtBoxTrackNo, chkBoxTrackNo, Metadata.fccTrackNo);
			guiUpdateMetadataHelper(txtBoxCreationDate, chkBoxCreationDate, Metadata.fccCreationDate);
			guiUpdateMetadataHelper(txtBoxCopyright, chkBoxCopyright, Metadata.fccCopyright);
			guiUpdateMetadataHelper(txtBoxAlbum, chkBoxAlbum, Metadata.fccAlbum);
			guiUpdateMetadataHelper(txtBoxEngineer, chkBoxEngineer, Metadata.fccEngineer);
			guiUpdateMetadataHelper(txtBoxArtist, chkBoxArtist, Metadata.fccArtist);
			guiUpdateMetadataHelper(txtBoxTitle, chkBoxTitle, Metadata.fccTitle);
			guiUpdateMetadataHelper(txtBoxWebPage, chkBoxWebPage, Metadata.fccWebPage);
			guiUpdateMetadataHelper(txtBoxLocation, chkBoxLocation, Metadata.fccLocation);
			guiUpdateMetadataHelper(txtBoxKeywords, chkBoxKeywords, Metadata.fccKeywords);
			// Clears the flag that guiMeta_Changed sets, so values loaded above don't count as
			// edits.
			bj.MetaChange = false;
		}

		void guiFinalizeMetadataHelper(TextBox tb, CheckBox cb, uint fcc)
		{		
			// Four cases per field. With no item and an empty, unchecked pair, nothing changes.
			// With no item and text or a check, an item is added. With an item and text or a
			// check, it is updated in place. With an item and an empty, unchecked pair, assigning
			// null removes it.
			Metadata.MetaItem item = bj.MetadataSet[fcc];
			if (null == item)
			{
				if ( cb.Checked || (tb.Text != "") )
					bj.MetadataSet[fcc] = new Metadata.MetaItem(tb.Text, cb.Checked);   // ADD New item if search is null
			} 
			else 
			{
				if ( cb.Checked || (tb.Text != "") )
				{
					item.Text = tb.Text;
					item.Force = cb.Checked;
				} 
				else 
				{
					bj.MetadataSet[fcc] = null; // Remove Item if box is not checked, and the textbox is empty
				}
			}
		}

		/// <summary>
		/// Copies every metadata control pair into bj.MetadataSet; called before save, Save As and
		/// run.
		/// </summary>
		void guiFinalizeMetadata()
		{
			guiFinalizeMetadataHelper(txtBoxComments, chkBoxComments, Metadata.fccComments);
			guiFinalizeMetadataHelper(txtBoxSubject, chkBoxSubject, Metadata.fccSubject);
			guiFinalizeMetadataHelper(txtBoxGenre, chkBoxGenre, Metadata.fccGenre);
			guiFinalizeMetadataHelper(txtBoxTrackNo, chkBoxTrackNo, Metadata.fccTrackNo);
			guiFinalizeMetadataHelper(txtBoxCreationDate, chkBoxCreationDate, Metadata.fccCreationDate);
			guiFinalizeMetadataHelper(txtBoxCopyright, chkBoxCopyright, Metadata.fccCopyright);
			guiFinalizeMetadataHelper(txtBoxAlbum, chkBoxAlbum, Metadata.fccAlbum);
			guiFinalizeMetadataHelper(txtBoxEngineer, chkBoxEngineer, Metadata.fccEngineer);
			guiFinalizeMetadataHelper(txtBoxArtist, chkBoxArtist, Metadata.fccArtist);
			guiFinalizeMetadataHelper(txtBoxTitle, chkBoxTitle, Metadata.fccTitle);
			guiFinalizeMetadataHelper(txtBoxWebPage, chkBoxWebPage, Metadata.fccWebPage);
			guiFinalizeMetadataHelper(txtBoxLocation, chkBoxLocation, Metadata.fccLocation);
			guiFinalizeMetadataHelper(txtBoxKeywords, chkBoxKeywords, Metadata.fccKeywords);
		}

		//
		// EFFECTS EVENTS
		//
		private void guiUpdateEffectList(Preset presetIn)
		{
			listViewEffects.Items.Clear();
			// Rebuilds the effects view from bj.ProcessList; the number column is Ordinal+1, so
			// the first effect shows 1.
			if ( 0 < bj.ProcessList.Count )
			{
				
				foreach (Preset p in bj.ProcessList)
				{
					ListViewItem lvItem = new ListViewItem();
					int iOrdinal = p.Ordinal+1;
					lvItem.Text = iOrdinal.ToString();
					lvItem.SubItems.Add(p.GetDisplayText());	// Get name of what we're converting to
					lvItem.Tag = p;
					// An empty PresetName, as guiChoosePreset gives to effects without settings,
					// shows the cannot-change text.
					if (p.PresetName == "")
						lvItem.SubItems.Add(rm.GetString("bc.Preset.CannotChange"));
					else
						lvItem.SubItems.Add(p.PresetName);
					if ( p == presetIn )
						lvItem.Selected =  true;
					listViewEffects.Items.Add(lvItem);
				}

				// Keeps a row selected so move, change and remove have a target after every
				// rebuild.
				if (listViewEffects.SelectedItems.Count == 0)
					listViewEffects.Items[0].Selected = true;
			}

		}

		// Just add the folders. We'll deal with trying to expand them when the time comes
		private void btnAddFolder_Click(object sender, System.EventArgs e)
		{
			// Adds the chosen folder as one entry over the whole selection and marks it IsFolder;
			// an empty path or a cancelled dialog adds nothing.
			guiHackResizeFileList();

			chooseFolder.Description = rm.GetString("bc.chooseFolder.Desc");
			chooseFolder.ShowNewFolderButton = false;
			DialogResult dr = chooseFolder.ShowDialog();
			if (dr == DialogResult.OK) 
			{
				if (chooseFolder.SelectedPath != "")
				{
					SfAudioSelection asel = SfAudioSelection.All;
					String s =  chooseFolder.SelectedPath;
					FileRegion fregion = new FileRegion(s, asel); 
					fregion.IsFolder = true;
					fregion.FileExt = rm.GetString("bc.AllMediaFiles"); // trick to put text in correct field
					fileList.Add(fregion);
					guiUpdateFileList();
				}
			}
		}

		private void BatchForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only file drops are accepted; any other data gets the no-drop cursor.
			if ( e.Data.GetDataPresent(DataFormats.FileDrop) ) // Files only
				e.Effect = DragDropEffects.Copy;
			else    
				e.Effect = DragDropEffects.None;
		}

		private void BatchForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// A dropped path that exists as a file is kept only if its extension is valid; any
			// other path is added as a folder with pattern "*.*", without checking that it exists
			// as a directory.
			Array a = (Array)e.Data.GetData(DataFormats.FileDrop);
			foreach (string s in a)
			{
				SfAudioSelection asel = SfAudioSelection.All;
				if (File.Exists(s))
				{
					if (batchRules.IsValidFileExtension(s))
					{
						FileRegion fregion = new FileRegion(s, asel);
						fileList.Add(fregion);
					}
				}
				else
				{
					FileRegion fregion = new FileRegion(s, asel);
					fregion.IsFolder = true;
					fregion.FileExt = "*.*";
					fileList.Add(fregion);
				}
			}
			guiUpdateFileList();
		}

		private void BatchForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Starts a drag whose data is the FileDrop format name string itself.
			DoDragDrop(DataFormats.FileDrop, DragDropEffects.Copy);
		}

		private void BatchForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Keeps the window open when the user cancels the save prompt or the save does not
			// succeed.
			if (!guiCheckSaveChanges())
				e.Cancel = true;
		}


		//
		// FILE MANAGER EVENTS
		//
		private void listViewFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F2 starts a label edit only on the first selected row, and only when it is a folder,
			// whose label is its extension pattern.
			if(e.KeyCode == Keys.F2) 
				if (listViewFiles.SelectedItems.Count > 0) 
				{
					FileRegion fr = (FileRegion)listViewFiles.SelectedItems[0].Tag;
					if (fr.IsFolder)
						listViewFiles.SelectedItems[0].BeginEdit();
				}
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			if ( listViewFiles.SelectedItems.Count > 0 )
			{	
				// Each selected entry is removed from fileList by its Tag reference, then the view
				// is rebuilt once; the view is untouched during the loop, so SelectedItems stays
				// stable.
				foreach (ListViewItem lvItem in listViewFiles.SelectedItems)
				{
					FileRegion fr = (FileRegion)lvItem.Tag;
					fileList.Remove(fr); 
				}
				guiUpdateFileList();
			} 
			else
				MessageBox.Show(rm.GetString("bc.Remove.MB.SelectItems"));
		}

		private void listViewFiles_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			// e.Item indexes listViewFiles.Items; the view is not rebuilt, because the edited
			// label already shows the new text.
			FileRegion fr = (FileRegion)listViewFiles.Items[e.Item].Tag;
			// Sets the edited label as the folder's extension pattern; a cancelled edit passes a
			// null label and keeps the pattern.
			if (e.Label != null)
				fr.FileExt = e.Label;
		}

		//
		// EFFECT EVENTS
		//
		private void btnAddEffect_Click(object sender, System.EventArgs e)
		{
			// Asks for a preset for the combo's effect; a null result (cancel or error) adds
			// nothing, otherwise the new effect is appended and selected.
			string strEffect = comboBoxEffects.SelectedItem.ToString();
			ISfGenericPreset gPset = guiChoosePreset(strEffect, null);
			if (null != gPset)
			{
				Preset p = new Preset();
				p.OwnerNameText = strEffect;
				p.PresetBlob = gPset;

				bj.ProcessList.Add(p);
				guiUpdateEffectList(p);
			}
		}

		//
		// RENDERERS EVENTS
		//
		private void btnChangeRenderer_Click(object sender, System.EventArgs e)
		{
			if (listViewRenderers.SelectedItems.Count > 0)
				guiShowRenderOptions(false);
			else
				MessageBox.Show(rm.GetString("bc.Renderer.MB.SelectRow"));
		}
		
		private void btnChangePreset_Click(object sender, System.EventArgs e)
		{
			if (listViewEffects.SelectedItems.Count > 0)
			{
				// Effects marked LoadFailure are not offered for change. A new preset replaces the
				// blob in place and marks the list changed; a cancelled choice or the same object
				// returned leaves everything as it was.
				Preset p = (Preset)listViewEffects.SelectedItems[0].Tag;
				int iOrdinal = bj.ProcessList.IndexOf(p);
				string strName = bj.ProcessList[iOrdinal].OwnerNameText;
				ISfGenericPreset gPsetOld = bj.ProcessList[iOrdinal].PresetBlob;
				if ( ! p.LoadFailure )
				{
					ISfGenericPreset gPset = guiChoosePreset(strName, gPsetOld);
					// Compared by reference, so only a different returned object counts as a
					// change.
					if ((null != gPset) && (gPsetOld != gPset))
					{
						bj.ProcessList[iOrdinal].PresetBlob = gPset;
						bj.ProcessList.HasChanged = true;
						guiUpdateEffectList(p);
					}
				}
			}
			else
				MessageBox.Show(rm.GetString("bc.Preset.MB.SelectNewRow"));
		}
		
		private void btnMoveUp_Click(object sender, System.EventArgs e)
		{
			if ( listViewEffects.SelectedItems.Count == 0 )
				return;
			Preset p = (Preset)listViewEffects.SelectedItems[0].Tag;
			// After the move the view is rebuilt with p reselected, so the selection follows the
			// moved effect.
			bj.ProcessList.MoveUp(p);
			guiUpdateEffectList(p);
		}

		private void btnMoveDown_Click(object sender, System.EventArgs e)
		{
			if ( listViewEffects.SelectedItems.Count == 0 )
				return;
			Preset p = (Preset)listViewEffects.SelectedItems[0].Tag;
			bj.ProcessList.MoveDown(p);
			guiUpdateEffectList(p);
		}

		private void btnRemoveEffect_Click(object sender, System.EventArgs e)
		{
			if ( listViewEffects.SelectedItems.Count == 0 )
				return;

			Preset p = (Preset)listViewEffects.SelectedItems[0].Tag;
			// RemoveAt returns the preset to select next; the rebuild falls back to the first row
			// if that is null or absent.
			Preset pNext = bj.ProcessList.RemoveAt(p);
			guiUpdateEffectList(pNext);
		}

		private void btnAddRenderer_Click(object sender, System.EventArgs e)
		{
			guiShowRenderOptions(true);
		}

		/// <summary>
		/// For an effect with settings, shows its preset chooser owned by this window, starting
		/// from gPresetIn; an exception, such as a preset made for another effect, gives null. An
		/// effect without settings gets a new preset with an empty name, or gPresetIn handed back
		/// unchanged.
		/// </summary>
		ISfGenericPreset guiChoosePreset(String effect, Object gPresetIn)
		{
			// Pretty helper function. Pretty simple at that.
			IScriptableApp app = Script.Application;
			ISfGenericPreset gPreset;
			ISfGenericEffect gEffect = app.FindEffect(effect);

			if (gEffect.HasSettings)
			{
				try
				{
					gPreset = gEffect.ChoosePreset(this.Handle, gPresetIn);
				} 
				catch
				{
					// wasn't able to update preset
					// this will happen if you send a preset to an effect
					// for which it was not created
					gPreset = null;
				}
			} 
			else 
			{
				// cannot be loaded
				if (null == gPresetIn)
				{
					gPreset = new SfGenericPreset("", gEffect);
				}
				else
					gPreset = (ISfGenericPreset)gPresetIn;
			}
			return gPreset;
		}
		
		private void BatchForm_Load(object sender, System.EventArgs e)
		{
			IScriptableApp app = Script.Application;
			
			// The Job argument is resolved in steps. A name without an extension gets ".bj". A
			// relative name that doesn't exist is tried in Script.Directory, then in its "Script
			// Menu" subfolder. If neither exists, the unchanged path is loaded. Example: "MyJob"
			// becomes "MyJob.bj", then Script.Directory\MyJob.bj, then Script.Directory\Script
			// Menu\MyJob.bj.
			String strJob = Script.Args.ValueOf("Job");
			if (null != strJob)
			{				
				// if args["Job"] is only a filename, then assume its in the script menu
				// if no extension, assume its a bj file
				if (!Path.HasExtension(strJob))
					strJob = Path.ChangeExtension(strJob, ".bj"); 

				if ( ! Path.IsPathRooted(strJob) && !File.Exists(strJob) )
				{
					string fullPath = Path.Combine(Script.Directory , strJob);
					if (File.Exists(fullPath))
					{
						strJob = fullPath;
					}
					else 
					{
						string sMain = Path.Combine(Script.Directory, @"Script Menu\");
						fullPath = Path.Combine(sMain, strJob);
						if (File.Exists(fullPath))
						{
							strJob = fullPath;
						}
					}
				}

				guiUpdateFromFile(strJob);
			}
			
			// CurrentFile limits the list to the active file; zombie and zero-length files are
			// always skipped.
			bool bCurrent = Script.Args.AsBool("CurrentFile");
			bool bRegions = Script.Args.AsBool("Regions");
			bool bMarkers = Script.Args.AsBool("Markers");

			foreach (ISfFileHost soundFile in app.Files)
			{
				if ( (bCurrent) && (soundFile != app.CurrentFile) )
					continue;
				if ( soundFile.IsZombie || (soundFile.Length <= 0) )
					continue;
				// With neither Regions nor Markers, each file becomes one whole-file entry.
				if ( (bRegions == false) && (bMarkers == false ) )
				{
					FileRegion fregion = new FileRegion(soundFile.Filename, SfAudioSelection.All, true);
					fileList.Add(fregion);
				} 
				else 
				{
					SfAudioSelection asel;
					FileRegion fregion;
					// dwCursor is the end of the last piece emitted. A marker past the cursor
					// emits the span up to it, and a region emits itself and moves the cursor to
					// its end. Example: length 1000 with markers at 300 and 700 gives 0-300,
					// 300-700, then 700-1000 after the loop; a marker before the cursor emits
					// nothing.
					long dwCursor = 0;
					foreach (SfAudioMarker r in soundFile.Markers)
					{
						if ( r.IsRegion == false )
						{
							if (!bMarkers)
								continue;
							if (dwCursor < r.Start)
							{
								asel = new SfAudioSelection(dwCursor, r.Start - dwCursor);
								fregion = new FileRegion(soundFile.Filename, asel, true);
								fileList.Add(fregion);
								dwCursor = r.Start;
							}
						}
						else
						{
							if (bRegions && (r.Length > 0) )
							{
								asel = new SfAudioSelection(r);
								fregion = new FileRegion(soundFile.Filename, asel, true);
								fileList.Add(fregion);
								dwCursor = r.Start + r.Length;
							}
						}
					}
					// The tail from the last cursor to the end of the file is added only in marker
					// mode.
					if (bMarkers && (dwCursor < soundFile.Length) )
					{
						asel = new SfAudioSelection(dwCursor, soundFile.Length - dwCursor);
						fregion = new FileRegion(soundFile.Filename, asel, true);
						fileList.Add(fregion);
					}
				}
			}
			guiUpdateFileList();
			
			// The Run argument starts the batch at once and closes the window when it finishes.
			if (Script.Args.AsBool("Run"))
			{
				guiRunBatchJob(true);
			}
		}

		//
		// METADATA EVENTS
		//
		private void guiMeta_Changed(object sender, System.EventArgs e)
		{
			// Marks metadata as edited; guiUpdateMetadata clears this after loading controls.
			bj.MetaChange = true;
		}

		private void btnRemoveRender_Click(object sender, System.EventArgs e)
		{
			if ( listViewRenderers.SelectedItems.Count == 0 )
				return;
			Preset p = (Preset)listViewRenderers.SelectedItems[0].Tag;
			Preset pNext = bj.RenderList.RemoveAt(p);
			guiUpdateRenderList(pNext);
		}

		private void btnRunBatch_Click(object sender, System.EventArgs e)
		{
			guiRunBatchJob(false);
		}

		/// <summary>
		/// Each engine event forwards its arguments to the matching view update: status rows, the
		/// totals label and the progress bar.
		/// </summary>
		private void engine_StatusEvent(object sender, Engine.StatusEventArgs se)
		{
			guiUpdateStatusList(se);
		}

		private void engine_TotalEvent(object sender, Engine.TotalEventArgs se)
		{
			guiUpdateTotals(se);
		}

		private void engine_ProgressEvent(object sender, Engine.ProgressEventArgs se)
		{
			guiUpdateStatus(se.dPercentDone, se.strTask);
		}

		private void openBatchJob_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string strFile = openBatchJob.FileName;
			// Opens the file only if its extension equals "." + DefaultExt ("bj", set in
			// guiOpenBatchJob) and the file is not empty. The == comparison is case-sensitive, so
			// "job.BJ" is refused.
			string strExt = "." + openBatchJob.DefaultExt;
			FileInfo fi = new FileInfo(strFile);
			if (Path.GetExtension(strFile) == strExt && (fi.Length > 0))
				guiUpdateFromFile(strFile);
			else
				MessageBox.Show(rm.GetString("bc.OpenJob.MB.UnableToOpen"));
			
		}

		private void guiLaunchHelp()
		{
			string strHelpPath = null;
			string strHelpFile = null;
	
			// The help path is the registry's HelpFolder value plus "BatchEngine", then "_" and
			// the three-letter UI language code when that differs from English, then ".chm". For
			// example, a German UI gives "BatchEngine_deu.chm". No separator is added, so the
			// folder value must end with one.
			RegistryKey regHelp  = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Sony Media Software\\Shared Information");
			strHelpFile = regHelp.GetValue("HelpFolder").ToString();
			regHelp.Close();
			strHelpPath = strHelpFile + "BatchEngine";
			if (Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName != ResourceMgr.EnglishCulture.ThreeLetterISOLanguageName)
			{
				strHelpPath += "_";
				strHelpPath += Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName;
			}
			strHelpPath += ".chm";
			Help.ShowHelp(this, strHelpPath, System.Windows.Forms.HelpNavigator.TableOfContents);
		}

		//
		//  CUSTOM GUI NAVIGATION
		//

		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// These are separate checks and only one button can match; New and Open go ahead only
			// if the save prompt allows it.
			if (e.Button == toolNew)
				if (guiCheckSaveChanges())
					guiNewBatchJob();

			if (e.Button == toolOpen)
				if (guiCheckSaveChanges())
					guiOpenBatchJob();

			if (e.Button == toolSave)
				guiSaveBatchJob();

			if (e.Button == toolSaveAs)
				guiSaveAsBatchJob();
			if (e.Button == toolAbout)
			{
				Assembly a = Assembly.GetExecutingAssembly();
				System.Version clrVer = a.GetName().Version;
				// Shows the executing assembly's four version parts, major through revision, in
				// the localized format.
				string strVersion = String.Format(rm.GetString("bc.VersionFmt"), clrVer.Major.ToString(), clrVer.Minor.ToString(), clrVer.Build.ToString(), clrVer.Revision.ToString() );
				string strCopyright = rm.GetString("bc.Copyright");
				string strCopyrightNotice = rm.GetString("bc.CopyrightNotice");
				string strAbout = String.Format(rm.GetString("bc.CopyrightFormat"), strVersion, strCopyright, strCopyrightNotice);
				MessageBox.Show(strAbout, rm.GetString("bc.About"));
			}
			if (e.Button == toolHelp)
				guiLaunchHelp();
		}

		private void btnCancelJob_Click(object sender, System.EventArgs e)
		{
			// Sets the flag the engine reads during the run, and guiRunBatchJob reads it
			// afterwards to choose the cancelled message; the progress bar is reset at once.
			engine.Cancel = true;
			lblStatus.Text = rm.GetString("bc.Cancelling");
			progressBarStatus.Value = 0;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closing raises BatchForm_Closing, which can still cancel it through the save prompt.
			this.Close();
		}
	}
}
