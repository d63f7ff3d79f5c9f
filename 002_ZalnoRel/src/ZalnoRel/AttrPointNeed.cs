/*
 * Gives shared singleton access to a two-column integer table keyed by Statpoint, read lazily from
 * a native table handle. GetByStatpoint converts a key into a row position and goes through the
 * int indexer, the uint indexer and InitRows, which sizes the _rows cache from Size on first use.
 * Row wrappers are created on demand and kept until OnClear drops the cache, and each one caches
 * its columns after the first read.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class AttrPointNeed : IMCppTable
    {
    	public static AttrPointNeed singleton
    	{
            get
            {
                return _singleton;
            }
    	}
        
        #region singleton
        private static readonly AttrPointNeed _singleton = new AttrPointNeed();
        #endregion
        #region Property
        /// <summary>
        /// Statpoint is column 0 and Pointneed is column 1 of the row handle fetched in the
        /// constructor.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            private uint _rowNum = 0;
			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			
            #region Statpoint
            //属性数量 对应属性配置列数
            private int? StatpointPointer = null;
            public int Statpoint
            {
                get
                {
                    if (AttrPointNeed.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Statpoint out of index, rowNum={0}", _rowNum);
                    // Null marks an unread column; once the field is filled, later reads skip the
                    // native call.
                    if (StatpointPointer == null)
                        StatpointPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return StatpointPointer.Value;
                }
            }
            #endregion
            #region Pointneed
            //属性点数需求 对应属性点数需求列数
            private int? PointneedPointer = null;
            public int Pointneed
            {
                get
                {
                    // Same out-of-range rule as Statpoint: log the error, then read anyway.
                    if (AttrPointNeed.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Pointneed out of index, rowNum={0}", _rowNum);
                    if (PointneedPointer == null)
                        PointneedPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return PointneedPointer.Value;
                }
            }
            #endregion
        }
        private AttrPointNeed.RowData[] _rows = null;
        public AttrPointNeed.RowData this[int idx]
        {
            get
            {
                // A negative int would become a large uint in the cast below, so it is logged and
                // answered with null first.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint) idx];
            }
            
        }

        public AttrPointNeed.RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Once built, a row's wrapper is reused, so all callers share its cached values.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Loading happens only outside game running mode, and only when IsLoaded is false.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
            {
                if (!IsLoaded)
                    MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get { return "AttrPointNeed"; }
        }
        
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion
        #region GetByStatpoint
        public RowData GetByStatpoint(int key)
        {
            // Returns null for an empty table, or after the lookup for a negative position; for
            // example, a key found at position 0 returns this[0].
            if (Size == 0)
                return null;
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }
        #endregion
    } 
}
