/*
 * Maps four-character field codes to MetaItem values that a batch writes into each file's summary
 * info. Named properties read and write fixed codes through the indexer. GetSummaryInfo starts
 * from a file's current summary, fills, forces or merges each stored field, and records in
 * ChangeCount how many it touched; Run reads that count to decide whether to write the summary
 * back. Keywords are merged with the existing list unless forced.
 */
using System;
using System.Collections;
using System.Text;
using SoundForge;

namespace SoundForge.BatchConverter
{
        /// <summary>
        /// The metadata collection provides a mapping from fourcc values
        /// of the metadata fields to an object MetaItem, which contains
        /// a string value and a force flag
        /// </summary>
        public class Metadata
        {
            public int ChangeCount { get { return changeCount; } }
            public int Count { get { return list.Count; } }
            /// <summary>
            /// A missing code reads as null, because Hashtable returns null for absent keys, and
            /// assigning null removes the code from the map.
            /// </summary>
            public MetaItem this[uint fcc]
            {
                get { return (MetaItem)list[fcc]; }
                set
                {
                    if (null == value)
                        list.Remove(fcc);
                    else
                        list[fcc] = value;
                }
            }

            /// <summary>
            /// Packs four characters into a uint with the first character in the highest byte.
            /// </summary>
            public static uint fccArtist { get { return (uint)'T' << 24 | 'R' << 16 | 'A' << 8 | 'I'; } }
            public static uint fccAlbum { get { return (uint)'C' << 24 | 'R' << 16 | 'S' << 8 | 'I'; } }
            public static uint fccTrackNo { get { return (uint)'K' << 24 | 'C' << 16 | 'R' << 8 | 'T'; } }
            public static uint fccTitle { get { return (uint)'M' << 24 | 'A' << 16 | 'N' << 8 | 'I'; } }
            public static uint fccGenre { get { return (uint)'R' << 24 | 'N' << 16 | 'G' << 8 | 'I'; } }
            public static uint fccSubject { get { return (uint)'J' << 24 | 'B' << 16 | 'S' << 8 | 'I'; } }
            public static uint fccEngineer { get { return (uint)'G' << 24 | 'N' << 16 | 'E' << 8 | 'I'; } }
            public static uint fccCopyright { get { return (uint)'P' << 24 | 'O' << 16 | 'C' << 8 | 'I'; } }
            public static uint fccCreationDate { get { return (uint)'D' << 24 | 'R' << 16 | 'C' << 8 | 'I'; } }
            public static uint fccComments { get { return (uint)'T' << 24 | 'M' << 16 | 'C' << 8 | 'I'; } }
            public static uint fccLocation { get { return (uint)'A' << 24 | 'C' << 16 | 'O' << 8 | 'L'; } }
            public static uint fccWebPage { get { return (uint)'L' << 24 | 'R' << 16 | 'U' << 8 | 'T'; } }
            public static uint fccKeywords { get { return (uint)'Y' << 24 | 'E' << 16 | 'K' << 8 | 'I'; } }

            public MetaItem Artist
            {
                get { return this[fccArtist]; }
                set { this[fccArtist] = value; }
            }
            public MetaItem Album
            {
                get { return this[fccAlbum]; }
                set { this[fccAlbum] = value; }
            }
            public MetaItem TrackNo
            {
                get { return this[fccTrackNo]; }
                set { this[fccTrackNo] = value; }
            }
            public MetaItem Title
            {
                get { return this[fccTitle]; }
                set { this[fccTitle] = value; }
            }
            public MetaItem Genre
            {
                get { return this[fccGenre]; }
                set { this[fccGenre] = value; }
            }
            public MetaItem Subject
            {
                get { return this[fccSubject]; }
                set { this[fccSubject] = value; }
            }
            public MetaItem Engineer
            {
                get { return this[fccEngineer]; }
                set { this[fccEngineer] = value; }
            }
            public MetaItem Copyright
            {
                get { return this[fccCopyright]; }
                set { this[fccCopyright] = value; }
            }
            public MetaItem CreationDate
            {
                get { return this[fccCreationDate]; }
                set { this[fccCreationDate] = value; }
            }
            public MetaItem Comments
            {
                get { return this[fccComments]; }
                set { this[fccComments] = value; }
            }
            public MetaItem Location
            {
                get { return this[fccLocation]; }
                set { this[fccLocation] = value; }
            }
            public MetaItem WebPage
            {
                get { return this[fccWebPage]; }
                set { this[fccWebPage] = value; }
            }
            public MetaItem Keywords
            {
                get { return this[fccKeywords]; }
                set { this[fccKeywords] = value; }
            }

            /// <summary>
            /// Splits both lists on ';', trims each entry, sorts them together, and joins the
            /// distinct non-empty values with "; ". Example: "b; a" and "a;c" become b, a, a, c,
            /// then sorted a, a, b, c, then "a; b; c". Two null or empty inputs give null.
            /// </summary>
            public static string MergeKeywords(string szKeys1, string szKeys2)
            {
                if (null == szKeys2)
                    szKeys2 = "";
                if (null == szKeys1)
                    szKeys1 = "";

                string[] aszKeys1 = szKeys1.Split(';');
                string[] aszKeys2 = szKeys2.Split(';');

                string[] mergeSort = new string[aszKeys1.Length + aszKeys2.Length];

                for (int i = 0; i < aszKeys1.Length; i++)
                    mergeSort[i] = aszKeys1[i].Trim();
                for (int i = 0; i < aszKeys2.Length; i++)
                    mergeSort[i + aszKeys1.Length] = aszKeys2[i].Trim();

                // Sorting puts duplicates next to each other, so comparing each entry with the
                // previous one is enough to drop them.
                Array.Sort(mergeSort);

                // there could be a null or empty string somewhere in here, we
                // need to skip it
                int iSkip = 0;
                // Empty entries from stray separators sort first; iSkip moves past them to the
                // first real keyword.
                for (; iSkip < mergeSort.Length; iSkip++)
                {
                    if (null != mergeSort[iSkip] && mergeSort[iSkip].Length > 0)
                        break;
                }

                if (iSkip >= mergeSort.Length)
                    return null; // nothing found?

                // Capacity allows about 16 characters per remaining entry; this only presizes the
                // builder.
                StringBuilder sp = new StringBuilder((mergeSort.Length - iSkip) * 16);
                sp.Append(mergeSort[iSkip]);

                for (int j = iSkip + 1; j < mergeSort.Length; j++)
                {
                    // The comparison is case-sensitive, so "Rock" and "rock" are both kept.
                    if (0 != String.Compare(mergeSort[j - 1], mergeSort[j], false) // remove dups
                        && mergeSort[j].Length > 0)
                        sp.AppendFormat("; {0}", mergeSort[j]);
                }

                return sp.ToString();
            }

        // flat data structure
        public class MetaItem
		{
			/// <summary>
			/// force means the text replaces the file's value even when one exists, and an empty
			/// forced text clears the field.
			/// </summary>
			bool force = false;
			string text = null;
			public bool Force
			{
				get { return force; }
				set { force = value; }
			}
			public string Text
			{
				get { return text; }
				set { text = value; }
			}

			public MetaItem()
			{
			}

			public MetaItem(string val, bool forceUpdate)
            {
                force = forceUpdate;
                text = val;
            }
        }

		Hashtable list = new Hashtable();

        /// <summary>
        /// Set only by GetSummaryInfo, so it reflects the last call, not edits made through the
        /// indexer.
        /// </summary>
        int changeCount = 0;

		/// <summary>
		/// Removes every field but leaves ChangeCount at its last value.
		/// </summary>
		public void Clear()
		{
			list.Clear();
		}
		
        /// <summary>
        /// Combines the summary info to an SfSummaryInfo that you can assign back
        /// to the SoundForge.FileHost
        /// </summary>
        /// <param name="summaryIn">Current summary or presets you want to base upon the destination</param>
        /// <returns>SfSummaryInfo to set to a host</returns>
        public SfSummaryInfo GetSummaryInfo(ISfFileSummaryInfo summaryIn)
        {
            // Zeroed on every call, so each file's count stands on its own.
            changeCount = 0;
            SfSummaryInfo summaryOut = new SfSummaryInfo();
            summaryOut.SetFrom(summaryIn);

            foreach (uint fcc in list.Keys) 
            {
                MetaItem newData = (MetaItem)list[fcc];

                // Unforced empty text is skipped. Null text is not caught here, because null does
                // not equal "".
                if (newData.Text == "" && !newData.Force) // not valid data
                    continue;

                // Unforced keywords are merged with the file's existing list and always count as a
                // change, even when the merge adds nothing new.
                if (fcc == fccKeywords  // keywords
                    && !newData.Force)  
                {
                    changeCount++;
                    summaryOut[fcc] = MergeKeywords(summaryOut[fcc], newData.Text);
                }
                else if (newData.Force || null == summaryOut[fcc])
                {
                    // Other fields, and forced keywords, are written only when forced or when the
                    // file has no value yet. Example: an unforced Artist leaves an existing artist
                    // alone.
                    changeCount++;
                    // Empty forced text becomes null, which clears the field.
                    summaryOut[fcc] = (("" != newData.Text) ? newData.Text : null);
                }
            }

            return summaryOut;
                
        }
    }
}
