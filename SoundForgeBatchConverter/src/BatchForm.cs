/*
 * Builds the main window of a batch converter and prepares it for use. The constructor reads the
 * host application's effects, skips upsell effects and any whose name is on the rules' ignore
 * list, sorts the remaining names and loads them into the effect combo box. It then routes the
 * engine's status, total and progress events to handlers on this form. Finally it clears the batch
 * job's metadata so the metadata tab starts empty. The working objects are created in field
 * initializers, so they already exist when the constructor body starts, and Dispose releases the
 * designer's component container.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace SoundForge.BatchConverter
{
    public partial class BatchForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPgFiles;
        private System.Windows.Forms.TabPage tabPgProcess;
        private System.Windows.Forms.TabPage tabPgRender;
        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.Button btnFileAdd;
        private System.Windows.Forms.Button btnAddFolder;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.ColumnHeader headFile;
        private System.Windows.Forms.ColumnHeader headFolder;
        private System.Windows.Forms.ColumnHeader headSize;
        private System.Windows.Forms.ColumnHeader headModifyDate;
        private System.Windows.Forms.FolderBrowserDialog chooseFolder;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ComboBox comboBoxEffects;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView listViewEffects;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button btnChangePreset;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.ColumnHeader colOrdinal;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnRemoveEffect;
        /// <summary>
        /// Declared static, so one value of this field is shared by every BatchForm instance, not
        /// held per window.
        /// </summary>
        private static RenderOptionsForm RenderForm;
        private System.Windows.Forms.Button btnAddEffect;
        private System.Windows.Forms.Button btnAddRenderer;
        private System.Windows.Forms.Button btnChangeRenderer;
        private System.Windows.Forms.ListView listViewRenderers;
        private System.Windows.Forms.ColumnHeader colFileFormat;
        private System.Windows.Forms.ColumnHeader colTemplate;
        private System.Windows.Forms.ColumnHeader colFileName;
        private System.Windows.Forms.ColumnHeader colFileFolder;
        private System.Windows.Forms.ColumnHeader colPreserve;
        private System.Windows.Forms.Button btnRemoveRender;
        private System.Windows.Forms.Button btnRunBatch;
        private System.Windows.Forms.TabPage tabPgStatus;
        private System.Windows.Forms.ColumnHeader colFile;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ListView listViewStatus;
        private System.Windows.Forms.ColumnHeader colFileOut;
        private System.Windows.Forms.ColumnHeader colStep;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.StatusBar statusBarMain;
        private System.Windows.Forms.Label lblEffect;
        private System.Windows.Forms.OpenFileDialog openBatchJob;
        private System.Windows.Forms.ToolBar toolBar;
        private System.Windows.Forms.ToolBarButton toolOpen;
        private System.Windows.Forms.ToolBarButton toolNew;
        private System.Windows.Forms.ToolBarButton toolSave;
        private System.Windows.Forms.ToolBarButton toolSaveAs;
        private System.Windows.Forms.ToolBarButton toolSep1;
        private System.Windows.Forms.ToolBarButton toolAbout;
        private System.Windows.Forms.ToolBarButton toolHelp;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.Button btnCancelJob;
        private System.Windows.Forms.ProgressBar progressBarStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TabPage tabPgMetadata;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtBoxSubject;
        private System.Windows.Forms.CheckBox chkBoxSubject;
        private System.Windows.Forms.TextBox txtBoxGenre;
        private System.Windows.Forms.CheckBox chkBoxGenre;
        private System.Windows.Forms.TextBox txtBoxTrackNo;
        private System.Windows.Forms.CheckBox chkBoxTrackNo;
        private System.Windows.Forms.TextBox txtBoxCreationDate;
        private System.Windows.Forms.CheckBox chkBoxCreationDate;
        private System.Windows.Forms.TextBox txtBoxCopyright;
        private System.Windows.Forms.CheckBox chkBoxCopyright;
        private System.Windows.Forms.TextBox txtBoxArtist;
        private System.Windows.Forms.TextBox txtBoxTitle;
        private System.Windows.Forms.CheckBox chkBoxTitle;
        private System.Windows.Forms.CheckBox chkBoxArtist;
        private System.Windows.Forms.TextBox txtBoxAlbum;
        private System.Windows.Forms.TextBox txtBoxEngineer;
        private System.Windows.Forms.CheckBox chkBoxAlbum;
        private System.Windows.Forms.CheckBox chkBoxEngineer;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtBoxLocation;
        private System.Windows.Forms.CheckBox chkBoxLocation;
        private System.Windows.Forms.CheckBox chkBoxWebPage;
        private System.Windows.Forms.TextBox txtBoxComments;
        private System.Windows.Forms.CheckBox chkBoxComments;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBoxKeywords;
        private System.Windows.Forms.CheckBox chkBoxKeywords;
        private System.Windows.Forms.TextBox txtBoxWebPage;

        private System.Windows.Forms.Button btnClose;

        /// <summary>
        /// These initializers run before the constructor body, which is why the constructor can
        /// read batchRules.EffectsIgnore and subscribe to engine events without creating either
        /// object first.
        /// </summary>
        private FileRegionCollection fileList = new FileRegionCollection();
        private BatchJob bj = new BatchJob();
        private Rules batchRules = new Rules();
        private Engine     engine = new Engine();
        private ResourceMgr rm = new ResourceMgr();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Takes the scripting host whose Effects collection supplies the effect names. A null
        /// forge would throw at the foreach, before any control is created.
        /// </summary>
        public BatchForm(IScriptableApp forge)
        {
            // Holds effect names only, as strings, so the later Sort orders them alphabetically by
            // the default string comparer.
            ArrayList effectList = new ArrayList();

            foreach (ISfGenericEffect iter in forge.Effects)
            {
                // Upsell effects are dropped before the ignore list is checked, so they never
                // reach the combo box.
                if (iter.IsUpsell == true)
                    continue;

                // Check that we want to see this effect.
                int index = batchRules.EffectsIgnore.IndexOf(iter.Name);
                // Any non-negative index counts as a match. A name found at position 0 of the
                // ignore list is skipped just like one found later in the list.
                if (index >= 0)
                    continue;

                effectList.Add(iter.Name);
            }

            // The name-gathering loop above touches no controls, so it can run before the controls
            // exist. Everything below that uses comboBoxEffects must come after this call.
            InitializeComponent();

            // The three handlers are attached once per form. Each later engine event calls back
            // into this form's status, total and progress handlers.
            engine.StatusEvent += new Engine.StatusEventHandler(engine_StatusEvent);
            engine.TotalEvent += new Engine.TotalEventHandler(engine_TotalEvent);
            engine.ProgressEvent += new Engine.ProgressEventHandler(engine_ProgressEvent);

            // Sorting happens after filtering, so only shown names are ordered. For example,
            // collected names Reverb, Chorus, Normalize are added as Chorus, Normalize, Reverb.
            effectList.Sort();

            // Adds the names in sorted order, so combo index 0 is the alphabetically first effect
            // that was kept.
            for (int x = 0; x < effectList.Count; ++x)
                comboBoxEffects.Items.Add(effectList[x]);


            // Preselects the first effect so the combo box never starts blank. If filtering
            // removed every effect, the list is empty and setting index 0 throws
            // ArgumentOutOfRangeException.
            comboBoxEffects.SelectedIndex = 0;

            // The metadata set is emptied before guiUpdateMetadata runs, so the metadata controls
            // are refreshed from an empty set rather than from whatever the new BatchJob held.
            bj.MetadataSet.Clear();
            guiUpdateMetadata();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only on an explicit Dispose call. Managed components are released
            // only then, not when the finalizer path runs.
            if( disposing )
            {
                // components stays null when the designer created nothing that needs a container,
                // so the null check avoids a NullReferenceException.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Called on both paths so the base Form always releases its own window resources after
            // this class's components.
            base.Dispose( disposing );
        }
    }
}
