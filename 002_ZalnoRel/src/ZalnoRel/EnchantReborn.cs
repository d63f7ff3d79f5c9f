namespace ZalnoRel
{
	using MoonCommonLib;
	
	public class EnchantReborn : IMCppTable
	{
		public static EnchantReborn singleton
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
		public override string FileName { get { return "EnchantReborn"; } }

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		#region AutoGener Code
		#region 静态函数
		public RowData GetByEquipLv(System.Int32 key)
		{
			if (Size == 0) return null;
			
			int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (rowid < 0) return null;

			return this[rowid];
		}
		#endregion
		#endregion
		
		private RowData[] _rows = null;

		private static readonly EnchantReborn _singleton = new EnchantReborn();
	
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

			private System.Nullable<System.Int32> EquipLvPointer = null; 

			public System.Int32 EquipLv 
			{ 
				get 
				{ 
					if (EnchantReborn.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("EquipLv out of index, rowNum={0}", this._rowNum);
					}
				
					if(EquipLvPointer == null) EquipLvPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0)); 
					return EquipLvPointer.Value;
				}
			}

			private MSeqList<System.Int32> WeaponConsumePointer = null; 

			public MSeqList<System.Int32> WeaponConsume 
			{ 
				get 
				{ 
					if (EnchantReborn.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("WeaponConsume out of index, rowNum={0}", this._rowNum);
					}
				
					if(WeaponConsumePointer == null) WeaponConsumePointer =  (ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1))));  
					return WeaponConsumePointer;
				}
			}

			private MSeqList<System.Int32> OtherConsumePointer = null; 

			public MSeqList<System.Int32> OtherConsume 
			{ 
				get 
				{ 
					if (EnchantReborn.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("OtherConsume out of index, rowNum={0}", this._rowNum);
					}
				
					if(OtherConsumePointer == null) OtherConsumePointer =  (ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2))));  
					return OtherConsumePointer;
				}
			}

			private System.Nullable<System.Int32> ReturnRatioPointer = null; 

			public System.Int32 ReturnRatio 
			{ 
				get 
				{ 
					if (EnchantReborn.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("ReturnRatio out of index, rowNum={0}", this._rowNum);
					}
				
					if(ReturnRatioPointer == null) ReturnRatioPointer =  (ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3)); 
					return ReturnRatioPointer.Value;
				}
			}

			private MSeqList<System.Int32> PerfectWeaponConsumePointer = null; 

			public MSeqList<System.Int32> PerfectWeaponConsume 
			{ 
				get 
				{ 
					if (EnchantReborn.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("PerfectWeaponConsume out of index, rowNum={0}", this._rowNum);
					}
				
					if(PerfectWeaponConsumePointer == null) PerfectWeaponConsumePointer =  (ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4))));  
					return PerfectWeaponConsumePointer;
				}
			}

			private MSeqList<System.Int32> PerfectOtherConsumePointer = null; 

			public MSeqList<System.Int32> PerfectOtherConsume 
			{ 
				get 
				{ 
					if (EnchantReborn.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("PerfectOtherConsume out of index, rowNum={0}", this._rowNum);
					}
				
					if(PerfectOtherConsumePointer == null) PerfectOtherConsumePointer =  (ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5))));  
					return PerfectOtherConsumePointer;
				}
			}

			private MSeqList<System.Int32> InheritConsumePointer = null; 

			public MSeqList<System.Int32> InheritConsume 
			{ 
				get 
				{ 
					if (EnchantReborn.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("InheritConsume out of index, rowNum={0}", this._rowNum);
					}
				
					if(InheritConsumePointer == null) InheritConsumePointer =  (ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6))));  
					return InheritConsumePointer;
				}
			}

			private MSeqList<System.Int32> EqualInheritConsumePointer = null; 

			public MSeqList<System.Int32> EqualInheritConsume 
			{ 
				get 
				{ 
					if (EnchantReborn.singleton.Size <= this._rowNum)
					{
						MDebug.singleton.AddErrorLogF("EqualInheritConsume out of index, rowNum={0}", this._rowNum);
					}
				
					if(EqualInheritConsumePointer == null) EqualInheritConsumePointer =  (ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7))));  
					return EqualInheritConsumePointer;
				}
			}

		}
		#endregion
	}
}
