/*
 * Provides rows of the BattleGroundLvRangeTable data file as RowData objects created on demand.
 * The singleton's indexers allocate the row array on first use and build each RowData the first
 * time its index is requested. GetByID finds a row index for an int key through TableDataProxy.
 * Column values are converted once per RowData and cached, and OnClear discards all rows.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class BattleGroundLvRangeTable : IMCppTable
    {
        public class RowData
        {
            /// <summary>
            /// Obtained once in the constructor; each column getter reads from this handle.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
            private uint _rowNum = 0;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IDPointer = null;
            public int ID
            {
                get
                {
                    if(BattleGroundLvRangeTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);

                    // Column 0, read on the first call and kept in the nullable field.
                    return IDPointer?? (IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0)).Value;
                }
            }

            private MSeq<int> ScenesPointer = null;
            public MSeq<int> Scenes
            {
                get
                {
                    if(BattleGroundLvRangeTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Scenes out of index, rowNum={0}", _rowNum);

                    // Column 1 is an int sequence, wrapped in IntSequence and converted to an
                    // MSeq<int> once. Later calls return that same MSeq instance.
                    return ScenesPointer ?? (ScenesPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1))));
                }
            }

            private uint? TypePointer = null;
            public uint Type
            {
                get
                {
                    if(BattleGroundLvRangeTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);

                    // Column 2 is read as unsigned, unlike the signed int ID.
                    return TypePointer?? (TypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 2)).Value;
                }
            }

            private uint[] DungeonsPointer = null;
            public uint[] Dungeons
            {
                get
                {
                    if(BattleGroundLvRangeTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Dungeons out of index, rowNum={0}", _rowNum);

                    // Column 3 is converted to a uint array once. The cached array is shared, so
                    // changing its elements changes what later callers get.
                    return DungeonsPointer ?? (DungeonsPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 3))));
                }
            }
        }

        private RowData[] _rows = null;
        public static BattleGroundLvRangeTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly BattleGroundLvRangeTable _singleton = new BattleGroundLvRangeTable();
        public BattleGroundLvRangeTable()
        {
        }

        private void InitRows()
        {
            if(_rows != null)
                return;

            // Loads an unloaded file only when the game is not in running mode.
            if(!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Example: idx -2 logs "BattleGroundLvRangeTable get idx[-2] < 0" and returns
                // null.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Any idx at or past Size logs and returns null; InitRows runs only on the first
                // in-range request.
                if(idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }

                    if(_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get
            {
                return "BattleGroundLvRangeTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // A negative row index from the proxy yields null; otherwise the row comes from the
            // shared cache.
            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(index >= 0)
            {
                return this[index];
            }
            return null;
        }

    }

}
