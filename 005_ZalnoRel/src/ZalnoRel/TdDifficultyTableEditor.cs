/*
 * Gives read access to the TdDifficultyTable held in native table data, with each row exposed as a
 * RowData built the first time it is indexed. The uint indexer checks the row number against Size,
 * creates the row cache on first use and wraps each row once, and the int indexer forwards to it
 * after rejecting negative values. GetByID resolves an integer key to a row position through the
 * native lookup and then uses the indexers. Row properties read their column on first access and
 * cache the result. OnClear drops the row cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class TdDifficultyTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache sized from Size when first needed. A null slot means that row has not been
        /// read yet.
        /// </summary>
        private RowData[] _rows;

        public static TdDifficultyTableEditor singleton
        {
            get { return _singleton; } 
        }


        /// <summary>
        /// Returns early if the cache exists, so repeated calls never discard wrappers that are
        /// already built.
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
        /// Logs and returns null for negative input. Any other value goes to the uint indexer.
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
        /// Row numbers from 0 to Size-1 are valid. With Size 5, index 5 is logged along with the
        /// size and gives null.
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
            get { return "TdDifficultyTable"; }
        }
        /// <summary>
        /// The next indexer call after this allocates a new cache from the then-current Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Empty tables return null without calling the native lookup. A negative position from
        /// that lookup means the key is absent and also gives null.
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

        private static readonly TdDifficultyTableEditor _singleton = new TdDifficultyTableEditor();

        /// <summary>
        /// Holds one native row handle. The seven cached fields map to columns 0 through 6 and are
        /// filled on first read.
        /// </summary>
        public class RowData
        {
            private int? IDPointer;
            private int? DungeonIDPointer;
            private int? WavePointer;
            private int? LevelPointer;
            private MSeq<int> MinionFactorsPointer;
            private MSeq<int> EliteFactorsPointer;
            private MSeq<int> BossFactorsPointer;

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

            public int DungeonID
            {
                get
                {
                    if (!DungeonIDPointer.HasValue)
                    {
                        DungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return DungeonIDPointer.Value;
                }
            }

            public int Wave
            {
                get
                {
                    if (!WavePointer.HasValue)
                    {
                        WavePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return WavePointer.Value;
                }
            }

            public int Level
            {
                get
                {
                    if (!LevelPointer.HasValue)
                    {
                        LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return LevelPointer.Value;
                }
            }

            /// <summary>
            /// Columns 4, 5 and 6 each hold an integer sequence, which is converted into an MSeq
            /// once and then returned as the same object on every later read.
            /// </summary>
            public MSeq<int> MinionFactors
            {
                get
                {
                    if (MinionFactorsPointer == null)
                    {
                        MinionFactorsPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    }
                    return MinionFactorsPointer;
                }
            }

            public MSeq<int> EliteFactors
            {
                get
                {
                    if (EliteFactorsPointer == null)
                    {
                        EliteFactorsPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
                    }
                    return EliteFactorsPointer;
                }
            }

            public MSeq<int> BossFactors
            {
                get
                {
                    if (BossFactorsPointer == null)
                    {
                        BossFactorsPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    }
                    return BossFactorsPointer;
                }
            }
        }
    }
}
