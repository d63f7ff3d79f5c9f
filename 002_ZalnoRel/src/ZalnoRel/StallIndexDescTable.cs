/*
 * Gives indexed and ID-based access to StallIndexDescTable rows, whose fields are an ID, a Name,
 * Atlas and Icon strings, a Fliter string and a server level limit. It follows the lazy pattern of
 * the other tables: InitRows allocates a slot array, the uint indexer fills slots on demand, and
 * each RowData caches every column after its first read. Name differs from the other strings
 * because it is stored as a uint that is resolved through the StringPoolManager singleton.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class StallIndexDescTable : IMCppTable
    {
        public class RowData
        {
            public RowData(UInt32 rowNum, ROGameLibs.TableData tableDataPtr)
            {
                this._rowNum = rowNum;
                this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            UInt32 _rowNum = 0;

            Int32? IDPointer = null;
            public Int32 ID
            {
                get
                {
                    // Compares against the singleton's Size and only logs; the column is still
                    // read afterwards.
                    if (StallIndexDescTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", this._rowNum);
                    }

                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);

                    return IDPointer.Value;
                }

            }
            
            String NamePointer = null;
            public String Name
            {
                get
                {
                    if (StallIndexDescTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", this._rowNum);
                    }

                    // The uint in column 1 is turned into text by StringPoolManager only on first
                    // read and then cached; if that lookup yields null, the next access resolves
                    // it again.
                    if (NamePointer == null) 
                    { 
                        UInt32 NamepString = ROGameLibs.RowDataProxy.GetValueUInt(this.RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(NamepString);
                    }

                    return NamePointer;
                }

            }
            
            String AtlasPointer = null;
            public String Atlas
            {
                get
                {
                    if (StallIndexDescTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", this._rowNum);
                    }

                    // Atlas, Icon and Fliter read their text straight from the row with
                    // GetValueString, unlike Name, which goes through the string pool.
                    if (AtlasPointer == null) AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 2);

                    return AtlasPointer;
                }

            }
            
            String IconPointer = null;
            public String Icon
            {
                get
                {
                    if (StallIndexDescTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", this._rowNum);
                    }

                    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 3);

                    return IconPointer;
                }

            }
            
            String FliterPointer = null;
            public String Fliter
            {
                get
                {
                    if (StallIndexDescTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Fliter out of index, rowNum={0}", this._rowNum);
                    }

                    if (FliterPointer == null) FliterPointer = ROGameLibs.RowDataProxy.GetValueString(this.RowDataPtr, 4);

                    return FliterPointer;
                }

            }
            
            Int32? ServerLevelLimitPointer = null;
            public Int32 ServerLevelLimit
            {
                get
                {
                    if (StallIndexDescTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ServerLevelLimit out of index, rowNum={0}", this._rowNum);
                    }

                    // Column 5 is an int, cached in a nullable field like ID.
                    if (ServerLevelLimitPointer == null) ServerLevelLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 5);

                    return ServerLevelLimitPointer.Value;
                }

            }
            
        }


        private static readonly StallIndexDescTable _singleton = new StallIndexDescTable();
        public static StallIndexDescTable singleton
        {
            get { return _singleton; }
        }

        RowData[] _rows = null;

        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game-running mode, a table that is not yet loaded is read by FileName before
            // Size fixes the length of the slot array.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }

            uint size = this.Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index would wrap to a huge uint in the cast below, so it is logged
                // and turned into null here.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Out-of-range indexes log an error and return null before InitRows is ever
                // reached.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                    return null;      
                }
                if (_rows == null)
                {
                    InitRows();
                }
                
                // Each slot's RowData is built on first request and returned unchanged until
                // OnClear nulls the array.
                if (_rows[idx] == null)
                {                    
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }


                return _rows[idx];
            }
        }

        public override string FileName
        {
            get { return "StallIndexDescTable"; }
        }

        public override void OnClear()
        {
            // Dropping the array means the next indexer access reallocates it and creates fresh
            // RowData objects with newly cached columns.
            _rows = null;
            
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null without a native call; otherwise a negative position from
        /// the native lookup means the ID is absent.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            var pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }

    }
}
