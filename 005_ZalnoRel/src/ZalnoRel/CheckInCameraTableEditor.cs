/*
 * Serves CheckInCameraTable rows through one shared instance, keyed by a signed int Id. The
 * positional indexers bound-check the position, then build and cache one RowData per row. GetById
 * resolves the Id with TableDataProxy.GetRowIDByINT and routes the resulting position back through
 * those indexers. Each RowData reads its five columns only on first access, in columns 0 to 4: Id
 * and Type as ints, TargetId as a float array, and LimitDistance and LimitAngle as floats.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class CheckInCameraTableEditor : IMCppEditorTable
{
    private static readonly CheckInCameraTableEditor _singleton = new CheckInCameraTableEditor();

    public static CheckInCameraTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    private RowData[] _rows;

    private void InitRows()
    {
        // Returns early when the cache exists, so calling this again never discards rows that were
        // already built.
        if(_rows != null) return;
        
        var count = Size;
        _rows = new RowData[count];
    }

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
            return "CheckInCameraTable";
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

        // Keys are signed ints here, so the INT lookup is used. A negative result means the Id is
        // absent, and null is returned without logging.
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

        /// <summary>
        /// The row handle is fetched once in the constructor, and all the column getters below read
        /// from it.
        /// </summary>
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

        int? TypePointer;
        /// <summary>
        /// Type
        /// </summary>
        public int Type
        {
            get
            {
                if(TypePointer == null)
                {
                    TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                }

                return TypePointer == null ? default(int) : TypePointer.Value;
            }
        }

        float[] TargetIdPointer;
        /// <summary>
        /// TargetId
        /// </summary>
        public float[] TargetId
        {
            get
            {
                if(TargetIdPointer == null)
                {
                    // TargetId is a float list in column 2. The converted array is kept in the
                    // field, and the same instance is returned on every later read.
                    TargetIdPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 2)));
                }

                return TargetIdPointer;
            }
        }

        float? LimitDistancePointer;
        /// <summary>
        /// 限制距离
        /// </summary>
        public float LimitDistance
        {
            get
            {
                if(LimitDistancePointer == null)
                {
                    // Column 3 is read once and then served from the nullable cache; a stored 0 is
                    // still cached, because only null marks a column as unread.
                    LimitDistancePointer = RowDataProxy.GetValueFloat(RowDataPtr, 3);
                }

                return LimitDistancePointer == null ? default(float) : LimitDistancePointer.Value;
            }
        }

        float? LimitAnglePointer;
        /// <summary>
        /// 限制角度
        /// </summary>
        public float LimitAngle
        {
            get
            {
                if(LimitAnglePointer == null)
                {
                    // Column 4 is read and cached in the same lazy way.
                    LimitAnglePointer = RowDataProxy.GetValueFloat(RowDataPtr, 4);
                }

                return LimitAnglePointer == null ? default(float) : LimitAnglePointer.Value;
            }
        }
    }///end of rowdata

}///end of CheckInCameraTableEditor

}///end of namespace
