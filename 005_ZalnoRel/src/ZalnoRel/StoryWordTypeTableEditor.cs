/*
 * Exposes rows of the table named "StoryWordTypeTable" through a shared singleton that caches one
 * RowData per requested row. GetByID turns an integer key into a row position through the native
 * table, then uses the indexers for the range check and caching. Each RowData reads its texture
 * string and float sequence only on the first access and keeps the converted values. OnClear
 * clears the row cache before calling the base class.
 */
using UnityEngine;
using ROGameLibs;

namespace ZalnoRel
{
public class StoryWordTypeTableEditor : IMCppEditorTable
{
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        /// <summary>
        /// Column 0, the key matched by GetByID, cached after the first read.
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
        /// Column 1 is read directly as a string. A null field means it has not been read yet.
        /// </summary>
        private string TexturePointer;
        public string Texture
        {
            get
            {
                if (TexturePointer == null)
                {
                    TexturePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1U);
                }
                return TexturePointer;
            }
        }

        /// <summary>
        /// Column 2 is a native float sequence, converted once to an MSeq&lt;float&gt; and cached.
        /// The (object) cast keeps the null test a reference comparison, whatever == operator MSeq
        /// may define.
        /// </summary>
        private MoonCommonLib.MSeq<float> ColorPointer;
        public MoonCommonLib.MSeq<float> Color
        {
            get
            {
                if ((object)ColorPointer == null)
                {
                    ColorPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 2U)));
                }
                return ColorPointer;
            }
        }
    }

    /// <summary>
    /// Per-row cache. It is sized from Size on the first index access and reset by OnClear.
    /// </summary>
    private RowData[] _rows = null;
    private static readonly StoryWordTypeTableEditor _singleton = new StoryWordTypeTableEditor();

    public static StoryWordTypeTableEditor singleton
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
    /// Negative indexes such as -3 log an error and return null. Other values are cast to uint and
    /// go to the uint indexer.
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
    /// Checks the index against Size, then builds the cache array and the row object the first time
    /// each is needed.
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
            return "StoryWordTypeTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// An empty table returns null before any native lookup. A negative row position means the key
    /// is absent, so the method returns null. Otherwise the row comes from this[id] and is created
    /// on that first request.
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
