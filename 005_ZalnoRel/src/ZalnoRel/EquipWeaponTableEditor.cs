/*
 * Gives cached, read-only access to a native weapon table with three columns: an int Id, a name
 * stored as a string pool handle, and an int HoldingMode. Rows come through GetById or the
 * indexers, which build each RowData once and keep it in _rows until OnClear.
 */
using ROGameLibs;
using MoonCommonLib;
namespace ZalnoRel
{
	public  class EquipWeaponTableEditor : IMCppEditorTable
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



			private string WeaponNamePointer = null;
			public string WeaponName
			{
				get
				{
					if (WeaponNamePointer == null){
						// Column 1 is a uint handle that StringPoolManager turns into the name. A
						// non-null result is kept, so the pool is asked only once.
						uint weaponNamePtrPtr = RowDataProxy.GetValueUInt(RowDataPtr,1);
						WeaponNamePointer = StringPoolManager.singleton.GetString(weaponNamePtrPtr);
					}
					return WeaponNamePointer;
				}
			}



			private int? HoldingModePointer = null;
			public int HoldingMode
			{
				get
				{
					if (!HoldingModePointer.HasValue)
					{
						HoldingModePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					}
		   			return HoldingModePointer.Value;
				}
			}



		}
		/// <summary>
		/// Cache of RowData by row position, created on first valid lookup.
		/// </summary>
		RowData[] _rows;
		private static readonly EquipWeaponTableEditor _singleton = new EquipWeaponTableEditor();
		public static EquipWeaponTableEditor singleton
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
			// The cache length is taken from Size on first use and is not resized until OnClear
			// resets it.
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
				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx,tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName { get { return "EquipWeaponTable";} }

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetById(int key)
		{
			if (Size == 0)
			{
				return null;
			}

			// A negative position means the int key is not in the table, and the method returns
			// null.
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
