/*
 * Gives typed, cached access to the rows of the HSFxConfigTable data held by the base table class.
 * Callers use the singleton and ask for a row in one of two ways: by position through the two
 * indexers, or by key through GetByNum. GetByNum asks ROGameLibs for the row position and then
 * goes through the same indexer. Each row gets one RowData, kept in _rows until OnClear drops the
 * cache. Each RowData reads a column from the native row only on first access and keeps the value.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class HSFxConfigTableEditor : IMCppEditorTable
{
    private static readonly HSFxConfigTableEditor _singleton = new HSFxConfigTableEditor();
    /// <summary>
    /// Holds the row wrappers by position. It stays null until the first in-range indexer call, and
    /// each slot stays null until that row is first requested.
    /// </summary>
    private RowData[] _rows;

    public HSFxConfigTableEditor() { }

    public static HSFxConfigTableEditor singleton
    {
        get { return _singleton; }
    }

    /// <summary>
    /// Sizes the cache from Size at the moment of the call. OnClear sets it back to null, so the
    /// next access allocates it again with the current Size.
    /// </summary>
    private void InitRows()
    {
        if (_rows == null)
        {
            uint size = this.Size;
            _rows = new RowData[size];
        }
    }

    /// <summary>
    /// A negative position is logged and gives null. Any other value is cast to uint and handled by
    /// the uint indexer, so both indexers share one cache.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if (idx >= 0)
            {
                return this[(uint) idx];
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            // The range is checked before the cache is touched. With Size 3, a request for
            // position 3 logs "HSFxConfigTable get idx[3] >= size[3]" and returns null without
            // allocating anything.
            if (idx < Size)
            {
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
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
    }

    public override string FileName
    {
        get { return "HSFxConfigTable"; }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// An empty table returns null without any lookup. A negative position from GetRowIDByINT also
    /// means no match and gives null.
    /// </summary>
    public RowData GetByNum(int key)
    {
        if (this.Size == 0)
        {
            return null;
        }

        int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowIdx >= 0)
        {
                return this[rowIdx];
        }

        return null;
    }
    
    public class RowData
    {
        /// <summary>
        /// Each field caches one column. Null means the column has not been read yet.
        /// </summary>
        private int? NumPointer;
        private string NumFxPointer;
        private string RuneFxPointer;
        private string RuneAtlasPointer;
        private string RuneIconPointer;

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        public int Num
        {
            get
            {
                if (!this.NumPointer.HasValue)
                {
                    // Num is column 0. Because the field is an int?, the native row is read only
                    // once.
                    this.NumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return this.NumPointer.Value;
            }
        }

        public string NumFx
        {
            get
            {
                // A string column counts as cached only when the read gave a non-null value. A
                // null result is read again on the next access.
                if (this.NumFxPointer == null)
                {
                    this.NumFxPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 1);
                }

                return this.NumFxPointer;
            }
        }

        public string RuneFx
        {
            get
            {
                if (this.RuneFxPointer == null)
                {
                    this.RuneFxPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 2);
                }

                return this.RuneFxPointer;
            }
        }

        public string RuneAtlas
        {
            get
            {
                if (this.RuneAtlasPointer == null)
                {
                    this.RuneAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 3);
                }

                return this.RuneAtlasPointer;
            }
        }

        public string RuneIcon
        {
            get
            {
                if (this.RuneIconPointer == null)
                {
                    this.RuneIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 4);
                }

                return this.RuneIconPointer;
            }
        }
    }
}
}
