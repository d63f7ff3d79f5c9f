/*
 * Wraps the "EyeTable" data file as one shared instance, with one row wrapper per entry and eleven
 * columns, 0 to 10. Each row holds an EyeID, a pooled EyeName, atlas and icon strings, SexLimit,
 * SortID and EyeModel ints, an EyePrice sequence, UsedForCreate and Hide flags, and a UseItem
 * sequence. The uint indexer allocates the row array on first access and creates each wrapper on
 * its first request. GetByEyeID maps an ID to a position through TableDataProxy and then uses the
 * int indexer. Each getter reads its native column once, caches the result, and returns the cached
 * value afterwards. OnClear discards the array so that rows are rebuilt on the next access.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EyeTable : IMCppTable
    {
        public static EyeTable singleton { get { return _singleton; } }

        private static readonly EyeTable _singleton = new EyeTable();

        /// <summary>
        /// Returns at once if the array exists. Outside game-running mode, an unloaded file is read
        /// from FileName before Size is taken, so the array has one slot per file row.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint tableSize = Size;
            _rows = new RowData[tableSize];
        }

        private RowData[] _rows = null;

        /// <summary>
        /// A negative index is logged and gives null. Any other index goes through the uint
        /// indexer, which is how GetByEyeID reaches rows.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // This check runs before InitRows, so a bad index never allocates the array. With
                // a Size of 10, index 10 logs an error and returns null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // A wrapper is created once per slot and reused by later calls.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public class RowData
        {
            /// <summary>
            /// The native row handle is fetched once here, and all eleven column getters read
            /// through it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;

            /// <summary>
            /// A null value means column 0 has not been fetched yet. After the first fetch, the
            /// cached int is returned.
            /// </summary>
            private int? EyeIDPointer = null;

            public int EyeID
            {
                get
                {
                    // This check, and the same check in every getter below, only logs an error.
                    // The column is still read afterwards.
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyeID out of index, rowNum={0}", _rowNum);
                    }

                    if (EyeIDPointer == null)
                        EyeIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return EyeIDPointer.Value;
                }
            }

            private string EyeNamePointer = null;

            public string EyeName
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyeName out of index, rowNum={0}", _rowNum);
                    }

                    if (EyeNamePointer == null)
                    {
                        // Column 1 stores a uint key into the shared string pool. The resolved
                        // string, not the key, is what gets cached.
                        var value = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        EyeNamePointer = MSingleton<StringPoolManager>.singleton.GetString(value);
                    }
                    return EyeNamePointer;
                }
            }

            // 眼睛资源的图集，对应UnitResmanifest中的ManifestName
            private string EyeAtlasPointer = null;

            public string EyeAtlas
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyeAtlas out of index, rowNum={0}", _rowNum);
                    }

                    // Column 2 is plain text and is read directly, unlike EyeName.
                    if (EyeAtlasPointer == null)
                        EyeAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return EyeAtlasPointer;
                }
            }

            // 眼睛图标，对应图集中的Sprite名字
            private string EyeIconPointer = null;

            public string EyeIcon
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyeIcon out of index, rowNum={0}", _rowNum);
                    }

                    // Column 3 is read as plain text in the same way as EyeAtlas.
                    if (EyeIconPointer == null)
                        EyeIconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return EyeIconPointer;
                }
            }

            private int? SexLimitPointer = null;

            public int SexLimit
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SexLimit out of index, rowNum={0}", _rowNum);
                    }

                    // Column 4 is read as an int and then served from the cache.
                    if (SexLimitPointer == null)
                        SexLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return SexLimitPointer.Value;
                }
            }

            private int? SortIDPointer = null;

            public int SortID
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
                    }

                    // Column 5 is read as an int, once.
                    if (SortIDPointer == null)
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return SortIDPointer.Value;
                }
            }

            private int? EyeModelPointer = null;

            public int EyeModel
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyeModel out of index, rowNum={0}", _rowNum);
                    }

                    // Column 6 is read as an int, once.
                    if (EyeModelPointer == null)
                        EyeModelPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return EyeModelPointer.Value;
                }
            }

            private MSeq<int> EyePricePointer = null;

            public MSeq<int> EyePrice
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyePrice out of index, rowNum={0}", _rowNum);
                    }

                    // Column 7 is read as an int sequence and converted to an MSeq once. Later
                    // calls return the same object.
                    if (EyePricePointer == null)
                        EyePricePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 7)));
                    return EyePricePointer;
                }
            }

            /// <summary>
            /// The field is nullable so that a false value can still be cached. Null only means
            /// that column 8 has not been read.
            /// </summary>
            private bool? UsedForCreatePointer = null;

            // 创建角色用到的眼睛在这里配置，在选面板中隐藏
            public bool UsedForCreate
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("UsedForCreate out of index, rowNum={0}", _rowNum);
                    }

                    if (UsedForCreatePointer == null)
                        UsedForCreatePointer = RowDataProxy.GetValueBool(RowDataPtr, 8);
                    return UsedForCreatePointer.Value;
                }
            }

            /// <summary>
            /// Nullable for the same reason as UsedForCreatePointer, but for column 9.
            /// </summary>
            private bool? HidePointer = null;

            // 在这配置后会在选择面板中隐藏
            public bool Hide
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Hide out of index, rowNum={0}", _rowNum);
                    }

                    if (HidePointer == null)
                        HidePointer = RowDataProxy.GetValueBool(RowDataPtr, 9);
                    return HidePointer.Value;
                }
            }

            private MSeq<int> UseItemPointer = null;

            public MSeq<int> UseItem
            {
                get
                {
                    if (!(EyeTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("UseItem out of index, rowNum={0}", _rowNum);
                    }

                    // Column 10 is read as an int sequence and converted to an MSeq once.
                    if (UseItemPointer == null)
                        UseItemPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 10)));
                    return UseItemPointer;
                }
            }

        }

        public RowData GetByEyeID(int key)
        {
            // An empty table returns null before the native lookup is called.
            if (Size == 0)
            {
                return null;
            }

            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position from the lookup means that no row matched, so the method falls
            // through to null.
            if (index >= 0)
            {
                return this[index];
            }

            return null;
        }

        public override string FileName
        {
            get
            {
                return "EyeTable";
            }
        }

        public override void OnClear()
        {
            // After this, the next indexer call runs InitRows again and sizes a new array to the
            // current Size.
            _rows = null;
            base.OnClear();
        }
    }
}
