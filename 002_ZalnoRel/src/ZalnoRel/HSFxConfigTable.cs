/*
 * Wraps the native HSFxConfigTable rows in lazily built C# objects. The singleton owns a sparse
 * RowData cache sized to the table, the indexers create one wrapper per requested row, and
 * GetByNum maps an integer key to a row number through the native lookup. Each RowData reads its
 * columns (an int at index 0 and four strings at indices 1 to 4) from its native row handle on
 * first access and keeps them. OnClear discards the cache so later lookups build new wrappers.
 */
using System;
using CSProtocol;
using MoonCommonLib;
using Protocol;
using MoonSerializable;

namespace ZalnoRel
{
    ///<summary>
    ///这是C++文件表的接口类
    ///文件FROM: HSFxConfigTable
    ///</summary>
    public class HSFxConfigTable : IMCppTable
    {
        static readonly HSFxConfigTable _singleton = new HSFxConfigTable();
        ///<summary>
        ///Singleton for HSFxConfigTable.
        ///</summary>
        public static HSFxConfigTable singleton
        {
            get { return _singleton; }
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            #region 成员属性
            #region Num
            private System.Nullable<int> NumPointer = null;
            ///<summary>
            ///获取Num
            ///</summary>
            public int Num
            {
                get
                {
                    // As in every getter here, an out-of-range row number is only logged; the
                    // native read below still happens.
                    if (HSFxConfigTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("Num out of index, rowNum={0}", _rowNum);
                    // The int is fetched once and stored in the nullable field; later reads skip
                    // the native call.
                    if (NumPointer == null) NumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); //--Num--


                    return (int)NumPointer;
                }
            }
            #endregion  // Num

            #region NumFx
            private string NumFxPointer = null;
            ///<summary>
            ///获取NumFx
            ///</summary>
            public string NumFx
            {
                get
                {
                    if (HSFxConfigTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("NumFx out of index, rowNum={0}", _rowNum);
                    // A null string result leaves the field null, so the native read is repeated
                    // on the next access.
                    if (NumFxPointer == null) NumFxPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1); //--NumFx--


                    return NumFxPointer;
                }
            }
            #endregion  // NumFx

            #region RuneFx
            private string RuneFxPointer = null;
            ///<summary>
            ///获取RuneFx
            ///</summary>
            public string RuneFx
            {
                get
                {
                    if (HSFxConfigTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("RuneFx out of index, rowNum={0}", _rowNum);
                    if (RuneFxPointer == null) RuneFxPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2); //--RuneFx--


                    return RuneFxPointer;
                }
            }
            #endregion  // RuneFx

            #region RuneAtlas
            private string RuneAtlasPointer = null;
            ///<summary>
            ///获取RuneAtlas
            ///</summary>
            public string RuneAtlas
            {
                get
                {
                    if (HSFxConfigTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("RuneAtlas out of index, rowNum={0}", _rowNum);
                    if (RuneAtlasPointer == null) RuneAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3); //--RuneAtlas--


                    return RuneAtlasPointer;
                }
            }
            #endregion  // RuneAtlas

            #region RuneIcon
            private string RuneIconPointer = null;
            ///<summary>
            ///获取RuneIcon
            ///</summary>
            public string RuneIcon
            {
                get
                {
                    if (HSFxConfigTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("RuneIcon out of index, rowNum={0}", _rowNum);
                    if (RuneIconPointer == null) RuneIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4); //--RuneIcon--


                    return RuneIconPointer;
                }
            }
            #endregion  // RuneIcon

            #endregion  // 成员属性

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }


        void InitRows()
        {
            if (_rows != null) return;
            // Outside game-running mode, an unloaded table file is read before Size is taken, so
            // the array matches the file's row count.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded) MCppTableLoader.singleton.ReadFile(FileName, true); //编辑器用
            uint size = Size;
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get
            {
                return "HSFxConfigTable";
            }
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
                // Only non-negative values reach this cast, so for example 2 becomes 2u.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Checked before InitRows, so with Size 8 an index of 8 logs and returns null
                // without creating the cache.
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
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        private RowData[] _rows = null;

        public override void OnClear()
        {
            // RowData objects already handed out keep their fetched values; only lookups made
            // after this build new ones.
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// Looks up a row by key. An empty table returns null directly, and a negative row number
        /// from GetRowIDByINT means the key is absent. Otherwise the row comes from the int
        /// indexer; for example, key 3 found in row 0 returns this[0].
        /// </summary>
        public RowData GetByNum(int key)
        {
            if (Size == 0)
                return null;
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
