/*
 * Gives typed access, read on demand, to the rows of the table named "ServerBaseBonusTable". It
 * follows the same pattern as the scene table editor: one shared instance, a row cache sized by
 * Size and filled one index at a time, and RowData objects that read each column by fixed index on
 * first access. Rows can only be reached by position, since no lookup by key is defined.
 */
using MoonCommonLib;
using ROGameLibs;
using System.Runtime;

namespace ZalnoRel
{
    public class ServerBaseBonusTableEditor : IMCppEditorTable
    {
        #region 基础代码
        public static ServerBaseBonusTableEditor singleton
        {
            get { return _singleton; }
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
    
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// Column 0 is read as a uint on first access and then served from this nullable cache.
            /// </summary>
            private uint? ServerLevelPointer;
            public uint ServerLevel
            {
                get
                {
                    if (!ServerLevelPointer.HasValue)
                    {
                        ServerLevelPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return ServerLevelPointer.Value;
                }
            }
            private MoonCommonLib.MSeq<int> LevelDifferPointer;
            public MoonCommonLib.MSeq<int> LevelDiffer
            {
                get
                {
                    if (LevelDifferPointer == null)
                    {
                        // Column 1 is a single int sequence, turned into an MSeq<int> through
                        // IntSequence and Ptr2Value.SequenceToMSeq. The reference is cached, so
                        // every later read returns the same MSeq.
                        LevelDifferPointer = Ptr2Value.SequenceToMSeq(new IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 1)));
                    }
                    return LevelDifferPointer;
                }
            }
            private int? ExpRatePointer;
            public int ExpRate
            {
                get
                {
                    if (!ExpRatePointer.HasValue)
                    {
                        ExpRatePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return ExpRatePointer.Value;
                }
            }
        }

        private ServerBaseBonusTableEditor.RowData[] _rows = null;
        
        //创建数组
        private void InitRows()
        {
            if(_rows != null)
                return;
            uint rowNum = Size;
            _rows = new ServerBaseBonusTableEditor.RowData[rowNum];
        }
        
        public ServerBaseBonusTableEditor.RowData this[int idx]
        {
            get {
                // Negative positions log and return null; any other int goes to the uint indexer.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public ServerBaseBonusTableEditor.RowData this[uint idx]
        {
            get
            {
                // The bounds check runs before the cache is touched: with Size 5, index 4 is the
                // last row, and index 5 logs and returns null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new ServerBaseBonusTableEditor.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get { return "ServerBaseBonusTable"; } 
        }
        
        public override void OnClear()
        {
            // Only the row cache is dropped. RowData objects already returned keep their cached
            // values.
            _rows = null;
            base.OnClear();
        }

        private static readonly ServerBaseBonusTableEditor _singleton = new ServerBaseBonusTableEditor();

        #endregion

        #region 自定义代码
        #endregion
    }

}
