/*
 * Serves the rows of a native-backed table as cached RowData wrappers through one shared instance.
 * Reads go through the int indexer, which rejects negatives, into the uint indexer. The uint
 * indexer checks bounds against Size, creates the cache array lazily and builds each wrapper once.
 * GetById resolves a key to a row id and then uses the same path. OnClear discards the cache, and
 * each RowData fetches three int columns and one nested int sequence column on demand.
 */
namespace ZalnoRel
{
    public class DungeonRandomTableEditor : IMCppEditorTable
    {
        static readonly DungeonRandomTableEditor _singleton = new DungeonRandomTableEditor();
        /// <summary>
        /// A null slot means that row's wrapper is not built yet. The array itself is null before
        /// the first read and after OnClear.
        /// </summary>
        RowData[] _rows;

        public static DungeonRandomTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        void InitRows()
        {
            if (_rows != null)
                return;

            var cnt = Size;

            _rows = new RowData[cnt];
        }

        public RowData this[int idx]
        {
            get
            {
                // Logging and returning null here stops a value like -1 from being cast to a huge
                // uint index.
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                    return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                // Building the wrapper only once keeps its cached fields alive across reads.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        public override string FileName { get { return "DungeonRandomTable"; } }

        public override void OnClear()
        {
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table or a negative lookup result. A found id still passes
        /// through the indexer's range check.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;

            var findRowId = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (findRowId >= 0)
                return this[findRowId];

            return null;
        }

        public class RowData
        {
            private System.Nullable<int> _IdPointer = null;
            private System.Nullable<int> _TypePointer = null;
            private System.Nullable<int> _AffixNumPointer = null;
            /// <summary>
            /// Holds column 3 as a list of int sequences. It stays null until RandomProb is first
            /// read.
            /// </summary>
            private MoonCommonLib.MSeqList<int> _RandomProbPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public int Id { get{ if(!_IdPointer.HasValue) { _IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); } return _IdPointer.Value;} }
            public int Type { get{ if(!_TypePointer.HasValue) { _TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1); } return _TypePointer.Value;} }
            public int AffixNum { get{ if(!_AffixNumPointer.HasValue) { _AffixNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2); } return _AffixNumPointer.Value;} }
            /// <summary>
            /// Reads column 3 as a vector of int sequences, wraps it in IntSequenceVector and
            /// converts it to MSeqList once.
            /// </summary>
            public MoonCommonLib.MSeqList<int> RandomProb { get { if(_RandomProbPointer == null) { _RandomProbPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3))); } return _RandomProbPointer;} }
        }
    }
}
