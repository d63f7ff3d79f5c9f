/*
 * Exposes a native table whose rows hold an ID, three integer lists, three action numbers and a
 * float chance. The shared singleton builds a RowData per row index on first access and keeps it
 * in _rows until OnClear. GetByID reaches the same cache through the native key lookup. Each
 * RowData reads a column only on first use: scalars are cached in Nullable fields, and the integer
 * lists are copied out once as arrays that all later readers share.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 自动生成的行列表，第一个行为RowData类型
    /// </summary>
    public class EnvironmentWeatherConditionTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache, null until the first valid index and then sized to Size.
        /// </summary>
        private RowData[] _rows;
        
        /// <summary>
        /// 单例.
        /// </summary>
        public static EnvironmentWeatherConditionTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private void InitRows()
        {
            if (_rows != null)
            {
                // An existing array is kept so rows already built are not lost.
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }
        public RowData this[int idx]
        {
            get
            {
                // A negative index logs the value and returns null rather than being cast to a
                // large uint.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // With Size 5, indexes 0 to 4 pass; index 5 logs "EnvironmentWeatherConditionTable
                // get idx[5] >= size[5]" and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // One RowData per index, reused on later calls.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        public override string FileName
        {
            get
            {
                return "EnvironmentWeatherConditionTable"; 
            }
        }
        public override void OnClear()
        {
            // The next access reallocates from the current Size; earlier rows keep their old
            // native handles.
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// 主键检索，对应表中ID.
        /// </summary>
        public RowData GetByID(int key)
        {
            // Empty table: null without a native call.
            if (this.Size == 0)
            {
                return null;
            }
            // The native proxy maps the ID to a row index. A negative result returns null
            // silently, while a found index reuses the cached row.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
        
        private static readonly EnvironmentWeatherConditionTableEditor _singleton = new EnvironmentWeatherConditionTableEditor();
        
        /// <summary>
        /// 行内容数据.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// 对应列：ID.
            /// </summary>
            private System.Nullable<int> IDPointer;
            
            /// <summary>
            /// 对应列：WeatherType.
            /// </summary>
            private int[] WeatherTypePointer;
            
            /// <summary>
            /// 对应列：Temperature.
            /// </summary>
            private int[] TemperaturePointer;
            
            /// <summary>
            /// 对应列：PeriodType.
            /// </summary>
            private int[] PeriodTypePointer;
            
            /// <summary>
            /// 对应列：StartAction.
            /// </summary>
            private System.Nullable<int> StartActionPointer;
            
            /// <summary>
            /// 对应列：HoldAction.
            /// </summary>
            private System.Nullable<int> HoldActionPointer;
            
            /// <summary>
            /// 对应列：EndAction.
            /// </summary>
            private System.Nullable<int> EndActionPointer;
            
            /// <summary>
            /// 对应列：Chance.
            /// </summary>
            private System.Nullable<float> ChancePointer;
            
            /// <summary>
            /// 指向C++表格行数据指针.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            
            /// <summary>
            /// 表格行数据构造函数
            /// </summary>
            /// <param name="rowNum">行号.</param>
            /// <param name="tableDataPtr">表头的TableData指针.</param>
            public RowData (uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // The native row handle is resolved once; the getters read columns 0 to 7 through
                // it.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// 列getter：ID.
            /// </summary>
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        // Column 0, cached in a Nullable so that an ID of 0 also counts as read.
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：WeatherType.
            /// </summary>
            public int[] WeatherType
            {
                get
                {
                    if (WeatherTypePointer == null)
                    {
                        // Column 1 is an int vector converted to int[] on first read. The same
                        // array is returned afterwards, so writes by one caller are seen by all.
                        WeatherTypePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return WeatherTypePointer;
                }
            }
            
            /// <summary>
            /// 列getter：Temperature.
            /// </summary>
            public int[] Temperature
            {
                get
                {
                    if (TemperaturePointer == null)
                    {
                        // Column 2, an int vector converted and shared the same way.
                        TemperaturePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    }
                    return TemperaturePointer;
                }
            }
            
            /// <summary>
            /// 列getter：PeriodType.
            /// </summary>
            public int[] PeriodType
            {
                get
                {
                    if (PeriodTypePointer == null)
                    {
                        // Column 3, an int vector converted and shared the same way.
                        PeriodTypePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    }
                    return PeriodTypePointer;
                }
            }
            
            /// <summary>
            /// 列getter：StartAction.
            /// </summary>
            public int StartAction
            {
                get
                {
                    if (!StartActionPointer.HasValue)
                    {
                        // Columns 4 to 6 (StartAction, HoldAction, EndAction) are plain ints, each
                        // read once.
                        StartActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return StartActionPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：HoldAction.
            /// </summary>
            public int HoldAction
            {
                get
                {
                    if (!HoldActionPointer.HasValue)
                    {
                        // Column 5, signed int.
                        HoldActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return HoldActionPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：EndAction.
            /// </summary>
            public int EndAction
            {
                get
                {
                    if (!EndActionPointer.HasValue)
                    {
                        // Column 6, signed int.
                        EndActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return EndActionPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：Chance.
            /// </summary>
            public float Chance
            {
                get
                {
                    if (!ChancePointer.HasValue)
                    {
                        // Column 7 is read with GetValueFloat. A stored 0.0 is cached like any
                        // other value, because HasValue is tested rather than the number.
                        ChancePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 7);
                    }
                    return ChancePointer.Value;
                }
            }
        }
    }
}
