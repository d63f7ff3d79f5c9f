/*
 * Exposes the rows of the table named by FileName as RowData objects through a shared instance,
 * found by position or by an int Id. GetById maps the key to a position with TableDataProxy and
 * reuses the position indexer. Both paths therefore share the _rows cache, which is filled one row
 * at a time and emptied by OnClear.
 */
using System;
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BlackCurtainContentTableEditor : IMCppEditorTable
    {

        private static readonly BlackCurtainContentTableEditor _singleton = new BlackCurtainContentTableEditor();

        public static BlackCurtainContentTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows;
		
        /// <summary>
        /// Does nothing once the array exists, so the slots filled so far survive repeated calls.
        /// </summary>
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
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                    return null;
                }
                // Only non-negative values reach this cast, so the value is kept unchanged; the
                // uint indexer then checks the upper bound.
                return this[(uint)idx];
            }

        }
		
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
					InitRows();
					
                // The same RowData object is returned for a position until OnClear, so its cached
                // column values are shared by all callers.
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
                return "BlackCurtainContentTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            // An empty table skips the lookup and returns null.
            if (Size == 0)
            return null;

			// The key is an int here, so the INT lookup is used; a negative result yields null.
			int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }

        public class RowData
        {

            System.Nullable<int> IdPointer;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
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
						// Column 1 holds a string-pool key rather than the text. The text is
						// fetched from StringPoolManager once and cached, but a null result would
						// be looked up again on the next access.
						uint intern_Content = RowDataProxy.GetValueUInt(RowDataPtr,1);
						ContentPointer = MSingleton<StringPoolManager>.singleton.GetString(intern_Content);
					}
                    return ContentPointer;
                }

            }

            System.Nullable<int> CVPointer;

            public int CV
            {
                get
                {
                    if(CVPointer == null)
					{
						CVPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,2);
					}
                    return CVPointer.Value;
                }

            }

            System.Nullable<float> TimePointer;

            public float Time
            {
                get
                {
                    if(TimePointer == null)
					{
						TimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr,3);
					}
                    return TimePointer.Value;
                }

            }
        }
    }
}
