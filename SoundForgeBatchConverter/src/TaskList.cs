/*
 * Keeps presets in an ordered list and makes each Preset's Ordinal match its index after Add,
 * RemoveAt, MoveUp and MoveDown. Those calls, Insert and the indexer setter raise hasChanged.
 * ReorderRenderers moves the presets whose owner, append and folder texts all equal
 * Rules.SameAsSource to the end, keeping their relative order.
 */
namespace SoundForge.BatchConverter
{
    using System.Collections;

    /// <summary>
    /// Summary description for TaskList.
    /// </summary>
    public class TaskList : CollectionBase
    {
        /// <summary>
        /// This flag is raised by edits and cleared only through the HasChanged setter.
        /// </summary>
        private bool hasChanged;

        public TaskList()
        {
            hasChanged = false;
        }
        public bool HasChanged
        {
            get { return hasChanged; }
            set { hasChanged = value; }
        }

        public Preset this[int i]
        {
            get { return (Preset)List[i]; }
            set {
                hasChanged = true;
                List[i] = value;
            }
        }

        public int Add(Preset value)
        {
            int pos =  List.Add(value);
            // List.Add returns the new last index, so adding to a three-item list sets Ordinal to
            // 3.
            this[pos].Ordinal = pos;
            hasChanged = true;
            return pos;
        }

        public int IndexOf(Preset value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, Preset value)
        {
            List.Insert(index, value);
            hasChanged = true;
        }

        /// <summary>
        /// Items after the removed one are renumbered. The return value is the neighbour to select
        /// next. Removing index 2 of five returns the item at index 1. A preset not in the list
        /// gives index -1, which RemoveAt rejects.
        /// </summary>
        public Preset RemoveAt(Preset value)
        {
            int currIndex = List.IndexOf(value);
            List.RemoveAt(currIndex);
            for (int i=currIndex; i<List.Count; i++)
            {
                this[i].Ordinal = i;
            }
            hasChanged = true;
            if (currIndex !=0) // return previous item
                return (Preset)List[currIndex-1];
            else if (List.Count >0) // return next item
                return (Preset)List[currIndex];
            else 
                return null;
        }

        public bool Contains(Preset value)
        {
            return List.Contains(value);
        }

        public void ReorderRenderers()
        {
            ArrayList renderersToMove = new ArrayList();
            foreach (Preset task in this)
            {
                if (task.OwnerNameText == Rules.SameAsSource && task.OutFileAppend == Rules.SameAsSource && task.OutFolder == Rules.SameAsSource)
                    renderersToMove.Add(task);
            }
            // For A, B, C with B and C matching, B goes to the end and then C, giving A, B, C
            // again. Nothing happens when the first match is already last.
            if (renderersToMove.Count>=1 && renderersToMove[0] != this[Count-1])
            {
                hasChanged = true;
                Preset tIn = new Preset();
                for (int i=0; i<renderersToMove.Count; i++)
                {
                    tIn = (Preset)renderersToMove[i];
                    RemoveAt(tIn);
                    Add(tIn);
                }
            }
        }
    
        /// <summary>
        /// After removal and insertion, indexOld holds the displaced neighbour, so both Ordinals
        /// are rewritten. Moving index 2 up puts it at 1 and the former item at 1 at 2.
        /// </summary>
        public void MoveUp(Preset value)
        {
            if (List.IndexOf(value) != 0)
            {
                int indexOld = List.IndexOf(value);
                int indexNew = List.IndexOf(value)-1;
                List.RemoveAt(indexOld);
                List.Insert(indexNew, value);
                this[indexOld].Ordinal = indexOld;
                this[indexNew].Ordinal = indexNew;
                hasChanged = true;
            }
        }

        /// <summary>
        /// The last item has index maxPos, so moving it down does nothing.
        /// </summary>
        public void MoveDown(Preset value)
        {
            int maxPos = List.Count-1;
            if (List.IndexOf(value) < maxPos)
            {
                int indexOld = List.IndexOf(value);
                int indexNew = List.IndexOf(value)+1;
                List.RemoveAt(indexOld);
                List.Insert(indexNew, value);
                this[indexOld].Ordinal = indexOld;
                this[indexNew].Ordinal = indexNew;
                hasChanged = true;
            }
        }

        /// <summary>
        /// The result is the number of presets whose load failed, or 0 for an empty list.
        /// </summary>
        public int CheckForErrors()
        {
            int count = 0;
            foreach (Preset p in this)
            {
                if (p.LoadFailure)
                    count++;
            }
            return count;
        }
    }
}
