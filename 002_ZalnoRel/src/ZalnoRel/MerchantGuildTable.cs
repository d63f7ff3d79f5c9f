/*
 * Gives row access to the MerchantGuildTable data file through a shared instance that builds
 * RowData objects on demand over a native table handle. GetByClassificationID maps a key to a row
 * number with the native lookup and then uses the int indexer. The int indexer passes to the uint
 * one, which bounds-checks against Size, creates the row cache on first use and stores each
 * RowData for reuse. OnClear discards that cache so the next access starts over, and each RowData
 * reads and caches its six columns lazily.
 */
namespace ZalnoRel
{
    public class MerchantGuildTable : IMCppTable
    {
        public static MerchantGuildTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// One slot per row, and null until the first in-range index. A null slot is a row not
        /// built yet.
        /// </summary>
        MerchantGuildTable.RowData[] _rows = null;
        /// <summary>
        /// Outside game running mode, an unloaded file is read first, so the array length comes
        /// from Size after loading. A second call does nothing once the array exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
           
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            var count = Size;
            _rows = new MerchantGuildTable.RowData[count];
        }

        public MerchantGuildTable.RowData this[int idx]
        {
            get
            {
                // A negative index is logged and returns null. Without this check, casting -2 to
                // uint would give 4294967294, which the uint indexer would reject under a
                // different message.
                if(idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }   // int

        public MerchantGuildTable.RowData this[uint idx]
        {
            get
            {
                // Valid indices run from 0 to Size - 1. For Size 3, index 3 is logged as out of
                // range and null is returned.
                if(idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // The RowData for a row is made on its first request and reused afterwards.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new MerchantGuildTable.RowData(idx, tableDataPtr);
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
        /// Clears the cache first so later lookups allocate a fresh array sized from the
        /// then-current Size, then runs the base clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
#region API
            /// <summary>
            /// An empty table returns null before any native lookup. A negative row id from
            /// GetRowIDByINT means the key was not found and also gives null.
            /// </summary>
            public MerchantGuildTable.RowData GetByClassificationID(int key)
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
        const string _fileName = "MerchantGuildTable";
        /// <summary>
        /// Single instance built at type initialisation and returned by singleton.
        /// </summary>
        static readonly MerchantGuildTable _singleton = new MerchantGuildTable();
        /// <summary>
        /// Lazy view of one row. The constructor fetches the native row handle, and each property
        /// reads its column once into a nullable cache field.
        /// </summary>
        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum;
                int? ClassificationIDPointer = null;
                string ClassificationNamePointer = null;
                MoonCommonLib.MSeq<int> ClassInformationPointer = null;
                int? ClassificationOpenTypePointer = null;
                int? ClassificationOpenLevPointer = null;
                /// <summary>
                /// Column caches for columns 0 to 5. ClassificationName holds pool text, not the
                /// id.
                /// </summary>
                bool? ShowRadioPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            // 只读
            // ClassificationID
            public int ClassificationID
            {
                get
                {
                    // Out-of-range row numbers are only logged, and the read continues. The same
                    // pattern opens each property here.
                    if (MerchantGuildTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ClassificationID out of index, rowNum={0}", _rowNum);
                    }
                    if (ClassificationIDPointer == null) ClassificationIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)ClassificationIDPointer;
                }
            }
            // 只读
            // ClassificationName
            public string ClassificationName
            {
                get
                {
                    if (MerchantGuildTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ClassificationName out of index, rowNum={0}", _rowNum);
                    }
                    if (ClassificationNamePointer == null)
                    {
                        // Column 1 stores a uint id into StringPoolManager. A null result leaves
                        // the cache empty, so the pool is asked again on the next get.
                        uint stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ClassificationNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return ClassificationNamePointer;
                }
            }
            // 只读
            // ClassInformation
            public MoonCommonLib.MSeq<int> ClassInformation
            {
                get
                {
                    if (MerchantGuildTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ClassInformation out of index, rowNum={0}", _rowNum);
                    }
                    // Column 2 is an int sequence, wrapped as IntSequence and converted once to an
                    // MSeq. The same instance is returned afterwards.
                    if (ClassInformationPointer == null) ClassInformationPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    return ClassInformationPointer;
                }
            }
            // 只读
            // ClassificationOpenType
            public int ClassificationOpenType
            {
                get
                {
                    if (MerchantGuildTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ClassificationOpenType out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 as an int, read once.
                    if (ClassificationOpenTypePointer == null) ClassificationOpenTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)ClassificationOpenTypePointer;
                }
            }
            // 只读
            // ClassificationOpenLev
            public int ClassificationOpenLev
            {
                get
                {
                    if (MerchantGuildTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ClassificationOpenLev out of index, rowNum={0}", _rowNum);
                    }
                    // Column 4 as an int, read once.
                    if (ClassificationOpenLevPointer == null) ClassificationOpenLevPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (int)ClassificationOpenLevPointer;
                }
            }
            // 只读
            // ShowRadio
            public bool ShowRadio
            {
                get
                {
                    if (MerchantGuildTable.singleton.Size <= _rowNum)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("ShowRadio out of index, rowNum={0}", _rowNum);
                    }
                    // Column 5 is read as a bool and kept in a bool? so that a stored false still
                    // counts as already read.
                    if (ShowRadioPointer == null) ShowRadioPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 5);
                    return (bool)ShowRadioPointer;
                }
            }
        }	//RowData
    }	// MerchantGuildTable
}
