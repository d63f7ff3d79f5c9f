/*
 * Gives access to the main UI table, held in native table data, through one shared instance. A row
 * is reached by row number through the indexers or by ID through GetById, which looks up the row
 * number in the native table and calls the indexer. The unsigned indexer checks the bound, creates
 * the row cache on first use and builds each RowData once. Most columns here are vectors: each is
 * turned into a managed array on first access, and that same array is returned on later calls.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    //<summary>
    //  Auto Generated.
    //  Don't modify it.
    //  Source Table: MainUiTable.tab
    //</summary>
    public class MainUiTable : IMCppTable
    {
        #region _singleton

        public static MainUiTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Shared by all callers, together with its row cache.
        /// </summary>
        private static readonly MainUiTable _singleton = new MainUiTable();

        #endregion _singleton

        /// <summary>
        /// Null until first indexed access. After that there is one slot per row, filled as rows
        /// are requested.
        /// </summary>
        private RowData[] _rows = null;
        //it's slow.
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }

            // Loading on demand happens only outside game running mode, and only if the table is
            // not loaded yet.
            if (false == MSingleton<MGameContext>.singleton.IsGameRunningMode &&
                false == this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            var size = this.Size;
			_rows = new RowData[size];
        }

		//idx must be the row number in the table and must be param in the ctor of RowData.
        public RowData this[int idx]
        {
            get
            {
				// Rejected before the uint cast, which would otherwise wrap -1 to a value far
				// above Size.
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

                return this[(uint)idx];
            }
        }

        public RowData this[System.UInt32 idx]
        {
            get
            {
                //can do some checkout.
                if (idx >= this.Size)
                {
                    // An index past the end is logged and gives null, not an exception.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }

                // Must run before the slot access below, which needs the array.
                if (null == _rows)
                {
                    InitRows();
                }

                if (null == _rows[idx])
                {
                    // The index is the row number passed to RowData, which binds to that native
                    // row.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return ("MainUiTable"); } }
        public override void OnClear()
        {
            // The next indexer call allocates a new array, so rows are built again from the
            // current table data.
            _rows = null;
            base.OnClear();
        }

		///<summary>
		///  主界面类型表
		///</summary>
		///<param name="Id">唯一索引ID</param>
        public MainUiTable.RowData GetById(int key)
        {
            // An empty table gives null at once.
            if (0 == Size)
            {
                return null;
            }
            // Looks up the row that holds this ID. Only a non-negative result is used as a row
            // number.
            var foundId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (foundId >= 0)
            {
                return this[ foundId ];
            }
            return null;
        }
	    

        /// <summary>
        /// Wraps one native row and keeps each column value after its first read.
        /// </summary>
        public class RowData
        {

            private TableDataRowValue RowDataPtr { get; set; }

			//行号是为了快速定位，当找到这一行的时候，就直接用这个写到对象指针里面了。
			//行号还可以在Debug的时候，用来检查数据访问越界。
            private System.UInt32 _rowNum = 0;

			//定义缓冲变量。这是一个优化项。目的在于，如果能确定这个数据已经读过了，就没必要读第二次了。
			//所以就缓冲起来。为了这个缓冲的变量不是一直存在，所以需要定义成Nullable。
			//运行时，没读取是null，读取之后赋值一次，不是null了，就不用再读了。
			private System.Nullable<System.Int32> IdPointer = null;
			private System.String[] MainLuaUiPointer = null;
			private System.Int32[] MainIconPointer = null;
			private System.String[] ExtraUiPointer = null;
			private System.String[] IndividualPanelNamesPointer = null;
            //这个对象只是临时使用，用来封装对于底层的访问。它自己本身是不持有数据的。
            public RowData(System.UInt32 rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
				//只做这个有访问速度的操作，就是先通过RowNum从table中（所有数据都是在这里面）读取出来，再写入到RowDataPtr的指针中。
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

			///<summary>
			///  一级主界面逻辑类型
			///</summary>
			///<remarks>
			///  name: Id
			///</remarks>
			public System.Int32 Id
			{
				get
				{
					// Only logs when the row is out of range. The read still happens.
					if (MainUiTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}

					if (false == IdPointer.HasValue) IdPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 0 ));

					return IdPointer.Value;
				}
			}
			///<summary>
			///  可以同时显示的一级UI集合(Lua文件名)
			///</summary>
			///<remarks>
			///  name: MainLuaUi
			///</remarks>
			public System.String[] MainLuaUi
			{
				get
				{
					if (MainUiTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MainLuaUi out of index, rowNum={0}", _rowNum);
					}

					// Column 1 is a string vector, copied into a string array once. Callers share
					// that array, so changing an element changes it for every later reader.
					if (null == MainLuaUiPointer) MainLuaUiPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 1 )));

					return MainLuaUiPointer;
				}
			}
			///<summary>
			///  功能图标
			///</summary>
			///<remarks>
			///  name: MainIcon
			///</remarks>
			public System.Int32[] MainIcon
			{
				get
				{
					if (MainUiTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MainIcon out of index, rowNum={0}", _rowNum);
					}

					// Column 3 is an int vector. Columns are read by table position, not in the
					// order the properties are declared.
					if (null == MainIconPointer) MainIconPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3 )));

					return MainIconPointer;
				}
			}
			///<summary>
			///  附属界面的逻辑类型(Lua文件名)
			///</summary>
			///<remarks>
			///  name: ExtraUi
			///</remarks>
			public System.String[] ExtraUi
			{
				get
				{
					if (MainUiTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ExtraUi out of index, rowNum={0}", _rowNum);
					}

					if (null == ExtraUiPointer) ExtraUiPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 4 )));

					return ExtraUiPointer;
				}
			}
			///<summary>
			///  二级面板中独立UI的名称(Lua文件名)
			///</summary>
			///<remarks>
			///  name: IndividualPanelNames
			///</remarks>
			public System.String[] IndividualPanelNames
			{
				get
				{
					if (MainUiTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("IndividualPanelNames out of index, rowNum={0}", _rowNum);
					}

					// Reads column 2, which lies between MainLuaUi and MainIcon in the table
					// layout.
					if (null == IndividualPanelNamesPointer) IndividualPanelNamesPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 2 )));

					return IndividualPanelNamesPointer;
				}
			}
        }



    } //MainUiTable
} //ZalnoRel
