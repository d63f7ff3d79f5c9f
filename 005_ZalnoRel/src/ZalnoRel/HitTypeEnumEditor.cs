/*
 * Gives typed access to the HitTypeEnum table, whose rows pair an int Id with pooled text. GetById
 * turns the Id into a row position with GetRowIDByINT and then uses the uint indexer, which makes
 * one RowData per row and keeps it in _rows. OnClear drops those wrappers.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class HitTypeEnumEditor : IMCppEditorTable
{
    private static readonly HitTypeEnumEditor _singleton = new HitTypeEnumEditor();
    /// <summary>
    /// Holds the row wrappers by position. It is allocated on the first in-range access and cleared
    /// by OnClear.
    /// </summary>
    private RowData[] _rows;

    public HitTypeEnumEditor() { }

    public static HitTypeEnumEditor singleton
    {
        get { return _singleton; }
    }

    private void InitRows()
    {
        if (_rows == null)
        {
            uint size = this.Size;
            _rows = new RowData[size];
        }
    }

    /// <summary>
    /// A negative position is logged and gives null.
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
            // An out-of-range position is logged and gives null without allocating the cache.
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
        get { return "HitTypeEnum"; }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// With Size 0, the result is null without a lookup. A negative row position means the Id is
    /// not in the table.
    /// </summary>
    public RowData GetById(int key)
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
        private int? IdPointer;
        private string TextPointer;

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        public int Id
        {
            get
            {
                if (!this.IdPointer.HasValue)
                {
                    // Id is column 0, the key GetById searches on.
                    this.IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return this.IdPointer.Value;
            }
        }

        public string Text
        {
            get
            {
                if (this.TextPointer == null)
                {
                    // Column 1 is a uint string ID. StringPoolManager.GetString turns it into the
                    // text, which is cached once non-null.
                    uint strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    this.TextPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                }

                return this.TextPointer;
            }
        }
    }
}
}
