/*
 * Drives a batch conversion inside the host application. StartGUI shows the modal batch dialog.
 * Run takes a BatchJob and a list of files and folders, and applies the job's effect presets, then
 * its metadata, then its render presets to each file in turn. Run reports back only through three
 * events: status lines, the file counter, and percent done. The host calls ProgressCallback during
 * each long wait, so a progress handler can ask to stop. fShouldCancel is shared state that
 * validation, progress handlers or Cancel can set, and it stays set after Run returns until Clear
 * or Cancel resets it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using SoundForge;
using System.IO;
using System.Runtime.InteropServices;

namespace SoundForge.BatchConverter
{

/// <summary>
/// The main engine of the batch conversion utility.
/// </summary>
public class Engine
{
		/// <summary>
		/// Event on status event. See StatusEventArgs
		/// </summary>
		public event StatusEventHandler StatusEvent;

		/// <summary>
		/// Event on progress event. 
		/// </summary>
		public event TotalEventHandler TotalEvent;

		/// <summary>
		/// Event that is called with progress information.
		/// </summary>
		public event ProgressEventHandler ProgressEvent;

		// Delegate that is involved when status message isused.
		public delegate void StatusEventHandler(object sender, StatusEventArgs se);

		/// <summary>
		/// Carries the one-based number of the file being started and the number of files queued;
		/// see SendTotal.
		/// </summary>
		public delegate void TotalEventHandler(object sender, TotalEventArgs se);

		// Delegate that is involved when progress event is used.
		public delegate void ProgressEventHandler(object sender, ProgressEventArgs se);

		// event arguments for status event
		public class StatusEventArgs : EventArgs
		{
			// helps to update the GUI progress info
			public string filename;
			/// <summary>
			/// fileout is the destination path when a save is involved and empty otherwise;
			/// filename is either a short file name or a batch-level label.
			/// </summary>
			public string fileout;
			public string step;
			public string status;

			public StatusEventArgs(string filename, string fileout, string step, string status)
			{
				this.filename = filename;
				this.step = step;
				this.status = status;
				this.fileout = fileout;
			}
		}

		public class TotalEventArgs : EventArgs
		{
			/// <summary>
			/// index starts at 1 for the first file, because Run increments its counter before
			/// raising the event.
			/// </summary>
			public int index;
			public int total;

			public TotalEventArgs(int ixFile, int cTotal)
			{
				index = ixFile;
				total = cTotal;
			}
		}

		/// <summary>
		/// Event arguments for progress event. This includes the percentage and the task description.
		/// </summary>
		public class ProgressEventArgs : EventArgs
		{
			public double dPercentDone = 0;
			public string strTask = "";
			/// <summary>
			/// Set from the current cancel flag before handlers run; a handler sets it to true to
			/// stop the batch.
			/// </summary>
			public bool cancel;

			public ProgressEventArgs(double dPercentDoneIn, string strTaskIn, bool fCancel)
			{
				dPercentDone = dPercentDoneIn;
				strTask = strTaskIn;
				cancel = fCancel;
			}
		}

		/// <summary>
		/// Latched stop request read by Run between files and by ProgressCallback during host
		/// waits.
		/// </summary>
		protected bool fShouldCancel = false;
		/// <summary>
		/// Last non-empty task description, reused when the host reports progress with an empty
		/// one.
		/// </summary>
		protected string strTask = "";	// who is the task doing...

		/// <summary>
		/// Constructor
		/// </summary>
		public Engine()
		{
			fShouldCancel = false;
			strTask = "";
		}

		/// <summary>
		/// Sets only the calling thread's UI culture, so resource strings load in the host's
		/// language; StartGUI calls it before creating any ResourceMgr.
		/// </summary>
		public static void SetCulture(int LCID)
		{
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LCID);
		}

		public static void StartGUI(IScriptableApp app)
		{
			try
			{
				// A null app returns without showing anything or writing output.
				if (null == app)
					return;
				SetCulture(app.LocaleID);
			
				ResourceMgr rm = new ResourceMgr();
 
				BatchForm f = new BatchForm(app);

				SfRectangle sfr = app.WindowRect;
				// The form is centred horizontally over the host window and placed a quarter of
				// the leftover height above its bottom. Example: window left 0, right 1000, top 0,
				// bottom 800, form 400 by 200 gives x = 300 and y = 800 - 200 - 150 = 450, so the
				// form ends 150 pixels above the window bottom.
				f.Location = new Point(sfr.left + (sfr.right - sfr.left - f.Width)/2, 
					sfr.bottom - f.Height - (sfr.bottom - sfr.top - f.Height)/4);
				// ShowDialog blocks until the user closes the dialog; only then is the closing
				// message written to the host output.
				f.ShowDialog();
				app.OutputText(rm.GetString("bc.Engine.Closed"));
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public void SendStatus(string filename, string fileout, string step, string status)
		{
			StatusEventArgs se = new StatusEventArgs(filename, fileout, step, status);
			StatusEvent(this, se);
		}

		public void SendTotal(int ixFile, int cTotal)
		{
			TotalEventArgs se = new TotalEventArgs(ixFile, cTotal);
			TotalEvent(this, se);
		}

		/// <summary>
		/// Handlers see the current cancel state in the event args. Setting cancel to true latches
		/// fShouldCancel, but setting it to false never clears an earlier request.
		/// </summary>
		public void SendProgress(double dPercentDone, string strTaskIn)
		{
			ProgressEventArgs ev = new ProgressEventArgs(dPercentDone, strTaskIn, fShouldCancel);
			ProgressEvent(this, ev);
			if (ev.cancel) 
				fShouldCancel = true;
		}

		public bool Cancel
		{
			get { return fShouldCancel; }
			set { fShouldCancel = value; }
		}

		/// <summary>
		/// Passed to host waits as the progress callback. An empty description keeps the previous
		/// one, so the progress text does not go blank. A return of -1 asks the host to abort the
		/// operation once fShouldCancel is set; 0 lets it continue.
		/// </summary>
		public int ProgressCallback(double dPercentDone, string strTaskIn)
		{
			if (strTaskIn.Length > 0)
				strTask = strTaskIn;
			SendProgress(dPercentDone, strTask);
			if (fShouldCancel) 
				return -1;
			return 0;
		}

		/// <summary>
		/// For a COMException from the host, looks up the host's text for the HRESULT and returns
		/// it if non-empty. Every other exception, or an empty lookup, falls back to e.Message.
		/// </summary>
		public static string GetFriendlyErr(Exception e, bool fClearErrorState)
		{
			COMException comExc = e as COMException;
			if (null != comExc)
			{
				// It's an error we got from Forge
				int hr = comExc.ErrorCode;
				string strMsg = Script.Forge.GetErrorCodeString(hr);

				if (fClearErrorState)
				{
					// Asking for the error report with true resets the host's stored error for
					// this code, so it is not reported again later.
					Script.Forge.GetErrorReport(hr, true);
				}

				if (null != strMsg && "" != strMsg)
					return strMsg;
			}

			return e.Message;
		}

		/// <summary>
		/// Dumps an exception for debugging purposes.
		/// </summary>
		/// <param name="ex">Exception to dump.</param>
		public static void DumpException(Exception ex)
		{
			// Shows the outer exception and one level of InnerException in a single message box;
			// deeper inner exceptions are not included.
			string outerExInfo = "";
			string innerExInfo = "";

			// Get info about the outermost exception
			outerExInfo = WriteExceptionInfo(ex);

			// If there is an innerException get data about that
			if (ex.InnerException != null)
				innerExInfo = WriteExceptionInfo(ex.InnerException);

			MessageBox.Show(outerExInfo + innerExInfo);

		}


		/// <summary>
		/// Dumps the exception in a nice string so that you can send it to your tech
		/// support or look at it yourself and figure what went wrong
		/// </summary>
		/// <param name="ex">Expection to dump</param>
		/// <returns>String to display about exception</returns>
		public static string WriteExceptionInfo(Exception ex)
		{
			// Each field is formatted onto its own line ending in CRLF, with a blank line at the
			// end so dumps can be joined.
			string message = "--------- Exception Data ---------";
			message += string.Format("Message: {0}\r\n", ex.Message);
			message += string.Format("Exception Type: {0}\r\n", ex.GetType().FullName);
			message += string.Format("Source: {0}\r\n", ex.Source);
			message += string.Format("StrackTrace: {0}\r\n", ex.StackTrace);
			message += string.Format("TargetSite: {0}\r\n", ex.TargetSite);
			message += string.Format("\r\n");

            return message;
		}

		/// <summary>
		/// Loading is delegated to BatchJobLoader; this method only gives the GUI a static entry on
		/// Engine.
		/// </summary>
		public static BatchJob LoadJobFromFile(string szFile)
		{
			return BatchJobLoader.LoadFromFile(szFile);
		}

		/// <summary>
		/// Resets the task description and the cancel flag
		/// </summary>
		public void Clear()
		{
			// Run never resets the cancel flag itself, so Clear (or Cancel = false) is needed
			// before starting another Run after a stop.
			strTask = "";
			fShouldCancel = false;
		}

		/// <summary>
		/// Only SfStatus.Success maps to the success text; Cancelled, Error and any other value all
		/// read as failed.
		/// </summary>
		public static string GetStatusString(SfStatus status)
		{
			string szText;
			ResourceMgr rm = new ResourceMgr();
			switch (status)
			{
				case SfStatus.Success:
					szText = rm.GetString("bc.Success");
				break;
				default:
					szText = rm.GetString("bc.Failed");
				break;
			}
			return szText;
		}

        /// <summary>
        /// Returns the status of the last file handled, or Cancelled if validation fails or a stop
        /// is seen between files. An earlier file's error does not carry over to the result. All
        /// status text goes out through SendStatus, so a StatusEvent handler must be attached.
        /// </summary>
        public SfStatus Run(BatchJob bj, FileRegionCollection files)
        {
            IScriptableApp app = Script.Application;
            ResourceMgr rm = new ResourceMgr();
            Queue toProcess = new Queue();
            string strStart = rm.GetString("bc.ErrorStringStart");

            Rules r = new Rules();

            // All three checks run before returning, so every problem found is reported in the
            // status list at once.
            if (files.Count < 1) 
            {
                string strError = rm.GetString("bc.Engine.SelectFiles");
                SendStatus(strStart, "", strError, rm.GetString("bc.Engine.BatchCancelled"));
                fShouldCancel = true;
            }

            if (bj.RenderList.CheckForErrors() > 0)
            {
                SendStatus(strStart, "", rm.GetString("bc.Engine.CheckSaveTab"), rm.GetString("bc.Engine.BatchCancelled"));
                fShouldCancel = true;
            }
            if (bj.ProcessList.CheckForErrors() > 0)
            {
                SendStatus(strStart, "", rm.GetString("bc.Engine.CheckProcessTab"), rm.GetString("bc.Engine.BatchCancelled"));
                fShouldCancel = true;
            }

            if (fShouldCancel)
                return SfStatus.Cancelled;

            foreach (FileRegion fi in files) // for each file
            {
                if (fi.IsFolder)
                {
                    // Only files directly inside the folder are taken, not those in subfolders.
                    // Each file must pass Rules.IsValidFileExtension and gets a whole-file
                    // selection.
                    string[] aszFiles = Directory.GetFiles(fi.Filename);
                    foreach (string szFile in aszFiles)
                    {
                        if (r.IsValidFileExtension(szFile))
                            toProcess.Enqueue(new FileRegion(szFile, SfAudioSelection.All));
                    }
                }
                else
                    toProcess.Enqueue(fi);
            }

            int total = 0;
            int nFiles = toProcess.Count;

            SfStatus status = SfStatus.Success;

            // The prompt flag passed to OpenFile is true only when the job renders at least one
            // output.
            bool fPrompt = bj.RenderList.Count > 0;

            // we need to turn off exceptions being thrown while doing the batch processing
            Script.Forge.ErrorMode = ForgeErrorMode.ForgeErrorIGNORE;

            while (toProcess.Count > 0)
            {
                FileRegion fi = (FileRegion)toProcess.Dequeue();
                string strStepFileName = Path.GetFileName(fi.Filename);
                string strInputFile = fi.Filename;
                ISfFileHost host = null;
                // The selection comes from the region's start and length, and every effect in the
                // process list is applied to this range.
                SfAudioSelection sel = new SfAudioSelection(fi.ccStart, fi.ccLength);

                // Cancel is checked before the counter advances, so the total event counts only
                // files that were actually started.
                if (fShouldCancel)
                {
                    status = SfStatus.Cancelled;
                    break;
                }

                // Pre-increment makes the first file report as 1 of nFiles.
                SendTotal(++total, nFiles);

                // Now we do stuff

                status = SfStatus.Success;

                try
                {
                    // A file the host already has open is reused as is, and no open wait is needed
                    // for it.
                    host = app.FindFile(strInputFile); // see if it's already open

                    if (null == host)
                    {
                        host = app.OpenFile(strInputFile, false, fPrompt); 
                        status = host.WaitForDoneOrCancel();
                        if (status != SfStatus.Success)
                            SendStatus(strStepFileName, "", rm.GetString("bc.OpenFile"), rm.GetString("bc.Failed"));
                    }
                }
                catch (Exception eOpen)
                {
                    string s = GetFriendlyErr(eOpen, true);
                    string szStep = String.Format(rm.GetString("bc.Engine.OpenFailedFmt"), rm.GetString("bc.Engine.OpenFailed"), s);
                    SendStatus(strStepFileName, "", szStep, rm.GetString("bc.Failed"));
                    status = SfStatus.Error;
                }

                // putting this check here instead of break statment in catch statment gets around
                // unreachable code warning.
                if (SfStatus.Cancelled == status) 
                {
                    // A Cancelled open stops the whole batch. Any other failure moves to the next
                    // file, and continue also skips the close step below.
                    break; // out of loop, we have to cancel in the middle of stuff.
                }
                else if (status != SfStatus.Success)
                {
                    // skip this file
                    continue;
                }

                // First we do all the processing
                for (int i=0; i<bj.ProcessList.Count; i++)
                {
                    // Effects run in list order on the same host; the first non-success status
                    // stops the rest and also skips metadata and saving for this file.
                    Preset p = bj.ProcessList[i];

                    string sz = string.Format(rm.GetString("bc.Engine.ProcessFmt"), i+1, p.OwnerNameText);
                    try
                    {
                        object blob = p.PresetBlob;
                        // When the preset carries no data bytes and is not a VST preset, its name
                        // is passed to DoEffect instead of the blob.
                        if (p.PresetDataSize <= 0 && !p.IsVST)
                            blob = p.PresetName;

                        host.DoEffect(p.PresetOwner, blob, sel, EffectOptions.UseSelectionForIteAndOff);
                        // Waiting through ProgressCallback lets a cancel request abort the effect;
                        // the host then returns a non-success status.
                        status = host.WaitWithProgress(new SfProgressCallback(ProgressCallback));
                        SendStatus(strStepFileName, "", sz, GetStatusString(status));
                    }
                    catch (Exception eProcess)
                    {
                        string szErr = GetFriendlyErr(eProcess, true);
                        szErr = String.Format(rm.GetString("bc.Engine.ProcessFailedFmt"), i + 1, p.OwnerNameText, szErr);
                        SendStatus(strStepFileName, "", szErr, rm.GetString("bc.Failed"));
                        status = SfStatus.Error;
                    }

                    if (status != SfStatus.Success) 
                        break;
                }

                if (status == SfStatus.Success)
                {
                    // Then we write the metadata
                    try
                    {
                        // GetSummaryInfo recomputes ChangeCount, so it must run before the count
                        // is read. The summary is written back only when at least one field
                        // changed.
                        ISfFileSummaryInfo origInfo = host.Summary;
                        ISfFileSummaryInfo newInfo = bj.MetadataSet.GetSummaryInfo(origInfo);

                        if (bj.MetadataSet.ChangeCount > 0)
                        {
                            host.Summary = newInfo;
                            SendStatus(strStepFileName, "", rm.GetString("bc.Engine.UpdateMetadata"), rm.GetString("bc.Success"));
                        }
                    }
                    catch (Exception eMeta)
                    {
                        string s = GetFriendlyErr(eMeta, true);
                        string szStep = String.Format(rm.GetString("bc.Engine.UpdateMetaFailFmt"), rm.GetString("bc.Engine.UpdateMetaFail"), s);
                        SendStatus(strStepFileName, "", szStep, rm.GetString("bc.Failed"));
                        status = SfStatus.Error;
                    }
                }

                if (status == SfStatus.Success)
                {
                    // Then we save it
                    for (int i=0; i<bj.RenderList.Count; i++)
                    {
                        Preset p = bj.RenderList[i];
                        string szOutFolder;
        
                        // A null output folder or the SameAsSource marker both mean the source
                        // file's own folder.
                        if (p.OutFolder == Rules.SameAsSource || null == p.OutFolder)
                            szOutFolder = Path.GetDirectoryName(fi.Filename);
                        else
                        {
                            if (p.OutPreserveSubfolders)
                            {
                                // Rebuilds the source folder path without its drive or server.
                                // Example: "C:\Music\Rock" becomes "\Music\Rock". For
                                // "\\srv\share\Rock", the search for the next backslash from index
                                // 2 finds the one after the server name, giving "\share\Rock".
                                int ix = 0;
                                string szRoot = Path.GetDirectoryName(fi.Filename);
                                string szTemp = Path.GetDirectoryName(fi.Filename);
                                int nPathSep = szTemp.IndexOf("\\", 0);
                                switch (nPathSep)
                                {
                                    case 0: // root network path
                                        ix = szTemp.IndexOf("\\", 2);
                                        szTemp = szTemp.Substring(ix);
                                        break;
                                    case 2: // start with drive letter
                                        szTemp = szTemp.Substring(nPathSep);
                                        break;
                                }

                                // When neither path form matched, szTemp still equals szRoot, and
                                // the output folder is used as given with no subfolders added.
                                if (szRoot == szTemp) // root is this folder so output is output
                                    szOutFolder = p.OutFolder;
                                else
                                { // we want to keep this structure
                                    // Avoids a doubled separator. Example: "D:\Out\" and
                                    // "\Music\Rock" give "D:\Out\Music\Rock", and so does "D:\Out"
                                    // without the trailing backslash.
                                    if (p.OutFolder.EndsWith("\\"))
                                        szTemp = szTemp.Substring(1);
                                    szOutFolder = p.OutFolder + szTemp;
                                }
                            }
                            else
                                szOutFolder = p.OutFolder;
                        }

                        string szOutputFile = Path.GetFileNameWithoutExtension(fi.Filename);

                        string strSave;
                        // Both branches join the folder and base name; the suffix is added only
                        // when it is not the SameAsSource marker. Example: "song" with suffix
                        // "_hq" gives "...\song_hq".
                        if (p.OutFileAppend == Rules.SameAsSource)
                            strSave = Path.Combine(szOutFolder, szOutputFile);
                        else
                        {
                            strSave = Path.Combine(szOutFolder, szOutputFile);
                            strSave += p.OutFileAppend;
                        }

                        ISfRenderer rend;
                        // SameAsSource keeps the file's current save format; otherwise the
                        // renderer is looked up by the preset's owner GUID or name.
                        if (p.OwnerNameText == Rules.SameAsSource)
                            rend = host.SaveFormat; 
                        else
                            rend = app.FindRenderer(p.PresetOwner, ""); 

                        // The extension is always the renderer's, for example "...\song_hq" with
                        // "mp3" gives "...\song_hq.mp3".
                        string szDestFile = String.Format("{0}.{1}", strSave, rend.Extension);

                        string sz1 = String.Format(rm.GetString("bc.Engine.SaveFmt"), i + 1, p.OwnerNameText, rend.Extension);

                        // An upsell renderer is reported and ends the save loop for this file,
                        // leaving the file status unchanged, so later render entries are not
                        // tried.
                        if (rend.IsUpsell)
                        {
                            string szStep = String.Format(rm.GetString("bc.Engine.FormatErrFmt"), sz1, rend.Name);
                            SendStatus(strStepFileName, szDestFile, szStep, rm.GetString("bc.Failed"));
                            break;
                        }

                        try
                        {
                            // A folder that cannot be made fails this save like any other error.
                            if (!Directory.Exists(szOutFolder))
                                Directory.CreateDirectory(szOutFolder);

                            // Only when format, suffix and folder are all SameAsSource is the
                            // source file saved over in place.
                            if (p.OwnerNameText == Rules.SameAsSource && p.OutFileAppend == Rules.SameAsSource && p.OutFolder == Rules.SameAsSource)
                            { // we're going to replace the file
                                host.Save(SaveOptions.SaveNoComplationCheck);
                                status = host.WaitWithProgress(new SfProgressCallback(ProgressCallback));
                                SendStatus(strStepFileName, fi.Filename, rm.GetString("bc.Engine.SaveSourceFile"), GetStatusString(status));
                            }
                            else
                            {
                                string szSrcFile = fi.Filename;

                                // Plain string equality is used here. A clash is reported without
                                // changing status, so the loop goes on to the next render entry.
                                if (szSrcFile == szDestFile)
                                {
                                    string szErr = string.Format(rm.GetString("bc.Engine.FileSameError"));
                                    SendStatus(strStepFileName, szDestFile, szErr, rm.GetString("bc.Failed"));
                                }
                                else
                                {
                                    // Any existing file at the destination is deleted before
                                    // rendering.
                                    if (File.Exists(szDestFile))
                                        File.Delete(szDestFile);

                                    if (p.OwnerNameText == Rules.SameAsSource)
                                        host.RenderAs(szDestFile, rend.Guid, rm.GetString("bc.DefaultTemplate"), null, RenderOptions.SaveNoCompilationCheck); 
                                    else
                                    {
                                        object blob;
                                        // A preset with data bytes is passed as the blob;
                                        // otherwise only its name is passed.
                                        if (p.PresetBlob.Size > 0)
                                            blob = p.PresetBlob;
                                        else
                                            blob = p.PresetName;

                                        host.RenderAs(szDestFile, p.PresetOwner, blob, null, RenderOptions.SaveNoCompilationCheck); 
                                    }
                                    status = host.WaitWithProgress(new SfProgressCallback(ProgressCallback));
                                    SendStatus(strStepFileName, szDestFile, sz1, GetStatusString(status));
                                }
                            }
                        }
                        catch (Exception eSave)
                        {
                            string s = GetFriendlyErr(eSave, true);
                            string szStep = String.Format(rm.GetString("bc.Engine.SaveFailFmt"), rm.GetString("bc.Engine.SaveFail"), s);
                            SendStatus(strStepFileName, szDestFile, szStep, rm.GetString("bc.Failed"));
                            status = SfStatus.Error;
                        }

                        // Only Cancelled ends the save loop; an error on one render still lets the
                        // remaining renders run.
                        if (SfStatus.Cancelled == status) 
                        {
                            break; // out of save loop.
                        }
                    }
                }
                

				// make sure we do a Save As so that the original doesn't get overwritten
				if (bj.RenderList.Count > 0 || fShouldCancel) // we've saved this file we don't want to keep the old data
                {
                    // DoNotClose marks a file the user already had open, so it stays open in the
                    // host.
                    if (!fi.DoNotClose)  // this was opened before, then we don't want to close it
				        host.Close(CloseOptions.Discard);
                }

                // A cancel seen during effects or saves ends the whole batch after this file has
                // been closed.
                if (SfStatus.Cancelled == status) 
                {
                    break;
                }
            }

            // Restores the dialog error mode that was switched off before the loop; both breaks
            // and normal completion reach this line.
            Script.Forge.ErrorMode = ForgeErrorMode.ForgeErrorDIALOG;
            SendStatus(rm.GetString("bc.Engine.BatchJob"), "", rm.GetString("bc.Engine.JobComplete"), rm.GetString("bc.Engine.CheckStatus"));

            return status;
        }
    }
}
