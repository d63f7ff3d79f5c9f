/*
 * Gives read access to a table of affix rows held in native table data, using the same pattern as
 * the other tables. The shared singleton turns an int key into a row position with GetById and
 * hands back a RowData from a lazily built cache. Each RowData property reads one column on first
 * use and keeps it. Localized text columns go through the string pool, and list columns are
 * converted into MSeqList or MSeq values. OnClear discards the cache so the next access rebuilds
 * it from the current Size.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	// DesignerDesc: 特质表
	public class AffixTable : IMCppTable
	{
		public static AffixTable singleton {
			get {
				return _singleton;
			}
		}

		/// <summary>
		/// Runs once per cache lifetime and sizes the array from Size. Outside game-running mode it
		/// forces a file read when IsLoaded is false, so Size reflects real data.
		/// </summary>
		void InitRows()
		{
			if (_rows != null)
			{
				return ;
			}
			// Both conditions must hold for the file read. In running mode, or once loaded, the
			// read is skipped.
			if (MGameContext.singleton.IsGameRunningMode == false && IsLoaded == false)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}
			uint len = this.Size;
			_rows = new RowData[len];
		}

		public AffixTable.RowData this[int idx]
		{
			get
			{
				// Rejects negative positions with a logged error and a null result before any cast
				// to uint.
				if (idx < 0)
				{
					MDebug.singleton.AddErrorLogF ("{0} get idx[{1}] < 0", FileName, idx.ToString());
					return null;
				}

				return this[(uint)idx];
			}
		}

		public AffixTable.RowData this[uint idx]
		{
			get
			{
				// Rejects positions at or beyond Size; for example with Size 4, index 4 logs and
				// returns null.
				if (idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF ("{0} get idx[{1}] >= size[{2}]", FileName, idx.ToString(), this.Size.ToString());
					return null;
				}

				if (_rows == null)
				{
					InitRows();
				}

				// Each slot is filled the first time it is asked for and reused after that.
				if (this._rows[idx] == null)
				{
					this._rows[idx] = new RowData(idx, tableDataPtr);
				}

				return this._rows[idx];
			}
		}

		public override string FileName
		{
			get { return "AffixTable"; }
		}

		public override void OnClear()
		{
			// Resets the row cache before the base class clears its own state. The next access
			// then calls InitRows again.
			_rows = null;
			base.OnClear();
		}

		AffixTable.RowData[] _rows = null;

		/// <summary>
		/// Returns null when the table is empty or the key is absent, and otherwise returns the
		/// cached row at the key's position.
		/// </summary>
		public AffixTable.RowData GetById(int key)
		{
			if (this.Size == 0)
			{
				return null;
			}
			// The lookup answers with a row position, and a negative value means no row matched.
			int row = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (row < 0)
			{
				return null;
			}
			return this[row];
		}

		/// <summary>
		/// Built once at type initialization; RowData getters check their row number against this
		/// same instance.
		/// </summary>
		private static readonly AffixTable _singleton = new AffixTable();

		/// <summary>
		/// Holds a handle to one row, and each field below caches the value of one column after its
		/// first read.
		/// </summary>
		public class RowData
		{
			private TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;
			/// <summary>
			/// The row handle is fetched once here and reused by every property read.
			/// </summary>
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		

			// desc: Id
			// required: true
			// refValueType: 
			private int? IdPointer = null;
			public int Id
			{
				get
				{
					// This check only logs and does not stop the column read that follows.
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
					}
					// The nullable field tells an unread column apart from a stored 0.
					if(IdPointer==null) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IdPointer;
				}
			}
			
			

			// desc: 特质名称
			// required: true
			// refValueType: DefaultSttId
			private string NamePointer = null;
			public string Name
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
					}
					// Name, Description and MethodDescription all read a uint from their column
					// and resolve it through the string pool.
					if(NamePointer==null)
					{	
						// Column 1 holds a string pool id rather than the text itself.
						uint strPtr = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = StringPoolManager.singleton.GetString(strPtr);;
					}
					return (string)NamePointer;
				}	
			}
			
			

			// desc: 特质描述
			// required: true
			// refValueType: DefaultSttId
			private string DescriptionPointer = null;
			public string Description
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("Description out of index, rowNum={0}", _rowNum);
					}
					// A null result from the pool is not stored, so the pool is asked again on the
					// next call.
					if(DescriptionPointer==null)
					{	
						uint strPtr = RowDataProxy.GetValueUInt(RowDataPtr, 2);
						DescriptionPointer = StringPoolManager.singleton.GetString(strPtr);;
					}
					return (string)DescriptionPointer;
				}	
			}
			
			

			// desc: 特质类别
			// required: true
			// refValueType: 
			private int? AffixTypePointer = null;
			public int AffixType
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("AffixType out of index, rowNum={0}", _rowNum);
					}
					if(AffixTypePointer==null) AffixTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					return (int)AffixTypePointer;
				}
			}
			
			

			// desc: 生效方式
			// required: true
			// refValueType: 
			private int? AffixEffectPointer = null;
			public int AffixEffect
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("AffixEffect out of index, rowNum={0}", _rowNum);
					}
					if(AffixEffectPointer==null) AffixEffectPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					return (int)AffixEffectPointer;
				}
			}
			
			

			// desc: 特质图标
			// required: true
			// refValueType: 
			private string AffixIconPointer = null;
			public string AffixIcon
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("AffixIcon out of index, rowNum={0}", _rowNum);
					}
					// Column 5 holds the string directly, unlike the pooled text columns.
					if(AffixIconPointer==null) AffixIconPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
					return (string)AffixIconPointer;
				}	
			}
			
			

			// desc: 冲突组，前10为系统特质
			// required: true
			// refValueType: 
			private int? AffixGroupPointer = null;
			public int AffixGroup
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("AffixGroup out of index, rowNum={0}", _rowNum);
					}
					if(AffixGroupPointer==null) AffixGroupPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return (int)AffixGroupPointer;
				}
			}
			
			

			// desc: SummonConfig
			// required: false
			// refValueType: 
			private MSeqList<int> SummonConfigPointer = null;
			public MSeqList<int> SummonConfig
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("SummonConfig out of index, rowNum={0}", _rowNum);
					}
					// Column 7 goes through the IntSequenceVector accessor and becomes an
					// MSeqList, built once and then shared by all later callers.
					if(SummonConfigPointer==null) SummonConfigPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7)));;
					return (MSeqList<int>)SummonConfigPointer;
				}	
			}
			
			

			// desc: IconAtlas
			// required: true
			// refValueType: 
			private string IconAtlasPointer = null;
			public string IconAtlas
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("IconAtlas out of index, rowNum={0}", _rowNum);
					}
					if(IconAtlasPointer==null) IconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
					return (string)IconAtlasPointer;
				}	
			}
			
			

			// desc: SubTree
			// required: true
			// refValueType: 
			private string SubTreePointer = null;
			public string SubTree
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("SubTree out of index, rowNum={0}", _rowNum);
					}
					// Like the other direct string columns, a null value here is read again on
					// every call.
					if(SubTreePointer==null) SubTreePointer = RowDataProxy.GetValueString(RowDataPtr, 9);
					return (string)SubTreePointer;
				}	
			}
			
			

			// desc: SceneAffixAddType
			// required: false
			// refValueType: 
			private MSeq<int> SceneAffixAddTypePointer = null;
			public MSeq<int> SceneAffixAddType
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("SceneAffixAddType out of index, rowNum={0}", _rowNum);
					}
					// Column 10 uses the IntSequence accessor and is converted to MSeq, while
					// column 7 takes the IntSequenceVector path to MSeqList.
					if(SceneAffixAddTypePointer==null) SceneAffixAddTypePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 10)));;
					return (MSeq<int>)SceneAffixAddTypePointer;
				}	
			}
			
			

			// desc: 神佑技文字描述
			// required: true
			// refValueType: DefaultSttId
			private string MethodDescriptionPointer = null;
			public string MethodDescription
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("MethodDescription out of index, rowNum={0}", _rowNum);
					}
					if(MethodDescriptionPointer==null)
					{	
						// Column 11 is resolved through the string pool the same way as columns 1
						// and 2.
						uint strPtr = RowDataProxy.GetValueUInt(RowDataPtr, 11);
						MethodDescriptionPointer = StringPoolManager.singleton.GetString(strPtr);;
					}
					return (string)MethodDescriptionPointer;
				}	
			}
			
			

			// desc: 开服时n天内，系统角色等级小于等于该等级，获得当前系统神佑技作为主神佑技，0==不生效
			// required: true
			// refValueType: 
			private int? OpenSystemLevelPointer = null;
			public int OpenSystemLevel
			{
				get
				{
					if (_rowNum >= AffixTable.singleton.Size)
					{
						MDebug.singleton.AddErrorLogF("OpenSystemLevel out of index, rowNum={0}", _rowNum);
					}
					// Column 12 is the last column this row reads; columns 0 to 12 map in order to
					// the properties above.
					if(OpenSystemLevelPointer==null) OpenSystemLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					return (int)OpenSystemLevelPointer;
				}
			}
			
		}
	}
}
