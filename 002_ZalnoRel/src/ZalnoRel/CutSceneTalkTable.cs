/*
 * Exposes the CutSceneTalkTable data as typed rows over a native table handle. It uses the same
 * singleton, lazy row array and per-column cache as the other tables here. The indexers create a
 * RowData only when a row is first asked for, and GetByID first maps an integer ID to a row
 * position. TalkLanguage is not stored as text: its column holds a number that is looked up in the
 * StringPoolManager pool.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class CutSceneTalkTable : IMCppTable 
    {
        /// <summary>
        /// Row wrapper whose properties each read one column on first get and keep the value in a
        /// nullable field that is null until then. The column numbers do not follow declaration
        /// order: Scale reads 5, Pos reads 6 and IsDistinguishSex reads 4.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle fetched once in the constructor; all column reads use it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            //ID
            private int? IDPointer = null;
            //对话文本
            private string TalkLanguagePointer = null;
            //语音路径
            private string AudioPathPointer = null;
            //停留时间
            private float? TalkTimePointer = null;
            //放大比例
            private float? ScalePointer = null;
            //出现位置
            private MSeq<float> PosPointer = null;
            //是否区分性别
            private bool? IsDistinguishSexPointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    // Checked against the singleton's current Size, so a row object kept across a
                    // clear and reload can log here.
                    if (CutSceneTalkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if (IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0 );
                    return (int)IDPointer;
                }
            }
            public string TalkLanguage
            {
                get
                {
                    if (CutSceneTalkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TalkLanguage out of index, rowNum={0}", _rowNum);
                    }
                    // Two steps on first get: column 1 gives an unsigned pool index, and
                    // StringPoolManager turns it into the string that is cached.
                    if (TalkLanguagePointer == null)
                    {
                        var tmp_index = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1 );
                        TalkLanguagePointer = MSingleton<StringPoolManager>.singleton.GetString(tmp_index);
                    }
                    return (string)TalkLanguagePointer;
                }
            }
            public string AudioPath
            {
                get
                {
                    if (CutSceneTalkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AudioPath out of index, rowNum={0}", _rowNum);
                    }
                    if (AudioPathPointer == null)
                        AudioPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,2 );
                    return (string)AudioPathPointer;
                }
            }
            public float TalkTime
            {
                get
                {
                    if (CutSceneTalkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TalkTime out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 is read as a float once and stored; later gets return the stored
                    // value.
                    if (TalkTimePointer == null)
                        TalkTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr,3 );
                    return (float)TalkTimePointer;
                }
            }
            public float Scale
            {
                get
                {
                    if (CutSceneTalkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Scale out of index, rowNum={0}", _rowNum);
                    }
                    if (ScalePointer == null)
                        ScalePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr,5 );
                    return (float)ScalePointer;
                }
            }
            public MSeq<float> Pos
            {
                get
                {
                    if (CutSceneTalkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Pos out of index, rowNum={0}", _rowNum);
                    }
                    // The float sequence in column 6 is converted to an MSeq<float> once, and the
                    // same object is returned afterwards.
                    if (PosPointer == null)
                        PosPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr,6)));
                    return (MSeq<float>)PosPointer;
                }
            }
            public bool IsDistinguishSex
            {
                get
                {
                    if (CutSceneTalkTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsDistinguishSex out of index, rowNum={0}", _rowNum);
                    }
                    if (IsDistinguishSexPointer == null)
                        IsDistinguishSexPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr,4 );
                    return (bool)IsDistinguishSexPointer;
                }
            }
        }

        /// <summary>
        /// Single shared instance built at type initialization; RowData bounds checks read its
        /// Size.
        /// </summary>
        private static readonly CutSceneTalkTable _singleton = new CutSceneTalkTable();
        public static CutSceneTalkTable singleton
        {
            get { return CutSceneTalkTable._singleton; }
        }

        /// <summary>
        /// Null until the first indexer call, then one slot per row, each filled on demand.
        /// </summary>
        private RowData[] _rows = null;

        //never call this function if loader use binary file
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // The file is read by FileName before the array is sized only outside game running
            // mode, and only if the table is not yet loaded.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && (!IsLoaded))
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            var tmp = Size;
            _rows = new RowData[tmp];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and gives null. Otherwise it is forwarded to the uint
                // indexer, which owns the cache.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 4, idx 2 gives a RowData created once and reused. idx 4 logs
                // "CutSceneTalkTable get idx[4] >= size[4]" and returns null.
                if( idx < Size)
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
                else
                {      
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get
            {
                return "CutSceneTalkTable";
            }
        }

        public override void OnClear()
        {
            // Cached rows would hold handles into the old table, so the array is dropped before
            // the base cleanup.
            _rows = null;
            base.OnClear();
        }
        //获取ID
        public RowData GetByID(int key)
        {
            // No rows: returns null before the native lookup.
            if (Size == 0)
            {
                return null;
            }
            // A negative row position from the lookup means the ID was not found, and null is
            // returned.
            var idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
    }
}
