/*
 * Gives typed, read-only access to the "ProfessionPreviewTable" table, whose rows spread an
 * integer id, integer sequences, string-pool ids and a string sequence across columns 0 to 6. The
 * indexers create row wrappers on demand and cache them in _rows. Each wrapper converts a column
 * from the native row into a managed value on first access and keeps that value. Columns of pooled
 * strings are stored as uint ids and resolved through StringPoolManager. GetByProfessionId maps a
 * key to a row position with the native lookup and returns the wrapper through the position
 * indexer, and OnClear discards the wrappers so they are rebuilt for newly loaded data.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ProfessionPreviewTableEditor : IMCppEditorTable
    {


        /// <summary>
        /// Each property caches its converted value in a backing field; the reference-typed fields
        /// use null to mean "not read yet", while ProfessionId uses a nullable int.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// The row handle is taken once here, so the indexer must have bounds-checked the row
            /// number first.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? ProfessionIdPointer;

            public int ProfessionId
            {
                get
                {
                    if (!ProfessionIdPointer.HasValue)
                    {
                        ProfessionIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return ProfessionIdPointer.Value;
                }
            }
            /// <summary>
            /// Column 1 is read as an int sequence and converted into an MSeq&lt;int&gt; on first
            /// access.
            /// </summary>
            private MSeq<int> AttrPolygonPointer;

            public MSeq<int> AttrPolygon
            {
                get
                {
                    if (AttrPolygonPointer == null)
                    {
                        AttrPolygonPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    }

                    return AttrPolygonPointer;
                }
            }
            /// <summary>
            /// Column 2 is read and converted the same way as AttrPolygon.
            /// </summary>
            private MSeq<int> ProfessionGainPointer;

            public MSeq<int> ProfessionGain
            {
                get
                {
                    if (ProfessionGainPointer == null)
                    {
                        ProfessionGainPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }

                    return ProfessionGainPointer;
                }
            }
            /// <summary>
            /// Column 3 holds string-pool ids rather than text, so each entry is resolved to a
            /// string when the column is first read.
            /// </summary>
            private string[] SkillClassPointer;

            public string[] SkillClass
            {
                get
                {
                    if (SkillClassPointer == null)
                    {
                        // Ids are resolved in order, so the string array has the same length and
                        // order as the id vector; for example, a two-id vector gives two strings
                        // at positions 0 and 1.
                        uint[] _SkillClassPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 3)));
                        // An empty id vector gives an empty but non-null array, which counts as
                        // cached and is not rebuilt.
                        SkillClassPointer = new string[_SkillClassPointer.Length];
                        for (int i = 0; i < _SkillClassPointer.Length; i++)
                        {
                            string valueString = MSingleton<StringPoolManager>.singleton.GetString(_SkillClassPointer[i]);
                            SkillClassPointer[i] = valueString;
                        }
                    }

                    return SkillClassPointer;
                }
            }
            /// <summary>
            /// Column 4 is a vector of int sequences, converted into an MSeqList&lt;int&gt; once
            /// and then reused.
            /// </summary>
            private MSeqList<int> SkillClassPreviewPointer;

            public MSeqList<int> SkillClassPreview
            {
                get
                {
                    if (SkillClassPreviewPointer == null)
                    {
                        SkillClassPreviewPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    }

                    return SkillClassPreviewPointer;
                }
            }
            private string ProfessionDescPointer;

            public string ProfessionDesc
            {
                get
                {
                    if (ProfessionDescPointer == null)
                    {
                        // Column 5 stores a string-pool id, not the description text itself.
                        uint _ProfessionDescPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        ProfessionDescPointer = MSingleton<StringPoolManager>.singleton.GetString(_ProfessionDescPointer);
                    }

                    return ProfessionDescPointer;
                }
            }
            /// <summary>
            /// Column 6 is a string sequence, converted into an MSeq&lt;string&gt; on first access.
            /// </summary>
            private MSeq<string> ProfessionPaintingPointer;

            public MSeq<string> ProfessionPainting
            {
                get
                {
                    if (ProfessionPaintingPointer == null)
                    {
                        ProfessionPaintingPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 6)));
                    }

                    return ProfessionPaintingPointer;
                }
            }
        }

        private static readonly ProfessionPreviewTableEditor _singleton = new ProfessionPreviewTableEditor();
        public static ProfessionPreviewTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Holds one slot per row, filled on demand; it is null until first use and again after
        /// OnClear.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint tableSize = Size;
            _rows = new RowData[tableSize];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // A negative index is logged and returns null rather than being cast to a very
                    // large uint.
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
                // Positions at or past Size are logged and return null; with an empty table every
                // position takes this path.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);

                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                if (_rows[idx] == null)
                {
                    // A wrapper is built only on the first request for a position; later requests
                    // return the same object and its cached columns.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ProfessionPreviewTable";
            }
        }

        public override void OnClear()
        {
            // Wrappers hold row handles from the old data, so they are dropped before the base
            // clear runs.
            _rows = null;

            base.OnClear();
        }






        public RowData GetByProfessionId(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0) return null;

            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row id is treated as key not found; otherwise the int indexer checks the
            // bounds and returns the shared wrapper.
            if (rowNum >= 0)
            {
                return this[rowNum];
            }

            return null;
        }


    }
}
