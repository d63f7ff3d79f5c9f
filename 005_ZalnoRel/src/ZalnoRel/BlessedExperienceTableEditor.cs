/*
 * Serves the rows of the table named by FileName as lazily built RowData objects from one shared
 * instance. Lookups go either by row position through the two indexers or by int ID through
 * GetByID, which first converts the ID to a position with TableDataProxy. Built rows and the
 * column values they read are cached until OnClear drops the row array.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BlessedExperienceTableEditor : IMCppEditorTable
    {

        private static readonly BlessedExperienceTableEditor _singleton = new BlessedExperienceTableEditor();

        public static BlessedExperienceTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Each element is created on demand by the uint indexer and is not replaced until OnClear.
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
                // Negative positions are logged through MDebug and produce null rather than an
                // exception.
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
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                // Allocation waits until a row is actually requested, so a table that is never
                // indexed holds no array.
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
                return "BlessedExperienceTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // Returns null for an empty table without querying the key.
            if (Size == 0)
            return null;

			// A row id below zero from the lookup is treated as a missing key.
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
            /// The getters read fixed columns: 0 ID, 1 ExchangeType, 2 Level, and 3 to 6 for the
            /// four string values.
            /// </summary>
            System.Nullable<int> IDPointer;

            /// <summary>
            /// Stores only the row handle; each column is read the first time its getter runs.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    if(IDPointer == null)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);
					}
                    // Int columns are cached in nullable fields, so a stored value of 0 still
                    // counts as already read.
                    return IDPointer.Value;
                }

            }

            System.Nullable<int> ExchangeTypePointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public int ExchangeType
            {
                get
                {
                    if(ExchangeTypePointer == null)
					{
						ExchangeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,1);
					}
                    return ExchangeTypePointer.Value;
                }

            }

            System.Nullable<int> LevelPointer;

            public int Level
            {
                get
                {
                    if(LevelPointer == null)
					{
						LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,2);
					}
                    return LevelPointer.Value;
                }

            }

            string ExchangeBaseNumPointer;

            public string ExchangeBaseNum
            {
                get
                {
                    if(ExchangeBaseNumPointer == null)
					{
						// Columns 3 to 6 are returned as raw strings; this class does no parsing
						// of their contents.
						ExchangeBaseNumPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,3);
					}
                    return ExchangeBaseNumPointer;
                }

            }

            string ExchangeJobNumPointer;

            public string ExchangeJobNum
            {
                get
                {
                    if(ExchangeJobNumPointer == null)
					{
						ExchangeJobNumPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,4);
					}
                    return ExchangeJobNumPointer;
                }

            }

            string BaseMinimumExperiencePointer;

            public string BaseMinimumExperience
            {
                get
                {
                    if(BaseMinimumExperiencePointer == null)
					{
						BaseMinimumExperiencePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,5);
					}
                    return BaseMinimumExperiencePointer;
                }

            }

            string JobMinimumExperiencePointer;

            public string JobMinimumExperience
            {
                get
                {
                    if(JobMinimumExperiencePointer == null)
					{
						// A null string from the row is not cached, so the read would repeat on
						// each access.
						JobMinimumExperiencePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,6);
					}
                    return JobMinimumExperiencePointer;
                }

            }
        }
    }
}
