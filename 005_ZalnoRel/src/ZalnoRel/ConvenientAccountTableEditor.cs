/*
 * Gives read-only, lazily cached access to the 15-column table named by FileName: fourteen int
 * columns and one plain string column per row. One shared instance returns RowData objects by
 * position through two indexers, or by key through GetByID, which turns the key into a row
 * position with the table's int lookup. Each column is read from the row only the first time its
 * property is used and is then kept in a field. OnClear drops the row cache so that rows are
 * rebuilt after the table is cleared.
 */
using ROGameLibs;
using MoonCommonLib;
using SLua;

namespace ZalnoRel
{
    public class ConvenientAccountTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// Each int? field is empty until its property is first read; after that, the property
            /// returns the stored value without calling the row proxy again.
            /// </summary>
            private int? IDPointer;
            private int? ProfessionPointer;
            private int? LvminPointer;
            private int? LvmaxPointer;
            private int? PaylvPointer;
            private int? Data1Pointer;
            private int? Data2Pointer;
            private int? Data3Pointer;
            private int? Data4Pointer;
            private int? Data5Pointer;
            private int? Data6Pointer;
            private int? Data7Pointer;
            private int? Data8Pointer;
            private int? Data9Pointer;
            /// <summary>
            /// Null means not read yet. A null returned by the row proxy is therefore not
            /// remembered and is read again next time.
            /// </summary>
            private string ProfessiontextPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Gets the row handle for rowNum once; all fifteen getters read through it by column
            /// number.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        // Column 0 is the key that GetByID looks rows up by.
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return IDPointer.Value;
                }

            }

            public int Profession
            {
                get
                {
                    if (!ProfessionPointer.HasValue)
                    {
                        ProfessionPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }

                    return ProfessionPointer.Value;
                }

            }

            public int Lvmin
            {
                get
                {
                    if (!LvminPointer.HasValue)
                    {
                        // Lvmin and Lvmax are read from columns 2 and 3 independently. The code
                        // does not check how the two values relate to each other.
                        LvminPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }

                    return LvminPointer.Value;
                }

            }

            public int Lvmax
            {
                get
                {
                    if (!LvmaxPointer.HasValue)
                    {
                        LvmaxPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }

                    return LvmaxPointer.Value;
                }

            }

            public int Paylv
            {
                get
                {
                    if (!PaylvPointer.HasValue)
                    {
                        PaylvPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }

                    return PaylvPointer.Value;
                }

            }

            public int Data1
            {
                get
                {
                    if (!Data1Pointer.HasValue)
                    {
                        // Data1 to Data9 map in order onto columns 5 to 13. For example, Data4
                        // reads column 8, so DataN reads column N + 4.
                        Data1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }

                    return Data1Pointer.Value;
                }

            }

            public int Data2
            {
                get
                {
                    if (!Data2Pointer.HasValue)
                    {
                        Data2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }

                    return Data2Pointer.Value;
                }

            }

            public int Data3
            {
                get
                {
                    if (!Data3Pointer.HasValue)
                    {
                        Data3Pointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }

                    return Data3Pointer.Value;
                }

            }

            public int Data4
            {
                get
                {
                    if (!Data4Pointer.HasValue)
                    {
                        Data4Pointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }

                    return Data4Pointer.Value;
                }

            }

            public int Data5
            {
                get
                {
                    if (!Data5Pointer.HasValue)
                    {
                        Data5Pointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }

                    return Data5Pointer.Value;
                }

            }

            public int Data6
            {
                get
                {
                    if (!Data6Pointer.HasValue)
                    {
                        Data6Pointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }

                    return Data6Pointer.Value;
                }

            }

            public int Data7
            {
                get
                {
                    if (!Data7Pointer.HasValue)
                    {
                        Data7Pointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }

                    return Data7Pointer.Value;
                }

            }

            public int Data8
            {
                get
                {
                    if (!Data8Pointer.HasValue)
                    {
                        Data8Pointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }

                    return Data8Pointer.Value;
                }

            }

            public int Data9
            {
                get
                {
                    if (!Data9Pointer.HasValue)
                    {
                        // Data9 reads column 13, the last int column, just before the string
                        // column.
                        Data9Pointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }

                    return Data9Pointer.Value;
                }

            }

            public string Professiontext
            {
                get
                {
                    if (ProfessiontextPointer == null)
                    {
                        // Unlike the pooled strings in other tables, column 14 is read as a string
                        // directly by the row proxy, with no string pool index step.
                        ProfessiontextPointer = RowDataProxy.GetValueString(RowDataPtr, 14);
                    }

                    return ProfessiontextPointer;
                }

            }

        }

        #region Singleton
        public static ConvenientAccountTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Built when the type initializes. Every caller shares this instance and sees the rows it
        /// has cached.
        /// </summary>
        private static readonly ConvenientAccountTableEditor _singleton = new ConvenientAccountTableEditor();
        #endregion
         
        #region Row
        private RowData[] _rows;
        private void InitRows()
        {
            // An existing array is kept so that rows already built stay cached.
            if (_rows != null) return;

            var _size = Size;
            // The length is fixed from Size here. Only OnClear lets a later Size take effect.
            _rows = new RowData[_size];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Only indexes of 0 or more reach this point, so the cast to uint keeps the value.
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // Valid indexes run from 0 to Size-1. With Size 10, index 10 logs an error and
                // returns null instead of throwing.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // The row object is made on first request. Later requests return the same
                    // object with any columns it has already cached.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }

        }
		
        public RowData GetByID(int key)
        {
            // An empty table returns null without calling the lookup.
            if (Size == 0) return null;
            var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative lookup result means the key is absent and gives null. A found position is
            // checked again against Size by the indexer.
            if (idx >= 0)
            {
                return this[idx];
            }

            return null;

        }	

        #endregion
         
        public override string FileName => "ConvenientAccountTable";

        public override void OnClear()
        {
            // Without this, the cache would keep rows and an array length taken from the table
            // before it was cleared.
            _rows = null;

            base.OnClear();
        }
    }
}
