/*
 * Reads rows of a native tips table keyed by an int Id, using the same lazily built row cache,
 * bounds-checked indexers and GetById lookup as the other editors. WeaponId is column 1, copied as
 * an int array. WeaponTypeDec resolves a uint handle through StringPoolManager. Atlas and Spt read
 * column text directly, and the last three columns are plain ints read once each.
 */
using ROGameLibs;
using MoonCommonLib;
namespace ZalnoRel
{
	public  class EquipTipsTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum,TableData tableDataPtr)
			{
				this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
			}
			
			private int? IdPointer = null;
			public int Id
			{
				get
				{
					if (!IdPointer.HasValue)
					{
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
		   			return IdPointer.Value;
				}
			}



			/// <summary>
			/// The copied array is cached and returned as is, so writes by a caller are seen by
			/// later reads.
			/// </summary>
			private int[] WeaponIdPointer = null;
			public int[] WeaponId
			{
				get
				{
					if (WeaponIdPointer == null){
						WeaponIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr,1)));
					}
					return WeaponIdPointer;
				}
			}



			private string WeaponTypeDecPointer = null;
			public string WeaponTypeDec
			{
				get
				{
					if (WeaponTypeDecPointer == null){
						// Column 2 stores a string pool handle, not the text itself.
						uint weaponTypeDecPtrPtr = RowDataProxy.GetValueUInt(RowDataPtr,2);
						WeaponTypeDecPointer = StringPoolManager.singleton.GetString(weaponTypeDecPtrPtr);
					}
					return WeaponTypeDecPointer;
				}
			}



			private string AtlasPointer = null;
			public string Atlas
			{
				get
				{
					if (AtlasPointer == null){
						// Atlas and Spt read text straight from the row with no pool lookup.
						AtlasPointer = RowDataProxy.GetValueString(RowDataPtr,3);
					}
					return AtlasPointer;
				}
			}



			private string SptPointer = null;
			public string Spt
			{
				get
				{
					if (SptPointer == null){
						SptPointer = RowDataProxy.GetValueString(RowDataPtr,4);
					}
					return SptPointer;
				}
			}



			private int? SmallPointer = null;
			public int Small
			{
				get
				{
					if (!SmallPointer.HasValue)
					{
						SmallPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					}
		   			return SmallPointer.Value;
				}
			}



			private int? MiddlePointer = null;
			public int Middle
			{
				get
				{
					if (!MiddlePointer.HasValue)
					{
						MiddlePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					}
		   			return MiddlePointer.Value;
				}
			}



			private int? HugePointer = null;
			public int Huge
			{
				get
				{
					if (!HugePointer.HasValue)
					{
						HugePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					}
		   			return HugePointer.Value;
				}
			}



		}
		/// <summary>
		/// One slot per row position; a slot stays null until that row is first requested.
		/// </summary>
		RowData[] _rows;
		private static readonly EquipTipsTableEditor _singleton = new EquipTipsTableEditor();
		public static EquipTipsTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}

		private void InitRows()
		{
			if(_rows != null)
			{
				return;
			}
			// The length comes from Size at first use and is kept until OnClear.
			uint listSize = this.Size;
			_rows = new RowData[listSize];	
		}

		public RowData this[int idx]
		{
			get
			{
				if(idx < 0)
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
				if(idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
					return null;
				}
				if(_rows == null) { InitRows(); }
				// The RowData is built only on first request, so later lookups share it and its
				// cached columns.
				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx,tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName { get { return "EquipTipsTable";} }

		public override void OnClear()
		{
			// Dropping the cache makes the next lookup rebuild it against the table loaded at that
			// time.
			_rows = null;
			base.OnClear();
		}

		public RowData GetById(int key)
		{
			if (Size == 0)
			{
				return null;
			}

			// The native lookup returns a row position for the int key, or a negative value when
			// the key is absent. A hit is passed back through the int indexer.
			int rowd = TableDataProxy.GetRowIDByINT(tableDataPtr, key);

			if (rowd >= 0)
			{
				return this[rowd];
			}
			else
			{
				return null;
			}
		}

	}
}
