/*
 * Wraps the red-dot table's native data, reached through the ROGameLibs proxies, in one shared
 * instance that hands out RowData objects on demand. A row is reached by position through the two
 * indexers, or by primary key through GetByID, which turns the key into a position and then goes
 * through the int indexer. The _rows array caches each wrapper, so repeated reads of one position
 * return the same RowData until OnClear discards the cache. Each RowData reads a column from its
 * native row only when the matching property is first read, and keeps the converted value after
 * that.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    	/// <summary>
	/// 红点系统表 row:1-8, column:1-11.
	/// </summary>
    public class RedDotIndexEditor : IMCppEditorTable
    {	
    #region SINGLETON

    	/// <summary>
    	/// Built once when the type is initialised, so every caller shares this instance and its
    	/// row cache.
    	/// </summary>
    	private static readonly RedDotIndexEditor _singleton = new RedDotIndexEditor();
        public static RedDotIndexEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

	#endregion

	#region INIT_ROWS
        /// <summary>
        /// One slot per table row, indexed by row position; a null slot is a row that has not been
        /// wrapped yet. The array itself is null until the first in-range indexer read, and again
        /// after OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Sizes the cache from the row count that Size reports at this moment. A second call while
        /// the array exists returns early, so rows already cached are kept.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint size = Size;
            _rows = new RowData[size];
        }

	#endregion

	#region INDEXER

        /// return RedDotIndexEditor.RowData.
        public RowData this[int idx]
        {
            get
            {
                // A negative position is logged and answered with null. The check has to come
                // before the cast below, which would turn -1 into 4294967295.
                if (idx < 0)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // A non-negative int keeps its value as uint, so 3 becomes 3u and gets the same
                // bounds check and caching as a direct uint read.
                return this[(uint)idx];
            }
        }

        /// return RedDotIndexEditor.RowData.
        public RowData this[uint idx]
        {
            get
            {
                // The bounds check runs before any allocation, so an out-of-range read never
                // creates the cache. With 8 rows, index 7 is valid, while index 8 is logged and
                // returns null.
                if (idx >= Size)
                {
                	MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                // The cache is created on the first in-range read, including the first read after
                // OnClear has reset it.
                if (_rows == null)
                {
                    InitRows();
                }

              	// Each position is wrapped at most once per cache lifetime. Later reads return the
              	// stored object together with any column values it has already read.
              	if (_rows[idx] == null)
              	{
              	    _rows[idx] = new RowData(idx, tableDataPtr);    
              	}
                return _rows[idx];
            }
        }

	#endregion

	#region PUBLIC_OVERRIDE_METHODS

        /// TableFileName.
        public override string FileName
        {
            get
            {
                return "RedDotIndex";
            }
        }

        /// <summary>
        /// Drops every cached RowData before the base clear. The next indexer read then builds a
        /// new array, and new rows from tableDataPtr, instead of serving values read earlier.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
	#endregion
		#region PRIMARY_KEY
        public RowData GetByID(int key)
        {
            // An empty table returns null at once, without calling the native key lookup.
            if (Size == 0) return null;
            // Maps the integer primary key to a row position. The code treats a negative result as
            // "no such key" and returns null.
            int rowIndex = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
            {
                // Goes through the int indexer, so a position from the lookup is still
                // bounds-checked and cached like any positional read.
                return this[rowIndex];
            }
            return null;
        }

        #endregion
        /// <summary>
        /// 红点系统表 one row.
        /// </summary>
        public class RowData
        {
            #region Properties
            /// <summary>
            /// Native handle to this row. It is resolved once in the constructor and shared by
            /// every property getter below.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Only the row handle is looked up here; each column is fetched later, when its
            /// property is first read.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// A nullable cache lets a stored 0 be told apart from "not read yet". After the first
            /// read, the getter unwraps the stored value.
            /// </summary>
            private int? IDPointer;

            /// <summary>
            /// 【主键】红点索引
            /// </summary>
            public int ID
            { 
                get 
                {
                    if (IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)IDPointer; 
                }
            }

            private int[] CheckIDPointer;

            /// <summary>
            /// 关联红点
            /// </summary>
            public int[] CheckID
            { 
                get 
                {
                    // Column 1 is converted from a native int vector into a managed array once.
                    // Every later read returns that same array instance, so any change a caller
                    // makes to it is seen by later readers.
                    if (CheckIDPointer == null)
                        CheckIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    return (int[])CheckIDPointer; 
                }
            }

            private MoonCommonLib.MSeqList<int> CloseCheckPointer;

            /// <summary>
            /// [组]关闭检查
            /// </summary>
            public MoonCommonLib.MSeqList<int> CloseCheck
            { 
                get 
                {
                    // Column 2 holds groups of ints and is turned into an MSeqList on first read.
                    // LoseCheck does the same with column 3.
                    if (CloseCheckPointer == null)
                        CloseCheckPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return (MoonCommonLib.MSeqList<int>)CloseCheckPointer; 
                }
            }

            private MoonCommonLib.MSeqList<int> LoseCheckPointer;

            /// <summary>
            /// [组]消失检查
            /// </summary>
            public MoonCommonLib.MSeqList<int> LoseCheck
            { 
                get 
                {
                    if (LoseCheckPointer == null)
                        LoseCheckPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return (MoonCommonLib.MSeqList<int>)LoseCheckPointer; 
                }
            }

            private int[] ChildrenIDPointer;

            /// <summary>
            /// *不再使用*关联子节点
            /// </summary>
            public int[] ChildrenID
            { 
                get 
                {
                    if (ChildrenIDPointer == null)
                        ChildrenIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    return (int[])ChildrenIDPointer; 
                }
            }

            private string RedSignKeyPointer;

            /// <summary>
            /// 红点key
            /// </summary>
            public string RedSignKey
            { 
                get 
                {
                    // Column 5 is read as a string and kept in the reference field after the first
                    // read.
                    if (RedSignKeyPointer == null)
                        RedSignKeyPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                    return (string)RedSignKeyPointer; 
                }
            }

            private int? ShowTypePointer;

            /// <summary>
            /// 类型
            /// </summary>
            public int ShowType
            { 
                get 
                {
                    if (ShowTypePointer == null)
                        ShowTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (int)ShowTypePointer; 
                }
            }

            private string EffectPathPointer;

            /// <summary>
            /// 特效路径
            /// </summary>
            public string EffectPath
            { 
                get 
                {
                    if (EffectPathPointer == null)
                        EffectPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);
                    return (string)EffectPathPointer; 
                }
            }

            private MoonCommonLib.MSeq<double> OffSetPointer;

            /// <summary>
            /// 特效偏移
            /// </summary>
            public MoonCommonLib.MSeq<double> OffSet
            { 
                get 
                {
                    // Columns 8 and 9 are double sequences, converted to MSeq<double> for OffSet
                    // and Size respectively.
                    if (OffSetPointer == null)
                        OffSetPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 8)));
                    return (MoonCommonLib.MSeq<double>)OffSetPointer; 
                }
            }

            /// <summary>
            /// This Size is one row's column-9 value and is unrelated to the table-level Size that
            /// the indexers check against.
            /// </summary>
            private MoonCommonLib.MSeq<double> SizePointer;

            /// <summary>
            /// 特效尺寸
            /// </summary>
            public MoonCommonLib.MSeq<double> Size
            { 
                get 
                {
                    if (SizePointer == null)
                        SizePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 9)));
                    return (MoonCommonLib.MSeq<double>)SizePointer; 
                }
            }

            private bool? TypePointer;

            /// <summary>
            /// *不再使用*是否标记新
            /// </summary>
            public bool Type
            { 
                get 
                {
                    // Column 10, the last one read, is a bool. It is cached in a nullable so that
                    // a stored false is not mistaken for an unread value.
                    if (TypePointer == null)
                        TypePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 10);
                    return (bool)TypePointer; 
                }
            }



            #endregion
        }
	} // ZalnoRel
}
