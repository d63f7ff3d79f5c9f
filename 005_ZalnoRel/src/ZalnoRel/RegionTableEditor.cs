/*
 * Exposes the region table as a shared instance that wraps native table rows in cached RowData
 * objects. GetByRegionId maps an integer key to a row position and reads it through the int
 * indexer, which checks the sign and hands over to the uint indexer for the range check and
 * caching. Each row reads only two int columns, 0 and 1, each on first use.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    	/// <summary>
	/// 指用于被其他表策划的格式表 row:1-6, column:1-3.
	/// </summary>
    public class RegionTableEditor : IMCppEditorTable
    {	
    #region SINGLETON

    	/// <summary>
    	/// One instance for the whole program, built at type initialisation.
    	/// </summary>
    	private static readonly RegionTableEditor _singleton = new RegionTableEditor();
        public static RegionTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

	#endregion

	#region INIT_ROWS
        /// <summary>
        /// Row cache by position; null before the first in-range read and after OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Sized from Size when first needed; an existing cache is left as is.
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

        /// return RegionTableEditor.RowData.
        public RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and return null before the uint cast.
                if (idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// return RegionTableEditor.RowData.
        public RowData this[uint idx]
        {
            get
            {
                // A position equal to Size or beyond is logged and returns null without creating
                // the cache.
                if (idx >= Size)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

              	// Wraps the row on first read; later reads share it.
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
                return "RegionTable";
            }
        }

        /// <summary>
        /// Clears cached rows so that later reads rebuild them from tableDataPtr.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
	#endregion
		#region PRIMARY_KEY
        public RowData GetByRegionId(int key)
        {
            // An empty table gives null without calling the lookup; a negative lookup result also
            // gives null.
            if (Size == 0) return null;
            int rowIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
            {
                return this[rowIndex];
            }
            return null;
        }

        #endregion
        /// <summary>
        /// 指用于被其他表策划的格式表 one row.
        /// </summary>
        public class RowData
        {
            #region Properties
            /// <summary>
            /// Native row handle looked up once in the constructor.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Null until column 0 is first read; the value is cached after that.
            /// </summary>
            private int? RegionIdPointer;

            /// <summary>
            /// fin_region_id【主键】大区ID
            /// </summary>
            public int RegionId
            { 
                get 
                {
                    if (RegionIdPointer == null)
                        RegionIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)RegionIdPointer; 
                }
            }

            private int? ElfOpenLevelPointer;

            /// <summary>
            /// fin_elf_open_level精灵解锁的等级
            /// </summary>
            public int ElfOpenLevel
            { 
                get 
                {
                    // Column 1 is fetched on first read and cached like the key.
                    if (ElfOpenLevelPointer == null)
                        ElfOpenLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return (int)ElfOpenLevelPointer; 
                }
            }



            #endregion
        }
	} // ZalnoRel
}
