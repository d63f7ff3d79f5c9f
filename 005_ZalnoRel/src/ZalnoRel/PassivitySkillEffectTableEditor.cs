/*
 * Gives typed, cached access to the PassivitySkillEffectTable rows behind the inherited
 * tableDataPtr, through one shared singleton. The indexers check the index against zero and Size,
 * and log and return null when it is out of range. Otherwise they build each RowData once and keep
 * it in _rows. GetById maps a key to a row position with TableDataProxy.GetRowIDByINT and then
 * goes through the indexer. OnClear drops the row cache so that new wrappers are made on the next
 * access.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class PassivitySkillEffectTableEditor : IMCppEditorTable
    {
        public static PassivitySkillEffectTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private static readonly PassivitySkillEffectTableEditor _singleton = new PassivitySkillEffectTableEditor();

        private void InitRows()
        {
            if (_rows != null)
                return;
            uint size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// A negative index is logged and returns null; any other value goes to the uint indexer.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                    return this[(uint)idx];
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName ,idx);
                return null;
            }
        }

        /// <summary>
        /// With Size 4, indices 0 to 3 return a cached RowData, while index 4 logs an error and
        /// returns null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName, idx, Size);
                return null;
            }
        }

        private RowData[] _rows;

        public override string FileName
        {
            get
            {
                return "PassivitySkillEffectTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {

            // An empty table returns null without calling into the table proxy.
            if (Size == 0)
            {
                return null;
            }

            // A negative position means no match and gives null.
            int order = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (order >= 0)
            {
                return this[order];
            }

            return null;

        }

        /// <summary>
        /// Each property reads its column from the stored row handle once and then returns the
        /// cached value.
        /// </summary>
        public class RowData 
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private int? IdPointer;
			public int Id
            {
				get {
					if (!IdPointer.HasValue)
						IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IdPointer.Value;
				}
			}
            private MSeqList<int> BuffPointer;
			public MSeqList<int> Buff
            {
				get {
					if (BuffPointer == null) {
						// Columns 1 and 2 are sequence vectors, each converted to an MSeqList<int>
						// once per RowData.
						BuffPointer = Ptr2Value.SequenceVectorToMSeqList
                            (new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
					}
					return BuffPointer;
				}
			}
            private MSeqList<int> AttrPointer;
			public MSeqList<int> Attr
            {
				get {
					if (AttrPointer == null) {
						AttrPointer = Ptr2Value.SequenceVectorToMSeqList
                            (new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
					}
					return AttrPointer;
				}
			}
            private string ExtraNumPointer;
			public string ExtraNum
            {
				get {
					if (ExtraNumPointer == null) {
						// Column 3 is read as text, not as a number, and only a non-null result is
						// cached.
						ExtraNumPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					}
					return ExtraNumPointer;
				}
			}
            private string[] SkillDescRepPointer;
			public string[] SkillDescRep
            {
				get {
					if (SkillDescRepPointer == null) {
						// Column 4 is a string vector copied into a string[] once. The same array
						// goes to every caller, so writing into it changes what later reads see.
						SkillDescRepPointer = Ptr2Value.VectorToArray
                            (new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 4)));
					}
					return SkillDescRepPointer;
				}
			}
            private int? SkillLevelPointer;
			public int SkillLevel
            {
				get {
					if (!SkillLevelPointer.HasValue)
						SkillLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					return SkillLevelPointer.Value;
				}
			}
        }
    }
}
