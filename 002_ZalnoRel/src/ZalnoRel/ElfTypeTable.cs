namespace ZalnoRel
{
	using MoonCommonLib;
	
	public class ElfTypeTable : IMCppTable
	{
		public static ElfTypeTable singleton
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
		public override string FileName { get { return "ElfTypeTable"; } }

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		#region AutoGener Code
		#region 静态函数
		public RowData GetByID(System.Int32 key)
		{
			if (Size == 0) return null;
			
			int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (rowid < 0) return null;

			return this[rowid];
		}
		#endregion
		#endregion
		
		private RowData[] _rows = null;

		private static readonly ElfTypeTable _singleton = new ElfTypeTable();
	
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

			private System.Nullable<System.Int32> IDPointer = null; 

			public System.Int32 ID 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
					}
				
					if(IDPointer == null) IDPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0)); 
					return IDPointer.Value;
				}
			}

			private System.String NamePointer = null; 

			public System.String Name 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", this._rowNum);
					}
				
					if(NamePointer == null) 
					{
						uint id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);
					}
					return NamePointer;
				}
			}

			private System.Nullable<System.Int32> SortIDPointer = null; 

			public System.Int32 SortID 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("SortID out of index, rowNum={0}", this._rowNum);
					}
				
					if(SortIDPointer == null) SortIDPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2)); 
					return SortIDPointer.Value;
				}
			}

			private System.String ShowAnimPointer = null; 

			public System.String ShowAnim 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("ShowAnim out of index, rowNum={0}", this._rowNum);
					}
				
					if(ShowAnimPointer == null)  ShowAnimPointer =  (ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3));  
					return ShowAnimPointer;
				}
			}

			private System.String ShowBGPointer = null; 

			public System.String ShowBG 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("ShowBG out of index, rowNum={0}", this._rowNum);
					}
				
					if(ShowBGPointer == null)  ShowBGPointer =  (ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4));  
					return ShowBGPointer;
				}
			}

			private System.String DescriptionPointer = null; 

			public System.String Description 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Description out of index, rowNum={0}", this._rowNum);
					}
				
					if(DescriptionPointer == null) 
					{
						uint id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
						DescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(id);
					}
					return DescriptionPointer;
				}
			}

			private System.Nullable<System.Int32> EntityIDPointer = null; 

			public System.Int32 EntityID 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("EntityID out of index, rowNum={0}", this._rowNum);
					}
				
					if(EntityIDPointer == null) EntityIDPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6)); 
					return EntityIDPointer.Value;
				}
			}

			private System.String AtlasPointer = null; 

			public System.String Atlas 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", this._rowNum);
					}
				
					if(AtlasPointer == null)  AtlasPointer =  (ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7));  
					return AtlasPointer;
				}
			}

			private System.String IconPointer = null; 

			public System.String Icon 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", this._rowNum);
					}
				
					if(IconPointer == null)  IconPointer =  (ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8));  
					return IconPointer;
				}
			}

			private System.String Atlas2Pointer = null; 

			public System.String Atlas2 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Atlas2 out of index, rowNum={0}", this._rowNum);
					}
				
					if(Atlas2Pointer == null)  Atlas2Pointer =  (ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9));  
					return Atlas2Pointer;
				}
			}

			private System.String Icon2Pointer = null; 

			public System.String Icon2 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("Icon2 out of index, rowNum={0}", this._rowNum);
					}
				
					if(Icon2Pointer == null)  Icon2Pointer =  (ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10));  
					return Icon2Pointer;
				}
			}

			private System.Nullable<System.Int32> AchievementIDPointer = null; 

			public System.Int32 AchievementID 
			{ 
				get 
				{ 
					if (ElfTypeTable.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("AchievementID out of index, rowNum={0}", this._rowNum);
					}
				
					if(AchievementIDPointer == null) AchievementIDPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11)); 
					return AchievementIDPointer.Value;
				}
			}

		}
		#endregion
	}
}
