/*
 * Pairs a file or folder path with an audio selection taken from the base SfAudioSelection. Run
 * expands IsFolder entries into whole-file regions and builds the effect range from ccStart and
 * ccLength. DoNotClose keeps the file open in the host after the job.
 */
using SoundForge;

namespace SoundForge.BatchConverter
{
	public class FileRegion : SfAudioSelection
	{
		private string filename;
		private bool isFolder;
		private string fileExt = "";

		private int walkDepth = 0;

		private bool doNotClose = false;
		public bool DoNotClose { get { return doNotClose; } }

		private int WalkDepth
		{
			get {return walkDepth;}
			set {walkDepth = value;}
		}

		public string Filename
		{
			get { return filename; }
			set { filename = value; }
		}

		public bool IsFolder
		{
			get { return isFolder; }
			set { isFolder = value; }
		}

		public string FileExt
		{
			get { return fileExt;  }
			set { fileExt = value; }
		}

		public FileRegion(string fname, SfAudioSelection asel)
			: base(asel)
        {
			filename = fname;
			walkDepth = 0;
		}
		/// <summary>
		/// doNotCloseIn can only be set here; the two-argument constructor leaves it false.
		/// </summary>
		public FileRegion(string fname, SfAudioSelection asel, bool doNotCloseIn)
			: base(asel)
		{
			doNotClose = doNotCloseIn;
			filename = fname;
			walkDepth = 0;
		}
    }
}
