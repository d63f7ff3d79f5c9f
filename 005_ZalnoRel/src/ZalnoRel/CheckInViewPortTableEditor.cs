/*
 * Gives shared access to CheckInViewPortTable rows keyed by int Id, each row holding a position, a
 * range, an angle range, a trigger, a scene and two flags. Lookups by position and by Id both end
 * in the same bounds-checked indexer. That indexer creates a RowData on the first request for a
 * row and keeps it until OnClear resets the cache. Each RowData pulls a column from its row handle
 * only when its property is first read, then keeps the result in a nullable or reference field.
 * Columns run 0 to 7 in the order the properties are declared, so the indices must match the
 * table's layout.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class CheckInViewPortTableEditor : IMCppEditorTable
{
    private static readonly CheckInViewPortTableEditor _singleton = new CheckInViewPortTableEditor();

    public static CheckInViewPortTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    private RowData[] _rows;

    private void InitRows()
    {
        if(_rows != null) return;
        
        var count = Size;
        _rows = new RowData[count];
    }

    /// <summary>
    /// Example: idx -2 logs "CheckInViewPortTable get idx[-2] &lt; 0" and returns null, while idx 4
    /// is passed on as uint 4.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if (idx >= 0)
            {
                return this[(uint)idx];
            }

            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
            return null;
        }
    }

    /// <summary>
    /// The cache array is allocated lazily on the first in-range request; an out-of-range idx never
    /// allocates it.
    /// </summary>
    public RowData this[uint idx]
    {
        get
        {
            if (idx < Size)
            {
                if(_rows == null)
                {
                    InitRows();
                }
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }

            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
            return null;
        }
    }

    public override string FileName
    {
        get
        {
            return "CheckInViewPortTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        
        base.OnClear();
    }
    /// <summary>
    /// 以int Id为键
    /// </summary>
    public RowData GetById(int key)
    {
        if(Size == 0)
        {
            return null;
        }

        // A non-negative position goes back through the int indexer, so even a position at or past
        // Size is logged and returns null rather than throwing.
        int rowIDNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);

        if(rowIDNum >= 0)
        {
            return this[rowIDNum];
        }

        return null;
    }

    public class RowData 
    {
        private TableDataRowValue RowDataPtr
        {
            get;
            set;
        }

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        int? IdPointer;
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get
            {
                if(IdPointer == null)
                {
                    IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return IdPointer == null ? default(int) : IdPointer.Value;
            }
        }

        MSeq<float> PositionPointer;
        /// <summary>
        /// Position
        /// </summary>
        public MSeq<float> Position
        {
            get
            {
                if(PositionPointer == null)
                {
                    // Position is column 1, read as a float sequence and turned into an
                    // MSeq<float>. The resulting object is kept and returned on every later read,
                    // so all callers share it.
                    PositionPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 1)));
                }

                return PositionPointer;
            }
        }

        float? RangePointer;
        /// <summary>
        /// Range
        /// </summary>
        public float Range
        {
            get
            {
                if(RangePointer == null)
                {
                    // Range comes from column 2; once read, a value of 0 is cached like any other,
                    // since only null means unread.
                    RangePointer = RowDataProxy.GetValueFloat(RowDataPtr, 2);
                }

                return RangePointer == null ? default(float) : RangePointer.Value;
            }
        }

        int? TriggerIdPointer;
        /// <summary>
        /// TriggerId
        /// </summary>
        public int TriggerId
        {
            get
            {
                if(TriggerIdPointer == null)
                {
                    TriggerIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                }

                return TriggerIdPointer == null ? default(int) : TriggerIdPointer.Value;
            }
        }

        MSeq<float> AngleRangePointer;
        /// <summary>
        /// AngleRange
        /// </summary>
        public MSeq<float> AngleRange
        {
            get
            {
                if(AngleRangePointer == null)
                {
                    // AngleRange in column 4 is converted and cached the same way as Position.
                    AngleRangePointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 4)));
                }

                return AngleRangePointer;
            }
        }

        uint? SceneIdPointer;
        /// <summary>
        /// 场景Id
        /// </summary>
        public uint SceneId
        {
            get
            {
                if(SceneIdPointer == null)
                {
                    // SceneId is the only uint column in this row and is read from column 5.
                    SceneIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                }

                return SceneIdPointer == null ? default(uint) : SceneIdPointer.Value;
            }
        }

        bool? IsUsedIdPointer;
        /// <summary>
        /// IsUsedId
        /// </summary>
        public bool IsUsedId
        {
            get
            {
                if(IsUsedIdPointer == null)
                {
                    // The bool? cache has three states, and null means unread, so a stored false
                    // is not fetched again.
                    IsUsedIdPointer = RowDataProxy.GetValueBool(RowDataPtr, 6);
                }

                return IsUsedIdPointer == null ? default(bool) : IsUsedIdPointer.Value;
            }
        }

        bool? IsHideIconPointer;
        /// <summary>
        /// IsHideIcon
        /// </summary>
        public bool IsHideIcon
        {
            get
            {
                if(IsHideIconPointer == null)
                {
                    // IsHideIcon is column 7, the last column this row reads.
                    IsHideIconPointer = RowDataProxy.GetValueBool(RowDataPtr, 7);
                }

                return IsHideIconPointer == null ? default(bool) : IsHideIconPointer.Value;
            }
        }
    }///end of rowdata

}///end of CheckInViewPortTableEditor

}///end of namespace
