/*
 * Gives read access to a table of action rows held in native table data. GetById maps an int key
 * to a row position, and the indexers turn that position into a cached RowData built on first
 * request. RowData properties each read one column the first time they are used and keep the
 * value, including a converted integer list for Var. The singleton owns the row cache, and OnClear
 * resets it so the next access starts again from Size.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	// DesignerDesc: 行动表
	public class ActionTable : IMCppTable
	{
		public static ActionTable singleton {
			get {
				return _singleton;
			}
		}

		/// <summary>
		/// Creates the cache lazily with one slot per row. When the game is not in running mode and
		/// the table has not been loaded, the file is read first so Size is filled.
		/// </summary>
		void InitRows()
		{
			if (_rows != null)
			{
				return ;
			}
			// The file is loaded here only outside game-running mode; in running mode the data is
			// expected to be loaded already.
			if (MGameContext.singleton.IsGameRunningMode == false && IsLoaded == false)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}
			uint len = this.Size;
			_rows = new RowData[len];
		}

		public ActionTable.RowData this[int idx]
		{
			get
			{
				// A negative int is rejected here with a log and null, so it never reaches the
				// uint overload as a wrapped value.
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF ("{0} get idx[{1}] < 0", FileName, idx.ToString());
					return null;
				}

				return this[(uint)idx];
			}
		}

		public ActionTable.RowData this[uint idx]
		{
			get
			{
				// Bounds check against Size, for example Size 10 accepts indices 0 to 9 and
				// returns null for 10.
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF ("{0} get idx[{1}] >= size[{2}]", FileName, idx.ToString(), this.Size.ToString());
					return null;
				}

				// The cache array is only created on the first valid access.
				if (_rows == null)
				{
					InitRows();
				}

				// Builds the RowData for this slot on demand, so rows never requested cost
				// nothing.
				if (this._rows[idx] == null)
				{
					this._rows[idx] = new RowData(idx, tableDataPtr);
				}

				return this._rows[idx];
			}
		}

		public override string FileName
		{
			get { return "ActionTable"; }
		}

		public override void OnClear()
		{
			// The cache is cleared before the base clear runs, so it does not outlive the data it
			// points into.
			_rows = null;
			base.OnClear();
		}

		ActionTable.RowData[] _rows = null;

		/// <summary>
		/// Returns null for an empty table or an unknown key, and otherwise returns the cached row
		/// for the key's position.
		/// </summary>
		public ActionTable.RowData GetById(int key)
		{
			if (this.Size == 0)
			{
				return null;
			}
			// A negative row id is the not-found signal from the lookup.
			int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (row < 0)
			{
				return null;
			}
			return this[row];
		}

		private static readonly ActionTable _singleton = new ActionTable();

		/// <summary>
		/// Wraps one row handle with lazily read, per-instance cached column values.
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
		

			// desc: id
			// required: true
			// refValueType: 
			private int? IdPointer = null;
			public int Id
			{
				get
				{
					// Only logs when the row number is out of range for the singleton, and the
					// read below still proceeds.
					if (_rowNum >= ActionTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}
					// The nullable field marks whether column 0 has been read yet, so a stored 0
					// is still treated as cached.
					if(IdPointer==null) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IdPointer;
				}
			}
			
			

			// desc: type
			// required: true
			// refValueType: 
			private int? TypePointer = null;
			public int Type
			{
				get
				{
					if (_rowNum >= ActionTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
					}
					if(TypePointer==null) TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					return (int)TypePointer;
				}
			}
			
			

			// desc: 参数
			// required: true
			// refValueType: 
			private MSeqList<int> VarPointer = null;
			public MSeqList<int> Var
			{
				get
				{
					if (_rowNum >= ActionTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Var out of index, rowNum={0}", _rowNum);
					}
					// Column 2 is read as an int sequence vector and converted to MSeqList once.
					// Later calls return the same list instance.
					if(VarPointer==null) VarPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));;
					return (MSeqList<int>)VarPointer;
				}	
			}
			
			

			// desc: 公告编辑器Id
			// required: true
			// refValueType: 
			private int? NoticePointer = null;
			public int Notice
			{
				get
				{
					if (_rowNum >= ActionTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Notice out of index, rowNum={0}", _rowNum);
					}
					if(NoticePointer==null) NoticePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					return (int)NoticePointer;
				}
			}
			
			

			// desc: 快捷动作表情数值，比如数值0，弓臂表情
			// required: true
			// refValueType: 
			private int? PvpCustomScorePointer = null;
			public int PvpCustomScore
			{
				get
				{
					if (_rowNum >= ActionTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("PvpCustomScore out of index, rowNum={0}", _rowNum);
					}
					if(PvpCustomScorePointer==null) PvpCustomScorePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return (int)PvpCustomScorePointer;
				}
			}
			
			

			// desc: PvpYoyoScore
			// required: true
			// refValueType: 
			private int? PvpYoyoScorePointer = null;
			public int PvpYoyoScore
			{
				get
				{
					if (_rowNum >= ActionTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("PvpYoyoScore out of index, rowNum={0}", _rowNum);
					}
					if(PvpYoyoScorePointer==null) PvpYoyoScorePointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					return (int)PvpYoyoScorePointer;
				}
			}
			
			

			// desc: PvpBgScore
			// required: true
			// refValueType: 
			private int? PvpBgScorePointer = null;
			public int PvpBgScore
			{
				get
				{
					if (_rowNum >= ActionTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("PvpBgScore out of index, rowNum={0}", _rowNum);
					}
					// Column 6 is the last column this row reads, and columns 0 to 6 map in order
					// to the properties above.
					if(PvpBgScorePointer==null) PvpBgScorePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return (int)PvpBgScorePointer;
				}
			}
			
		}
	}
}
