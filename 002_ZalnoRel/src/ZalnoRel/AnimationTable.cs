/*
 * Gives read access to a table of animation rows held in native table data. GetByID looks up a row
 * position from an int key, and the indexers return a RowData created the first time that position
 * is requested. RowData properties read int, float and string columns on demand and cache each
 * value. The singleton holds the row cache until OnClear drops it, and the next access allocates a
 * fresh one from Size.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	// DesignerDesc: 动作表
	public class AnimationTable : IMCppTable
	{
		public static AnimationTable singleton {
			get {
				return _singleton;
			}
		}

		/// <summary>
		/// Allocates one cache slot per row the first time it is needed. Outside game-running mode
		/// it reads the table file first if it is not loaded.
		/// </summary>
		void InitRows()
		{
			if (_rows != null)
			{
				return ;
			}
			if (MGameContext.singleton.IsGameRunningMode == false && IsLoaded == false)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}
			uint len = this.Size;
			_rows = new RowData[len];
		}

		public AnimationTable.RowData this[int idx]
		{
			get
			{
				// Negative positions log and return null instead of reaching the uint overload as
				// a large wrapped value.
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF ("{0} get idx[{1}] < 0", FileName, idx.ToString());
					return null;
				}

				return this[(uint)idx];
			}
		}

		public AnimationTable.RowData this[uint idx]
		{
			get
			{
				// Valid positions run from 0 to Size minus 1; anything else logs and gives null.
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF ("{0} get idx[{1}] >= size[{2}]", FileName, idx.ToString(), this.Size.ToString());
					return null;
				}

				if (_rows == null)
				{
					InitRows();
				}

				// Rows are built lazily and kept in the cache, so repeated lookups return the same
				// object.
				if (this._rows[idx] == null)
				{
					this._rows[idx] = new RowData(idx, tableDataPtr);
				}

				return this._rows[idx];
			}
		}

		public override string FileName
		{
			get { return "AnimationTable"; }
		}

		public override void OnClear()
		{
			// Clears the cached rows before the base clear. RowData objects already held elsewhere
			// keep their own cached values.
			_rows = null;
			base.OnClear();
		}

		AnimationTable.RowData[] _rows = null;

		/// <summary>
		/// Gives null for an empty table or a missing key, and otherwise the row at the key's
		/// position.
		/// </summary>
		public AnimationTable.RowData GetByID(int key)
		{
			if (this.Size == 0)
			{
				return null;
			}
			// A negative row id from the lookup means the key is not in the table.
			int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (row < 0)
			{
				return null;
			}
			return this[row];
		}

		/// <summary>
		/// Created once when the type initializes and shared by every caller and every RowData
		/// range check.
		/// </summary>
		private static readonly AnimationTable _singleton = new AnimationTable();

		/// <summary>
		/// Wraps one row handle. Each property reads its column the first time and then returns the
		/// stored value.
		/// </summary>
		public class RowData
		{
			private TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		

			// desc: ID
			// required: true
			// refValueType: 
			private int? IDPointer = null;
			public int ID
			{
				get
				{
					// Out-of-range row numbers are only logged, and the column read still happens.
					if (_rowNum >= AnimationTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
					}
					if(IDPointer==null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IDPointer;
				}
			}
			
			

			// desc: 动作名称
			// required: false
			// refValueType: 
			private string ActionNamePointer = null;
			public string ActionName
			{
				get
				{
					if (_rowNum >= AnimationTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("ActionName out of index, rowNum={0}", _rowNum);
					}
					// Column 1 is optional, and a null value is never cached, so it is re-read on
					// each access.
					if(ActionNamePointer==null) ActionNamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
					return (string)ActionNamePointer;
				}	
			}
			
			

			// desc: 查找方式
			// required: true
			// refValueType: 
			private int? SearchModePointer = null;
			public int SearchMode
			{
				get
				{
					if (_rowNum >= AnimationTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("SearchMode out of index, rowNum={0}", _rowNum);
					}
					if(SearchModePointer==null) SearchModePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return (int)SearchModePointer;
				}
			}
			
			

			// desc: 播放时间
			// required: true
			// refValueType: 
			private float? MaxTimePointer = null;
			public float MaxTime
			{
				get
				{
					if (_rowNum >= AnimationTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("MaxTime out of index, rowNum={0}", _rowNum);
					}
					// Column 3 is the only float column here and is cached through a nullable
					// float.
					if(MaxTimePointer==null) MaxTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 3);
					return (float)MaxTimePointer;
				}
			}
			
			

			// desc: special_effect
			// required: true
			// refValueType: 
			private int? SpecialEffectPointer = null;
			public int SpecialEffect
			{
				get
				{
					if (_rowNum >= AnimationTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("SpecialEffect out of index, rowNum={0}", _rowNum);
					}
					if(SpecialEffectPointer==null) SpecialEffectPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return (int)SpecialEffectPointer;
				}
			}
			
			

			// desc: EffectParent
			// required: true
			// refValueType: 
			private int? EffectParentPointer = null;
			public int EffectParent
			{
				get
				{
					if (_rowNum >= AnimationTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("EffectParent out of index, rowNum={0}", _rowNum);
					}
					if(EffectParentPointer==null) EffectParentPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					return (int)EffectParentPointer;
				}
			}
			
			

			// desc: 音乐路径
			// required: false
			// refValueType: 
			private string AudioPathPointer = null;
			public string AudioPath
			{
				get
				{
					if (_rowNum >= AnimationTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("AudioPath out of index, rowNum={0}", _rowNum);
					}
					// Column 6 is optional like column 1, so a missing value is fetched again on
					// every call.
					if(AudioPathPointer==null) AudioPathPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
					return (string)AudioPathPointer;
				}	
			}
			
		}
	}
}
