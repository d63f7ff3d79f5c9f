/*
 * Gives cached access to one shared table whose rows are reached by position or through GetByType.
 * GetByType asks TableDataProxy for the row id matching an int key and then goes through the
 * position indexer. That indexer allocates the slot array on first use, checks bounds, and builds
 * each RowData once per slot. Every RowData column is read from the row handle on first access and
 * kept in a field. OnClear discards the row cache so the next access works against the newly
 * loaded data.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class DummyMutual : IMCppTable
	{
		
		public static DummyMutual singleton
		{
			get { return _singleton; }
		}

		private RowData[] _rows = null;
		/// <summary>
		/// Builds the slot array once; outside game-running mode, if the table is not loaded, it
		/// reads the file first so Size reflects real data.
		/// </summary>
		private void InitRows()
		{
			if (_rows != null)
				return;
			
			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}

			uint size = this.Size;
			_rows = new RowData[size];
			return;
		}

		public RowData this[int idx]
		{
			get
			{
				// A negative position is rejected here, because once cast to uint, -1 would arrive
				// at the other indexer as 4294967295.
				if(idx < 0)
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
				// The bounds check comes before cache allocation, so an empty table returns null
				// for every position without calling InitRows.
				if( idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				// Each slot is filled on its first read, so two reads of one position give the
				// same RowData until OnClear.
				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, this.tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public override string FileName
		{
			get { return "DummyMutual"; }
		}

		public override void OnClear()
		{
			// Cached rows hold handles into the current table data, so they must be dropped along
			// with it.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByType(int key)
		{
			// An empty table returns null without asking the proxy.
			if(this.Size == 0)
			{
				return null;
			}
						
			var idx = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			// A negative row id from the proxy means no row has this key, so null is returned.
			if(0 > idx)
			{
				return null;
			}

			return this[idx];
		}
	
		
		
		/// <summary>
		/// Wraps one row by position and handle. Column 0 is an int and columns 1 to 11 are strings
		/// read directly from the row, each cached on first read.
		/// </summary>
		public class RowData
		{
			private uint _rowNum = 0;
			private int? TypePointer;
			private string Skill_A_AnZhiZhangBiPointer;
			private string Skill_B_GuangZhiZhangBiPointer;
			private string Skill_C_HuoZhuGongJiPointer;
			private string Skill_D_HuoYanZhiBiPointer;
			private string Skill_E_NiZhaoDiPointer;
			private string Skill_F_BingRenZhiQiangPointer;
			private string Skill_G_HuoYuanSuLingYuPointer;
			private string Skill_H_ShuiYuanSuLingYuPointer;
			private string Skill_I_FengYuanSuLingYuPointer;
			private string Skill_J_DiYuanSuLingYuPointer;
			private string MutualListPointer;
			
			private TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				this._rowNum = rowNum;
				this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int Type
			{
   				get
   				{
   					// Logs when the row number is not below DummyMutual.singleton.Size, yet still
   					// reads the column afterwards.
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
   					}
                    
   					// The int? field marks the column as read even when the stored value is 0.
   					if(TypePointer == null) TypePointer = RowDataPtr.GetValueInt(0);
					return TypePointer.Value;
				}
			}
			
			public string Skill_A_AnZhiZhangBi
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_A_AnZhiZhangBi out of index, rowNum={0}", _rowNum);
   					}
                    
   					// A string column that reads as null keeps the field null, so it is read again
   					// next time; the same holds for every string column here.
   					if(Skill_A_AnZhiZhangBiPointer == null) Skill_A_AnZhiZhangBiPointer = RowDataPtr.GetValueString(1);
					return Skill_A_AnZhiZhangBiPointer;
				}
			}
			
			public string Skill_B_GuangZhiZhangBi
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_B_GuangZhiZhangBi out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_B_GuangZhiZhangBiPointer == null) Skill_B_GuangZhiZhangBiPointer = RowDataPtr.GetValueString(2);
					return Skill_B_GuangZhiZhangBiPointer;
				}
			}
			
			public string Skill_C_HuoZhuGongJi
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_C_HuoZhuGongJi out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_C_HuoZhuGongJiPointer == null) Skill_C_HuoZhuGongJiPointer = RowDataPtr.GetValueString(3);
					return Skill_C_HuoZhuGongJiPointer;
				}
			}
			
			public string Skill_D_HuoYanZhiBi
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_D_HuoYanZhiBi out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_D_HuoYanZhiBiPointer == null) Skill_D_HuoYanZhiBiPointer = RowDataPtr.GetValueString(4);
					return Skill_D_HuoYanZhiBiPointer;
				}
			}
			
			public string Skill_E_NiZhaoDi
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_E_NiZhaoDi out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_E_NiZhaoDiPointer == null) Skill_E_NiZhaoDiPointer = RowDataPtr.GetValueString(5);
					return Skill_E_NiZhaoDiPointer;
				}
			}
			
			public string Skill_F_BingRenZhiQiang
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_F_BingRenZhiQiang out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_F_BingRenZhiQiangPointer == null) Skill_F_BingRenZhiQiangPointer = RowDataPtr.GetValueString(6);
					return Skill_F_BingRenZhiQiangPointer;
				}
			}
			
			public string Skill_G_HuoYuanSuLingYu
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_G_HuoYuanSuLingYu out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_G_HuoYuanSuLingYuPointer == null) Skill_G_HuoYuanSuLingYuPointer = RowDataPtr.GetValueString(7);
					return Skill_G_HuoYuanSuLingYuPointer;
				}
			}
			
			public string Skill_H_ShuiYuanSuLingYu
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_H_ShuiYuanSuLingYu out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_H_ShuiYuanSuLingYuPointer == null) Skill_H_ShuiYuanSuLingYuPointer = RowDataPtr.GetValueString(8);
					return Skill_H_ShuiYuanSuLingYuPointer;
				}
			}
			
			public string Skill_I_FengYuanSuLingYu
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_I_FengYuanSuLingYu out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_I_FengYuanSuLingYuPointer == null) Skill_I_FengYuanSuLingYuPointer = RowDataPtr.GetValueString(9);
					return Skill_I_FengYuanSuLingYuPointer;
				}
			}
			
			public string Skill_J_DiYuanSuLingYu
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Skill_J_DiYuanSuLingYu out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(Skill_J_DiYuanSuLingYuPointer == null) Skill_J_DiYuanSuLingYuPointer = RowDataPtr.GetValueString(10);
					return Skill_J_DiYuanSuLingYuPointer;
				}
			}
			
			public string MutualList
			{
   				get
   				{
   					if(!(DummyMutual.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("MutualList out of index, rowNum={0}", _rowNum);
   					}
                    
   					// Column 11, the last column read by this row type.
   					if(MutualListPointer == null) MutualListPointer = RowDataPtr.GetValueString(11);
					return MutualListPointer;
				}
			}
			
			
		}

		
		/// <summary>
		/// Assigned by the static initializer, so the singleton property returns this one instance.
		/// </summary>
		private static readonly DummyMutual _singleton = new DummyMutual();
	}
}
