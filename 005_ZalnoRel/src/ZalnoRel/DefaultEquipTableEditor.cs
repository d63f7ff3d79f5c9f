/*
 * Maps each DefaultEquipTable row onto a RowData with 22 lazily read columns. These are ids,
 * appearance strings for hair, head, eyes, equipment slots, cart and mount, an int sequence for
 * eye colour, a float sequence list for the portrait, a bool and a vehicle id. The shared
 * singleton caches one RowData per row position, created on first use by the uint indexer. GetById
 * converts an int key to a position through TableDataProxy and reuses that indexer. Each property
 * reads its column on first access and keeps a non-null result, and OnClear discards the cached
 * rows so later accesses rebuild them.
 */
using System;
using ROGameLibs;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// DefaultEquipTableEditor
    /// </summary>
    public class DefaultEquipTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Built at type initialisation; every caller shares this one instance and its row cache.
        /// </summary>
        private static readonly DefaultEquipTableEditor _singleton = new DefaultEquipTableEditor();
        public static DefaultEquipTableEditor singleton { get { return _singleton; } }

        public class RowData
        {
            /// <summary>
            /// Native row handle fetched once in the constructor for the given row position; every
            /// column getter below reads through it.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            
            /// <summary>
            /// Value columns use Nullable so a stored 0 still counts as already read; HasValue, not
            /// the value, marks the cache as filled.
            /// </summary>
            private Nullable<int> IdPointer;
            /// <summary>编号</summary>
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            private Nullable<int> BarberStyleIDPointer;
            /// <summary>所对应的发型ID</summary>
            public int BarberStyleID
            {
                get
                {
                    if (!BarberStyleIDPointer.HasValue)
                    {
                        BarberStyleIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return BarberStyleIDPointer.Value;
                }
            }
            /// <summary>
            /// String columns use null as the unread marker, so an empty string is cached but a
            /// null result is read again each time.
            /// </summary>
            private string HairPointer;
            /// <summary>发型</summary>
            public string Hair
            {
                get
                {
                    if (HairPointer == null)
                    {
                        HairPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return HairPointer;
                }
            }
            private string HeadPointer;
            /// <summary>头部</summary>
            public string Head
            {
                get
                {
                    if (HeadPointer == null)
                    {
                        HeadPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return HeadPointer;
                }
            }
            private string EyesPointer;
            /// <summary>眼睛造型</summary>
            public string Eyes
            {
                get
                {
                    if (EyesPointer == null)
                    {
                        EyesPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return EyesPointer;
                }
            }
            private MSeq<int> EyesColorPointer;
            /// <summary>眼睛颜色</summary>
            public MSeq<int> EyesColor
            {
                get
                {
                    if (EyesColorPointer == null)
                    {
                        // Column 5 arrives as a native int sequence, which is wrapped in
                        // IntSequence and converted by Ptr2Value into an MSeq<int> kept for later
                        // reads.
                        EyesColorPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 5)));
                    }
                    return EyesColorPointer;
                }
            }
            /// <summary>
            /// Eye and EyeColor are separate int columns 6 and 7, read independently of the string
            /// Eyes column and the EyesColor sequence.
            /// </summary>
            private Nullable<int> EyePointer;
            /// <summary>眼睛配置</summary>
            public int Eye
            {
                get
                {
                    if (!EyePointer.HasValue)
                    {
                        EyePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return EyePointer.Value;
                }
            }
            private Nullable<int> EyeColorPointer;
            /// <summary>眸色配置</summary>
            public int EyeColor
            {
                get
                {
                    if (!EyeColorPointer.HasValue)
                    {
                        EyeColorPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return EyeColorPointer.Value;
                }
            }
            private string AdormentPointer;
            /// <summary>饰品</summary>
            public string Adorment
            {
                get
                {
                    if (AdormentPointer == null)
                    {
                        AdormentPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return AdormentPointer;
                }
            }
            private string MouthPointer;
            /// <summary>嘴巴</summary>
            public string Mouth
            {
                get
                {
                    if (MouthPointer == null)
                    {
                        MouthPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                    }
                    return MouthPointer;
                }
            }
            /// <summary>
            /// Columns 10 through 18 follow one pattern: each getter reads a single string column
            /// by a fixed position, so reordering the table's columns requires matching changes to
            /// these numbers.
            /// </summary>
            private string BodyPointer;
            /// <summary>上身装备</summary>
            public string Body
            {
                get
                {
                    if (BodyPointer == null)
                    {
                        BodyPointer = RowDataProxy.GetValueString(RowDataPtr, 10);
                    }
                    return BodyPointer;
                }
            }
            private string LowerPointer;
            /// <summary>下身装备</summary>
            public string Lower
            {
                get
                {
                    if (LowerPointer == null)
                    {
                        LowerPointer = RowDataProxy.GetValueString(RowDataPtr, 11);
                    }
                    return LowerPointer;
                }
            }
            private string WeaponPointer;
            /// <summary>武器</summary>
            public string Weapon
            {
                get
                {
                    if (WeaponPointer == null)
                    {
                        WeaponPointer = RowDataProxy.GetValueString(RowDataPtr, 12);
                    }
                    return WeaponPointer;
                }
            }
            private string WeaponExPointer;
            /// <summary>次要武器</summary>
            public string WeaponEx
            {
                get
                {
                    if (WeaponExPointer == null)
                    {
                        WeaponExPointer = RowDataProxy.GetValueString(RowDataPtr, 13);
                    }
                    return WeaponExPointer;
                }
            }
            private string HelmetPointer;
            /// <summary>头饰</summary>
            public string Helmet
            {
                get
                {
                    if (HelmetPointer == null)
                    {
                        HelmetPointer = RowDataProxy.GetValueString(RowDataPtr, 14);
                    }
                    return HelmetPointer;
                }
            }
            private string BackPointer;
            /// <summary>背饰</summary>
            public string Back
            {
                get
                {
                    if (BackPointer == null)
                    {
                        BackPointer = RowDataProxy.GetValueString(RowDataPtr, 15);
                    }
                    return BackPointer;
                }
            }
            private string TailPointer;
            /// <summary>尾巴</summary>
            public string Tail
            {
                get
                {
                    if (TailPointer == null)
                    {
                        TailPointer = RowDataProxy.GetValueString(RowDataPtr, 16);
                    }
                    return TailPointer;
                }
            }
            private string CartPointer;
            /// <summary>推车</summary>
            public string Cart
            {
                get
                {
                    if (CartPointer == null)
                    {
                        CartPointer = RowDataProxy.GetValueString(RowDataPtr, 17);
                    }
                    return CartPointer;
                }
            }
            private string MountPointer;
            /// <summary>坐骑</summary>
            public string Mount
            {
                get
                {
                    if (MountPointer == null)
                    {
                        MountPointer = RowDataProxy.GetValueString(RowDataPtr, 18);
                    }
                    return MountPointer;
                }
            }
            private MSeqList<float> HeadPortraitPointer;
            /// <summary>头像</summary>
            public MSeqList<float> HeadPortrait
            {
                get
                {
                    if (HeadPortraitPointer == null)
                    {
                        // Column 19 holds a vector of float sequences; it is wrapped in
                        // FloatSequenceVector, converted once into an MSeqList<float> and then
                        // reused.
                        HeadPortraitPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 19)));
                    }
                    return HeadPortraitPointer;
                }
            }
            private Nullable<bool> IsHikaruPointer;
            public bool IsHikaru
            {
                get
                {
                    if (!IsHikaruPointer.HasValue)
                    {
                        // Bool column 20 is cached the same way as the int columns, with HasValue
                        // marking that a false value was already read.
                        IsHikaruPointer = RowDataProxy.GetValueBool(RowDataPtr, 20);
                    }
                    return IsHikaruPointer.Value;
                }
            }
            private Nullable<int> VehicleIdPointer;
            /// <summary>载具ID</summary>
            public int VehicleId
            {
                get
                {
                    if (!VehicleIdPointer.HasValue)
                    {
                        // Column 21 is the highest position this wrapper reads.
                        VehicleIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 21);
                    }
                    return VehicleIdPointer.Value;
                }
            }
        }

        /// <summary>
        /// One slot per row position; null until the first in-range lookup, and reset by OnClear.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Size is read only here, so the array length stays fixed until OnClear clears the
            // field.
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // A negative position is logged and returns null; it never reaches the uint
                    // indexer.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // The cast is only reached for idx of 0 or more, so it preserves the value.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Example with Size 10: idx 4 creates RowData for row 4 on the first call and
                // returns the cached object afterwards, while idx 10 logs "DefaultEquipTable get
                // idx[10] >= size[10]" and returns null.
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
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return "DefaultEquipTable";
            }
        }

        public override void OnClear()
        {
            // Clearing the field makes the next lookup allocate a new array and create new RowData
            // objects.
            _rows = null;
            base.OnClear();
        }
        public RowData GetById(Int32 key)
        {
            // Size is unsigned, so this only rejects an empty table, returning null without a
            // lookup.
            if (Size <= 0u)
            {
                return null;
            }
            // If TableDataProxy reports that the key is held in row 4, the int indexer serves or
            // creates that row's wrapper. A negative result means no match and is returned as null
            // without an error log.
            var rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIdx >= 0)
            {
                return this[rowIdx];
            }
            return null;
        }
    }
}
