/*
 * Exposes the table named by FileName as lazily created rows behind one shared instance. GetByID
 * maps an int key to a row position. The uint indexer bound-checks that position, allocates the
 * cache on first use and builds the RowData once. RowData reads an int, an int sequence, a uint
 * and a uint vector on demand, caching each after its first read. OnClear discards the row cache.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BattleGroundLvRangeTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// Per-row cache of wrappers, sized from Size when first needed.
        /// </summary>
        private RowData[] _rows;
        public static BattleGroundLvRangeTableEditor singleton
        {
            get { return _singleton; }
        }
        /// <summary>
        /// Created during type initialization. All callers share this instance and its cache.
        /// </summary>
        private static readonly BattleGroundLvRangeTableEditor _singleton = new BattleGroundLvRangeTableEditor();
        private void InitRows()
        {
            if(_rows != null)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this [int idx]
        {
            get
            {
                // Negative positions are logged and give null.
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
                // The Size check comes before the cache is allocated or indexed, so bad positions
                // never reach the array.
                if(idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // Only the first read of a position creates its RowData, and later reads reuse it.
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get { return "BattleGroundLvRangeTable"; }
        }
       
        public override void OnClear()
        {
            // The cache is rebuilt from the current Size on the next indexed access.
            _rows = null;
            base.OnClear();
		}
		public RowData GetByID(int key)
        {
            // Returns null for an empty table without calling the lookup.
            if (Size == 0)
                return null;
            var lookup = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative result means no row has the key.
            if (lookup >= 0)
            {
                return this[lookup];
            }
            return null;
        }
        public class RowData
        {
    
        	public int ID
            {
                get 
                { 
                    if (!IDPointer.HasValue) 
							IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					return IDPointer.Value; 
                }
            }
        	public MSeq<int> Scenes
            {
                get 
                { 
                    // Column 1 is an int sequence, converted once to an MSeq<int> that later reads
                    // return unchanged.
                    if (ScenesPointer == null)
							ScenesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1u)));
					return ScenesPointer; 
                }
            }
        	public uint Type
            {
                get 
                { 
                    // Type in column 2 is read as a uint and cached in a nullable field.
                    if (!TypePointer.HasValue) 
							TypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 2u);
					return TypePointer.Value; 
                }
            }
        	public uint[] Dungeons
            {
                get 
                { 
                    // Column 3 is a native uint vector, copied once into a uint[] and then cached.
                    if (DungeonsPointer == null)
							DungeonsPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 3u)));
					return DungeonsPointer; 
                }
            }
           
            private int? IDPointer;
            /// <summary>
            /// The reference-type caches start null, so the first getter call does the conversion.
            /// </summary>
            private MSeq<int> ScenesPointer = null;
            private uint? TypePointer;
            private uint[] DungeonsPointer = null;
   
            private TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The constructor stores only the row handle, and the getters read the columns
                // lazily.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }
	}
}
