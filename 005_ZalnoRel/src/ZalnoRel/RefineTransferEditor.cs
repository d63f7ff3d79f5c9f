/*
 * Exposes the refine-transfer table as a shared single instance over native table data, wrapping
 * rows in RowData objects as they are first requested. Rows are reached by position through the
 * two indexers, or by key through GetByRefineLv, which maps the key to a position and reads
 * through the int indexer. The int indexer rejects negative positions, and the uint indexer checks
 * the range and fills the _rows cache. Each RowData reads columns 0 to 6 from its native row on
 * first use, and OnClear throws the cached rows away.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    	/// <summary>
	/// 精炼位转换表 row:1-数量, column:1-7.
	/// </summary>
    public class RefineTransferEditor : IMCppEditorTable
    {	
    #region SINGLETON

    	/// <summary>
    	/// Created once at type initialisation and shared by all callers together with its row
    	/// cache.
    	/// </summary>
    	private static readonly RefineTransferEditor _singleton = new RefineTransferEditor();
        public static RefineTransferEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

	#endregion

	#region INIT_ROWS
        /// <summary>
        /// Row wrappers by position; null slots are rows not yet read, and the whole array is null
        /// before the first in-range read or after OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Takes its length from Size when first called; later calls leave an existing cache
        /// untouched.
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

        /// return RefineTransferEditor.RowData.
        public RowData this[int idx]
        {
            get
            {
                // A negative position would wrap when cast to uint, so it is logged here and
                // answered with null.
                if (idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// return RefineTransferEditor.RowData.
        public RowData this[uint idx]
        {
            get
            {
                // Positions at or above Size are logged and return null before anything is
                // allocated; with 4 rows, 3 is the last valid index.
                if (idx >= Size)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

              	// Each row is created once per cache, so later reads get the same object and its
              	// cached columns.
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
                return "RefineTransfer";
            }
        }

        /// <summary>
        /// Resets the cache before the base clear; rows are rebuilt from tableDataPtr on the next
        /// read.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
	#endregion
		#region PRIMARY_KEY
        public RowData GetByRefineLv(int key)
        {
            // Returns null for an empty table without querying the native lookup.
            if (Size == 0) return null;
            // Finds the row whose integer key matches; a negative result is handled as "not
            // found".
            int rowIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
            {
                // Reads through the int indexer, so the looked-up row is still range-checked and
                // cached.
                return this[rowIndex];
            }
            return null;
        }

        #endregion
        /// <summary>
        /// 精炼位转换表 one row.
        /// </summary>
        public class RowData
        {
            #region Properties
            /// <summary>
            /// Native row handle set once in the constructor and used by every getter.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Nullable cache: null until column 0 is first read, which also keeps a stored 0
            /// distinct from "unread".
            /// </summary>
            private int? RefineLvPointer;

            /// <summary>
            /// 【主键】【客户端使用】精炼位置
            /// </summary>
            public int RefineLv
            { 
                get 
                {
                    if (RefineLvPointer == null)
                        RefineLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)RefineLvPointer; 
                }
            }

            private MoonCommonLib.MSeqList<int> WeaponConsumePointer;

            /// <summary>
            /// 【客户端使用】[组]武装消耗
            /// </summary>
            public MoonCommonLib.MSeqList<int> WeaponConsume
            { 
                get 
                {
                    // Column 1 is a list of int groups turned into an MSeqList on first read;
                    // OtherConsume (column 2) and SealConsume (column 6) follow the same steps.
                    if (WeaponConsumePointer == null)
                        WeaponConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return (MoonCommonLib.MSeqList<int>)WeaponConsumePointer; 
                }
            }

            private MoonCommonLib.MSeqList<int> OtherConsumePointer;

            /// <summary>
            /// 【客户端使用】[组]其他材料消耗
            /// </summary>
            public MoonCommonLib.MSeqList<int> OtherConsume
            { 
                get 
                {
                    if (OtherConsumePointer == null)
                        OtherConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return (MoonCommonLib.MSeqList<int>)OtherConsumePointer; 
                }
            }

            private MoonCommonLib.MSeq<int> PerfectConsumePointer;

            /// <summary>
            /// 【客户端使用】{组}完美精炼消耗
            /// </summary>
            public MoonCommonLib.MSeq<int> PerfectConsume
            { 
                get 
                {
                    // Column 3 is one int sequence and becomes an MSeq<int>.
                    if (PerfectConsumePointer == null)
                        PerfectConsumePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    return (MoonCommonLib.MSeq<int>)PerfectConsumePointer; 
                }
            }

            private int? ReduceLvPointer;

            /// <summary>
            /// 【客户端使用】删除等级
            /// </summary>
            public int ReduceLv
            { 
                get 
                {
                    // Columns 4 and 5 are ints read once and cached.
                    if (ReduceLvPointer == null)
                        ReduceLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (int)ReduceLvPointer; 
                }
            }

            private int? ExperiencePointer;

            /// <summary>
            /// 【客户端使用】总计武装经验
            /// </summary>
            public int Experience
            { 
                get 
                {
                    if (ExperiencePointer == null)
                        ExperiencePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return (int)ExperiencePointer; 
                }
            }

            private MoonCommonLib.MSeqList<int> SealConsumePointer;

            /// <summary>
            /// 【客户端使用】[组]烙印消耗
            /// </summary>
            public MoonCommonLib.MSeqList<int> SealConsume
            { 
                get 
                {
                    if (SealConsumePointer == null)
                        SealConsumePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                    return (MoonCommonLib.MSeqList<int>)SealConsumePointer; 
                }
            }



            #endregion
        }
	} // ZalnoRel
}
