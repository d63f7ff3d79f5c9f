/*
 * Exposes the DailyActivitiesPushTable data as typed rows keyed by a string PushMesId. It is built
 * on the same singleton, lazy row array and per-column cache pattern as the other tables. Rows are
 * located by string through GetByPushMesId. MessageText is resolved through the StringPoolManager
 * pool from a numeric index stored in its column.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class DailyActivitiesPushTable : IMCppTable 
    {
        /// <summary>
        /// The columns read here are 0, 1, 3, 4 and 6. Each property reads its column once and
        /// keeps the value in a nullable field that stays null until that first read.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle obtained once in the constructor and used by every column read.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            uint _rowNum = 0;
            //推送展示文本Id
            private string PushMesIdPointer = null;
            //对应的活动id
            private int? ActivitiesIdPointer = null;
            //推送文本内容
            private string MessageTextPointer = null;
            //推送文本所需动态字段
            private string[] ParameterPointer = null;
            //推送提前时间
            private int? PushLastTimePointer = null;
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public string PushMesId
            {
                get
                {
                    if (DailyActivitiesPushTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PushMesId out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 holds the string key that GetByPushMesId searches on.
                    if (PushMesIdPointer == null)
                        PushMesIdPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0 );
                    return (string)PushMesIdPointer;
                }
            }
            public int ActivitiesId
            {
                get
                {
                    if (DailyActivitiesPushTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ActivitiesId out of index, rowNum={0}", _rowNum);
                    }
                    if (ActivitiesIdPointer == null)
                        ActivitiesIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,1 );
                    return (int)ActivitiesIdPointer;
                }
            }
            public string MessageText
            {
                get
                {
                    if (DailyActivitiesPushTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MessageText out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3 holds an unsigned index into the string pool; the pooled string is
                    // fetched once and cached.
                    if (MessageTextPointer == null)
                    {
                        var tmp_index = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3 );
                        MessageTextPointer = MSingleton<StringPoolManager>.singleton.GetString(tmp_index);
                    }
                    return (string)MessageTextPointer;
                }
            }
            public string[] Parameter
            {
                get
                {
                    if (DailyActivitiesPushTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Parameter out of index, rowNum={0}", _rowNum);
                    }
                    // The string vector in column 4 becomes a managed string[] on first get, and
                    // the same array is returned after that.
                    if (ParameterPointer == null)
                        ParameterPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr,4)));
                    return (string[])ParameterPointer;
                }
            }
            public int PushLastTime
            {
                get
                {
                    if (DailyActivitiesPushTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PushLastTime out of index, rowNum={0}", _rowNum);
                    }
                    // Column 6 is read as an int and cached like the others.
                    if (PushLastTimePointer == null)
                        PushLastTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,6 );
                    return (int)PushLastTimePointer;
                }
            }
        }

        /// <summary>
        /// Shared instance created at type initialization; row getters check indices against its
        /// Size.
        /// </summary>
        private static readonly DailyActivitiesPushTable _singleton = new DailyActivitiesPushTable();
        public static DailyActivitiesPushTable singleton
        {
            get { return DailyActivitiesPushTable._singleton; }
        }

        private RowData[] _rows = null;

        //never call this function if loader use binary file
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode an unloaded table is read by FileName first, so Size below
            // reflects the loaded data.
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
                // Negative indices log and return null; non-negative ones are cast and served by
                // the uint indexer.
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
                // Example: with Size 5, idx 7 logs "DailyActivitiesPushTable get idx[7] >=
                // size[5]" and returns null. idx 0 builds the array if needed and creates row 0
                // once.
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
                return "DailyActivitiesPushTable";
            }
        }

        public override void OnClear()
        {
            // The row array is discarded so rows are recreated against whatever table is loaded
            // after the clear.
            _rows = null;
            base.OnClear();
        }
        //获取 推送展示的文本表Id
        public RowData GetByPushMesId(string key)
        {
            // An empty table returns null without the native string lookup.
            if (Size == 0)
            {
                return null;
            }
            // The native lookup searches by string key. A negative position means no row has that
            // PushMesId and yields null.
            var idx = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
    }
}
