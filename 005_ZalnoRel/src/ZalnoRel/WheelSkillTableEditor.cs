using System;
using MoonCommonLib;



namespace ZalnoRel{
/// <summary>
/// Reads the WheelSkillTable through one shared instance and turns native rows into RowData
/// wrappers on demand. A lookup by Id goes through the native key search to a row index, then
/// through the bounds-checked indexers, which build the row cache and one wrapper per row on first
/// use. Each wrapper reads a column only when its property is first read. Integer columns are
/// cached in nullables, SkillName is resolved through the string pool by id, and profession is
/// converted to an Int32 array. OnClear drops every cached wrapper.
/// </summary>
public class WheelSkillTableEditor : IMCppEditorTable
{
    private static readonly WheelSkillTableEditor _singleton = new WheelSkillTableEditor();

    public static WheelSkillTableEditor singleton
    {
        get { return _singleton; }
    }

    public override string FileName
    {
        get {return "WheelSkillTable";}
    }

    /// <summary>
    /// One slot per table row, created lazily by InitRows and reset to null by OnClear.
    /// </summary>
    private RowData[] _rows = null;

    private void InitRows()
    {
        if (_rows != null) {
        return;
        }
        uint allrow_count = Size;
        _rows = new RowData[allrow_count];
    }

    /// <summary>
    /// Negative indices are logged and rejected here, because casting -2 to uint would give
    /// 4294967294 and hit the size error instead.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if(idx < 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }

    /// <summary>
    /// Validates the index against Size before touching _rows. InitRows is reached only when Size
    /// exceeds a non-negative index, so it always allocates at least one slot. Each slot gets its
    /// wrapper once.
    /// </summary>
    public RowData this[uint idx]
    {
        get
        {
            if (idx >= Size)
            {
	        MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
	        return null;
            }
            if (_rows == null) {
                InitRows();
            }
            if (_rows[idx] == null) {
                _rows[idx] = new RowData(idx, tableDataPtr);
            }
            return _rows[idx];
         }
    }

    public override void OnClear()
    {
	_rows = null;
        base.OnClear();
    }

    /// <summary>
    /// With Size 0 the native lookup is skipped. A negative result from GetRowIDByINT is treated as
    /// a missing key; otherwise the index goes through the int indexer and its checks.
    /// </summary>
    public RowData GetById(int key)
    {
        if (Size == 0)
	{
	return null;
	}
	int index = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
	if (index >= 0)
	{
	    return this[index];
	}
       return null;
    }

    /// <summary>
    /// The index passed to each read fixes the column layout: columns 0 to 10 are single values and
    /// column 11 is an integer vector.
    /// </summary>
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        #region property
        private Int32? IdPointer = null;
			public Int32 Id
			{
				get
				{
					if(!IdPointer.HasValue)
					{
						IdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return  IdPointer.Value;
				}
			}

        private Int32? ProfessionIdPointer = null;
			public Int32 ProfessionId
			{
				get
				{
					if(!ProfessionIdPointer.HasValue)
					{
						ProfessionIdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
					}
					return  ProfessionIdPointer.Value;
				}
			}

        private Int32? SkillLibIdPointer = null;
			public Int32 SkillLibId
			{
				get
				{
					if(!SkillLibIdPointer.HasValue)
					{
						SkillLibIdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 2);
					}
					return  SkillLibIdPointer.Value;
				}
			}

        /// <summary>
        /// This column holds a pool id, not text. The id is read as a uint and resolved through
        /// StringPoolManager once. A null result leaves the cache empty, so the next read looks it
        /// up again.
        /// </summary>
        private String SkillNamePointer = null;
			public String SkillName
			{
				get
				{
					if(SkillNamePointer == null)
					{
					UInt32 SkillNameStrId = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 3);
					SkillNamePointer = MSingleton<StringPoolManager>.singleton.GetString(SkillNameStrId);
					}
					return  SkillNamePointer;
				}
			}

        private Int32? SkillQualityPointer = null;
			public Int32 SkillQuality
			{
				get
				{
					if(!SkillQualityPointer.HasValue)
					{
						SkillQualityPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4);
					}
					return  SkillQualityPointer.Value;
				}
			}

        private Int32? ClassIdPointer = null;
			public Int32 ClassId
			{
				get
				{
					if(!ClassIdPointer.HasValue)
					{
						ClassIdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5);
					}
					return  ClassIdPointer.Value;
				}
			}

        private Int32? ClassLevelPointer = null;
			public Int32 ClassLevel
			{
				get
				{
					if(!ClassLevelPointer.HasValue)
					{
						ClassLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 6);
					}
					return  ClassLevelPointer.Value;
				}
			}

        private Int32? WeightPointer = null;
			public Int32 Weight
			{
				get
				{
					if(!WeightPointer.HasValue)
					{
						WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 7);
					}
					return  WeightPointer.Value;
				}
			}

        private Int32? TimesLimitPointer = null;
			public Int32 TimesLimit
			{
				get
				{
					if(!TimesLimitPointer.HasValue)
					{
						TimesLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 8);
					}
					return  TimesLimitPointer.Value;
				}
			}

        private Int32? BuffIdPointer = null;
			public Int32 BuffId
			{
				get
				{
					if(!BuffIdPointer.HasValue)
					{
						BuffIdPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 9);
					}
					return  BuffIdPointer.Value;
				}
			}

        private Int32? TypePointer = null;
			public Int32 Type
			{
				get
				{
					if(!TypePointer.HasValue)
					{
						TypePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 10);
					}
					return  TypePointer.Value;
				}
			}

        /// <summary>
        /// Column 11 is read and converted to an Int32 array on first access. The same array
        /// instance is returned afterwards, so a caller's changes to it are seen by later readers.
        /// </summary>
        private Int32[] professionPointer = null;
			public Int32[] profession
			{
				get
				{
					if(professionPointer == null)
					{
						professionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(this.RowDataPtr, 11)));
					}
					return  professionPointer;
				}
			}
        #endregion
    }
}
}
