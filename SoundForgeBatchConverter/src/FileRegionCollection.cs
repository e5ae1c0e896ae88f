/*
 * Typed wrapper over CollectionBase that casts every item to FileRegion. Run iterates it and
 * cancels the batch when it is empty. Add returns the new item's index, as IList.Add does.
 */
using System;
using System.Collections;

namespace SoundForge.BatchConverter
{
	/// <summary>
	/// Typed collection of FileRegion items.
	/// </summary>
	public class FileRegionCollection : CollectionBase
	{
		public FileRegion this[int i]
		{
			get { return (FileRegion)this.List[i]; }
			set { this.List[i] = value; }
		}

		public int Add(FileRegion value)
		{
			return ( this.List.Add(value) );
		}

		public int IndexOf(FileRegion value)
		{
			return ( this.List.IndexOf(value) );
		}

		public void Insert(int index, FileRegion value)
		{
			this.List.Insert(index, value);
		}

		public void Remove(FileRegion value)
		{
			this.List.Remove(value);
		}

		public bool Contains(FileRegion value)
		{
			return ( this.List.Contains(value) );
		}
	}
}
