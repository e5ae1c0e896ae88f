/*
 * Holds one batch job: an effect task list, a render task list, a metadata set, and the path of
 * the job file. HasChanged is true while either list or the metadata flag is dirty. Loaded, Saved,
 * Clear and the constructor each reset all three flags.
 */
using System;
using System.Xml.Serialization;

namespace SoundForge.BatchConverter
{
	[Serializable()]
	public class BatchJob
	{
		protected Metadata metadataSet;
		// tasklists
		protected TaskList processList; 
		protected TaskList renderList;

		protected string filename;

		public TaskList ProcessList { get { return processList; } }
		public TaskList RenderList { get { return renderList; } }
		public Metadata MetadataSet 
		{
			get { return metadataSet; } 
			set { metadataSet = value; } 
		}

		private bool metaHasChanged = false;
		public bool MetaChange
		{
			set { metaHasChanged = value; }
		}
		public bool HasChanged
		{
			get { return processList.HasChanged || renderList.HasChanged || metaHasChanged; }
		}
		public void Loaded()
		{
			processList.HasChanged = false;
			renderList.HasChanged = false;
			metaHasChanged = false;
		}
		public void Saved()
		{
			processList.HasChanged = false;
			renderList.HasChanged = false;
			metaHasChanged = false;
		}

		/// <summary>
		/// XmlIgnore keeps Filename out of the serialized XML, so the path is never stored in the
		/// job file itself.
		/// </summary>
		[XmlIgnore]
		public string Filename
		{
			get { return filename; }
			set { filename = value; }
		}

		public void Clear()
		{
			processList.Clear();
			renderList.Clear();
			metadataSet.Clear();
			renderList.HasChanged = false; 
			processList.HasChanged = false;
			metaHasChanged = false;
			filename = "";
		} 

		/// <summary>
		/// Creates all three members, so the list and metadata properties are never null unless
		/// MetadataSet is later set to null.
		/// </summary>
		public BatchJob()
		{
			metadataSet = new Metadata();
			processList = new TaskList();
			renderList = new TaskList();
			renderList.HasChanged = false;
			processList.HasChanged = false;
			metaHasChanged = false;
		}
	}
}
