/*
 * Gives read access to the TaskTargetLibrary table held in native table data, with each row
 * exposed as a RowData that is built lazily. The two indexers check a row number against Size,
 * create the row cache on first use and wrap each row only once. GetByID asks the native side for
 * the position of an integer key and then goes through those same indexers. Each RowData reads a
 * column only the first time its property is read and keeps the converted value. OnClear drops the
 * row cache so that the next access rebuilds it.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TaskTargetLibraryEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache with one slot per row. It is allocated on first access, and a slot stays null
        /// until that row is read, so each row is wrapped at most once until OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Returns the single instance created by the static readonly _singleton initializer.
        /// </summary>
        public static TaskTargetLibraryEditor singleton
        {
            get { return _singleton; } 
        }


        /// <summary>
        /// Takes the length from Size at the time of the first access. It does nothing if the cache
        /// already exists, so RowData objects already stored are kept.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            var count = Size;
            _rows = new RowData[count];
        }

        /// <summary>
        /// A negative index is logged and gives null here rather than being cast, so -1 is reported
        /// as negative instead of becoming 4294967295 and failing the size check.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// With Size 3, index 2 returns its cached or newly built RowData, while index 3 is logged
        /// together with the size and gives null.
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
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "TaskTargetLibrary"; }
        }
        /// <summary>
        /// Clearing _rows before the base clear means the next indexer call allocates a fresh array
        /// from the Size at that time. RowData objects already handed to callers are not touched.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null at once for an empty table. A negative position from the native lookup
        /// means no match and also gives null, and a found position still passes through the int
        /// indexer's checks.
        /// </summary>
        public RowData GetByID(
            int key
            )
        {
            if (Size == 0)
            {
                return null;
            }
            var index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (index >= 0)
            {
                return this[index];
            }
            return null;
        }

        private static readonly TaskTargetLibraryEditor _singleton = new TaskTargetLibraryEditor();

        /// <summary>
        /// Holds one native row handle, fetched in the constructor. Each backing field starts out
        /// null or without a value and is filled from a fixed column (0 to 9 here) on the first
        /// read, so later reads return the same value or object without calling into the row again.
        /// </summary>
        public class RowData
        {
            private int? IDPointer;
            private int[] keyidPointer;
            private MSeq<int> BaseLevelRegionPointer;
            private MSeq<int> ServerLevelRegionPointer;
            private int? WeightPointer;
            private int[] AcceptLimitProfessionPointer;
            private MSeqList<double> TargetPointer;
            private string TargetDesPointer;
            private string SpecialMesPointer;
            private double[][] TaskTriggerPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }

            public int[] keyid
            {
                get
                {
                    if (keyidPointer == null)
                    {
                        keyidPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return keyidPointer;
                }
            }

            public MSeq<int> BaseLevelRegion
            {
                get
                {
                    if (BaseLevelRegionPointer == null)
                    {
                        BaseLevelRegionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }
                    return BaseLevelRegionPointer;
                }
            }

            public MSeq<int> ServerLevelRegion
            {
                get
                {
                    if (ServerLevelRegionPointer == null)
                    {
                        ServerLevelRegionPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }
                    return ServerLevelRegionPointer;
                }
            }

            public int Weight
            {
                get
                {
                    if (!WeightPointer.HasValue)
                    {
                        WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return WeightPointer.Value;
                }
            }

            public int[] AcceptLimitProfession
            {
                get
                {
                    if (AcceptLimitProfessionPointer == null)
                    {
                        AcceptLimitProfessionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    }
                    return AcceptLimitProfessionPointer;
                }
            }

            public MSeqList<double> Target
            {
                get
                {
                    if (TargetPointer == null)
                    {
                        TargetPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 6)));
                    }
                    return TargetPointer;
                }
            }

            /// <summary>
            /// Column 7 stores a uint string id rather than text, and the text is looked up in
            /// StringPoolManager. SpecialMes, by contrast, reads its string directly from column 8.
            /// </summary>
            public string TargetDes
            {
                get
                {
                    if (TargetDesPointer == null)
                    {
                        var stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        TargetDesPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return TargetDesPointer;
                }
            }

            public string SpecialMes
            {
                get
                {
                    if (SpecialMesPointer == null)
                    {
                        SpecialMesPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return SpecialMesPointer;
                }
            }

            /// <summary>
            /// Column 9 is converted to an array of double arrays, with one inner array per entry
            /// of the native vector of vectors.
            /// </summary>
            public double[][] TaskTrigger
            {
                get
                {
                    if (TaskTriggerPointer == null)
                    {
                        TaskTriggerPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.DoubleVectorVector(ROGameLibs.RowDataProxy.GetValueDoubleVectorVector(RowDataPtr, 9)));
                    }
                    return TaskTriggerPointer;
                }
            }
        }
    }
}
