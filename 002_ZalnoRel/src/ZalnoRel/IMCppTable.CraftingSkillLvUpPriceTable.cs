/*
 * Gives lazy, cached access to the CraftingSkillLvUpPriceTable data set through a shared
 * singleton. Callers look up a row by int key with GetByID or by position with the indexers.
 * GetByID converts the key to a position and then relies on the same bounds checks as the
 * indexers. Rows are built on first request into a cache that OnClear discards. Each RowData reads
 * an ID, three int sequences and two ints by column position, and caches each value after the
 * first read.
 */
using UnityEngine;
using MoonCommonLib;
using System;
using ROGameLibs;
using ZalnoRel;


namespace ZalnoRel
{
public class CraftingSkillLvUpPriceTable : IMCppTable
{
    public static CraftingSkillLvUpPriceTable singleton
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

        // The file is read on demand only outside game running mode and only when the table is not
        // yet loaded. Size is taken after that read so that the array covers the loaded rows.
        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
        {
            MCppTableLoader.singleton.ReadFile(FileName, true);
        }

        var usize = Size;
        _rows = new RowData[usize];
    }

    public RowData this[int idx]
    {
        get
        {
            if (idx < 0)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
            return this[(uint)idx];
        }
    }

    /// <summary>
    /// Bounds are checked against Size before the cache exists, so an out-of-range idx never
    /// triggers InitRows or a file load. It only logs and returns null.
    /// </summary>
    public RowData this[uint idx]
    {
        get
        {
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
            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
            return null;
        }
    }

    public override string FileName
    {
        get
        {
            return "CraftingSkillLvUpPriceTable";
        }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    private RowData[] _rows = null;
    private static readonly CraftingSkillLvUpPriceTable _singleton = new CraftingSkillLvUpPriceTable();
    public CraftingSkillLvUpPriceTable()
    {

    }
    /// <summary>
    /// Returns null for an empty table or an unknown key. The proxy's row position is passed to the
    /// int indexer, which checks it again.
    /// </summary>
    public RowData GetByID(int key)
    {

        if (Size == 0)
        {
            return null;
        }
        int id = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (id < 0)
        {
            return null;
        }
        return this[id];
    }
    /// <summary>
    /// Each RowData is bound to one row handle and row number. Every property logs when the row
    /// number is not below the singleton's Size, but it still reads the column.
    /// </summary>
    public class RowData
    {
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        private uint _rowNum = 0;
        private Int32? IDPointer = null;
        /// <summary>
        /// The three sequence columns are cached as MSeq objects. A field left null is refetched
        /// and converted on the next read.
        /// </summary>
        private MSeq<int> NormalPriceMainPointer = null;
        private MSeq<int> NormalPriceSubPointer = null;
        private MSeq<int> AlternativePricePointer = null;
        private Int32? ExpIncrementPointer = null;
        private Int32? LvUpExpPointer = null;
        public RowData(uint rowNum, TableData tableDataPtr){
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }
        public int ID
        {
            get
            {
                if(CraftingSkillLvUpPriceTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                }

                if(IDPointer == null) IDPointer = RowDataProxy.GetValueInt(RowDataPtr , 0);

                return IDPointer.Value;
            }
        }
        public MSeq<int> NormalPriceMain
        {
            get
            {
                if(CraftingSkillLvUpPriceTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("NormalPriceMain out of index, rowNum={0}", _rowNum);
                }

                // Column 1 is an int sequence handle, which is wrapped in IntSequence and
                // converted by Ptr2Value.SequenceToMSeq. The resulting object is returned to every
                // caller of this row, so changes made to it are shared.
                if(NormalPriceMainPointer == null) NormalPriceMainPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr , 1)));

                return NormalPriceMainPointer;
            }
        }
        public MSeq<int> NormalPriceSub
        {
            get
            {
                if(CraftingSkillLvUpPriceTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("NormalPriceSub out of index, rowNum={0}", _rowNum);
                }

                if(NormalPriceSubPointer == null) NormalPriceSubPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr , 2)));

                return NormalPriceSubPointer;
            }
        }
        public MSeq<int> AlternativePrice
        {
            get
            {
                if(CraftingSkillLvUpPriceTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("AlternativePrice out of index, rowNum={0}", _rowNum);
                }

                if(AlternativePricePointer == null) AlternativePricePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr , 3)));

                return AlternativePricePointer;
            }
        }
        public int ExpIncrement
        {
            get
            {
                if(CraftingSkillLvUpPriceTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("ExpIncrement out of index, rowNum={0}", _rowNum);
                }

                // Columns 4 and 5 are plain ints, each read once and then returned from its cached
                // nullable field.
                if(ExpIncrementPointer == null) ExpIncrementPointer = RowDataProxy.GetValueInt(RowDataPtr , 4);

                return ExpIncrementPointer.Value;
            }
        }
        public int LvUpExp
        {
            get
            {
                if(CraftingSkillLvUpPriceTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("LvUpExp out of index, rowNum={0}", _rowNum);
                }

                if(LvUpExpPointer == null) LvUpExpPointer = RowDataProxy.GetValueInt(RowDataPtr , 5);

                return LvUpExpPointer.Value;
            }
        }
    }
}
}
