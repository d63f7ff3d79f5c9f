/*
 * Gives typed, read-only access through a shared singleton to the rows of the table loaded under
 * the name "MapTable", either by row position or by the integer key SceneId. Key lookups ask
 * TableDataProxy.GetRowIDByINT for a position and then go through the same indexers, so every path
 * ends in one lazily filled row cache. Each RowData converts a column on its first read: numbers
 * and booleans directly, vectors into Int32 arrays, some text via a uint id resolved by
 * StringPoolManager, and other text as plain strings. OnClear drops the row cache.
 */
using System;
using System.Text;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class MapTable : IMCppTable
{
    public static MapTable singleton
    {
        get
        {
            return _singleton;
        }
    }

    /// <summary>
    /// The null check means this runs at most once between clears. When not in game-running mode
    /// and the table is not loaded yet, the file is read before Size sets the array length.
    /// </summary>
    private void InitRows()
    {
        if(_rows != null)
            return ;
        
        if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        uint rowSize = Size;
        _rows = new RowData[rowSize];
    }
    /// <summary>
    /// Accepts the int row id returned by GetBySceneId. Negative values are logged and give null
    /// instead of being cast to a very large uint.
    /// </summary>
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
    /// Row wrappers are built only when first requested. Example: with Size 5, idx 5 logs "&gt;=
    /// size" and returns null, while idx 4 fills slot 4 and returns it, and later calls reuse that
    /// slot.
    /// </summary>
    public RowData this[uint idx]
    {
        get
        {
            if (idx >= Size)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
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
    }
    public override string FileName
    {
        get
        {
            return "MapTable";
        }
    }

    /// <summary>
    /// Only the row cache is dropped here. RowData instances that callers still hold keep their old
    /// row handle and their cached values.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
    /// <summary>
    /// An empty table returns null without calling TableDataProxy. Unlike MallTable, this table
    /// keeps no managed key map: each call asks TableDataProxy for the row position, and a negative
    /// result is treated as an absent key.
    /// </summary>
    public RowData GetBySceneId(Int32 key)
    {
        if (Size == 0) return null;

        int rowid = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowid < 0)
        {
            return null;
        }

        return this[rowid];
    }
    RowData[] _rows = null;
    /// <summary>
    /// Each getter checks the row number against the current singleton Size and logs when it is out
    /// of range, but still reads. It then fills its cache field on first access.
    /// </summary>
    public class RowData
    {
        ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        uint _rowNum = 0;

        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        public Int32 SceneId
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SceneId out of index, rowNum={0}", _rowNum);
                }
                if (this.SceneIdPointer == null) this.SceneIdPointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 0));
                return this.SceneIdPointer.Value;
            }
        }
        Int32?  SceneIdPointer = null;
        /// <summary>
        /// The text is stored as a uint id in column 1 and resolved through StringPoolManager. If
        /// the pool returns null, nothing is cached and the lookup repeats on the next read.
        /// </summary>
        public string SceneName
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("SceneName out of index, rowNum={0}", _rowNum);
                }
                if (SceneNamePointer == null)
                {
                    uint SceneNameId = Convert.ToUInt32(RowDataProxy.GetValueUInt(RowDataPtr, 1));
                    SceneNamePointer = MSingleton<StringPoolManager>.singleton.GetString(SceneNameId);
                }
                return SceneNamePointer;
            }
        }
        string  SceneNamePointer = null;
        /// <summary>
        /// Vector columns are turned into an Int32 array once, and every read returns that same
        /// array. Element changes a caller makes are therefore seen by later readers of this row.
        /// </summary>
        public Int32[] LocalKapulaId
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LocalKapulaId out of index, rowNum={0}", _rowNum);
                }
                if (LocalKapulaIdPointer == null) LocalKapulaIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                return LocalKapulaIdPointer;
            }
        }
        Int32[] LocalKapulaIdPointer = null;
        public Int32[] LocalMonster
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LocalMonster out of index, rowNum={0}", _rowNum);
                }
                if (LocalMonsterPointer == null) LocalMonsterPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                return LocalMonsterPointer;
            }
        }
        Int32[] LocalMonsterPointer = null;
        public Int32[] RelatedArea
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("RelatedArea out of index, rowNum={0}", _rowNum);
                }
                if (RelatedAreaPointer == null) RelatedAreaPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                return RelatedAreaPointer;
            }
        }
        Int32[] RelatedAreaPointer = null;
        /// <summary>
        /// The three labyrinth groups each use three consecutive columns (description id, area
        /// vector, monster vector): columns 5 to 7, 8 to 10 and 11 to 13.
        /// </summary>
        public string LabyrinthAreaDes1
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthAreaDes1 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthAreaDes1Pointer == null)
                {
                    uint LabyrinthAreaDes1Id = Convert.ToUInt32(RowDataProxy.GetValueUInt(RowDataPtr, 5));
                    LabyrinthAreaDes1Pointer = MSingleton<StringPoolManager>.singleton.GetString(LabyrinthAreaDes1Id);
                }
                return LabyrinthAreaDes1Pointer;
            }
        }
        string  LabyrinthAreaDes1Pointer = null;
        public Int32[] LabyrinthArea1
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthArea1 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthArea1Pointer == null) LabyrinthArea1Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 6)));
                return LabyrinthArea1Pointer;
            }
        }
        Int32[] LabyrinthArea1Pointer = null;
        public Int32[] LabyrinthAreaMonster1
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthAreaMonster1 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthAreaMonster1Pointer == null) LabyrinthAreaMonster1Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
                return LabyrinthAreaMonster1Pointer;
            }
        }
        Int32[] LabyrinthAreaMonster1Pointer = null;
        public string LabyrinthAreaDes2
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthAreaDes2 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthAreaDes2Pointer == null)
                {
                    uint LabyrinthAreaDes2Id = Convert.ToUInt32(RowDataProxy.GetValueUInt(RowDataPtr, 8));
                    LabyrinthAreaDes2Pointer = MSingleton<StringPoolManager>.singleton.GetString(LabyrinthAreaDes2Id);
                }
                return LabyrinthAreaDes2Pointer;
            }
        }
        string  LabyrinthAreaDes2Pointer = null;
        public Int32[] LabyrinthArea2
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthArea2 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthArea2Pointer == null) LabyrinthArea2Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
                return LabyrinthArea2Pointer;
            }
        }
        Int32[] LabyrinthArea2Pointer = null;
        public Int32[] LabyrinthAreaMonster2
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthAreaMonster2 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthAreaMonster2Pointer == null) LabyrinthAreaMonster2Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 10)));
                return LabyrinthAreaMonster2Pointer;
            }
        }
        Int32[] LabyrinthAreaMonster2Pointer = null;
        public string LabyrinthAreaDes3
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthAreaDes3 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthAreaDes3Pointer == null)
                {
                    uint LabyrinthAreaDes3Id = Convert.ToUInt32(RowDataProxy.GetValueUInt(RowDataPtr, 11));
                    LabyrinthAreaDes3Pointer = MSingleton<StringPoolManager>.singleton.GetString(LabyrinthAreaDes3Id);
                }
                return LabyrinthAreaDes3Pointer;
            }
        }
        string  LabyrinthAreaDes3Pointer = null;
        public Int32[] LabyrinthArea3
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthArea3 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthArea3Pointer == null) LabyrinthArea3Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 12)));
                return LabyrinthArea3Pointer;
            }
        }
        Int32[] LabyrinthArea3Pointer = null;
        public Int32[] LabyrinthAreaMonster3
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("LabyrinthAreaMonster3 out of index, rowNum={0}", _rowNum);
                }
                if (LabyrinthAreaMonster3Pointer == null) LabyrinthAreaMonster3Pointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 13)));
                return LabyrinthAreaMonster3Pointer;
            }
        }
        Int32[] LabyrinthAreaMonster3Pointer = null;
        /// <summary>
        /// Unlike the pooled text columns, the atlas and icon names are read as plain strings from
        /// columns 14 and 15.
        /// </summary>
        public string BgAtlas
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("BgAtlas out of index, rowNum={0}", _rowNum);
                }
                if (BgAtlasPointer == null) BgAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 14);
                return BgAtlasPointer;
            }
        }
        string  BgAtlasPointer = null;
        public string BgIcon
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("BgIcon out of index, rowNum={0}", _rowNum);
                }
                if (BgIconPointer == null) BgIconPointer = RowDataProxy.GetValueString(RowDataPtr, 15);
                return BgIconPointer;
            }
        }
        string  BgIconPointer = null;
        /// <summary>
        /// Region (column 16) and IsOpen (column 17) are the last columns. Their nullable caches
        /// tell "not yet read" apart from a stored 0 or false.
        /// </summary>
        public Int32 Region
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Region out of index, rowNum={0}", _rowNum);
                }
                if (RegionPointer == null) RegionPointer = Convert.ToInt32(RowDataProxy.GetValueInt(RowDataPtr, 16));
                return RegionPointer.Value;
            }
        }
        Int32?  RegionPointer = null;
        public bool IsOpen
        {
            get
            {
                if (MapTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("IsOpen out of index, rowNum={0}", _rowNum);
                }
                if (IsOpenPointer == null) IsOpenPointer = Convert.ToBoolean(RowDataProxy.GetValueBool(RowDataPtr, 17));
                return IsOpenPointer.Value;
            }
        }
        bool?  IsOpenPointer = null;
    }
    /// <summary>
    /// The single shared instance, created at type initialisation. The RowData bounds checks
    /// consult it.
    /// </summary>
    private static readonly MapTable _singleton = new MapTable();
}
}
