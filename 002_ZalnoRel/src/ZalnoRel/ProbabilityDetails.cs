/*
 * Gives read access to the rows of the native table named "ProbabilityDetails" through one shared
 * instance, following the same steps as PresentTable. GetByID maps a key to a row index through
 * the native proxy, the indexers check bounds and build a per-row cache on demand, and OnClear
 * drops that cache. Each RowData reads one fixed column per property on first access and keeps the
 * value. Two text columns hold an unsigned index into the string pool instead of a string, and are
 * resolved through StringPoolManager when first read.
 */
using System.Text;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class ProbabilityDetails : IMCppTable
    {
        private static readonly ProbabilityDetails _singleton = new ProbabilityDetails();

        /// <summary>
        /// One lazily created RowData per row. It is null until the first valid indexed read and
        /// again after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public static ProbabilityDetails singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Outside game-running mode the table file is loaded before Size is read, because Size
        /// sets the cache length.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;

            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
            {
                if(!IsLoaded) MSingleton<MCppTableLoader>.singleton.ReadFile(FileName);
            }

            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }

        /// <summary>
        /// Negative indices are logged and return null instead of wrapping to a large uint; for
        /// example, this[-1] gives null.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Checks the index against Size before the cache exists, so an index equal to Size logs
        /// and returns null without allocating. A valid index gets its RowData built once and
        /// reused.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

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
        }

        #region override IMCppTable
        public override string FileName
        {
            get
            {
                return "ProbabilityDetails";
            }
        }

        /// <summary>
        /// Clears the row cache before the base clear, so the next read rebuilds rows from the
        /// current tableDataPtr.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion

        /// <summary>
        /// An empty table returns null without a native lookup. A negative row index from the proxy
        /// also gives null; a found index goes through the int indexer and its bound check.
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (index < 0)
            {
                return null;
            }
            return this[index];
        }
        
        /// <summary>
        /// Each property logs when the row number is not below the table's current Size but still
        /// reads. It fetches its column once and returns the kept value after that, so
        /// ShowInterfaceID hands out the same array on every call.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;
            /// <summary>
            /// Nullable so that a stored 0 still counts as fetched.
            /// </summary>
            private int? IDPointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ID
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
                    return (int)IDPointer;
                }
            }
            private int? RewardTypePointer = null;

            public int RewardType
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RewardType out of index, rowNum={0}", _rowNum);
                    if (RewardTypePointer == null) RewardTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)1);
                    return (int)RewardTypePointer;
                }
            }
            private int? RewardIDPointer = null;

            public int RewardID
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RewardID out of index, rowNum={0}", _rowNum);
                    if (RewardIDPointer == null) RewardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)2);
                    return (int)RewardIDPointer;
                }
            }
            private int[] ShowInterfaceIDPointer = null;

            public int[] ShowInterfaceID
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ShowInterfaceID out of index, rowNum={0}", _rowNum);
                    // Int-vector column, converted once into an int array and kept.
                    if (ShowInterfaceIDPointer == null) ShowInterfaceIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, (uint)3)));
                    return ShowInterfaceIDPointer;
                }
            }
            private string SpecialDescriptionPointer = null;

            public string SpecialDescription
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SpecialDescription out of index, rowNum={0}", _rowNum);
                    // Column 4 stores an unsigned string-pool index, not the text itself. The
                    // string is looked up once and kept; a null lookup result is not kept, so the
                    // pool is asked again on the next read.
                    if (SpecialDescriptionPointer == null)
                    {
                        var idx = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, (uint)4);
                        SpecialDescriptionPointer = MSingleton<StringPoolManager>.singleton.GetString(idx);
                    }
                    return SpecialDescriptionPointer;
                }
            }
            private int? TypeIDPointer = null;

            public int TypeID
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeID out of index, rowNum={0}", _rowNum);
                    if (TypeIDPointer == null) TypeIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)5);
                    return (int)TypeIDPointer;
                }
            }
            private string TypeNamePointer = null;

            public string TypeName
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("TypeName out of index, rowNum={0}", _rowNum);
                    // Same pool lookup as SpecialDescription, using the index stored in column 6.
                    if (TypeNamePointer == null)
                    {
                        var idx = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, (uint)6);
                        TypeNamePointer = MSingleton<StringPoolManager>.singleton.GetString(idx);
                    }
                    return TypeNamePointer;
                }
            }
            private int? ValuePointer = null;

            public int Value
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
                    if (ValuePointer == null) ValuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)7);
                    return (int)ValuePointer;
                }
            }
            private int? ProbabilityPointer = null;

            public int Probability
            {
                get
                {
                    if (ProbabilityDetails.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Probability out of index, rowNum={0}", _rowNum);
                    if (ProbabilityPointer == null) ProbabilityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, (uint)8);
                    return (int)ProbabilityPointer;
                }
            }
        }
    }
}
