/*
 * Wraps the table named by FileName so its rows can be read by position or by integer Id, with
 * each row built from the inherited native handle on first request and cached. A RowData carries
 * three integer columns, a text column and six further text columns, one per class named in the
 * property names. Each column is read from the native row once and then held in its own field.
 * OnClear empties the row cache, and the next access rebuilds it at the current Size.
 */
using MoonCommonLib;
using UnityEngine;
using ROGameLibs;


namespace ZalnoRel
{
	public class MedalAttrTableEditor : IMCppEditorTable
	{
		private RowData[]  _rows;
		private static readonly MedalAttrTableEditor _singleton = new MedalAttrTableEditor();
		public static MedalAttrTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}

        private void InitRows()
        {
            // The null check keeps an existing cache, so rows already built are never discarded by
            // a second call.
            if (_rows != null)
                return;
            uint size = Size;
            _rows = new RowData[size];
        }


		public RowData this[int idx]
		{
			get
			{
				// A negative position logs an error with FileName and the index and returns null,
				// so callers must null-check the result.
				if (idx >= 0)
					return this[(uint)idx];
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}
		
		public	RowData this[uint idx]
		{
			get
			{
				// With Size 10, index 9 is served and index 10 logs "idx[10] >= size[10]" and
				// returns null.
				if (idx < Size)
				{
					if (_rows == null)
					{
						InitRows();
					}
					if (_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}
					return _rows[idx];
				}
				else
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				}
				return null;
			}
		}
		
		public override string FileName
		{
			get
			{
				return "MedalAttrTable";
			}
		}
		
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetById(int key)
		{
			if (Size == 0)return null;
			// The Id is looked up in the native table. A non-negative position is passed to the
			// uint indexer, and a negative one means no such Id.
			int _Ginx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (_Ginx >= 0)return (this[(uint)_Ginx]);
			return (null);
		}
		public class RowData
        {
            /// <summary>
            /// The row handle is obtained once in the constructor. All ten column reads go through
            /// it using fixed column numbers 0 to 9.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
			private int? IdPointer;
			/// <summary>
			/// The lower-case names are used as they stand. level is column 1 and dec is column 3.
			/// </summary>
			private int? levelPointer;
			private int? MedalIdPointer;
			private string decPointer;
			private string BaseAtttibuteSwordmanPointer;
			private string BaseAtttibuteAcolytePointer;
			private string BaseAtttibuteMagicianPointer;
			private string BaseAtttibuteThiefPointer;
			private string BaseAtttibuteMerchantPointer;
			private string BaseAtttibuteArcherPointer;
            public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr =  TableDataProxy.GetRow(tableDataPtr, rowNum);
			}


			public int Id
			{
				get
				{
					if (!IdPointer.HasValue)
					{
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
					}
					return IdPointer.Value;
				}
				
			}

			public int level
			{
				get
				{
					if (!levelPointer.HasValue)
					{
						levelPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
					}
					return levelPointer.Value;
				}
				
			}

			public int MedalId
			{
				get
				{
					if (!MedalIdPointer.HasValue)
					{
						MedalIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
					}
					return MedalIdPointer.Value;
				}
				
			}

			public string dec
			{
				get
				{
					if (decPointer == null)
					{
						// String columns are cached only when non-null, so a null value is read
						// again on each access.
						decPointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
					}
					return decPointer;
				}
				
			}

			public string BaseAtttibuteSwordman
			{
				get
				{
					if (BaseAtttibuteSwordmanPointer == null)
					{
						// Columns 4 to 9 hold one string per class, in the order Swordman,
						// Acolyte, Magician, Thief, Merchant, Archer.
						BaseAtttibuteSwordmanPointer = RowDataProxy.GetValueString(RowDataPtr, 4u);
					}
					return BaseAtttibuteSwordmanPointer;
				}
				
			}

			public string BaseAtttibuteAcolyte
			{
				get
				{
					if (BaseAtttibuteAcolytePointer == null)
					{
						BaseAtttibuteAcolytePointer = RowDataProxy.GetValueString(RowDataPtr, 5u);
					}
					return BaseAtttibuteAcolytePointer;
				}
				
			}

			public string BaseAtttibuteMagician
			{
				get
				{
					if (BaseAtttibuteMagicianPointer == null)
					{
						BaseAtttibuteMagicianPointer = RowDataProxy.GetValueString(RowDataPtr, 6u);
					}
					return BaseAtttibuteMagicianPointer;
				}
				
			}

			public string BaseAtttibuteThief
			{
				get
				{
					if (BaseAtttibuteThiefPointer == null)
					{
						BaseAtttibuteThiefPointer = RowDataProxy.GetValueString(RowDataPtr, 7u);
					}
					return BaseAtttibuteThiefPointer;
				}
				
			}

			public string BaseAtttibuteMerchant
			{
				get
				{
					if (BaseAtttibuteMerchantPointer == null)
					{
						BaseAtttibuteMerchantPointer = RowDataProxy.GetValueString(RowDataPtr, 8u);
					}
					return BaseAtttibuteMerchantPointer;
				}
				
			}

			public string BaseAtttibuteArcher
			{
				get
				{
					if (BaseAtttibuteArcherPointer == null)
					{
						BaseAtttibuteArcherPointer = RowDataProxy.GetValueString(RowDataPtr, 9u);
					}
					return BaseAtttibuteArcherPointer;
				}
				
			}
 
		}
	}
}
