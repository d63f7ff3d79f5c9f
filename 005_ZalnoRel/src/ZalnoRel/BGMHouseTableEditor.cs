/*
 * Gives read access to the rows of the table named by FileName through one shared instance, and
 * fetches rows and column values from native table data only when they are first asked for.
 * Callers either index by row position or look a row up by its uint key with GetById, and both
 * paths end in the uint indexer. That indexer checks the bound, sizes the row cache on first use
 * and builds each RowData once. OnClear drops the cache, so the next access rebuilds it against
 * the current Size.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BGMHouseTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// Cache of row wrappers with one slot per row position. It is null until the first indexed
        /// access, and each slot stays null until that row is read.
        /// </summary>
        private RowData[] _rows;
        public static BGMHouseTableEditor singleton
        {
            get { return _singleton; }
        }
        private static readonly BGMHouseTableEditor _singleton = new BGMHouseTableEditor();
        private void InitRows()
        {
            // Allocation happens only once, so later calls keep the existing array and every
            // RowData already stored in it.
            if(_rows != null)
            {
                return;
            }
            // The array length is taken from Size at this moment and stays fixed until OnClear
            // sets the cache back to null.
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this [int idx]
        {
            get
            {
                // A negative position would wrap to a huge value when cast to uint, so it is
                // logged here and yields null instead.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                   return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this [uint idx]
        {
            get
            {
                // The bound is checked before the cache is touched. With Size 4, index 4 logs and
                // returns null rather than throwing on the array.
                if(idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // The first read of row 2 creates its RowData. Every later read of row 2 returns
                // that same object with the columns it has already cached.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "BGMHouseTable"; }
        }
       
        public override void OnClear()
        {
            // Dropping the cache makes the next indexed access reallocate it from Size and build
            // fresh RowData objects.
            _rows = null;
            base.OnClear();
		}
		public RowData GetById(uint key)
        {
            // An empty table returns null without asking the native lookup.
            if (Size == 0)
                return null;
            var lookup = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            // A negative result means no row has this key. Otherwise the row position still goes
            // through the indexer and its bound check.
            if (lookup >= 0)
            {
                return this[lookup];
            }
            return null;
        }
        public class RowData
        {
    
        	public uint Id
            {
                get 
                { 
                    // Each column is read at most once per RowData and kept in its backing field.
                    // A nullable field lets an Id of 0 be cached as read.
                    if (!IdPointer.HasValue) 
							IdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0u);
					return IdPointer.Value; 
                }
            }
        	public string BGMName
            {
                get 
                { 
                    if (BGMNamePointer == null)
							BGMNamePointer = RowDataProxy.GetValueString(RowDataPtr, 1u);
					return BGMNamePointer; 
                }
            }
        	public string CoverSprite
            {
                get 
                { 
                    if (CoverSpritePointer == null)
							CoverSpritePointer = RowDataProxy.GetValueString(RowDataPtr, 2u);
					return CoverSpritePointer; 
                }
            }
        	public string BGMEvent
            {
                get 
                { 
                    if (BGMEventPointer == null)
							BGMEventPointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
					return BGMEventPointer; 
                }
            }
        	public string Comment
            {
                get 
                { 
                    if (CommentPointer == null)
					{		
						// Column 4 holds an index into the shared string pool rather than the text
						// itself, so the text is resolved through StringPoolManager.
						uint sidx = RowDataProxy.GetValueUInt(RowDataPtr, 4u);
						CommentPointer = MSingleton<StringPoolManager>.singleton.GetString(sidx);
					}
					return CommentPointer; 
                }
            }
        	public string CoverAtlas
            {
                get 
                { 
                    if (CoverAtlasPointer == null)
							CoverAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 5u);
					return CoverAtlasPointer; 
                }
            }
           
            /// <summary>
            /// Backing caches for the getters. For the string fields, null means not read yet, so a
            /// column whose read gives null is fetched again on the next access.
            /// </summary>
            private uint? IdPointer;
            private string BGMNamePointer;
            private string CoverSpritePointer;
            private string BGMEventPointer;
            private string CommentPointer;
            private string CoverAtlasPointer;
   
            private TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Only the row handle is fetched here. Column values are read lazily by the
                // getters.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }
	}
}
