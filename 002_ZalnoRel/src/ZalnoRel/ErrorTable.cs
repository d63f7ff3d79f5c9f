// Auto generated

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Wraps ErrorTable rows, keyed by a string instead of an int. GetById maps the string to a row
    /// position, and the indexers create and cache one RowData per row until OnClear.
    /// </summary>
    public class ErrorTable : IMCppTable
    {
		private static readonly ErrorTable _singleton = new ErrorTable();
		public static ErrorTable singleton
		{
			get
			{
				return _singleton;
			}
		}

        /// <summary>
        /// Cache of RowData per row index, built on first valid access and set to null by OnClear.
        /// </summary>
        private ErrorTable.RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null) return;
            // Outside running mode an unloaded table is read from its file before the cache is
            // sized.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new ErrorTable.RowData[size];
        }
        
        public ErrorTable.RowData this[int idx]
        {
            get
            {
                // Negative indexes stop here and are not cast to uint, where -1 would become
                // 4294967295.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                
                return this[((uint)idx)];
            }
        }
        
        public ErrorTable.RowData this[uint idx]
        {
            get
            {
                // Indexes at or past Size log an error and return null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    if (_rows[idx] == null)
                    {			
                        _rows[idx] = new ErrorTable.RowData((uint)idx, tableDataPtr);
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
                return "ErrorTable"; 
            }
        }

        public override void OnClear()
        {
            // The next access rebuilds the cache against the current Size.
            _rows = null;
            base.OnClear();
        }

		/// <summary>
        /// const的找id方法
        /// </summary>
        public ErrorTable.RowData GetById(string key)
        {
            // With no rows, null is returned without a native lookup.
            if(Size == 0)
            {
                return null;
            }

            // The key is matched against the string key column. A negative result means no match,
            // and null is returned.
            int idx = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if(idx >= 0)
            {
                return this[idx];
            }
            
            return null;
        }
        

        /// <summary>
        /// Holds a row handle and two lazily read string columns.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            private uint _rowNum = 0;

            /// <summary>
            /// Null means column 0 has not been read yet.
            /// </summary>
            private string   IdPointer = null;

            private string  ValuePointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public string Id
            {
                get
                {
                    if(ErrorTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }

                    // Column 0 is read directly as a string. If the read gives null, the next get
                    // reads it again.
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    return IdPointer;
                }
            }

            /// <summary>
            ///  错误返回 
            /// </summary>
            public string Value
            {
                get
                {
                    if(ErrorTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
                    }

                    if (ValuePointer == null)
                    {
                        // Column 1 holds a string-pool id, so the text comes from
                        // StringPoolManager and not from the row itself.
                        var file = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ValuePointer = MSingleton<StringPoolManager>.singleton.GetString(file);
                    }

                    return ValuePointer;
                }
            }
            }
        }
    }
