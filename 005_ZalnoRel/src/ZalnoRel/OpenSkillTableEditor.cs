/*
 * Serves the open-skill table as one shared instance with a lazy row cache. Lookups by position or
 * by TaskId are checked against Size, and a RowData is built only once per row. Each of a row's
 * two columns is read from the native row on first access and then kept. OnClear drops the cache,
 * so rows are rebuilt from the current table data.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using System;

// ReSharper disable once CheckNamespace
namespace ZalnoRel
{
    public class OpenSkillTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// TaskId (column 0) is cached in a Nullable, so a stored 0 still counts as read.
            /// </summary>
            System.Nullable<int> TaskIdPointer;
            int[] SkillIdsPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int TaskId
            {
                get
                {
                    if (!TaskIdPointer.HasValue)
                    {
                        TaskIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return TaskIdPointer.Value;
                }
            }
            public int[] SkillIds
            {
                get
                {
                    if (SkillIdsPointer == null)
                    {
                        // Column 1 is converted once; callers share the returned array instance.
                        SkillIdsPointer = Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return SkillIdsPointer;
                }
            }
        }

        RowData[] _rows = null;

        public static OpenSkillTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        static readonly OpenSkillTableEditor _singleton = new OpenSkillTableEditor();


        void InitRows()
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
                else
                {
                    return this[(uint)idx];
                }
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= this.Size)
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
                    // Each row position gets one RowData, which is reused until OnClear clears the
                    // cache.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get
            {
                return "OpenSkillTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByTaskId(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // Size 0 skips the native call, and a negative row position is treated as no match,
            // yielding null.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[(uint)idx];
            }
            return null;
        }
    }
}
