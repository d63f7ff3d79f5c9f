/*
 * Makes a four-column table, holding an int Id, two strings and a float length, available as one
 * shared singleton read lazily from a native handle. GetById maps an Id to a row position and goes
 * through the int indexer, which rejects negatives, to the uint indexer. The uint indexer
 * range-checks against Size, runs InitRows on first use and creates each RowData once. Each
 * RowData reads its columns on first access and keeps them, and OnClear drops the row array so
 * later lookups build new wrappers.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class AudioStoryTable : IMCppTable
    {
    	public static AudioStoryTable singleton
    	{
            get
            {
                return _singleton;
            }
    	}
        
        #region singleton
        private static readonly AudioStoryTable _singleton = new AudioStoryTable();
        #endregion
        #region Property
        /// <summary>
        /// The row handle is fetched in the constructor; StoryAudioBank and StoryAudioName are
        /// columns 1 and 2, read as strings directly rather than through a string pool.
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
            //自增id
            private int? IdPointer = null;
            public int Id
            {
                get
                {
                    if (AudioStoryTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    if (IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            #endregion
            #region StoryAudioBank
            //剧情声音组
            //剧情声音组
            private string StoryAudioBankPointer = null;
            public string StoryAudioBank
            {
                get
                {
                    // The bounds failure is logged but not acted on, so the read below still
                    // happens.
                    if (AudioStoryTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("StoryAudioBank out of index, rowNum={0}", _rowNum);
                    if (StoryAudioBankPointer == null)
                        StoryAudioBankPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return StoryAudioBankPointer;
                }
            }
            #endregion
            #region StoryAudioName
            //这句台词文件名
            private string StoryAudioNamePointer = null;
            public string StoryAudioName
            {
                get
                {
                    if (AudioStoryTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("StoryAudioName out of index, rowNum={0}", _rowNum);
                    // Only a non-null string ends the lookups; a null result is fetched again on
                    // each read.
                    if (StoryAudioNamePointer == null)
                        StoryAudioNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return StoryAudioNamePointer;
                }
            }
            #endregion
            #region Length
            //音频时长
            private float? LengthPointer = null;
            public float Length
            {
                get
                {
                    if (AudioStoryTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Length out of index, rowNum={0}", _rowNum);
                    // Column 3 is read as a float and kept in the nullable field, so it is fetched
                    // only once.
                    if (LengthPointer == null)
                        LengthPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
                    return LengthPointer.Value;
                }
            }
            #endregion
        }
        private AudioStoryTable.RowData[] _rows = null;
        public AudioStoryTable.RowData this[int idx]
        {
            get
            {
                // A negative index is logged and gives null, so only non-negative values reach the
                // uint cast.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                return this[(uint) idx];
            }
            
        }

        public AudioStoryTable.RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // InitRows runs after the range check, so the check depends on Size already being
                // right at this point.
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

        private void InitRows()
        {
            if (_rows != null)
                return;
            // Outside game running mode, an unloaded table is read from the file named by
            // FileName; in game running mode nothing is loaded here.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode)
            {
                if (!IsLoaded)
                    MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            uint size = Size;
            // Sized once; if Size is 10, the slots are 0 to 9, all null until requested.
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get { return "AudioStoryTable"; }
        }
        
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        #endregion
        #region GetById
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            // A negative position ends the lookup with null; any other position is passed to the
            // int indexer and so is still range-checked.
            int pos = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos < 0)
                return null;
            return this[pos];
        }
        #endregion
    } 
}
