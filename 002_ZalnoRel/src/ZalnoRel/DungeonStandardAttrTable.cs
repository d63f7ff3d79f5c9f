/*
 * Gives lazy, cached access to the rows of the DungeonStandardAttrTable data through one shared
 * instance. The uint indexer builds the row cache on first use via InitRows, then wraps a
 * requested row in a RowData once and returns that same object on later reads. The int indexer
 * only screens out negative indexes before delegating to it. OnClear drops the cache so the next
 * read rebuilds it. RowData here keeps a row handle but exposes no column values.
 */
using ROGameLibs;
using MoonCommonLib;
using MUnityLib;

namespace ZalnoRel
{
    // <summary>
    /// 副本标准属性表
    /// </summary>
    public class DungeonStandardAttrTable : IMCppTable
    {
        public static DungeonStandardAttrTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        public RowData this[int idx]
        {
            get
            {
                // Negatives are rejected before the cast, since (uint)-1 would become 4294967295
                // and reach the uint indexer as a huge index.
                if (idx >= 0)
                {

                    return this[(uint)idx];
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {


                    if (null == _rows)
                    {
                        InitRows();
                    }

                    // Rows are wrapped only when first asked for: with Size 10, reading index 3
                    // fills slot 3 and leaves the other nine slots null.
                    if (null == _rows[idx])
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get { return "DungeonStandardAttrTable"; }
        }

        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            // Outside game-running mode, a table that is not yet loaded is read here on demand, so
            // Size is taken only after that read.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint   size =  Size;

            _rows = new RowData[size];
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum                             = 0;

            public RowData(uint   rowNum,TableData tableDataPtr)
            {
                _rowNum    = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }



        }

        private RowData[] _rows = null;

        public DungeonStandardAttrTable()
        {
        }

        static readonly DungeonStandardAttrTable _singleton = new DungeonStandardAttrTable();

    }
}
