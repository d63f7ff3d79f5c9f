/*
 * Reads rows of the table named by FileName through one shared instance, returning cached RowData
 * objects by position or by int Id. Positions are bounds-checked and logged through MDebug on
 * failure. Rows and their column values are read from the table on first use and kept until
 * OnClear.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BlackCurtainTableEditor : IMCppEditorTable
    {

        private static readonly BlackCurtainTableEditor _singleton = new BlackCurtainTableEditor();

        public static BlackCurtainTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Indexed by row position; reset to null by OnClear.
        /// </summary>
        private RowData[] _rows;
		
        private void InitRows()
        {
            if (_rows != null )
            return;
            uint size = Size;
            _rows = new RowData[size];
        }
		
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // Example: this[-3] logs "BlackCurtainTable get idx[-3] < 0" and returns null
                    // instead of throwing.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                    return null;
                }
                return this[(uint)idx];
            }

        }
		
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    // Indexes equal to or above Size log and return null; this includes every
                    // index of an empty table.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
					InitRows();
					
                var result = _rows[idx];
                if (result == null)
                {
                    result = new RowData(idx, tableDataPtr);
                    _rows[idx] = result;
                }
                return result;
            }
        
        }

        public override string FileName
        {
            get
            {
                return "BlackCurtainTable";
            }
        }

        public override void OnClear()
        {
            // Dropping the cache first means rows are rebuilt from whatever table data is loaded
            // next.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            if (Size == 0)
            return null;

			int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }

        public class RowData
        {

            /// <summary>
            /// The getters read a fixed column layout: 0 Id, 1 Content, 2 Time. Reordering the
            /// table's columns would change what each getter returns.
            /// </summary>
            System.Nullable<int> IdPointer;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Only the row handle is fetched here; columns are read lazily by the getters
                // below.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Id
            {
                get
                {
                    if(IdPointer == null)
					{
						IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);
					}
                    return IdPointer.Value;
                }

            }

            string ContentPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public string Content
            {
                get
                {
                    if(ContentPointer == null)
					{
						// Column 1 is read directly as a string; a null result stays uncached and
						// is read again next time.
						ContentPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,1);
					}
                    return ContentPointer;
                }

            }

            System.Nullable<float> TimePointer;

            public float Time
            {
                get
                {
                    if(TimePointer == null)
					{
						TimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr,2);
					}
                    return TimePointer.Value;
                }

            }
        }
    }
}
