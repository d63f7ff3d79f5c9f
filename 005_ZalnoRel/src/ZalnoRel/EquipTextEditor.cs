/*
 * Reads rows of a native text table through the same cached-indexer and key-lookup scheme as the
 * equip table editor, with ID as an int key. Columns 1 to 5 each hold a vector of uint string
 * handles. On first access a property resolves every handle through StringPoolManager into a
 * string array, then keeps that array. Lookups go from GetByID to the int indexer, then to the
 * uint indexer, which builds the RowData on first use; OnClear empties the row cache.
 */
using ROGameLibs;
using MoonCommonLib;
namespace ZalnoRel
{
	public  class EquipTextEditor : IMCppEditorTable
	{
		/// <summary>
		/// One wrapped native row. ID is cached in a nullable, and each text column is cached as a
		/// resolved string array.
		/// </summary>
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			
			public RowData(uint rowNum,TableData tableDataPtr)
			{
				this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
			}
			
			private int? IDPointer = null;
			public int ID
			{
				get
				{
					if (!IDPointer.HasValue)
					{
						// Using HasValue means an ID of 0 is cached like any other value.
						IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
		   			return IDPointer.Value;
				}
			}



			private string[] PreTextPointer = null;
			public string[] PreText
			{
				get
				{
					if (PreTextPointer == null){
						// Column 1 is copied into a managed uint array before any string is
						// resolved.
						var uintArr = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,1)));
                        // The output array has one slot per handle. An empty vector gives an empty
                        // array, which is non-null and therefore cached.
                        PreTextPointer = new string[uintArr.Length];
                        for (int i = 0; i < uintArr.Length; i++)
                        {
                            // Handles are resolved one by one in order, so index i of PreText
                            // matches entry i of the column. ActTextOne to ActTextFive repeat this
                            // pattern for columns 2 to 6.
                            var strPtr = StringPoolManager.singleton.GetString(uintArr[i]);
                            PreTextPointer[i] = strPtr;
                        }
					}
					return PreTextPointer;
				}
			}



			private string[] ActTextOnePointer = null;
			public string[] ActTextOne
			{
				get
				{
					if (ActTextOnePointer == null){
						var uintArr = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,2)));
                        ActTextOnePointer = new string[uintArr.Length];
                        for (int i = 0; i < uintArr.Length; i++)
                        {
                            var strPtr = StringPoolManager.singleton.GetString(uintArr[i]);
                            ActTextOnePointer[i] = strPtr;
                        }
					}
					return ActTextOnePointer;
				}
			}



			private string[] ActTextTwoPointer = null;
			public string[] ActTextTwo
			{
				get
				{
					if (ActTextTwoPointer == null){
						var uintArr = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,3)));
                        ActTextTwoPointer = new string[uintArr.Length];
                        for (int i = 0; i < uintArr.Length; i++)
                        {
                            var strPtr = StringPoolManager.singleton.GetString(uintArr[i]);
                            ActTextTwoPointer[i] = strPtr;
                        }
					}
					return ActTextTwoPointer;
				}
			}



			private string[] ActTextThreePointer = null;
			public string[] ActTextThree
			{
				get
				{
					if (ActTextThreePointer == null){
						var uintArr = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,4)));
                        ActTextThreePointer = new string[uintArr.Length];
                        for (int i = 0; i < uintArr.Length; i++)
                        {
                            var strPtr = StringPoolManager.singleton.GetString(uintArr[i]);
                            ActTextThreePointer[i] = strPtr;
                        }
					}
					return ActTextThreePointer;
				}
			}



			private string[] ActTextFourPointer = null;
			public string[] ActTextFour
			{
				get
				{
					if (ActTextFourPointer == null){
						var uintArr = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,5)));
                        ActTextFourPointer = new string[uintArr.Length];
                        for (int i = 0; i < uintArr.Length; i++)
                        {
                            var strPtr = StringPoolManager.singleton.GetString(uintArr[i]);
                            ActTextFourPointer[i] = strPtr;
                        }
					}
					return ActTextFourPointer;
				}
			}



			private string[] ActTextFivePointer = null;
			public string[] ActTextFive
			{
				get
				{
					if (ActTextFivePointer == null){
						var uintArr = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,6)));
                        ActTextFivePointer = new string[uintArr.Length];
                        for (int i = 0; i < uintArr.Length; i++)
                        {
                            var strPtr = StringPoolManager.singleton.GetString(uintArr[i]);
                            ActTextFivePointer[i] = strPtr;
                        }
					}
					return ActTextFivePointer;
				}
			}



		}
		/// <summary>
		/// Row cache indexed by row position. It is allocated on the first valid indexer access and
		/// cleared by OnClear.
		/// </summary>
		RowData[] _rows;
		private static readonly EquipTextEditor _singleton = new EquipTextEditor();
		public static EquipTextEditor singleton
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
			// Sized from Size at first use; the length stays as it is until OnClear resets the
			// cache.
			uint listSize = this.Size;
			_rows = new RowData[listSize];	
		}

		public RowData this[int idx]
		{
			get
			{
				// Negatives are rejected before the uint cast so the log reports the index the
				// caller passed.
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
				// An index equal to Size is already out of range: with 3 rows, the valid positions
				// are 0 to 2.
				if(idx >= Size)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,Size);
					return null;
				}
				if(_rows == null) { InitRows(); }
				// The RowData is built only on first request for this position and reused
				// afterwards.
				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx,tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName { get { return "EquipText";} }

		public override void OnClear()
		{
			// Clearing the cache first means the next lookup allocates a fresh array sized from
			// the new Size.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			// An empty table skips the native lookup and returns null.
			if (Size == 0)
			{
				return null;
			}

			// This table is searched with an int key through GetRowIDByINT. A negative row
			// position means no match.
			int rowd = TableDataProxy.GetRowIDByINT(tableDataPtr, key);

			if (rowd >= 0)
			{
				// The lookup goes through the int indexer, so the returned position is
				// bounds-checked again.
				return this[rowd];
			}
			else
			{
				return null;
			}
		}
	}
}
