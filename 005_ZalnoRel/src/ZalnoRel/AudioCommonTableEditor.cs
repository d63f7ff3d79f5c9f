/*
 * Provides typed rows of the AudioCommonTable, each holding an id, two text columns and a float
 * Length. A shared instance returns rows by position through its indexers, or by Id through
 * GetById. Rows are created on first request and stored in an array that OnClear discards. Each
 * column is fetched from the native row on first read and kept in a cache field. The text columns
 * come straight from the row as strings, not through a string pool.
 */
namespace ZalnoRel
{
    public class AudioCommonTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One table row. Ints and floats are cached in nullable fields and strings in plain string
        /// fields, all null until read.
        /// </summary>
        public class RowData
        {
            
            /// <summary>
            /// Keeps the native row handle for rowNum. Property reads use only this handle.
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
            /// Column 1 is read directly as a string. If the native call returns null, the cache
            /// stays null and the read is repeated on each access.
            /// </summary>
            public string AudioBank
            {
                get
                {
                    if(AudioBankPointer == null)
                    {
                        AudioBankPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return AudioBankPointer;
                }
            }
            
            /// <summary>
            /// Column 2, read and cached in the same way as AudioBank.
            /// </summary>
            public string AudioPath
            {
                get
                {
                    if(AudioPathPointer == null)
                    {
                        AudioPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return AudioPathPointer;
                }
            }
            
            /// <summary>
            /// Column 3 as a float. The nullable cache lets a stored 0 count as already read.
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
            
            private string AudioBankPointer = null;
            
            private string AudioPathPointer = null;
            
            private float? LengthPointer = null;
            
        }
        
        /// <summary>
        /// Single shared instance created at type initialization.
        /// </summary>
        private static readonly AudioCommonTableEditor _singleton = new AudioCommonTableEditor();
        
        public static AudioCommonTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates Size empty slots on first use. A second call finds the array in place and
        /// returns without reallocating.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint tempSize = Size;
            _rows = new AudioCommonTableEditor.RowData[(int)tempSize];
        }
        
        private AudioCommonTableEditor.RowData[] _rows;
        /// <summary>
        /// Negative positions are logged and yield null. Others pass unchanged to the uint indexer.
        /// </summary>
        public AudioCommonTableEditor.RowData this[int idx]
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
        /// Creates rows lazily and returns the same RowData for a position until OnClear. Example:
        /// with Size 10, idx 9 returns row 9. idx 10 logs "AudioCommonTable get idx[10] &gt;=
        /// size[10]" and returns null.
        /// </summary>
        public AudioCommonTableEditor.RowData this[uint idx]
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
                        _rows[idx] = new AudioCommonTableEditor.RowData(idx, tableDataPtr);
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
                return "AudioCommonTable";
            }

        }

        /// <summary>
        /// The row cache is dropped first, so rows built from the previous table are not returned
        /// after the base class clears.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null at once. Otherwise the native table maps key to a row
        /// position, negative meaning no match, and a match is returned through the int indexer's
        /// bounds check.
        /// </summary>
        public AudioCommonTableEditor.RowData GetById(int key)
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
