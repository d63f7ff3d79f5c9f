/*
 * Supplies the AudioStoryTable as typed rows, each holding an id, a story audio bank name, a story
 * audio name and a Length. All callers use one shared instance. Rows are requested by position
 * through the indexers, or by Id through GetById, which turns the key into a position and calls
 * the same indexer. A RowData is built once per position and kept until OnClear. Within it, every
 * column is fetched on its first read and cached.
 */
namespace ZalnoRel
{
    public class AudioStoryTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row, with a cache field per column. A null field triggers a native read on the next
        /// access.
        /// </summary>
        public class RowData
        {
            
            /// <summary>
            /// Fetches the native row handle for rowNum. No property re-reads the table pointer.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int Id
            {
                get
                {
                    if(IdPointer == null)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 1, taken directly as a string. A null result is not cached, so the read
            /// repeats.
            /// </summary>
            public string StoryAudioBank
            {
                get
                {
                    if(StoryAudioBankPointer == null)
                    {
                        StoryAudioBankPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return StoryAudioBankPointer;
                }
            }
            
            /// <summary>
            /// Column 2 as a string, read and cached like StoryAudioBank.
            /// </summary>
            public string StoryAudioName
            {
                get
                {
                    if(StoryAudioNamePointer == null)
                    {
                        StoryAudioNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return StoryAudioNamePointer;
                }
            }
            
            /// <summary>
            /// Column 3 as a float, cached after the first read, including when the value is 0.
            /// </summary>
            public float Length
            {
                get
                {
                    if(LengthPointer == null)
                    {
                        LengthPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
                    }
                    return LengthPointer.Value;
                }
            }
            
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            
            private int? IdPointer = null;
            
            private string StoryAudioBankPointer = null;
            
            private string StoryAudioNamePointer = null;
            
            private float? LengthPointer = null;
            
        }
        
        /// <summary>
        /// Created during type initialization and shared by all callers, together with its row
        /// cache.
        /// </summary>
        private static readonly AudioStoryTableEditor _singleton = new AudioStoryTableEditor();
        
        public static AudioStoryTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the slot array once, with its length taken from Size when it is first needed.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint tempSize = Size;
            _rows = new AudioStoryTableEditor.RowData[(int)tempSize];
        }
        
        private AudioStoryTableEditor.RowData[] _rows;
        /// <summary>
        /// Negative positions are logged as errors and return null. The remaining values convert to
        /// uint unchanged.
        /// </summary>
        public AudioStoryTableEditor.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// Validates idx against Size, then builds the array and the RowData for idx on first
        /// access and reuses them later. Example: with Size 6, idx 8 logs "AudioStoryTable get
        /// idx[8] &gt;= size[6]" and returns null.
        /// </summary>
        public AudioStoryTableEditor.RowData this[uint idx]
        {
            get
            {
                if(idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new AudioStoryTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                return "AudioStoryTable";
            }

        }

        /// <summary>
        /// Clearing _rows before the base clear forces the next read to rebuild rows from the
        /// current table pointer.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Gives null when the table is empty or when the native lookup reports a negative position
        /// for key. Otherwise it returns the row at that position through the int indexer.
        /// </summary>
        public AudioStoryTableEditor.RowData GetById(int key)
        {
            if(Size == 0)
            {
                return null;
            }
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
    }
}
