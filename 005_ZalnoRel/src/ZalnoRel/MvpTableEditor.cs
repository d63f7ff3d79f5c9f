/*
 * Gives read access to the MvpTable data through one shared instance. It returns RowData wrappers
 * by row position, by ID through the proxy's key lookup, or by EntityID through a map built in
 * this class. Both indexers range-check against Size and fill a per-position cache of RowData
 * objects lazily. The first GetByEntityID call scans every row to map EntityID, column 2, to row
 * position; hits then resolve through the uint indexer, so every lookup path returns the same
 * cached RowData. OnClear drops both the row cache and that map, and each RowData reads its
 * columns lazily and keeps the first value read.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel.Table;

namespace ZalnoRel
{
    public class MvpTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Cache of RowData objects indexed by row position. It gets Size slots on the first
        /// indexer read and is reset by OnClear.
        /// </summary>
        private MvpTableEditor.RowData[] _rows = null;
        /// <summary>
        /// Maps EntityID, column 2, to row position; built on the first GetByEntityID call and reset
        /// by OnClear.
        /// </summary>
        private Dictionary<int, uint> _dictEntityID2Pos = null;

        /// <summary>
        /// 实例
        /// </summary>
        private static readonly MvpTableEditor _singleton = new MvpTableEditor();

        /// <summary>
        /// Returns the one instance created at type initialization, so the row cache and the
        /// EntityID map are shared by every caller.
        /// </summary>
        public static MvpTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Takes Size at the moment of the call as the slot count. An existing cache is kept, with
        /// all RowData objects already in it.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new MvpTableEditor.RowData[size];
        }

        /// <summary>
        /// A negative position is logged with FileName and gives null. Any other position is cast
        /// to uint and handled by the uint indexer.
        /// </summary>
        public MvpTableEditor.RowData this[int idx]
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

        /// <summary>
        /// Example with Size 3: idx 3 is logged and gives null. On the first call, idx 1 allocates
        /// three slots and builds only the wrapper for row 1; slots 0 and 2 stay null until
        /// requested.
        /// </summary>
        public MvpTableEditor.RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                {
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    _rows[idx] = new MvpTableEditor.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        
        /// <summary>
        /// This name is the one written into the error logs of both indexers.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "MvpTable";
            }
        }

        public override void OnClear()
        {
            // The row cache and the EntityID map are both dropped here.
            _rows = null;
            // With the map reset, the next GetByEntityID call scans all rows again, so the map
            // reflects whatever data is present after the clear.
            _dictEntityID2Pos = null;
            base.OnClear();
        }

        /// <summary>
        /// The key is matched through the proxy's int lookup, and a negative result is treated as
        /// no match. A hit goes through the int indexer, so it still gets the range check and the
        /// cached wrapper.
        /// </summary>
        public MvpTableEditor.RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
			
            int rowIndex = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
                return this[rowIndex];
            return null;
        }
        
        /// <summary>
        /// An empty table returns null without building the EntityID map, so no scan happens while
        /// Size is 0.
        /// </summary>
        public MvpTableEditor.RowData GetByEntityID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            return DictSearchByEntityID(key);
        }
        
        /// <summary>
        /// Example: with Size 3 and EntityIDs 50, 70 and 90 in rows 0 to 2, the first call builds
        /// 50→0, 70→1 and 90→2, and a lookup of 70 returns this[1u]. Later calls reuse the map
        /// without reading the rows again.
        /// </summary>
        private MvpTableEditor.RowData DictSearchByEntityID(int key)
        {
            uint pos;
            if (_dictEntityID2Pos == null)
            {
                _dictEntityID2Pos = new Dictionary<int, uint>();
                uint size = Size;
                for (uint i = 0; i < size; i++)
                {
                    // The value is read from a new row handle rather than through RowData, so
                    // building the map fills no slots in the row cache.
                    int key2 = RowDataProxy.GetValueInt(TableDataProxy.GetRow(tableDataPtr, i), 2u);
                    // Dictionary.Add throws ArgumentException when two rows hold the same
                    // EntityID.
                    _dictEntityID2Pos.Add(key2, i);
                }
            }

            // A key missing from the map gives null. A hit goes through the uint indexer, which
            // range-checks against the current Size and returns the cached wrapper.
            if (_dictEntityID2Pos.TryGetValue(key, out pos))
            {
                return this[pos];
            }
            return null;
        }
        
        /// <summary>
        /// line
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// One backing field per column, 24 in all. Nullable value types mark "not read yet"
            /// with a missing value, and reference types use null, so a read that yields null is
            /// repeated on the next access.
            /// </summary>
            private int? IDPointer;
            private int? EventIDPointer;
            private int? EntityIDPointer;
            private string HeadAtlasPointer;
            private string HeadIconPointer;
            private int? SceneIDPointer;
            private string BgAtlasPointer;
            private string BgIconPointer;
            private MSeq<float> AvatarPosPointer;
            private string DesPointer;
            private int? TypePointer;
            private int[] WinAwardPointer;
            private string PublicRewardPointer;
            private int[] PersonalMvpAwardPointer;
            private string FinallyKillEffectPointer;
            private MSeqList<int> PartsInAwardPointer;
            private string ClickActionPointer;
            private MSeq<float> PostionPointer;
            private MSeq<float> RotationPointer;
            private MSeq<float> ScalePointer;
            private MSeq<float> HPRatioPointer;
            private int? ELifeTimePointer;
            private float? CompensateParaPointer;
            private int[] PartsInAwardPreviewPointer;

            /// <summary>
            /// rowDataPtr
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// The row handle is fetched once here, and every property below reads from it by a
            /// fixed column index from 0 to 23.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }
                    return IDPointer.Value;
                }
            }

            public int EventID
            {
                get
                {
                    if (!EventIDPointer.HasValue)
                    {
                        EventIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    }
                    return EventIDPointer.Value;
                }
            }

            public int EntityID
            {
                get
                {
                    if (!EntityIDPointer.HasValue)
                    {
                        EntityIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    }
                    return EntityIDPointer.Value;
                }
            }

            public string HeadAtlas
            {
                get
                {
                    if (HeadAtlasPointer == null)
                    {
                        HeadAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3u);
                    }
                    return HeadAtlasPointer;
                }
            }

            public string HeadIcon
            {
                get
                {
                    if (HeadIconPointer == null)
                    {
                        HeadIconPointer = RowDataProxy.GetValueString(RowDataPtr, 4u);
                    }
                    return HeadIconPointer;
                }
            }

            public int SceneID
            {
                get
                {
                    if (!SceneIDPointer.HasValue)
                    {
                        SceneIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5u);
                    }
                    return SceneIDPointer.Value;
                }
            }

            public string BgAtlas
            {
                get
                {
                    if (BgAtlasPointer == null)
                    {
                        BgAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 6u);
                    }
                    return BgAtlasPointer;
                }
            }

            public string BgIcon
            {
                get
                {
                    if (BgIconPointer == null)
                    {
                        BgIconPointer = RowDataProxy.GetValueString(RowDataPtr, 7u);
                    }
                    return BgIconPointer;
                }
            }

            public MSeq<float> AvatarPos
            {
                get
                {
                    // The cast to object makes this a reference comparison, so any == operator
                    // defined on MSeq is bypassed.
                    if ((object)AvatarPosPointer == null)
                    {
                        AvatarPosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 8u)));
                    }
                    return AvatarPosPointer;
                }
            }

            public string Des
            {
                get
                {
                    if (DesPointer == null)
                    {
                        // Column 9 holds a uint string id rather than text. The id is resolved
                        // through the StringPoolManager singleton, and the resolved string is what
                        // gets cached.
                        uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 9u);
                        DesPointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return DesPointer;
                }
            }

            public int Type
            {
                get
                {
                    if (!TypePointer.HasValue)
                    {
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 10u);
                    }
                    return TypePointer.Value;
                }
            }

            public int[] WinAward
            {
                get
                {
                    if (WinAwardPointer == null)
                    {
                        // The column is read as an int vector and turned into a plain int array,
                        // which is cached and returned as the same array instance on later calls.
                        WinAwardPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 11u)));
                    }
                    return WinAwardPointer;
                }
            }

            public string PublicReward
            {
                get
                {
                    if (PublicRewardPointer == null)
                    {
                        PublicRewardPointer = RowDataProxy.GetValueString(RowDataPtr, 12u);
                    }
                    return PublicRewardPointer;
                }
            }

            public int[] PersonalMvpAward
            {
                get
                {
                    if (PersonalMvpAwardPointer == null)
                    {
                        PersonalMvpAwardPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 13u)));
                    }
                    return PersonalMvpAwardPointer;
                }
            }

            public string FinallyKillEffect
            {
                get
                {
                    if (FinallyKillEffectPointer == null)
                    {
                        FinallyKillEffectPointer = RowDataProxy.GetValueString(RowDataPtr, 14u);
                    }
                    return FinallyKillEffectPointer;
                }
            }

            public MSeqList<int> PartsInAward
            {
                get
                {
                    if ((object)PartsInAwardPointer == null)
                    {
                        // Column 15 holds a sequence of int sequences, converted into one MSeqList
                        // and cached.
                        PartsInAwardPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 15u)));
                    }
                    return PartsInAwardPointer;
                }
            }

            public string ClickAction
            {
                get
                {
                    if (ClickActionPointer == null)
                    {
                        ClickActionPointer = RowDataProxy.GetValueString(RowDataPtr, 16u);
                    }
                    return ClickActionPointer;
                }
            }

            public MSeq<float> Postion
            {
                get
                {
                    if ((object)PostionPointer == null)
                    {
                        PostionPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 17u)));
                    }
                    return PostionPointer;
                }
            }

            public MSeq<float> Rotation
            {
                get
                {
                    if ((object)RotationPointer == null)
                    {
                        RotationPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 18u)));
                    }
                    return RotationPointer;
                }
            }

            public MSeq<float> Scale
            {
                get
                {
                    if ((object)ScalePointer == null)
                    {
                        ScalePointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 19u)));
                    }
                    return ScalePointer;
                }
            }

            public MSeq<float> HPRatio
            {
                get
                {
                    if ((object)HPRatioPointer == null)
                    {
                        HPRatioPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 20u)));
                    }
                    return HPRatioPointer;
                }
            }

            public int ELifeTime
            {
                get
                {
                    if (!ELifeTimePointer.HasValue)
                    {
                        ELifeTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 21u);
                    }
                    return ELifeTimePointer.Value;
                }
            }

            public float CompensatePara
            {
                get
                {
                    if (!CompensateParaPointer.HasValue)
                    {
                        // Column 22 is read as a float, and the nullable field caches it even when
                        // the value is 0.
                        CompensateParaPointer = RowDataProxy.GetValueFloat(RowDataPtr, 22u);
                    }
                    return CompensateParaPointer.Value;
                }
            }

            public int[] PartsInAwardPreview
            {
                get
                {
                    if (PartsInAwardPreviewPointer == null)
                    {
                        PartsInAwardPreviewPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 23u)));
                    }
                    return PartsInAwardPreviewPointer;
                }
            }
        }
    }
}
