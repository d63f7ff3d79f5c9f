namespace ZalnoRel
{
	using MoonCommonLib;
	
	public class EloNum : IMCppTable
	{
		public static EloNum singleton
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
		public override string FileName { get { return "EloNum"; } }

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		#region AutoGener Code
		#region 静态函数
		public RowData GetByPoint(System.Int32 key)
		{
			if (Size == 0) return null;
			
			int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (rowid < 0) return null;

			return this[rowid];
		}
		#endregion
		#endregion
		
		private RowData[] _rows = null;

		private static readonly EloNum _singleton = new EloNum();
	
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

			private System.Nullable<System.Int32> PointPointer = null; 

			public System.Int32 Point 
			{ 
				get 
				{ 
					if (EloNum.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Point out of index, rowNum={0}", this._rowNum);
					}
				
					if(PointPointer == null) PointPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0)); 
					return PointPointer.Value;
				}
			}

			private System.Nullable<System.Int32> KvaluePointer = null; 

			public System.Int32 Kvalue 
			{ 
				get 
				{ 
					if (EloNum.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Kvalue out of index, rowNum={0}", this._rowNum);
					}
				
					if(KvaluePointer == null) KvaluePointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1)); 
					return KvaluePointer.Value;
				}
			}

			private System.Nullable<System.Int32> PointReducePointer = null; 

			public System.Int32 PointReduce 
			{ 
				get 
				{ 
					if (EloNum.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("PointReduce out of index, rowNum={0}", this._rowNum);
					}
				
					if(PointReducePointer == null) PointReducePointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2)); 
					return PointReducePointer.Value;
				}
			}

			private System.String ReduceLimitPointer = null; 

			public System.String ReduceLimit 
			{ 
				get 
				{ 
					if (EloNum.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("ReduceLimit out of index, rowNum={0}", this._rowNum);
					}
				
					if(ReduceLimitPointer == null)  ReduceLimitPointer =  (ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3));  
					return ReduceLimitPointer;
				}
			}

			private System.Nullable<System.Int32> PointFloatPointer = null; 

			public System.Int32 PointFloat 
			{ 
				get 
				{ 
					if (EloNum.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("PointFloat out of index, rowNum={0}", this._rowNum);
					}
				
					if(PointFloatPointer == null) PointFloatPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4)); 
					return PointFloatPointer.Value;
				}
			}

		}
		#endregion
	}
}
