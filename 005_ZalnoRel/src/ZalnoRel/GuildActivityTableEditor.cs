/*
 * Gives cached, read-only access to a two-column table whose string key, Setting, maps to a string
 * Value. One shared instance allocates an array of RowData wrappers on the first indexed access.
 * It fills each slot when that row is first read, and each wrapper reads a column only when its
 * property is first used. GetBySetting turns a key into a position through the native lookup and
 * returns null when the table is empty or the key is absent.
 */
using MoonCommonLib;

//TableName:GuildActivityTable
// Value价值
namespace ZalnoRel
{
    public class GuildActivityTableEditor : IMCppEditorTable
    {
        private static readonly GuildActivityTableEditor _singleton = new GuildActivityTableEditor(); //单例类

        public class RowData
        {
            private string SettingPointer;
            private string ValuePointer;
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public string Setting
            {
                get
                {
                    // Both columns are read as raw strings, from column 0 and column 1. Only a
                    // non-null result is cached, so a null read is repeated on every access.
                    if (SettingPointer == null)
                    {
                        SettingPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0u);
                    }

                    return SettingPointer;
                }
            }

            //// 价值
            public string Value
            {
                get
                {
                    if (ValuePointer == null)
                    {
                        ValuePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1u);
                    }

                    return ValuePointer;
                }
            }
        }

        #region Template Func

        public static  GuildActivityTableEditor singleton
        {
            get { return _singleton; }
        }

        private RowData[] _rows;

        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint totalCount = Size;

            _rows = new RowData[totalCount];
        }


        //通过RowData[int idx]，来访问数据文件中的数据。
        public RowData this[int idx]
        {
            get
            {
                // Checked before the cast because -1 cast to uint would become 4294967295 and be
                // logged as out of range rather than as negative.
                if (idx >= 0)
                {
                    return this[(uint) idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        //通过RowData[uint idx]，来访问数据文件中的数据。
        public RowData this[uint idx]
        {
            get
            {
                // Positions at or past Size, for example 5 in a five-row table, are logged with
                // the table name and give null.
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
                return
                    "GuildActivityTable";
            }
        }

        public override void OnClear()
        {
            // Clearing the array makes InitRows run again on the next indexed read, sizing it from
            // the Size current at that moment.
            _rows = null;
            base.OnClear();
        }
        #endregion

        #region Access Function
        //desc:  通过主键Setting来访问Table中的行
        //Result:  Key数据存在，则返回该项;否则返回null
        public RowData GetBySetting(string key)
        {
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            // A negative position means the key was not found.
            if ( pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
        #endregion
    }
}
