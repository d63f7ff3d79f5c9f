/*
 * Exposes the WorldEventTable through one shared instance whose rows are read from a native table
 * handle held by the base class. GetByID looks up an unsigned key with the native uint search,
 * then goes through the bounds-checked indexers, which build the row cache and each RowData on
 * first use. Each wrapper property reads its column once and keeps it: numeric columns in
 * nullables, TriggerType as a sequence list, plain strings directly, and WorldDes through the
 * string pool. OnClear drops the cache so rows are rebuilt on the next access.
 */
using System;
using MoonCommonLib;



namespace ZalnoRel{
public class WorldEventTableEditor : IMCppEditorTable
{
    private static readonly WorldEventTableEditor _singleton = new WorldEventTableEditor();

    public static WorldEventTableEditor singleton
    {
        get { return _singleton; }
    }

    public override string FileName
    {
        get {return "WorldEventTable";}
    }

    /// <summary>
    /// Lazily allocated with one slot per row, and cleared by OnClear.
    /// </summary>
    private RowData[] _rows = null;

    private void InitRows()
    {
        if (_rows != null) {
        return;
        }
        uint allrow_count = Size;
        _rows = new RowData[allrow_count];
    }

    public RowData this[int idx]
    {
        get
        {
            if(idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }

    /// <summary>
    /// The bounds check comes first, so when Size is 0 every index is rejected before InitRows
    /// would allocate an empty array.
    /// </summary>
    public RowData this[uint idx]
    {
        get
        {
            if (idx >= Size)
            {
	        MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	        return null;
            }
            if (_rows == null) {
                InitRows();
            }
            if (_rows[idx] == null) {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
         }
    }

    public override void OnClear()
    {
	_rows = null;
        base.OnClear();
    }

    /// <summary>
    /// Takes a uint key and searches with GetRowIDByUINT. A negative row index means the ID is
    /// absent and yields null; any other index is checked again by the int indexer.
    /// </summary>
    public RowData GetByID(uint key)
    {
        if (Size == 0)
	{
	return null;
	}
	int index = ROGameLibs.TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
	if (index >= 0)
	{
	    return this[index];
	}
       return null;
    }

    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        #region property
        /// <summary>
        /// Unsigned columns use nullable uint caches, so a stored 0 is still read only once.
        /// </summary>
        private UInt32? IDPointer = null;
			public UInt32 ID
			{
				get
				{
					if(!IDPointer.HasValue)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 0);
					}
					return  IDPointer.Value;
				}
			}

        private Int32? EventLevelPointer = null;
			public Int32 EventLevel
			{
				get
				{
					if(!EventLevelPointer.HasValue)
					{
						EventLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
					}
					return  EventLevelPointer.Value;
				}
			}

        /// <summary>
        /// Column 2 is wrapped as a UIntSequenceVector and converted to an MSeqList once. Later
        /// reads return that same list.
        /// </summary>
        private MSeqList<UInt32> TriggerTypePointer = null;
			public MSeqList<UInt32> TriggerType
			{
				get
				{
					if(TriggerTypePointer == null)
					{
						TriggerTypePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.UIntSequenceVector(ROGameLibs.RowDataProxy.GetValueUIntSequenceVector(this.RowDataPtr, 2)));
					}
					return  TriggerTypePointer;
				}
			}

        private UInt32? LinkTaskIDPointer = null;
			public UInt32 LinkTaskID
			{
				get
				{
					if(!LinkTaskIDPointer.HasValue)
					{
						LinkTaskIDPointer = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 3);
					}
					return  LinkTaskIDPointer.Value;
				}
			}

        private UInt32? EventBaseAwardPointer = null;
			public UInt32 EventBaseAward
			{
				get
				{
					if(!EventBaseAwardPointer.HasValue)
					{
						EventBaseAwardPointer = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 4);
					}
					return  EventBaseAwardPointer.Value;
				}
			}

        private UInt32? EventAdditionalAwardPointer = null;
			public UInt32 EventAdditionalAward
			{
				get
				{
					if(!EventAdditionalAwardPointer.HasValue)
					{
						EventAdditionalAwardPointer = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 5);
					}
					return  EventAdditionalAwardPointer.Value;
				}
			}

        /// <summary>
        /// Plain string columns are read directly. Because null marks an unread column, a null from
        /// GetValueString is fetched again on every access.
        /// </summary>
        private String WorldAtlasPointer = null;
			public String WorldAtlas
			{
				get
				{
					if(WorldAtlasPointer == null)
					{
					WorldAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 6);
					}
					return  WorldAtlasPointer;
				}
			}

        private String WorldIconPointer = null;
			public String WorldIcon
			{
				get
				{
					if(WorldIconPointer == null)
					{
					WorldIconPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 7);
					}
					return  WorldIconPointer;
				}
			}

        private String RecommendLevelPointer = null;
			public String RecommendLevel
			{
				get
				{
					if(RecommendLevelPointer == null)
					{
					RecommendLevelPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 8);
					}
					return  RecommendLevelPointer;
				}
			}

        /// <summary>
        /// Column 9 stores a uint string id, not text. The id is resolved through StringPoolManager
        /// and the resulting string is cached.
        /// </summary>
        private String WorldDesPointer = null;
			public String WorldDes
			{
				get
				{
					if(WorldDesPointer == null)
					{
					UInt32 WorldDesStrId = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 9);
					WorldDesPointer = MSingleton<StringPoolManager>.singleton.GetString(WorldDesStrId);
					}
					return  WorldDesPointer;
				}
			}
        #endregion
    }
}
}
