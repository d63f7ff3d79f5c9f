/*
 * Serves the rows of CollectPresentTable as objects built and read only on demand over a native
 * table handle. One shared instance hands out RowData wrappers through two indexers, or through
 * GetById, which turns an integer key into a row number with TableDataProxy and then uses the same
 * indexers. A row slot is filled on its first request and kept in _rows until OnClear drops the
 * whole array. Each RowData reads a column from its row handle the first time its property is
 * asked for, then returns the cached value.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class CollectPresentTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once at type initialisation. Every caller shares this instance and its row
        /// cache.
        /// </summary>
        static readonly CollectPresentTableEditor _singleton = new CollectPresentTableEditor();

        /// <summary>
        /// Row cache indexed by row number. It is null until the first in-range indexer call, and
        /// OnClear sets it back to null so the next access reallocates it at the current Size.
        /// </summary>
        RowData[] _rows = null;

        public static CollectPresentTableEditor singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Allocates one empty slot per row. Slots stay null until that row is requested.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;

            // Size is read once here, and the array length stays fixed until OnClear.
            uint size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Rejects negative values, then forwards to the unsigned indexer, so both indexers share
        /// one range check and one cache.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // For example, idx -1 logs "CollectPresentTable get idx[-1] < 0" and returns null,
                // instead of being cast to a huge unsigned value.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Returns the cached wrapper for a row and creates it on first use. An out-of-range index
        /// logs and yields null, so callers must check for null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // With Size 10, idx 9 is the last valid row and idx 10 logs and returns null. In
                // an empty table every index fails here.
                if (idx >= this.Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }

                // The cache is built only after the range check passes, so a failed lookup never
                // allocates it.
                if (_rows == null)
                    InitRows();

                // Each slot gets one wrapper, so repeated lookups of a row return the same object
                // and share its cached column values.
                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName
        {
            get { return "CollectPresentTable"; }
        }

        /// <summary>
        /// Drops the cache before the base clear runs. Wrappers a caller still holds are untouched
        /// and keep the values they have already read.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table or when the key lookup gives a negative row number.
        /// Otherwise it returns the indexer's result.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;

            // The row number is range-checked again by the indexer.
            var rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }

            return null;
        }

        /// <summary>
        /// Read-only view of one row. Each property reads one fixed column index, so these indexes
        /// must match the table's column layout.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Fetches the row handle once, and every property reads through it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Cache for column 0. Null means not yet read, so a stored 0 is still served from the
            /// cache.
            /// </summary>
            int? IdPointer = null;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					
                    return IdPointer.Value;
                }
            }

            int? DefaultAnimFxPointer = null;
            public int DefaultAnimFx
            {
                get
                {
                    if (DefaultAnimFxPointer == null)
                        DefaultAnimFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
					
                    return DefaultAnimFxPointer.Value;
                }
            }

            /// <summary>
            /// Float-sequence column 2, converted to MSeq&lt;float&gt; on first access. Once set,
            /// the same instance is returned on later reads.
            /// </summary>
            MSeq<float> DefaultFxOffestPointer = null;
            public MSeq<float> DefaultFxOffest
            {
                get
                {
                    if (DefaultFxOffestPointer == null)
                        DefaultFxOffestPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 2)));

                    return DefaultFxOffestPointer;
                }
            }

            int? Default2OpenAnimPointer = null;
            public int Default2OpenAnim
            {
                get
                {
                    if (Default2OpenAnimPointer == null)
                        Default2OpenAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
					
                    return Default2OpenAnimPointer.Value;
                }
            }

            int? Default2OpenFxPointer = null;
            public int Default2OpenFx
            {
                get
                {
                    if (Default2OpenFxPointer == null)
                        Default2OpenFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
					
                    return Default2OpenFxPointer.Value;
                }
            }

            MSeq<float> Default2OpenFxOffsetPointer = null;
            public MSeq<float> Default2OpenFxOffset
            {
                get
                {
                    if (Default2OpenFxOffsetPointer == null)
                        Default2OpenFxOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 5)));

                    return Default2OpenFxOffsetPointer;
                }
            }

            int? OpenAnimPointer = null;
            public int OpenAnim
            {
                get
                {
                    if (OpenAnimPointer == null)
                        OpenAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					
                    return OpenAnimPointer.Value;
                }
            }

            int? OpenAnimFxPointer = null;
            public int OpenAnimFx
            {
                get
                {
                    if (OpenAnimFxPointer == null)
                        OpenAnimFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
					
                    return OpenAnimFxPointer.Value;
                }
            }

            MSeq<float> OpenAnimFxOffsetPointer = null;
            public MSeq<float> OpenAnimFxOffset
            {
                get
                {
                    if (OpenAnimFxOffsetPointer == null)
                        OpenAnimFxOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 8)));

                    return OpenAnimFxOffsetPointer;
                }
            }

            int? Default2OpenAudioPointer = null;
            public int Default2OpenAudio
            {
                get
                {
                    if (Default2OpenAudioPointer == null)
                        Default2OpenAudioPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
					
                    return Default2OpenAudioPointer.Value;
                }
            }

            int? NoneAnimPointer = null;
            public int NoneAnim
            {
                get
                {
                    if (NoneAnimPointer == null)
                        NoneAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
					
                    return NoneAnimPointer.Value;
                }
            }

            int? NoneAnimFxPointer = null;
            public int NoneAnimFx
            {
                get
                {
                    if (NoneAnimFxPointer == null)
                        NoneAnimFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
					
                    return NoneAnimFxPointer.Value;
                }
            }

            MSeq<float> NoneAnimFxOffsetPointer = null;
            public MSeq<float> NoneAnimFxOffset
            {
                get
                {
                    if (NoneAnimFxOffsetPointer == null)
                        NoneAnimFxOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 12)));

                    return NoneAnimFxOffsetPointer;
                }
            }

            int? DestroyAnimPointer = null;
            public int DestroyAnim
            {
                get
                {
                    if (DestroyAnimPointer == null)
                        DestroyAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
					
                    return DestroyAnimPointer.Value;
                }
            }

            int? DestroyAnimFxPointer = null;
            public int DestroyAnimFx
            {
                get
                {
                    if (DestroyAnimFxPointer == null)
                        DestroyAnimFxPointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
					
                    return DestroyAnimFxPointer.Value;
                }
            }

            MSeq<float> DestroyAnimFxOffsetPointer = null;
            public MSeq<float> DestroyAnimFxOffset
            {
                get
                {
                    if (DestroyAnimFxOffsetPointer == null)
                        DestroyAnimFxOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 15)));

                    return DestroyAnimFxOffsetPointer;
                }
            }

            /// <summary>
            /// Column 16 is a single float, unlike the float sequences at columns 2, 5, 8, 12 and
            /// 15.
            /// </summary>
            float? NoneAnimTimePointer = null;
            public float NoneAnimTime
            {
                get
                {
                    if (NoneAnimTimePointer == null)
                        NoneAnimTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 16);
					
                    return NoneAnimTimePointer.Value;
                }
            }

            /// <summary>
            /// Column 17 is the highest index this wrapper reads.
            /// </summary>
            float? DestroyTimePointer = null;
            public float DestroyTime
            {
                get
                {
                    if (DestroyTimePointer == null)
                        DestroyTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 17);
					
                    return DestroyTimePointer.Value;
                }
            }
        }
    }
}
