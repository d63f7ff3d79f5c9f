/*
 * Exposes the mail table, held in native table data, through one shared instance. GetById maps an
 * ID to a row number with the native lookup and passes it to the unsigned indexer. The indexer
 * checks the bound, creates the row cache on first use and builds each RowData once. RowData reads
 * each column only when its property is first called and keeps the value. Title and Content are
 * stored as unsigned offsets that StringPoolManager turns into strings, while SendName is read
 * directly as a string. OnClear empties the row cache so that rows are built again on the next
 * access.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    //<summary>
    //  Auto Generated.
    //  Don't modify it.
    //  Source Table: MailTable.tab
    //</summary>
    public class MailTable : IMCppTable
    {
        #region _singleton

        public static MailTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// The single instance shared by every caller of singleton, including the RowData
        /// properties below, which use it for their Size check.
        /// </summary>
        private static readonly MailTable _singleton = new MailTable();

        #endregion _singleton

        /// <summary>
        /// Per-row cache: null until the first indexed access, with one slot per row after that,
        /// each filled on demand.
        /// </summary>
        private RowData[] _rows = null;
        //it's slow.
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }

            // The table file is read here only when the game is not in running mode and the table
            // is not loaded yet. Otherwise the data already present is used as it is.
            if (false == MSingleton<MGameContext>.singleton.IsGameRunningMode &&
                false == this.IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            var size = this.Size;
			// A table with 0 rows gives an empty array. The indexer never reaches it, because idx
			// >= 0 always fails its bound check first.
			_rows = new RowData[size];
        }

		//idx must be the row number in the table and must be param in the ctor of RowData.
        public RowData this[int idx]
        {
            get
            {
				// A negative index cannot be cast to uint safely, so it is logged with the file
				// name and index and null is returned.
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
                    // Logs the index and the current Size, then returns null. For example, idx 10
                    // on a 4-row table gives "MailTable get idx[10] >= size[4]".
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }

                // The array is created lazily here because the checks above do not need it.
                if (null == _rows)
                {
                    InitRows();
                }

                if (null == _rows[idx])
                {
                    // Built only on the first request for this row. Later requests for the same
                    // index get this object back, with its cached column values.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return ("MailTable"); } }
        public override void OnClear()
        {
            // Clearing must happen before base.OnClear so that no later access reuses rows bound
            // to data that is being cleared.
            _rows = null;
            base.OnClear();
        }

		///<summary>
		///  邮件表
		///</summary>
		///<param name="Id">邮件ID</param>
        public MailTable.RowData GetById(int key)
        {
            // With no rows there is nothing to look up, so null is returned.
            if (0 == Size)
            {
                return null;
            }
            // The native lookup finds the row by its integer key. A result of 0 or more is a row
            // number, anything else means the key is missing.
            var foundId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (foundId >= 0)
            {
                // Passing through the indexer reuses its bound check and row cache.
                return this[ foundId ];
            }
            return null;
        }
	    

        /// <summary>
        /// Holds a row handle and lazily cached column values. It depends on the table still
        /// holding its data when a property is first read.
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
			private System.String TitlePointer = null;
			private System.String ContentPointer = null;
			private System.Nullable<System.Int32> AwardIdPointer = null;
			private System.Nullable<System.Single> ExpireTimePointer = null;
			private System.Nullable<System.Boolean> IsTemplatePointer = null;
			private System.Nullable<System.Int32> SenderPointer = null;
			private MSeqList<System.Int32> MailGroupContentPointer = null;
			private System.String SendNamePointer = null;
			private System.Nullable<System.Int32> PaymentPointer = null;
            //这个对象只是临时使用，用来封装对于底层的访问。它自己本身是不持有数据的。
            public RowData(System.UInt32 rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
				//只做这个有访问速度的操作，就是先通过RowNum从table中（所有数据都是在这里面）读取出来，再写入到RowDataPtr的指针中。
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

			///<summary>
			///  邮件ID
			///</summary>
			///<remarks>
			///  name: Id
			///</remarks>
			public System.Int32 Id
			{
				get
				{
					// Out-of-range rows are only logged here. The value is read anyway.
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}

					if (false == IdPointer.HasValue) IdPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 0 ));

					return IdPointer.Value;
				}
			}
			///<summary>
			///  标题
			///</summary>
			///<remarks>
			///  name: Title
			///</remarks>
			public System.String Title
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Title out of index, rowNum={0}", _rowNum);
					}

					if (null == TitlePointer) {
					uint strOffset =  RowDataProxy.GetValueUInt(RowDataPtr, 1);
					// Title is stored as an unsigned offset into a shared string pool, read from
					// column 1. The pool lookup turns it into the string that is then cached.
					TitlePointer = MSingleton<StringPoolManager>.singleton.GetString(strOffset);
					}

					return TitlePointer;
				}
			}
			///<summary>
			///  内容
			///</summary>
			///<remarks>
			///  name: Content
			///</remarks>
			public System.String Content
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Content out of index, rowNum={0}", _rowNum);
					}

					if (null == ContentPointer) {
					uint strOffset =  RowDataProxy.GetValueUInt(RowDataPtr, 2);
					// Same two-step read as Title, using column 2.
					ContentPointer = MSingleton<StringPoolManager>.singleton.GetString(strOffset);
					}

					return ContentPointer;
				}
			}
			///<summary>
			///  物品ID
			///</summary>
			///<remarks>
			///  name: AwardId
			///</remarks>
			public System.Int32 AwardId
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("AwardId out of index, rowNum={0}", _rowNum);
					}

					// Integer column 3, kept after the first read so the native row is not read
					// again.
					if (false == AwardIdPointer.HasValue) AwardIdPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 3 ));

					return AwardIdPointer.Value;
				}
			}
			///<summary>
			///  0为不过期
			///</summary>
			///<remarks>
			///  name: ExpireTime
			///</remarks>
			public System.Single ExpireTime
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ExpireTime out of index, rowNum={0}", _rowNum);
					}

					// Column 4 is read as a float and stored as a Nullable Single, so a stored 0
					// is still cached after the first read.
					if (false == ExpireTimePointer.HasValue) ExpireTimePointer = new System.Nullable<System.Single>(RowDataProxy.GetValueFloat(RowDataPtr, 4 ));

					return ExpireTimePointer.Value;
				}
			}
			///<summary>
			///  N测试版A测试版S商用版
			///</summary>
			///<remarks>
			///  name: IsTemplate
			///</remarks>
			public System.Boolean IsTemplate
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("IsTemplate out of index, rowNum={0}", _rowNum);
					}

					// Boolean column 5. The Nullable field keeps a cached false apart from a
					// column that has not been read.
					if (false == IsTemplatePointer.HasValue) IsTemplatePointer = new System.Nullable<System.Boolean>(RowDataProxy.GetValueBool(RowDataPtr, 5 ));

					return IsTemplatePointer.Value;
				}
			}
			///<summary>
			///  发信人
			///</summary>
			///<remarks>
			///  name: Sender
			///</remarks>
			public System.Int32 Sender
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Sender out of index, rowNum={0}", _rowNum);
					}

					if (false == SenderPointer.HasValue) SenderPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 6 ));

					return SenderPointer.Value;
				}
			}
			///<summary>
			///  邮件群发的邮件的ID没有意义
			///</summary>
			///<remarks>
			///  name: MailGroupContent
			///</remarks>
			public MSeqList<System.Int32> MailGroupContent
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MailGroupContent out of index, rowNum={0}", _rowNum);
					}

					// Column 7 is an int sequence turned into an MSeqList once. Every later call
					// returns that same list.
					if (null == MailGroupContentPointer) MailGroupContentPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7 )));

					return MailGroupContentPointer;
				}
			}
			///<summary>
			///  发件人名称
			///</summary>
			///<remarks>
			///  name: SendName
			///</remarks>
			public System.String SendName
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SendName out of index, rowNum={0}", _rowNum);
					}

					if (null == SendNamePointer) {
					// Unlike Title and Content, column 8 is read straight as a string, not through
					// the string pool.
					SendNamePointer = RowDataProxy.GetValueString(RowDataPtr, 8);
					}

					return SendNamePointer;
				}
			}
			///<summary>
			///  计费点
			///</summary>
			///<remarks>
			///  name: Payment
			///</remarks>
			public System.Int32 Payment
			{
				get
				{
					if (MailTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Payment out of index, rowNum={0}", _rowNum);
					}

					// Column 9, the last column this row type reads.
					if (false == PaymentPointer.HasValue) PaymentPointer = new System.Nullable<System.Int32>(RowDataProxy.GetValueInt(RowDataPtr, 9 ));

					return PaymentPointer.Value;
				}
			}
        }



    } //MailTable
} //ZalnoRel
