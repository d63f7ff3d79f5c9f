/*
 * Reads the mall interface table, held in native table data, through one shared instance.
 * GetByMajorId finds the row number for a major ID with the native lookup and passes it to the
 * unsigned indexer. The indexer checks the bound, creates the row cache when it is first needed
 * and builds each RowData only once. Every column of a row is an integer or a boolean, read on the
 * first property call and kept in a Nullable field. OnClear drops the row cache, so later accesses
 * build new rows.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    //<summary>
    //  Auto Generated.
    //  Don't modify it.
    //  Source Table: MallInterfaceTable.tab
    //</summary>
    public class MallInterfaceTable : IMCppTable
    {
        #region _singleton

        public static MallInterfaceTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// The one instance used by all callers, and by RowData for its Size check.
        /// </summary>
        private static readonly MallInterfaceTable _singleton = new MallInterfaceTable();

        #endregion _singleton

        /// <summary>
        /// Row objects cached by row number. The array is null until the first access through the
        /// indexer.
        /// </summary>
        private RowData[] _rows = null;
        //it's slow.
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }

            // Table data is loaded here only outside game running mode and only when it is not
            // already loaded.
            if (false == MSingleton<MGameContext>.singleton.IsGameRunningMode &&
                false == this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            var size = this.Size;
			// The array length matches Size as read after the possible load.
			_rows = new RowData[size];
        }

		//idx must be the row number in the table and must be param in the ctor of RowData.
        public RowData this[int idx]
        {
            get
            {
				// Guards the cast below. For example, idx -3 is logged as "MallInterfaceTable get
				// idx[-3] < 0" and null is returned.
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
                    // Indexes from Size upward are logged and give null, so callers must handle a
                    // null row.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }

                // The array is created only here, after the index has passed the bound check.
                if (null == _rows)
                {
                    InitRows();
                }

                // A slot is filled on first request. Afterwards the same RowData is returned, with
                // whatever values it has already cached.
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return ("MallInterfaceTable"); } }
        public override void OnClear()
        {
            // Once the cache is dropped, the next access allocates again. Objects already returned
            // keep their own handles and values.
            _rows = null;
            base.OnClear();
        }

		///<summary>
		///  商城界面
		///</summary>
		///<param name="MajorId">商城1级大项ID</param>
        public MallInterfaceTable.RowData GetByMajorId(int key)
        {
            // A table with no rows returns null before the native lookup runs.
            if (0 == Size)
            {
                return null;
            }
            // The native lookup maps the major ID to a row number. A negative result means there
            // is no match, and null is returned below.
            var foundId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (foundId >= 0)
            {
                // Uses the indexer, so the result is cached and shared with direct row-number
                // access.
                return this[ foundId ];
            }
            return null;
        }
	    

        /// <summary>
        /// One table row. Each property fills its Nullable field on the first read and returns that
        /// stored value afterwards.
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
			private System.Nullable<System.Int32> MajorIdPointer = null;
			private System.Nullable<System.Int32> TabPointer = null;
			private System.Nullable<System.Int32> MallTypePointer = null;
			private System.Nullable<System.Int32> RefreshDatePointer = null;
			private System.Nullable<System.Int32> RefreshTimePointer = null;
			private System.Nullable<System.Int32> WeightIdPointer = null;
			private System.Nullable<System.Int32> RefreshIntervalTypePointer = null;
			private System.Nullable<System.Boolean> ShowCountDownPointer = null;
            //这个对象只是临时使用，用来封装对于底层的访问。它自己本身是不持有数据的。
            public RowData(System.UInt32 rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
				//只做这个有访问速度的操作，就是先通过RowNum从table中（所有数据都是在这里面）读取出来，再写入到RowDataPtr的指针中。
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

			///<summary>
			///  商城1级大项ID
			///</summary>
			///<remarks>
			///  name: MajorId
			///</remarks>
			public System.Int32 MajorId
			{
				get
				{
					// The out-of-range case is only logged. It does not stop the read below.
					if (MallInterfaceTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MajorId out of index, rowNum={0}", _rowNum);
					}

					// Column 0. Reading HasValue instead of testing for 0 keeps a real 0 from
					// being read again.
					if (false == MajorIdPointer.HasValue) MajorIdPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 0 ));

					return MajorIdPointer.Value;
				}
			}
			///<summary>
			///  所在页面类型
			///</summary>
			///<remarks>
			///  name: Tab
			///</remarks>
			public System.Int32 Tab
			{
				get
				{
					if (MallInterfaceTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Tab out of index, rowNum={0}", _rowNum);
					}

					// Column numbers match the table layout: Tab is column 1, MallType column 2,
					// and so on up to column 7.
					if (false == TabPointer.HasValue) TabPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 1 ));

					return TabPointer.Value;
				}
			}
			///<summary>
			///  可见类型
			///</summary>
			///<remarks>
			///  name: MallType
			///</remarks>
			public System.Int32 MallType
			{
				get
				{
					if (MallInterfaceTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MallType out of index, rowNum={0}", _rowNum);
					}

					if (false == MallTypePointer.HasValue) MallTypePointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 2 ));

					return MallTypePointer.Value;
				}
			}
			///<summary>
			///  刷新日期
			///</summary>
			///<remarks>
			///  name: RefreshDate
			///</remarks>
			public System.Int32 RefreshDate
			{
				get
				{
					if (MallInterfaceTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("RefreshDate out of index, rowNum={0}", _rowNum);
					}

					// Column 3 is read as a plain integer. This code does not convert it into a
					// date.
					if (false == RefreshDatePointer.HasValue) RefreshDatePointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 3 ));

					return RefreshDatePointer.Value;
				}
			}
			///<summary>
			///  刷新时间
			///</summary>
			///<remarks>
			///  name: RefreshTime
			///</remarks>
			public System.Int32 RefreshTime
			{
				get
				{
					if (MallInterfaceTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("RefreshTime out of index, rowNum={0}", _rowNum);
					}

					// Column 4, also a plain integer with no conversion here.
					if (false == RefreshTimePointer.HasValue) RefreshTimePointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 4 ));

					return RefreshTimePointer.Value;
				}
			}
			///<summary>
			///  组随机权重ID
			///</summary>
			///<remarks>
			///  name: WeightId
			///</remarks>
			public System.Int32 WeightId
			{
				get
				{
					if (MallInterfaceTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("WeightId out of index, rowNum={0}", _rowNum);
					}

					if (false == WeightIdPointer.HasValue) WeightIdPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 5 ));

					return WeightIdPointer.Value;
				}
			}
			///<summary>
			///  刷新周期类型
			///</summary>
			///<remarks>
			///  name: RefreshIntervalType
			///</remarks>
			public System.Int32 RefreshIntervalType
			{
				get
				{
					if (MallInterfaceTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("RefreshIntervalType out of index, rowNum={0}", _rowNum);
					}

					// Column 6, read and cached like the other integer columns.
					if (false == RefreshIntervalTypePointer.HasValue) RefreshIntervalTypePointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 6 ));

					return RefreshIntervalTypePointer.Value;
				}
			}
			///<summary>
			///  是否显示刷新倒计时
			///</summary>
			///<remarks>
			///  name: ShowCountDown
			///</remarks>
			public System.Boolean ShowCountDown
			{
				get
				{
					if (MallInterfaceTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ShowCountDown out of index, rowNum={0}", _rowNum);
					}

					// Boolean column 7. The Nullable field keeps a cached false apart from a
					// column that has not been read.
					if (false == ShowCountDownPointer.HasValue) ShowCountDownPointer = new System.Nullable<System.Boolean>(RowDataProxy.GetValueBool(RowDataPtr, 7 ));

					return ShowCountDownPointer.Value;
				}
			}
        }



    } //MallInterfaceTable
} //ZalnoRel
