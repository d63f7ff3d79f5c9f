/*
 * Serves ClimbAnimTable rows, each describing the climbing motion for one int ID: nine animation
 * names and a movement speed. The table instance is shared. Rows are reached by position or by ID,
 * and both routes end in the bounds-checked indexer, which creates a RowData per row on first use
 * and caches it until OnClear. Every RowData property reads one fixed column from its row handle
 * on first access and keeps the result. The ID is in column 0, the strings are in columns 1 to 9,
 * and the speed float is in column 10.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
public class ClimbAnimTableEditor : IMCppEditorTable
{
    private static readonly ClimbAnimTableEditor _singleton = new ClimbAnimTableEditor();

    public static ClimbAnimTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    private RowData[] _rows;

    /// <summary>
    /// Example: with Size 12, the first in-range access allocates a 12-slot array of nulls, and the
    /// slots fill only as rows are requested.
    /// </summary>
    private void InitRows()
    {
        if(_rows != null) return;
        
        var count = Size;
        _rows = new RowData[count];
    }

    /// <summary>
    /// Guards the cast: without the negative check, (uint)-1 would become 4294967295 and be
    /// reported by the uint indexer as too large instead of as negative.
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
    /// Example with Size 12: idx 11 is the last valid row, while idx 12 logs "ClimbAnimTable get
    /// idx[12] &gt;= size[12]" and returns null.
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
            return "ClimbAnimTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        
        base.OnClear();
    }
    /// <summary>
    /// 以INT ID为键
    /// </summary>
    public RowData GetByID(int key)
    {
        if(Size == 0)
        {
            return null;
        }

        // The int ID is turned into a row position, and a negative position means the ID is
        // absent, so the method returns null.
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
        /// Building the wrapper fetches the row handle once; the column values are fetched later,
        /// one property at a time.
        /// </summary>
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        int? IDPointer;
        /// <summary>
        /// id
        /// </summary>
        public int ID
        {
            get
            {
                if(IDPointer == null)
                {
                    IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return IDPointer == null ? default(int) : IDPointer.Value;
            }
        }

        string ClimbIdleAnimPointer;
        /// <summary>
        /// 攀爬状态摇摆
        /// </summary>
        public string ClimbIdleAnim
        {
            get
            {
                if(ClimbIdleAnimPointer == null)
                {
                    // String columns use the string itself as the cache, so null means not yet
                    // read, and the first non-null result is kept for all later reads.
                    ClimbIdleAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                }

                return ClimbIdleAnimPointer;
            }
        }

        string ClimbUpAnimPointer;
        /// <summary>
        /// 攀爬状态朝上攀爬
        /// </summary>
        public string ClimbUpAnim
        {
            get
            {
                if(ClimbUpAnimPointer == null)
                {
                    // Column 2 holds the climbing-up animation, cached independently of the other
                    // columns.
                    ClimbUpAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                }

                return ClimbUpAnimPointer;
            }
        }

        string ClimbDownAnimPointer;
        /// <summary>
        /// 攀爬状态朝下攀爬
        /// </summary>
        public string ClimbDownAnim
        {
            get
            {
                if(ClimbDownAnimPointer == null)
                {
                    // Columns 3 to 5 hold the down, left and right climbing animations, each
                    // cached on its own first read.
                    ClimbDownAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                }

                return ClimbDownAnimPointer;
            }
        }

        string ClimbLeftAnimPointer;
        /// <summary>
        /// 攀爬状态朝左移动
        /// </summary>
        public string ClimbLeftAnim
        {
            get
            {
                if(ClimbLeftAnimPointer == null)
                {
                    ClimbLeftAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                }

                return ClimbLeftAnimPointer;
            }
        }

        string ClimbRightAnimPointer;
        /// <summary>
        /// 攀爬状态朝右移动
        /// </summary>
        public string ClimbRightAnim
        {
            get
            {
                if(ClimbRightAnimPointer == null)
                {
                    ClimbRightAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                }

                return ClimbRightAnimPointer;
            }
        }

        string ClimbToIdleUpAnimPointer;
        /// <summary>
        /// 攀爬往上攀爬过程转到空闲
        /// </summary>
        public string ClimbToIdleUpAnim
        {
            get
            {
                if(ClimbToIdleUpAnimPointer == null)
                {
                    // Columns 6 and 7 hold the transitions from climbing up or climbing down back
                    // to idle.
                    ClimbToIdleUpAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
                }

                return ClimbToIdleUpAnimPointer;
            }
        }

        string ClimbToIdleDownAnimPointer;
        /// <summary>
        /// 攀爬向下攀爬过程转到空闲
        /// </summary>
        public string ClimbToIdleDownAnim
        {
            get
            {
                if(ClimbToIdleDownAnimPointer == null)
                {
                    ClimbToIdleDownAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                }

                return ClimbToIdleDownAnimPointer;
            }
        }

        string IdleToClimbUpAnimPointer;
        /// <summary>
        /// 摇摆（后退方式）转到向上攀爬
        /// </summary>
        public string IdleToClimbUpAnim
        {
            get
            {
                if(IdleToClimbUpAnimPointer == null)
                {
                    // Columns 8 and 9 hold the transitions from the swinging state into climbing
                    // up or climbing down.
                    IdleToClimbUpAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                }

                return IdleToClimbUpAnimPointer;
            }
        }

        string IdleToClimbDownAnimPointer;
        /// <summary>
        /// 摇摆（后退方式）转到向下攀爬
        /// </summary>
        public string IdleToClimbDownAnim
        {
            get
            {
                if(IdleToClimbDownAnimPointer == null)
                {
                    IdleToClimbDownAnimPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                }

                return IdleToClimbDownAnimPointer;
            }
        }

        float? ClimbSpdPointer;
        /// <summary>
        /// 攀爬移动速度
        /// </summary>
        public float ClimbSpd
        {
            get
            {
                if(ClimbSpdPointer == null)
                {
                    // ClimbSpd is the only float in the row. Column 10 is read once, and a value
                    // of 0 is cached like any other, because only null marks it as unread.
                    ClimbSpdPointer = RowDataProxy.GetValueFloat(RowDataPtr, 10);
                }

                return ClimbSpdPointer == null ? default(float) : ClimbSpdPointer.Value;
            }
        }
    }///end of rowdata

}///end of ClimbAnimTableEditor

}///end of namespace
