/*
 * Gives read access to the CareerPreviewTable data through one shared instance, by row position or
 * by int key through GetByID. Each RowData wraps one native row and converts its seven columns on
 * first read. Plain ints are read directly, text is resolved through StringPoolManager, and
 * vectors become arrays while sequences become MSeq values. All results are cached per wrapper
 * until OnClear drops the wrapper array.
 */
using MoonCommonLib;	

namespace ZalnoRel
{
	public class CareerPreviewTableEditor : IMCppEditorTable
	{
		private static readonly CareerPreviewTableEditor _singleton = new CareerPreviewTableEditor();
		public static CareerPreviewTableEditor singleton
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
					return "CareerPreviewTable";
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
			// A negative row number is treated as no match and returns null; other values are
			// still checked against Size by the int indexer.
			if (searchKey < 0)
			{
				return null;
			}
			return this[searchKey];
		}

		public class RowData
		{
			
			private int? IDPointer = null;
			/// <summary>
			/// Cached values for columns 0 to 6, in declaration order. Each stays null until its
			/// property is first read.
			/// </summary>
			private string[] AdvancedCareersPointer = null;
			private MSeq<int> SixDimensionalPointer = null;
			private int[] RecommendedSkillsPointer = null;
			private string DesPointer = null;
			private int? TrialDungeonsIdPointer = null;
			private MSeq<string> ImgPathPointer = null;
			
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
			
			public string[] AdvancedCareers
			{
				get
				{
					// Column 1 holds string-pool keys rather than text. Each key is resolved
					// through StringPoolManager and kept in the same order, so an empty vector
					// gives an empty array. For example, keys [k0, k1] yield [GetString(k0),
					// GetString(k1)].
					if (AdvancedCareersPointer == null)
						{
						string[] strArray;
						ROGameLibs.UIntVector uintVectorList = new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(this.RowDataPtr, 1));
						uint[] strKeyArray = ROGameLibs.Ptr2Value.VectorToArray(uintVectorList);
						strArray = new string[strKeyArray.Length];
						for(int i = 0; i < strKeyArray.Length; i++)
						{
						string str  = StringPoolManager.singleton.GetString(strKeyArray[i]);
						strArray[i] = str;
						}
						AdvancedCareersPointer = strArray;
						}
					return AdvancedCareersPointer;
				}
			}
			
			public MSeq<int> SixDimensional
			{
				get
				{
					// The object cast keeps this a reference check, so the sequence is converted
					// only once.
					if ((object)SixDimensionalPointer == null)
						{
						
						ROGameLibs.IntSequence intSequence  = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 2));
						SixDimensionalPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(intSequence);
						}
					return SixDimensionalPointer;
				}
			}
			
			public int[] RecommendedSkills
			{
				get
				{
					if (RecommendedSkillsPointer == null)
						{
						
						ROGameLibs.IntVector intVectorList = new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 3));
						RecommendedSkillsPointer = ROGameLibs.Ptr2Value.VectorToArray(intVectorList);
						}
					return RecommendedSkillsPointer;
				}
			}
			
			public string Des
			{
				get
				{
					// Column 4 is a uint key into the string pool, not the text itself. The
					// resolved string is what gets cached.
					if (DesPointer == null)
						{
						
						uint strKey  = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 4);
						DesPointer = StringPoolManager.singleton.GetString(strKey);
						}
					return DesPointer;
				}
			}
			
			public int TrialDungeonsId
			{
				get
				{
					if (TrialDungeonsIdPointer == null)
					{
						TrialDungeonsIdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5);
					}
					return TrialDungeonsIdPointer.Value;
				}
			}
			
			public MSeq<string> ImgPath
			{
				get
				{
					if ((object)ImgPathPointer == null)
						{
						
						// Column 6 is a sequence of strings, converted once into an MSeq<string>.
						ROGameLibs.StringSequence stringSequence  = new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(this.RowDataPtr, 6));
						ImgPathPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(stringSequence);
						}
					return ImgPathPointer;
				}
			}
			
		}
	}
}
