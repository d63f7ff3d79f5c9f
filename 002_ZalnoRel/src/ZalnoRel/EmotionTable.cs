namespace ZalnoRel
{
	using MoonCommonLib;
	
	public class EmotionTable : IMCppTable
	{
		public static EmotionTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private void InitRows()
		{
			if (_rows != null) return;
			if(!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
            }
			uint _rows_size = this.Size;
			_rows = new RowData[_rows_size];
		}
		
		#region AutoGener Code
		
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0) 
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx); 
					return null;
				}
				return this[(uint)idx]; 
			}
		}
		
		public RowData this[uint idx]
		{ 
			get 
			{ 
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size); 
					return null; 
				}
			
				if (_rows == null)
				{
					InitRows();
				}
				
				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, this.tableDataPtr);
				}
				return _rows[idx];
			}
		}
		
		#endregion
		public override string FileName { get { return "EmotionTable"; } }

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		#region AutoGener Code
		#region 静态函数
		public RowData GetById(System.Int32 key)
		{
			if (Size == 0) return null;
			
			int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (rowid < 0) return null;

			return this[rowid];
		}
		#endregion
		#endregion
		
		private RowData[] _rows = null;

		private static readonly EmotionTable _singleton = new EmotionTable();
	
		#region AutoGener Code
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr
			{
				get; set;
			}
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this._rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			private uint _rowNum = 0;

			private System.Nullable<System.Int32> IdPointer = null; 

			public System.Int32 Id 
			{ 
				get 
				{ 
					if (EmotionTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", this._rowNum);
					}
				
					if(IdPointer == null) IdPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0)); 
					return IdPointer.Value;
				}
			}

			private System.String EmotionPathPointer = null; 

			public System.String EmotionPath 
			{ 
				get 
				{ 
					if (EmotionTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("EmotionPath out of index, rowNum={0}", this._rowNum);
					}
				
					if(EmotionPathPointer == null)  EmotionPathPointer =  (ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1));  
					return EmotionPathPointer;
				}
			}

			private System.Nullable<System.Single> EmotionTimePointer = null; 

			public System.Single EmotionTime 
			{ 
				get 
				{ 
					if (EmotionTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("EmotionTime out of index, rowNum={0}", this._rowNum);
					}
				
					if(EmotionTimePointer == null) EmotionTimePointer =  (ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2)); 
					return EmotionTimePointer.Value;
				}
			}

		}
		#endregion
	}
}
