/*
 * Exposes the native HitTypeEnum rows as lazily created RowData objects, each holding an integer
 * Id and a Text resolved through the string pool. The singleton keeps a sparse cache sized to the
 * table. The uint indexer checks the index, builds the cache via InitRows and creates one wrapper
 * per requested row, and GetById reaches it after mapping a key to a row number natively. OnClear
 * discards the cache.
 */
using System;
using System.Text;
using CSProtocol;
using MoonCommonLib;
using Protocol;
using MoonSerializable;

namespace ZalnoRel
{
    ///<summary>
    ///这是C++文件表的接口类
    ///文件FROM: HitTypeEnum
    ///</summary>
    public class HitTypeEnum : IMCppTable
    {
        static readonly HitTypeEnum _singleton = new HitTypeEnum();
        ///<summary>
        ///Singleton for HitTypeEnum.
        ///</summary>
        public static HitTypeEnum singleton
        {
            get { return _singleton; }
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            #region 成员属性
            #region Id
            private System.Nullable<int> IdPointer = null;
            ///<summary>
            ///获取Id
            ///</summary>
            public int Id
            {
                get
                {
                    if (HitTypeEnum.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    if (IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); //--Id--


                    return (int)IdPointer;
                }
            }
            #endregion  // Id

            #region Text
            private string TextPointer = null;
            ///<summary>
            ///获取Text
            ///</summary>
            public string Text
            {
                get
                {
                    if (HitTypeEnum.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);
                    // Text is stored as a uint key in column 1 and turned into a string by
                    // StringPoolManager. A null result is not cached, so the lookup repeats on
                    // later reads.
                    if (TextPointer == null)
                    {
                        System.UInt32 sectionPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1); //--Text--
                        TextPointer = StringPoolManager.singleton.GetString(sectionPtr);


                    }

                    return TextPointer;
                }
            }
            #endregion  // Text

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
            // Outside game-running mode, an unloaded file is read first, so Size and the cache
            // length come from the file.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded) MCppTableLoader.singleton.ReadFile(FileName, true); //编辑器用
            uint size = Size;
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get
            {
                return "HitTypeEnum";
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
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // An index at or past Size, for example 4 when Size is 4, logs and returns null
                // before any cache is built.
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
            // Rows already returned keep their cached Id and Text; lookups after this create fresh
            // wrappers.
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// An empty table gives null. Otherwise a negative row number from GetRowIDByINT means the
        /// key is absent, and a found row is returned through the int indexer.
        /// </summary>
        public RowData GetById(int key)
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
