/*
 * Exposes JobAwardTable rows through a shared singleton. Each RowData reads its six columns from a
 * native row handle on first use and caches them. Scalar columns are read directly, while
 * AwardAttribute and AwardIconSprite are wrapped from native sequence types and converted to
 * MoonCommonLib collections once. Rows are found by position through the indexers or by key
 * through GetByID, and OnClear drops the row cache.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    ///   职业奖励表(客户端独有属性，服务端参考勿删) editor
    public class JobAwardTableEditor: IMCppEditorTable
    {
        public class RowData
        {
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get; set;
            }


            private  int? IDPointer;
            // 编号 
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

            private  int? ProfessionIDPointer;
            // 职业编号 
            public int ProfessionID
            {
                get
                {
                    if (!ProfessionIDPointer.HasValue)
                    {
                        ProfessionIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return ProfessionIDPointer.Value;
                }
            }

            private  int? NeedJobLvlPointer;
            // 专精等级 
            public int NeedJobLvl
            {
                get
                {
                    if (!NeedJobLvlPointer.HasValue)
                    {
                        NeedJobLvlPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return NeedJobLvlPointer.Value;
                }
            }

            private  MoonCommonLib.MSeqList<int> AwardAttributePointer;
            // 奖励属性编号 
            public MoonCommonLib.MSeqList<int> AwardAttribute
            {
                get
                {
                    if (AwardAttributePointer==null)
                    {
                        // Column 3 is a vector of int sequences, converted once to an
                        // MSeqList<int>. Later reads return the same instance.
                        ROGameLibs.IntSequenceVector sequenceVector = new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3));
                        AwardAttributePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(sequenceVector);
                    }
                    return AwardAttributePointer;
                }
            }

            private  string AwardIconAtlasPointer;
            // 奖励属性图集 
            public string AwardIconAtlas
            {
                get
                {
                    if (AwardIconAtlasPointer==null)
                    {
                        // The atlas name is read from column 4 as a plain string and is kept once
                        // it is non-null.
                        AwardIconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return AwardIconAtlasPointer;
                }
            }

            private  MoonCommonLib.MSeq<string> AwardIconSpritePointer;
            // 奖励属性图标 
            public MoonCommonLib.MSeq<string> AwardIconSprite
            {
                get
                {
                    if (AwardIconSpritePointer==null)
                    {
                        // Column 5 holds the strings themselves rather than pool ids. It is
                        // converted once to an MSeq<string>, which is cached for later reads.
                        ROGameLibs.StringSequence sequence = new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 5));
                        AwardIconSpritePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(sequence);
                    }
                    return AwardIconSpritePointer;
                }
            }

        }
        private RowData[] _rows;

        public static JobAwardTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        static readonly JobAwardTableEditor _singleton = new JobAwardTableEditor();
        /// <summary>
        /// Sizes the row array from Size once; a second call keeps the existing array.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            uint size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Negative positions log an error and return null. Any other value is cast to uint and
        /// goes through the shared uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx<0)
                {
                    MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    // For example, with Size 3, idx 5 logs "JobAwardTable get idx[5] >= size[3]"
                    // and returns null before any row is built.
                    MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) InitRows();
                // A RowData is built the first time its slot is requested and is reused until
                // OnClear.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override string FileName => "JobAwardTable";

        public override void OnClear()
        {
            // Drops cached rows so the next access rebuilds them from the current tableDataPtr.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null when the table is empty or when GetRowIDByINT gives a negative position.
        /// Otherwise the row comes through the int indexer and its bound check.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
    }
}
