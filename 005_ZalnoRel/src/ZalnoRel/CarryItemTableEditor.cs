/*
 * Gives read access to the CarryItemTable data through one shared instance, by row position or by
 * int key through GetByID. Each RowData wraps one native row and reads nine columns lazily,
 * caching each one. Name is resolved from a string-pool key, while Prefab and the three animation
 * columns are read as inline text. IncrAttrList is turned into a list of int sequences. OnClear
 * drops the wrapper array so the next access rebuilds it against the table's current Size.
 */
using System;
using MoonCommonLib;	

namespace ZalnoRel
{
	public class CarryItemTableEditor : IMCppEditorTable
	{
		private static readonly CarryItemTableEditor _singleton = new CarryItemTableEditor();
		public static CarryItemTableEditor singleton
		{
			get
			{
					return _singleton;
			}
		}
		
		private RowData[] _rows;
		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}
			uint size = this.Size;
			_rows = new RowData[size];
		}
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
				return this[(uint)idx];
			}
		}
		public RowData this[uint idx]
		{
			get
			{
				// Worked example with Size 4: idx 4 logs "CarryItemTable get idx[4] >= size[4]"
				// and returns null, and idx 0 creates the array and the first wrapper if they do
				// not yet exist.
				if (idx >= Size)
				{	
				    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				    return null;
				}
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
		}

		public override string FileName
		{
			get
			{
					return "CarryItemTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			int searchKey = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (searchKey < 0)
			{
				return null;
			}
			return this[searchKey];
		}

		public class RowData
		{
			
			/// <summary>
			/// Cached values for columns 0 through 8, in declaration order. Each stays null until
			/// its property is first read.
			/// </summary>
			private int? IDPointer = null;
			private string NamePointer = null;
			private string PrefabPointer = null;
			private string IdleAnimPointer = null;
			private string RunAnimPointer = null;
			private int? TypePointer = null;
			private int? ItemPosPointer = null;
			private MSeqList<int> IncrAttrListPointer = null;
			private string BeHitAnimPointer = null;
			
			private ROGameLibs.TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int ID
			{
				get
				{
					if (IDPointer == null)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}
			
			public string Name
			{
				get
				{
					// Name is column 1, stored as a string-pool key. Prefab, IdleAnim, RunAnim and
					// BeHitAnim instead read their text directly with GetValueString.
					if (NamePointer == null)
						{
						
						uint strKey  = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1);
						NamePointer = StringPoolManager.singleton.GetString(strKey);
						}
					return NamePointer;
				}
			}
			
			public string Prefab
			{
				get
				{
					if (PrefabPointer == null)
						{
						PrefabPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 2);
						}
					return PrefabPointer;
				}
			}
			
			public string IdleAnim
			{
				get
				{
					if (IdleAnimPointer == null)
						{
						IdleAnimPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 3);
						}
					return IdleAnimPointer;
				}
			}
			
			public string RunAnim
			{
				get
				{
					if (RunAnimPointer == null)
						{
						RunAnimPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 4);
						}
					return RunAnimPointer;
				}
			}
			
			public int Type
			{
				get
				{
					if (TypePointer == null)
					{
						TypePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5);
					}
					return TypePointer.Value;
				}
			}
			
			public int ItemPos
			{
				get
				{
					if (ItemPosPointer == null)
					{
						ItemPosPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 6);
					}
					return ItemPosPointer.Value;
				}
			}
			
			public MSeqList<int> IncrAttrList
			{
				get
				{
					// Column 7 is a vector of int sequences, converted once into an MSeqList. The
					// object cast keeps the null test a reference check.
					if ((object)IncrAttrListPointer == null)
						{
						
						ROGameLibs.IntSequenceVector intSequenceVectorList  = new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(this.RowDataPtr, 7));
						IncrAttrListPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(intSequenceVectorList);
						}
					return IncrAttrListPointer;
				}
			}
			
			public string BeHitAnim
			{
				get
				{
					// Column 8 is read as inline text. If the call yields null, the field stays
					// unset and the read is repeated on the next access.
					if (BeHitAnimPointer == null)
						{
						BeHitAnimPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 8);
						}
					return BeHitAnimPointer;
				}
			}
			
		}
	}
}
