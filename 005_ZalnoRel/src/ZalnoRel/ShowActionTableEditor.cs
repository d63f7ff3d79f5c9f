/*
 * Wraps the show-action table so that game code reads typed column values per row. The outer class
 * owns a lazily sized array of RowData, filled one index at a time by the uint indexer and emptied
 * by OnClear. The int indexer and GetByID both funnel into that uint indexer, so every access
 * shares the same bounds check and cache. Each RowData reads its 21 columns (0 to 20) by position
 * on first use and stores them in nullable or reference fields so that later reads return the
 * stored value.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ShowActionTableEditor : IMCppEditorTable
    {
        private static readonly ShowActionTableEditor _singleton = new ShowActionTableEditor();

        /// <summary>
        /// One row of the table; each field ending in Pointer caches a column value and is null
        /// until that column's property is first read.
        /// </summary>
        public class RowData
        {
            private System.Nullable<Int32> IDPointer;
            private string NamePointer = null;
            private string IconPointer = null;
            private System.Nullable<Int32> ActionPointer;
            private System.Nullable<Int32> UseSexPointer;
            private System.Nullable<Int32> BaseLevelPointer;
            private System.Nullable<Int32> FriendIntimacyPointer;
            private System.Nullable<Int32> TypePointer;
            private Int32[] LimitSceneTypePointer = null;
            private System.Nullable<float> RequestDistancePointer;
            private System.Nullable<float> ActiveDistancePointer;
            private System.Nullable<Int32> ActionPassivePointer;
            private System.Nullable<float> ActiveAnglePointer;
            private System.Nullable<float> PassiveAnglePointer;
            private Int32[] FxPointer = null;
            private float[] FxHightPercentPointer = null;
            private System.Nullable<bool> FxFollowPointer;
            private System.Nullable<float> WaitingTimePointer;
            private string ActiveNamePointer = null;
            private string PassiveNameOnePointer = null;
            private string PassiveNameTwoPointer = null;
            /// <summary>
            /// Native row handle obtained once in the constructor; every getter reads its column
            /// through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public Int32 ID
            {
                get
                {
                    // Column 0 is read as a signed int, unlike the unsigned key column in the shop
                    // table, which matches the INT lookup used by GetByID.
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (Int32)IDPointer;
                }
            }

            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        // Name is stored as a string-pool id in column 1 and looked up in
                        // StringPoolManager on first read, while Icon, ActiveName and the two
                        // passive names are read as plain strings straight from the row.
                        var strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                    }          
                    
                    return NamePointer;
                }
            }

            public string Icon
            {
                get
                {
                    // A null string from the row is not cached, so in that case each get repeats
                    // the native read.
                    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return IconPointer;
                }
            }

            public Int32 Action
            {
                get
                {
                    if (ActionPointer == null) ActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (Int32)ActionPointer;
                }
            }

            public Int32 UseSex
            {
                get
                {
                    if (UseSexPointer == null) UseSexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (Int32)UseSexPointer;
                }
            }

            public Int32 BaseLevel
            {
                get
                {
                    if (BaseLevelPointer == null) BaseLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return (Int32)BaseLevelPointer;
                }
            }

            public Int32 FriendIntimacy
            {
                get
                {
                    if (FriendIntimacyPointer == null) FriendIntimacyPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (Int32)FriendIntimacyPointer;
                }
            }

            public Int32 Type
            {
                get
                {
                    if (TypePointer == null) TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return (Int32)TypePointer;
                }
            }
            
            public Int32[] LimitSceneType
            {
                get
                {
                    if (LimitSceneTypePointer == null)
                    {
                        // Column 8 is converted from the native int vector into a managed Int32[]
                        // once; the same array is handed out on every later get, so changes made
                        // by a caller are seen by all readers.
                        LimitSceneTypePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 8)));
                    }

                    return LimitSceneTypePointer;
                }
            }

            public float RequestDistance
            {
                get
                {
                    // Float columns 9, 10, 12, 13 and 17 use the same caching pattern with
                    // Nullable<float>; the explicit cast is safe because the field was set just
                    // above when it was null.
                    if (RequestDistancePointer == null) RequestDistancePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 9);
                    return (float)RequestDistancePointer;
                }
            }

            public float ActiveDistance
            {
                get
                {
                    if (ActiveDistancePointer == null) ActiveDistancePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 10);
                    return (float)ActiveDistancePointer;
                }
            }

            public Int32 ActionPassive
            {
                get
                {
                    if (ActionPassivePointer == null) ActionPassivePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
                    return (Int32)ActionPassivePointer;
                }
            }

            public float ActiveAngle
            {
                get
                {
                    if (ActiveAnglePointer == null) ActiveAnglePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 12);
                    return (float)ActiveAnglePointer;
                }
            }

            public float PassiveAngle
            {
                get
                {
                    if (PassiveAnglePointer == null) PassiveAnglePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 13);
                    return (float)PassiveAnglePointer;
                }
            }
            
            public Int32[] Fx
            {
                get
                {
                    if (FxPointer == null)
                    {
                        // Column 14 follows the same vector-to-array path as LimitSceneType.
                        FxPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 14)));
                    }

                    return FxPointer;
                }
            }
            
            public float[] FxHightPercent
            {
                get
                {
                    if (FxHightPercentPointer == null)
                    {
                        // Column 15 is a float vector, so it is wrapped in FloatVector instead of
                        // IntVector and yields a float[].
                        FxHightPercentPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 15)));
                    }

                    return FxHightPercentPointer;
                }
            }

            public bool FxFollow
            {
                get
                {
                    // A cached false stays cached because the Nullable is non-null once set, so
                    // column 16 is read only once.
                    if (FxFollowPointer == null) FxFollowPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 16);
                    return (bool)FxFollowPointer;
                }
            }

            public float WaitingTime
            {
                get
                {
                    if (WaitingTimePointer == null) WaitingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 17);
                    return (float)WaitingTimePointer;
                }
            }

            public string ActiveName
            {
                get
                {
                    if (ActiveNamePointer == null) ActiveNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 18);
                    return ActiveNamePointer;
                }
            }

            public string PassiveNameOne
            {
                get
                {
                    if (PassiveNameOnePointer == null) PassiveNameOnePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 19);
                    return PassiveNameOnePointer;
                }
            }

            public string PassiveNameTwo
            {
                get
                {
                    // Column 20 is the last column this row type reads; adding a column means
                    // adding a field, a getter and the next position number.
                    if (PassiveNameTwoPointer == null) PassiveNameTwoPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 20);
                    return PassiveNameTwoPointer;
                }
            }

        }
        
		public static ShowActionTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
        /// <summary>
        /// Slot i holds the RowData for row i, or null if that row has not been read since the last
        /// clear.
        /// </summary>
        private RowData[] _rows;

        private void InitRows()
        {
            // Repeated calls do nothing once the array exists, so rows that are already built are
            // never discarded here.
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Rejecting negatives here keeps the uint cast below from turning, for example, -1
                // into 4294967295.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[UInt32 idx]
        {
            get
            {
                // With Size 5, indexes 0 to 4 pass and 5 logs "ShowActionTable get idx[5] >=
                // size[5]" and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Rows are constructed on demand, so reading one row never creates handles for the
                // others.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ShowActionTable";
            }
        }

        public override void OnClear()
        {
            // The cache is cleared before the base class clears, so the next indexer call
            // reallocates from the Size at that time.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            // With no rows, the lookup is skipped and null is returned at once.
            if (Size == 0)
                return null;
            // The key is matched as a signed int against the table's key column; a negative row
            // number means no match and leads to null.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }
    }
}
