/*
 * Exposes rows of the table named "StoryBoard" through a shared singleton that creates and caches
 * a RowData the first time each row is requested. GetByID gets a row position for an integer key
 * from the native table and then goes through the indexers, which check the range and log
 * failures. Array columns are converted to managed arrays once and then returned from the cache.
 * The Contents column is stored as string pool indexes and is resolved to text element by element.
 * OnClear discards the row cache before the base class clears.
 */
using UnityEngine;
using ROGameLibs;

namespace ZalnoRel
{
public class StoryBoardEditor : IMCppEditorTable
{
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        /// <summary>
        /// Column 0, the key matched by GetByID.
        /// </summary>
        private int? IDPointer = null;
        public int ID
        {
            get
            {
                if (IDPointer == null)
                {
                    IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0U);
                }
                return (int)IDPointer;
            }
        }

        /// <summary>
        /// Column 1 as an int, cached after the first read.
        /// </summary>
        private int? StyleIDPointer = null;
        public int StyleID
        {
            get
            {
                if (StyleIDPointer == null)
                {
                    StyleIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1U);
                }
                return (int)StyleIDPointer;
            }
        }

        /// <summary>
        /// Column 2 is a native string vector. It is copied into a string[] on the first access,
        /// and that same array is returned afterwards.
        /// </summary>
        private string[] BGImgsPointer;
        public string[] BGImgs
        {
            get
            {
                if (BGImgsPointer == null)
                {
                    BGImgsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 2U)));
                }
                return BGImgsPointer;
            }
        }

        /// <summary>
        /// Column 3 holds string pool indexes, not text. The getter converts the whole list once
        /// and caches the resulting array.
        /// </summary>
        private string[] ContentsPointer;
        public string[] Contents
        {
            get
            {
                if (ContentsPointer == null)
                {
                    // First the native uint vector is copied to a managed array; for example,
                    // indexes [5, 9] give a two-element array.
                    uint[] tempPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 3U)));
                    ContentsPointer = new string[tempPointer.Length];
                    // Each index is resolved through StringPoolManager, so the output keeps the
                    // order and length of the index list. An empty list gives an empty array,
                    // which is non-null and so is not read again.
                    for (int i = 0; i < tempPointer.Length; ++i)
                    {
                        string value = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(tempPointer[i]);
                        ContentsPointer[i] = value;
                    }
                }
                return ContentsPointer;
            }
        }

        /// <summary>
        /// Column 4 as an int. The nullable field stores 0 like any other value.
        /// </summary>
        private int? ShareIDPointer = null;
        public int ShareID
        {
            get
            {
                if (ShareIDPointer == null)
                {
                    ShareIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4U);
                }
                return (int)ShareIDPointer;
            }
        }

        /// <summary>
        /// Column 5, cached on the first access.
        /// </summary>
        private int? StoryTypePointer = null;
        public int StoryType
        {
            get
            {
                if (StoryTypePointer == null)
                {
                    StoryTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5U);
                }
                return (int)StoryTypePointer;
            }
        }

        /// <summary>
        /// Column 6 is read directly as a string rather than through the string pool.
        /// </summary>
        private string PicTextPointer;
        public string PicText
        {
            get
            {
                if (PicTextPointer == null)
                {
                    PicTextPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6U);
                }
                return PicTextPointer;
            }
        }
    }

    /// <summary>
    /// Null until the first index access, then one slot per row, each filled on demand.
    /// </summary>
    private RowData[] _rows = null;
    private static readonly StoryBoardEditor _singleton = new StoryBoardEditor();

    public static StoryBoardEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        var size = this.Size;
        _rows = new RowData[size];
    }

    /// <summary>
    /// Negative indexes log and return null; the rest are cast to uint.
    /// </summary>
    public RowData this [int idx] {
        get
        {
            if (idx >= 0)
            {
                return this[(uint)idx];
            }
            MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
            return null;
            
        }
    }
    /// <summary>
    /// Rows at Size or beyond log and return null. Rows in range are built once and reused.
    /// </summary>
    public RowData this [uint idx] {
        get
        {
            if (idx < Size)
            {
                if (null == _rows)
                {
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
            MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
            return null;
        }
    }

    public override string FileName
    {
        get
        {
            return "StoryBoard";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// An empty table returns null without calling the native lookup. For a found key, the row
    /// position goes through this[id], so a result is either a cached or newly built RowData, or
    /// null after a logged range error.
    /// </summary>
    public RowData GetByID(int key)
    {
        if (Size == 0)
        {
            return null;
        }
        int id = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
        if (id >= 0)
        {
            return this[id];
        }
        return null;
    }
}
}
