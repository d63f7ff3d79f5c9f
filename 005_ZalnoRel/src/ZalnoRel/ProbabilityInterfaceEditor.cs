/*
 * Gives lazy, cached access to the rows of the table named "ProbabilityInterface" through a shared
 * singleton. Rows are reached by position through the indexers or by integer key through
 * GetByInterfaceID, which maps the key to a position and reuses the cached indexer. Each RowData
 * reads its columns on first access; most text columns are string-pool ids resolved through
 * StringPoolManager.
 */
using ROGameLibs;
using MoonCommonLib;


namespace ZalnoRel
{
    //auto generate,DONT EDIT!!!
    public class ProbabilityInterfaceEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row wrapper cache indexed by position; it stays null until needed and is reset by
        /// OnClear.
        /// </summary>
        private ProbabilityInterfaceEditor.RowData[] _rows = null;

        private static readonly ProbabilityInterfaceEditor _singleton = new ProbabilityInterfaceEditor();
        public static ProbabilityInterfaceEditor singleton
        {
            get { return _singleton; }
        }
        
        /// <summary>
        /// Sizes the cache to the current Size; an existing cache is left as it is.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
            {
                return;
            }

            var maxSize = this.Size;
            _rows = new RowData[maxSize];
        }

        /// <summary>
        /// Negative indexes are logged and return null before the cast to uint.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Only positions below Size are served. Others are logged and return null, and each
        /// in-range row is wrapped once and reused.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if(idx < this.Size)
                {
                    if(_rows == null)
                    {
                        this.InitRows();
                    }
                    if(_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                return null;
			}
        }

        public override string FileName
        {
            get
            {
                return "ProbabilityInterface";
            }
        }

        /// <summary>
        /// Drops the row cache before the base clear so no earlier wrapper is returned afterwards.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

		/// <summary>
		/// Key lookup: null for an empty table or a negative row id from the proxy. Otherwise the
		/// row comes from the int indexer and its checks.
		/// </summary>
		public RowData GetByInterfaceID(int key)
        {
            if(this.Size == 0)
            {
                return null;
            }
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowID >= 0)
            {
                return this[rowID];
            }
            return null;
        }

        /// <summary>
        /// One row; each column is read once on first access and kept in its field.
        /// </summary>
        public class RowData
        {
            private int? InterfaceIDPointer = null;
            private string ButtonNamePointer = null;
            private string ProbabilityInstructionsPointer = null;
            private string URLDescribePointer = null;
            private string ProbabilityURLPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            public int InterfaceID
            {
                get
                {
                    if(InterfaceIDPointer.HasValue == false)
                    {
                        InterfaceIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return InterfaceIDPointer.Value;
                }
            }

            public string ButtonName
            {
                get
                {
                    if(ButtonNamePointer == null)
                    {
                        // Columns 1 to 3 hold uint string-pool ids; each is resolved to text on
                        // first read and cached.
                        uint strID = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ButtonNamePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }
                    return ButtonNamePointer;
                }
            }

            public string ProbabilityInstructions
            {
                get
                {
                    if(ProbabilityInstructionsPointer == null)
                    {
                        uint strID = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        ProbabilityInstructionsPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }
                    return ProbabilityInstructionsPointer;
                }
            }

            public string URLDescribe
            {
                get
                {
                    if(URLDescribePointer == null)
                    {
                        uint strID = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        URLDescribePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }
                    return URLDescribePointer;
                }
            }

            public string ProbabilityURL
            {
                get
                {
                    if(ProbabilityURLPointer == null)
                    {
                        // Column 4 is read directly as a string, not through the string pool.
                        ProbabilityURLPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return ProbabilityURLPointer;
                }
            }
        };
    };
};
