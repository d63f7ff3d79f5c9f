/*
 * Exposes the rows of the MercenaryTalentTable data file as RowData objects over a native table
 * handle, building each one only when it is first asked for. Callers reach the shared instance
 * through singleton, then either index by row number or call GetByID, which turns a key into a row
 * number and goes through the same indexers. The uint indexer allocates the row cache on first use
 * and creates each RowData once, so repeated lookups of one row return the same object until
 * OnClear drops the cache. Each RowData reads a column from its native row only the first time
 * that property is read, and keeps the result.
 */
namespace ZalnoRel
{
    public class MercenaryTalentTable : IMCppTable
    {
        public static MercenaryTalentTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Row cache with one slot per row. It stays null until InitRows runs, and a null slot
        /// means that row's RowData has not been built yet.
        /// </summary>
        MercenaryTalentTable.RowData[] _rows = null;
        /// <summary>
        /// Sizes the cache from Size. Outside game running mode, an unloaded table is first read
        /// through MCppTableLoader, so Size is taken after that read. In running mode no read is
        /// made here.
        /// </summary>
        private void InitRows()
        {
            // Returns at once when a cache already exists, so rows built earlier are kept.
            if (_rows != null) return;
           
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            var count = Size;
            _rows = new MercenaryTalentTable.RowData[count];
        }

        public MercenaryTalentTable.RowData this[int idx]
        {
            get
            {
                // Negative indices are logged and yield null instead of being cast. Without this
                // check, (uint)-1 would become 4294967295, fail the bounds test below and log a
                // less direct message.
                if(idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }   // int

        public MercenaryTalentTable.RowData this[uint idx]
        {
            get
            {
                // Only indices below Size are served. With Size 5, index 4 builds or returns row
                // 4, while index 5 goes to the else branch, is logged and yields null.
                if(idx < Size)
                {
                    // The cache is created on the first in-range access, so a table that is never
                    // indexed allocates no array.
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Each row's RowData is built once and stored, so later calls with the same
                    // index return that same instance.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new MercenaryTalentTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                }
                return null;
            }
        }   // uint

        public override string FileName
        {
            get
            {
                return _fileName;
            }
        }

        /// <summary>
        /// Drops the row cache before the base clear, so the next index builds a new array sized
        /// from the Size at that time. RowData objects handed out earlier are not touched here.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
#region API
            /// <summary>
            /// Returns null for an empty table without calling the native lookup. Otherwise
            /// GetRowIDByINT maps the key to a row number. A negative result means no match and
            /// also yields null, and a non-negative one goes through the int indexer and its bounds
            /// check.
            /// </summary>
            public MercenaryTalentTable.RowData GetByID(int key)
            {
                if (Size == 0)
                {
                    return null;
                }
                int rowid = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
                if (rowid >= 0)
                {
                    return this[rowid];
                }
                return null;
            }
#endregion API
        const string _fileName = "MercenaryTalentTable";
        /// <summary>
        /// Created once when the type is initialised, and singleton returns this instance.
        /// </summary>
        static readonly MercenaryTalentTable _singleton = new MercenaryTalentTable();
        /// <summary>
        /// One row of the table. It holds the row number and the native row handle fetched in the
        /// constructor, and caches each column in a nullable field where null means not read yet.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum;
                /// <summary>
                /// Column caches in column order 0 to 7. Name and Description hold the resolved
                /// text, not the string id.
                /// </summary>
                int? IDPointer = null;
                string NamePointer = null;
                string DescriptionPointer = null;
                string IconAtlasPointer = null;
                string IconPointer = null;
                MoonCommonLib.MSeqList<int> BuffPointer = null;
                MoonCommonLib.MSeqList<int> CostPointer = null;
                int? SignPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            // 只读
            // ID
            public int ID
            {
                get
                {
                    // A row number at or past Size is logged, but the read still goes ahead on the
                    // stored handle. Every property below opens with the same check.
                    if (MercenaryTalentTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    // Read once from column 0 and kept, so the cast below unboxes the value just
                    // stored.
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer;
                }
            }
            // 只读
            // Name
            public string Name
            {
                get
                {
                    if (MercenaryTalentTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    if (NamePointer == null)
                    {
                        // Column 1 holds a uint string id, and the text comes from
                        // StringPoolManager. If that returns null, the field stays null and the
                        // next get looks it up again.
                        uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return NamePointer;
                }
            }
            // 只读
            // Description
            public string Description
            {
                get
                {
                    if (MercenaryTalentTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Description out of index, rowNum={0}", _rowNum);
                    }
                    if (DescriptionPointer == null)
                    {
                        // Column 2, resolved through the string pool the same way as Name.
                        uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        DescriptionPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return DescriptionPointer;
                }
            }
            // 只读
            // IconAtlas
            public string IconAtlas
            {
                get
                {
                    if (MercenaryTalentTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("IconAtlas out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 is read directly as a string, unlike Name and Description, which go
                    // through the string pool.
                    if (IconAtlasPointer == null) IconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    return IconAtlasPointer;
                }
            }
            // 只读
            // Icon
            public string Icon
            {
                get
                {
                    if (MercenaryTalentTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
                    }
                    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                    return IconPointer;
                }
            }
            // 只读
            // Buff
            public MoonCommonLib.MSeqList<int> Buff
            {
                get
                {
                    if (MercenaryTalentTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Buff out of index, rowNum={0}", _rowNum);
                    }
                    // Column 5 is wrapped as an IntSequenceVector and converted to an MSeqList
                    // once. Every later get returns that same list instance.
                    if (BuffPointer == null) BuffPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 5)));
                    return BuffPointer;
                }
            }
            // 只读
            // Cost
            public MoonCommonLib.MSeqList<int> Cost
            {
                get
                {
                    if (MercenaryTalentTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Cost out of index, rowNum={0}", _rowNum);
                    }
                    // Column 6, converted the same way as Buff and cached as one shared instance.
                    if (CostPointer == null) CostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 6)));
                    return CostPointer;
                }
            }
            // 只读
            // Sign
            public int Sign
            {
                get
                {
                    if (MercenaryTalentTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Sign out of index, rowNum={0}", _rowNum);
                    }
                    // Column 7, read as an int and cached after the first get.
                    if (SignPointer == null) SignPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return (int)SignPointer;
                }
            }
        }	//RowData
    }	// MercenaryTalentTable
}
