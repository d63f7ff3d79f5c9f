// Auto generated

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Wraps EventTable rows with the same lazy row cache, range-checked indexers and int-key
    /// GetByID lookup. Each row reads four int columns and one int sequence column.
    /// </summary>
    public class EventTable : IMCppTable
    {
		/// <summary>
		/// Shared instance whose Size the row getters check against.
		/// </summary>
		private static readonly EventTable _singleton = new EventTable();
		public static EventTable singleton
		{
			get
			{
				return _singleton;
			}
		}

        /// <summary>
        /// Per-row cache of wrappers, allocated on first valid access and discarded by OnClear.
        /// </summary>
        private EventTable.RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) return;
            // If the game is not in running mode and the table is not loaded, the file is read
            // before the array is sized.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new EventTable.RowData[size];
        }
        
        public EventTable.RowData this[int idx]
        {
            get
            {
                // A negative index is logged and null returned, because casting it to uint would
                // wrap, for example -2 to 4294967294.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                
                return this[((uint)idx)];
            }
        }
        
        public EventTable.RowData this[uint idx]
        {
            get
            {
                // With Size 3, indexes 0, 1 and 2 return rows and 3 or more log an error and
                // return null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // A wrapper is created once per row, so repeated lookups share the same column
                    // caches.
                    if (_rows[idx] == null)
                    {			
                        _rows[idx] = new EventTable.RowData((uint)idx, tableDataPtr);
                    }
                    
                    return _rows[idx];
                }
                
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);   
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "EventTable"; 
            }
        }

        public override void OnClear()
        {
            // Clearing here makes the next indexer call allocate a new array from the current
            // Size.
            _rows = null;
            base.OnClear();
        }

		/// <summary>
        /// const的找id方法
        /// </summary>
        public EventTable.RowData GetByID(int key)
        {
            // Empty tables return null before any native lookup.
            if(Size == 0)
            {
                return null;
            }

            // Maps the ID to a row position. A negative value means not found.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(idx >= 0)
            {
                return this[idx];
            }
            
            return null;
        }
        

        /// <summary>
        /// Reads columns 0 to 4 of one row. Each getter fills its private field on the first call
        /// and returns the cached value afterwards.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            private uint _rowNum = 0;

            /// <summary>
            /// Nullable fields mark columns that have not been read, so a stored 0 still counts as
            /// cached.
            /// </summary>
            private int?   IDPointer = null;

            private int?   EventTypePointer = null;

            private MoonCommonLib.MSeq<int>  EventTimePointer = null;

            private int?   EventScenePointer = null;

            private int?   TargetIDPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            ///  ID 
            /// </summary>
            public int ID
            {
                get
                {
                    if(EventTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }

                    // The out-of-range check above only logs; column 0 is still read and cached.
                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer;
                }
            }

            /// <summary>
            ///  类型 
            /// </summary>
            public int EventType
            {
                get
                {
                    if(EventTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EventType out of index, rowNum={0}", _rowNum);
                    }

                    // Column 1, read as a plain int.
                    if (EventTypePointer == null)
                        EventTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (int)EventTypePointer;
                }
            }

            public MoonCommonLib.MSeq<int> EventTime
            {
                get
                {
                    if(EventTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EventTime out of index, rowNum={0}", _rowNum);
                    }

                    // Column 2 is an int sequence, converted into an MSeq<int> and cached like the
                    // other columns.
                    if (EventTimePointer == null)
                        EventTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    return EventTimePointer;
                }
            }

            public int EventScene
            {
                get
                {
                    if(EventTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EventScene out of index, rowNum={0}", _rowNum);
                    }

                    // Column 3, read as a plain int.
                    if (EventScenePointer == null)
                        EventScenePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)EventScenePointer;
                }
            }

            /// <summary>
            ///  目标ID 
            /// </summary>
            public int TargetID
            {
                get
                {
                    if(EventTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TargetID out of index, rowNum={0}", _rowNum);
                    }

                    // Column 4, the last column this row reads.
                    if (TargetIDPointer == null)
                        TargetIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (int)TargetIDPointer;
                }
            }
            }
        }
    }
