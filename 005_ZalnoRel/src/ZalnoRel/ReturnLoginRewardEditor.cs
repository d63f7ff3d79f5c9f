/*
 * Exposes the return-login reward table as one shared instance, wrapping native rows in RowData
 * objects that are cached by position. GetByID converts an integer key to a row position and reads
 * through the int indexer, which rejects negative values and defers to the uint indexer for the
 * range check and lazy caching. Each RowData reads a column only on first use, choosing columns by
 * explicit index rather than by the order the properties are declared. OnClear discards the cached
 * rows.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    	/// <summary>
	/// 回归登录奖励 row:1-1000, column:1-6.
	/// </summary>
    public class ReturnLoginRewardEditor : IMCppEditorTable
    {	
    #region SINGLETON

    	/// <summary>
    	/// Shared instance created at type initialisation.
    	/// </summary>
    	private static readonly ReturnLoginRewardEditor _singleton = new ReturnLoginRewardEditor();
        public static ReturnLoginRewardEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

	#endregion

	#region INIT_ROWS
        /// <summary>
        /// Cached rows by position; allocated on the first in-range read and reset by OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Allocates at the row count Size reports at that time; it is a no-op if the cache exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint size = Size;
            _rows = new RowData[size];
        }

	#endregion

	#region INDEXER

        /// return ReturnLoginRewardEditor.RowData.
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and answered with null, because the cast below
                // would wrap them.
                if (idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// return ReturnLoginRewardEditor.RowData.
        public RowData this[uint idx]
        {
            get
            {
                // Indexes at or above Size are logged and return null; for example, with 1000
                // rows, 999 is the last valid one.
                if (idx >= Size)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

              	// Each position is wrapped once; later reads return the same RowData.
              	if (_rows[idx] == null)
              	{
              	    _rows[idx] = new RowData(idx, tableDataPtr);    
              	}
                return _rows[idx];
            }
        }

	#endregion

	#region PUBLIC_OVERRIDE_METHODS

        /// TableFileName.
        public override string FileName
        {
            get
            {
                return "ReturnLoginReward";
            }
        }

        /// <summary>
        /// Empties the cache so that the next read builds new rows from tableDataPtr.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
	#endregion
		#region PRIMARY_KEY
        public RowData GetByID(int key)
        {
            // Empty tables return null without calling the native lookup.
            if (Size == 0) return null;
            // A negative row index from the key lookup means no match and gives null.
            int rowIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
            {
                return this[rowIndex];
            }
            return null;
        }

        #endregion
        /// <summary>
        /// 回归登录奖励 one row.
        /// </summary>
        public class RowData
        {
            #region Properties
            /// <summary>
            /// Native row handle, resolved once and used by each getter.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Column 0 is read on first access and kept in the nullable.
            /// </summary>
            private int? IDPointer;

            /// <summary>
            /// 【主键】回归类型ID
            /// </summary>
            public int ID
            { 
                get 
                {
                    if (IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer; 
                }
            }

            private int? LoginTypePointer;

            /// <summary>
            /// 【Use】进度值类型（1. 首次登录  2.连续登录天数）
            /// </summary>
            public int LoginType
            { 
                get 
                {
                    // LoginType reads column 2, not column 1. Column 1 belongs to SumDay further
                    // down.
                    if (LoginTypePointer == null)
                        LoginTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return (int)LoginTypePointer; 
                }
            }

            private int? DayPointer;

            /// <summary>
            /// 【Use】完成天数
            /// </summary>
            public int Day
            { 
                get 
                {
                    // Day comes from column 3.
                    if (DayPointer == null)
                        DayPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)DayPointer; 
                }
            }

            private int[] SumDayPointer;

            /// <summary>
            /// [组]累计天数条件
            /// </summary>
            public int[] SumDay
            { 
                get 
                {
                    // SumDay reads column 1 into an int array once and returns that same array
                    // afterwards.
                    if (SumDayPointer == null)
                        SumDayPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return (int[])SumDayPointer; 
                }
            }

            private int[] SumDayAwardPointer;

            /// <summary>
            /// [组]累计天数奖励格式{id|num}
            /// </summary>
            public int[] SumDayAward
            { 
                get 
                {
                    // SumDayAward reads column 5, while DayAward below reads column 4. Changing a
                    // column index here changes which array a caller gets.
                    if (SumDayAwardPointer == null)
                        SumDayAwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    return (int[])SumDayAwardPointer; 
                }
            }

            private int[] DayAwardPointer;

            /// <summary>
            /// [组]每日奖励格式{id|num}
            /// </summary>
            public int[] DayAward
            { 
                get 
                {
                    // Column 4 is converted to an int array on first read and cached.
                    if (DayAwardPointer == null)
                        DayAwardPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    return (int[])DayAwardPointer; 
                }
            }



            #endregion
        }
	} // ZalnoRel
}
