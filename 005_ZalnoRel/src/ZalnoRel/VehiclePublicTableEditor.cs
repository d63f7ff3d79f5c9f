/*
 * Serves rows of the vehicle public table through one shared instance, by position or by ID.
 * GetByID turns the key into a row position and goes through the int indexer, which sends
 * non-negative values to the uint indexer. That indexer checks the position against Size,
 * allocates the _rows cache on first use, and builds or reuses one RowData per position. Each
 * RowData reads its values lazily and keeps them, so a row's values are read at most once while
 * the wrapper lives, apart from strings that come back null.
 */
using MoonCommonLib;
using System;
using ROGameLibs;

namespace ZalnoRel
{
    public class VehiclePublicTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Built during type initialization, before any caller can ask for a row.
        /// </summary>
        private static readonly VehiclePublicTableEditor _singleton = new VehiclePublicTableEditor();
        public static VehiclePublicTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null) return;
            UInt32 size = Size;

            // The length is fixed by Size at first use; a table with 0 rows never reaches here,
            // since the uint indexer rejects every position first.
            _rows = new RowData[(int)size];           
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                
                return null;
            }
        }      
        
        public RowData this[UInt32 idx]
        {
            get
            {
                // Positions run from 0 to Size-1; with Size 10, for example, position 9 is served
                // while 10 is logged and returns null.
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
                
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                return "VehiclePublicTable";
            }
        }

        public override void OnClear()
        {
            // Later indexer reads create fresh RowData objects; wrappers already held by callers
            // keep their old handle and values.
            _rows = null;
            base.OnClear();
        }
        
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
            {
                // The lookup result goes through the int indexer, so a position at or past Size is
                // still logged rather than indexed.
                return this[row];
            }

            return null;
        }

        
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(UInt32 rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            //ID
            private Nullable<int> IDPointer = null;
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        // Index 0, read once and kept in the nullable cache.
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    
                    return (int)IDPointer.Value;
                }
            }
            
            //Name
            private string NamePointer = null;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        // Index 1 holds a string-pool ID; the resolved text is cached, not the ID.
                        var stringID = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = StringPoolManager.singleton.GetString(stringID);
                    }
                    return (string)NamePointer;
                }
            }
            
            //Actor
            private  string ActorPointer;           
            public string Actor
            {
                get
                {
                    if (ActorPointer == null)
                    {
                        ActorPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return (string)ActorPointer;
                }
            }            
            
            //Num
            private Nullable<int> NumPointer = null;
            public int Num
            {
                get
                {
                    if (!NumPointer.HasValue)
                    {
                        // Index 3; the nullable cache reads the row only on the first get.
                        NumPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    
                    return (int)NumPointer.Value;
                }
            }
            
            //Scene
            private Nullable<int> ScenePointer = null;
            public int Scene
            {
                get
                {
                    if (!ScenePointer.HasValue)
                    {
                        ScenePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    
                    return (int)ScenePointer.Value;
                }
            }
            
            //Path
            private  string PathPointer;           
            public string Path
            {
                get
                {
                    if (PathPointer == null)
                    {
                        // Strings are cached by null check, so a null read is repeated on the next
                        // get.
                        PathPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                    }
                    return (string)PathPointer;
                }
            }            
            
            //Action
            private  string ActionPointer;           
            public string Action
            {
                get
                {
                    if (ActionPointer == null)
                    {
                        ActionPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
                    }
                    return (string)ActionPointer;
                }
            }            
            
            //MainDriverBeHitAction
            private  String[] MainDriverBeHitActionPointer = null;
            public String[] MainDriverBeHitAction
            {
                get
                {
                    if (MainDriverBeHitActionPointer == null)
                    {
                        // Index 7 is a string vector converted to a String[] once; every later get
                        // returns that same array, so changes made by one caller are seen by all.
                        MainDriverBeHitActionPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 7)));
                    }
                    return (String[])MainDriverBeHitActionPointer;
                }
            }
        }
    }
}
