/*
 * Gives read access to the rows of the magic paper type table, which is held in native table data,
 * through one shared instance. Callers get a row by row number through the two indexers, or by key
 * through GetByMagicPaperID, which turns the key into a row number and then uses the indexer. The
 * unsigned indexer creates the row cache on first use and builds each RowData once. It returns
 * that same object until OnClear drops the cache. Each RowData reads a column from its native row
 * the first time its property is called, and keeps the value for later calls.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    //<summary>
    //  Auto Generated.
    //  Don't modify it.
    //  Source Table: MagicPaperTypeTable.tab
    //</summary>
    public class MagicPaperTypeTable : IMCppTable
    {
        #region _singleton

        public static MagicPaperTypeTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Created once, when the type is first used. Every caller that goes through singleton
        /// shares this instance, and with it the row cache below.
        /// </summary>
        private static readonly MagicPaperTypeTable _singleton = new MagicPaperTypeTable();

        #endregion _singleton

        /// <summary>
        /// Row cache indexed by row number. It stays null until the first indexer call, and each
        /// slot stays null until that row is first asked for.
        /// </summary>
        private RowData[] _rows = null;
        //it's slow.
        private void InitRows()
        {
            // The early return keeps a cache that already exists, so a second call does not throw
            // away rows that were already built.
            if (null != _rows)
            {
                return;
            }

            // Outside game running mode the table may not have been read yet, so it is loaded here
            // on demand before Size is taken. In running mode nothing is loaded from here.
            if (false == MSingleton<MGameContext>.singleton.IsGameRunningMode &&
                false == this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            // Size is read after the possible load, so the array gets one slot per row of the
            // table as it stands now.
            var size = this.Size;
			_rows = new RowData[size];
        }

		//idx must be the row number in the table and must be param in the ctor of RowData.
        public RowData this[int idx]
        {
            get
            {
				// Negative numbers are rejected here because the cast below would turn them into
				// huge unsigned values. For example, idx -1 logs and returns null instead of
				// reaching the other indexer.
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

                // The cast is safe because idx is at least 0 at this point. The unsigned indexer
                // does the remaining checks.
                return this[(uint)idx];
            }
        }

        public RowData this[System.UInt32 idx]
        {
            // Steps run in this order: bound check, then the cache exists, then the row is built
            // once. With Size 3, idx 5 logs "get idx[5] >= size[3]" and returns null, while idx 2
            // returns the same RowData on every call.
            get
            {
                //can do some checkout.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }

                // The bound check runs before the cache is known to exist, so InitRows must come
                // here or the slot access below would fail on a null array.
                if (null == _rows)
                {
                    InitRows();
                }

                if (null == _rows[idx])
                {
                    // The same number is both the cache slot and the native row being bound. That
                    // is why idx must be the real row number.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return ("MagicPaperTypeTable"); } }
        public override void OnClear()
        {
            // After this, the next indexer call allocates a fresh array and builds new rows.
            // RowData objects already handed out are not touched.
            _rows = null;
            base.OnClear();
        }

		///<summary>
		///  魔卷类型
		///</summary>
		///<param name="MagicPaperID">魔卷ID</param>
        public MagicPaperTypeTable.RowData GetByMagicPaperID(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (0 == Size)
            {
                return null;
            }
            // Asks the native table for the row number that holds this key. A negative result
            // means that no row has the key.
            var foundId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (foundId >= 0)
            {
                // Goes through the indexer, so the found row is bound-checked and cached just like
                // a direct access.
                return this[ foundId ];
            }
            return null;
        }
	    

        /// <summary>
        /// Wraps one native row. Each property reads its own column once and keeps the value in the
        /// matching field.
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
			private System.Nullable<System.Int32> MagicPaperIDPointer = null;
			private System.Nullable<System.Int32> MagicPaperBuffPointer = null;
			private System.String MagicPaperVideoPointer = null;
			private MSeqList<System.Int32> MagicPaperExpendPointer = null;
			private System.String MagicPaperTItlePointer = null;
			private System.String MagicPaperTextPointer = null;
			private System.String MagicPaperEffectsPointer = null;
            //这个对象只是临时使用，用来封装对于底层的访问。它自己本身是不持有数据的。
            public RowData(System.UInt32 rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
				//只做这个有访问速度的操作，就是先通过RowNum从table中（所有数据都是在这里面）读取出来，再写入到RowDataPtr的指针中。
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

			///<summary>
			///  ID
			///</summary>
			///<remarks>
			///  name: MagicPaperID
			///</remarks>
			public System.Int32 MagicPaperID
			{
				get
				{
					// This check only logs. The read below still runs on the stored row handle.
					if (MagicPaperTypeTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MagicPaperID out of index, rowNum={0}", _rowNum);
					}

					// Reads column 0. The Nullable field lets an unread value be told apart from a
					// value of 0 that was read.
					if (false == MagicPaperIDPointer.HasValue) MagicPaperIDPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 0 ));

					return MagicPaperIDPointer.Value;
				}
			}
			///<summary>
			///  buff
			///</summary>
			///<remarks>
			///  name: MagicPaperBuff
			///</remarks>
			public System.Int32 MagicPaperBuff
			{
				get
				{
					if (MagicPaperTypeTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MagicPaperBuff out of index, rowNum={0}", _rowNum);
					}

					// Reads column 2, not 1. Column numbers follow the native table layout, not
					// the order of the properties here; MagicPaperText reads column 1.
					if (false == MagicPaperBuffPointer.HasValue) MagicPaperBuffPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 2 ));

					return MagicPaperBuffPointer.Value;
				}
			}
			///<summary>
			///  视频
			///</summary>
			///<remarks>
			///  name: MagicPaperVideo
			///</remarks>
			public System.String MagicPaperVideo
			{
				get
				{
					if (MagicPaperTypeTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MagicPaperVideo out of index, rowNum={0}", _rowNum);
					}

					// Strings are cached by a null check, so if the read returns null, the next
					// access reads the column again.
					if (null == MagicPaperVideoPointer) MagicPaperVideoPointer = RowDataProxy.GetValueString(RowDataPtr, 3);

					return MagicPaperVideoPointer;
				}
			}
			///<summary>
			///  魔卷、魔书  道具id
			///</summary>
			///<remarks>
			///  name: MagicPaperExpend
			///</remarks>
			public MSeqList<System.Int32> MagicPaperExpend
			{
				get
				{
					if (MagicPaperTypeTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MagicPaperExpend out of index, rowNum={0}", _rowNum);
					}

					// Column 4 is an int sequence, converted to an MSeqList once. That same list
					// object is returned on later calls, so every caller of this row shares it.
					if (null == MagicPaperExpendPointer) MagicPaperExpendPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4 )));

					return MagicPaperExpendPointer;
				}
			}
			///<remarks>
			///  name: MagicPaperTItle
			///</remarks>
			public System.String MagicPaperTItle
			{
				get
				{
					if (MagicPaperTypeTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MagicPaperTItle out of index, rowNum={0}", _rowNum);
					}

					if (null == MagicPaperTItlePointer) MagicPaperTItlePointer = RowDataProxy.GetValueString(RowDataPtr, 5);

					return MagicPaperTItlePointer;
				}
			}
			///<remarks>
			///  name: MagicPaperText
			///</remarks>
			public System.String MagicPaperText
			{
				get
				{
					if (MagicPaperTypeTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MagicPaperText out of index, rowNum={0}", _rowNum);
					}

					if (null == MagicPaperTextPointer) MagicPaperTextPointer = RowDataProxy.GetValueString(RowDataPtr, 1);

					return MagicPaperTextPointer;
				}
			}
			///<remarks>
			///  name: MagicPaperEffects
			///</remarks>
			public System.String MagicPaperEffects
			{
				get
				{
					if (MagicPaperTypeTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MagicPaperEffects out of index, rowNum={0}", _rowNum);
					}

					if (null == MagicPaperEffectsPointer) MagicPaperEffectsPointer = RowDataProxy.GetValueString(RowDataPtr, 6);

					return MagicPaperEffectsPointer;
				}
			}
        }



    } //MagicPaperTypeTable
} //ZalnoRel
