/*
 * Provides a shared singleton over a four-column table holding an int Id, two strings and a float
 * length, read on demand from a native table handle. Lookup goes from GetById's key-to-position
 * step through the int and uint indexers. These allocate the _rows cache from Size on first use
 * and build each RowData once. The string columns here are read directly from the row, not through
 * a string pool. OnClear empties the row cache so the next access rebuilds it.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class AudioCommonTable : IMCppTable
    {
    	public static AudioCommonTable singleton
    	{
            get
            {
                return _singleton;
            }
    	}
        
        #region singleton
        private static readonly AudioCommonTable _singleton = new AudioCommonTable();
        #endregion
        #region Property
        /// <summary>
        /// Fetches its row handle once; Id, AudioBank, AudioPath and Length read columns 0 to 3 and
        /// cache what they get.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            private uint _rowNum = 0;
			
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			
            #region Id
            //序列化ID
            private int? IdPointer = null;
            public int Id
            {
                get
                {
                    // Reaching this log means the row position is not below the current Size; the
                    // read still proceeds.
                    if (AudioCommonTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    if (IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            #endregion
            #region AudioBank
            //音频文件
            //填名称即可
            private string AudioBankPointer = null;
            public string AudioBank
            {
                get
                {
                    if (AudioCommonTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AudioBank out of index, rowNum={0}", _rowNum);
                    if (AudioBankPointer == null)
                        AudioBankPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return AudioBankPointer;
                }
            }
            #endregion
            #region AudioPath
            //音频名字
            private string AudioPathPointer = null;
            public string AudioPath
            {
                get
                {
                    if (AudioCommonTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AudioPath out of index, rowNum={0}", _rowNum);
                    if (AudioPathPointer == null)
                        AudioPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return AudioPathPointer;
                }
            }
            #endregion
            #region Length
            //音频时长 单位s
            private float? LengthPointer = null;
            /// <summary>
            /// Cached in a nullable float so that a real 0 can be told apart from a value not yet
            /// read.
            /// </summary>
            public float Length
            {
                get
                {
                    if (AudioCommonTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Length out of index, rowNum={0}", _rowNum);
                    if (LengthPointer == null)
                        LengthPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
                    return LengthPointer.Value;
                }
            }
            #endregion
        }
        private AudioCommonTable.RowData[] _rows = null;
        public AudioCommonTable.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint) idx];
            }
            
        }

        public AudioCommonTable.RowData this[uint idx]
        {
            get
            {
                // An index equal to Size, for example 4 when Size is 4, fails here and gives null
                // before any row array exists.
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
                    // The first request for this position creates the wrapper, and later requests
                    // return the same object.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        private void InitRows()
        {
            if (_rows != null)
                return;
            // The file is loaded here only outside game running mode and only if it is not loaded
            // yet, before Size is read for the array.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
            {
                if (!IsLoaded)
                    MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get { return "AudioCommonTable"; }
        }
        
        public override void OnClear()
        {
            // Cleared before the base call so that no wrapper built before the clear is returned
            // afterwards.
            _rows = null;
            base.OnClear();
        }

        #endregion
        #region GetById
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            // A negative position means no row has this Id; for example, key 7 at position 2
            // returns this[2], while a key not in the table returns null.
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }
        #endregion
    } 
}
