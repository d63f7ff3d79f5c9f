/*
 * Provides cached, typed access to the rows of the table named by FileName via one shared
 * instance. TableDataProxy maps a uint ID to a row position, which is then resolved through the
 * position indexer. That indexer builds each RowData once and keeps it in _rows until OnClear.
 * Each row exposes its ID and an array of strings resolved from the string pool.
 */
using System;
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BlackWordEditor : IMCppEditorTable
    {

        private static readonly BlackWordEditor _singleton = new BlackWordEditor();

        public static BlackWordEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows;
		
        /// <summary>
        /// Reached only when _rows is null, and sized from Size at that time.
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
                return this[(uint)idx];
            }

        }
		
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    // The message names the table, the bad index and the current Size, for example
                    // "BlackWord get idx[9] >= size[9]".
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
                return "BlackWord";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(uint key)
        {
            // With no rows, the key lookup is skipped and null is returned.
            if (Size == 0)
            return null;

			int row = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (row >= 0)
            {
                // row is non-negative here, so the int indexer passes it straight to the uint
                // indexer.
                return this[row];
            }
            return null;
        }

        public class RowData
        {

            System.Nullable<uint> IDPointer;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public uint ID
            {
                get
                {
                    if(IDPointer == null)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr,0);
					}
                    return IDPointer.Value;
                }

            }

            string[] ContextPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public string[] Context
            {
                get
                {
                    if(ContextPointer == null)
					{
						// Column 1 is a vector of string-pool keys. Each key is turned into text
						// by StringPoolManager, keeping order, so a three-key vector gives a
						// three-element array. The result array is always non-null, even for zero
						// keys, so it is cached after the first read.
						uint[] intern_Context = ROGameLibs.Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,1)));
						ContextPointer = new string[intern_Context.Length];
						for (int i = 0; i < intern_Context.Length; i ++)
						{
						    string extern_Context = MSingleton<StringPoolManager>.singleton.GetString(intern_Context[i]);
						     ContextPointer[i] = extern_Context;
						}
					}
                    return ContextPointer;
                }

            }
        }
    }
}
