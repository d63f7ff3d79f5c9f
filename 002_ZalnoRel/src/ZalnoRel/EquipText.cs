// Auto generated

using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Exposes the EquipText table data as RowData objects built on demand. The uint indexer checks
    /// the index against the inherited Size, allocates the row cache on first use, and creates one
    /// RowData per index until OnClear drops the cache.
    /// </summary>
    public class EquipText : IMCppTable
    {
		/// <summary>
		/// Created once during type initialization. The RowData getters test their row number
		/// against this instance's Size, so their range checks use this instance.
		/// </summary>
		private static readonly EquipText _singleton = new EquipText();
		public static EquipText singleton
		{
			get
			{
				return _singleton;
			}
		}

        /// <summary>
        /// Cache of row wrappers indexed by row number. It stays null until the first valid indexer
        /// call and is set back to null by OnClear, and each slot stays null until that row is
        /// requested.
        /// </summary>
        private EquipText.RowData[] _rows = null;
        private void InitRows()
        {
            // Returning early keeps the existing cache and the RowData objects already in it.
            if (_rows != null) return;
            // Outside game-running mode the table may not be loaded yet, so the file named by
            // FileName is read first. That way the array below is sized after the read.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            // The array length equals the row count at this moment, so each index that passes the
            // indexer's Size check has a slot.
            uint size = Size;
            _rows = new EquipText.RowData[size];
        }
        
        /// <summary>
        /// Signed entry point, used by GetByID. Negative values are rejected here because the cast
        /// to uint would wrap them around, for example -1 would become 4294967295.
        /// </summary>
        public EquipText.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                
                // Non-negative values keep their value through the cast, so 5 reaches the uint
                // indexer as 5.
                return this[((uint)idx)];
            }
        }
        
        /// <summary>
        /// Returns the cached wrapper for row idx and creates it on first use. An out-of-range
        /// index logs an error and returns null, so callers must check for null.
        /// </summary>
        public EquipText.RowData this[uint idx]
        {
            get
            {
                // The check runs before the cache is touched, so an invalid index never allocates
                // the array. With Size 10, idx 9 passes and idx 10 falls through to the error log.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // A row is wrapped only once, and later calls return the same object, so its
                    // per-column caches are reused.
                    if (_rows[idx] == null)
                    {			
                        _rows[idx] = new EquipText.RowData((uint)idx, tableDataPtr);
                    }
                    
                    return _rows[idx];
                }
                
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);   
                return null;
            }
        }

        /// <summary>
        /// This name is passed to the loader in InitRows and is the prefix of the indexer's error
        /// messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "EquipText"; 
            }
        }

        public override void OnClear()
        {
            // Dropping the cache makes the next indexer call rebuild it from the current Size.
            // Wrappers made before the clear are then not returned by the indexers again.
            _rows = null;
            base.OnClear();
        }

		/// <summary>
        /// const的找id方法
        /// </summary>
        public EquipText.RowData GetByID(int key)
        {
            // An empty table returns null without calling the native lookup.
            if(Size == 0)
            {
                return null;
            }

            // Maps the key to a row position in the native table. A negative result is treated as
            // no row for that key.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(idx >= 0)
            {
                // Goes through the int indexer, so the row is cached the same way as any index
                // access.
                return this[idx];
            }
            
            return null;
        }
        

        /// <summary>
        /// Wraps one native row. Each property fetches its column on first get and keeps the
        /// converted value in a private field, so later gets skip the native call.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle fetched once in the constructor. Every column read goes through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Row position, used only by the range checks in the getters.
            /// </summary>
            private uint _rowNum = 0;

            /// <summary>
            /// Null means column 0 has not been read yet. A nullable int lets a stored 0 still
            /// count as cached.
            /// </summary>
            private int?   IDPointer = null;

            /// <summary>
            /// This field and the five below cache the converted string arrays for columns 1 to 6.
            /// Each stays null until its getter first runs.
            /// </summary>
            private string[] PreTextPointer = null;

            private string[] ActTextOnePointer = null;

            private string[] ActTextTwoPointer = null;

            private string[] ActTextThreePointer = null;

            private string[] ActTextFourPointer = null;

            private string[] ActTextFivePointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // Only the row handle is looked up here; column values are read later by the
                // getters.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            ///  属性ID 
            /// </summary>
            public int ID
            {
                get
                {
                    // This check only logs. The read below still runs even when the row number is
                    // not below Size.
                    if(EquipText.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }

                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    // The field is non-null at this point, because it was just filled if it was
                    // empty, so the cast to int succeeds.
                    return (int)IDPointer;
                }
            }

            /// <summary>
            ///  属性前提需求不分离，用逗号隔开 
            /// </summary>
            public string[] PreText
            {
                get
                {
                    if(EquipText.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("PreText out of index, rowNum={0}", _rowNum);
                    }

                    // Column 1 holds a vector of string-pool ids, not strings, and each id is
                    // resolved through StringPoolManager. For a vector of 3 ids the result has 3
                    // strings in the same order.
                    if (PreTextPointer == null)
                    {
                        // The converted array's length sizes the result array.
                        var file = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 1)));
                        var vetor = new string[file.Length];
                        for (var i = 0; i < file.Length; i++)
                        {
                            uint filePtr = (uint)file[i];
                            string str = MSingleton<StringPoolManager>.singleton.GetString(filePtr);
                            vetor[i] = str;
                        }

                        // An empty column still yields a zero-length, non-null array, so it is
                        // cached and not read again.
                        PreTextPointer = vetor;
                    }

                    return PreTextPointer;
                }
            }

            /// <summary>
            ///  第一效果释放条件 
            /// </summary>
            public string[] ActTextOne
            {
                get
                {
                    if(EquipText.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ActTextOne out of index, rowNum={0}", _rowNum);
                    }

                    if (ActTextOnePointer == null)
                    {
                        // Same conversion as PreText, but from column 2. The column indexes are
                        // fixed positions and must match the column order of the table data.
                        var file = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 2)));
                        var vetor = new string[file.Length];
                        for (var i = 0; i < file.Length; i++)
                        {
                            uint filePtr = (uint)file[i];
                            string str = MSingleton<StringPoolManager>.singleton.GetString(filePtr);
                            vetor[i] = str;
                        }

                        ActTextOnePointer = vetor;
                    }

                    return ActTextOnePointer;
                }
            }

            /// <summary>
            ///  第二效果释放条件 
            /// </summary>
            public string[] ActTextTwo
            {
                get
                {
                    if(EquipText.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ActTextTwo out of index, rowNum={0}", _rowNum);
                    }

                    if (ActTextTwoPointer == null)
                    {
                        // Same conversion, from column 3.
                        var file = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 3)));
                        var vetor = new string[file.Length];
                        for (var i = 0; i < file.Length; i++)
                        {
                            uint filePtr = (uint)file[i];
                            string str = MSingleton<StringPoolManager>.singleton.GetString(filePtr);
                            vetor[i] = str;
                        }

                        ActTextTwoPointer = vetor;
                    }

                    return ActTextTwoPointer;
                }
            }

            /// <summary>
            ///  第三效果释放条件 
            /// </summary>
            public string[] ActTextThree
            {
                get
                {
                    if(EquipText.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ActTextThree out of index, rowNum={0}", _rowNum);
                    }

                    if (ActTextThreePointer == null)
                    {
                        // Same conversion, from column 4.
                        var file = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 4)));
                        var vetor = new string[file.Length];
                        for (var i = 0; i < file.Length; i++)
                        {
                            uint filePtr = (uint)file[i];
                            string str = MSingleton<StringPoolManager>.singleton.GetString(filePtr);
                            vetor[i] = str;
                        }

                        ActTextThreePointer = vetor;
                    }

                    return ActTextThreePointer;
                }
            }

            /// <summary>
            ///  第四效果释放条件 
            /// </summary>
            public string[] ActTextFour
            {
                get
                {
                    if(EquipText.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ActTextFour out of index, rowNum={0}", _rowNum);
                    }

                    if (ActTextFourPointer == null)
                    {
                        // Same conversion, from column 5.
                        var file = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 5)));
                        var vetor = new string[file.Length];
                        for (var i = 0; i < file.Length; i++)
                        {
                            uint filePtr = (uint)file[i];
                            string str = MSingleton<StringPoolManager>.singleton.GetString(filePtr);
                            vetor[i] = str;
                        }

                        ActTextFourPointer = vetor;
                    }

                    return ActTextFourPointer;
                }
            }

            /// <summary>
            ///  第五效果释放条件 
            /// </summary>
            public string[] ActTextFive
            {
                get
                {
                    if(EquipText.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ActTextFive out of index, rowNum={0}", _rowNum);
                    }

                    if (ActTextFivePointer == null)
                    {
                        // Same conversion, from column 6, the last column this row reads.
                        var file = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 6)));
                        var vetor = new string[file.Length];
                        for (var i = 0; i < file.Length; i++)
                        {
                            uint filePtr = (uint)file[i];
                            string str = MSingleton<StringPoolManager>.singleton.GetString(filePtr);
                            vetor[i] = str;
                        }

                        ActTextFivePointer = vetor;
                    }

                    return ActTextFivePointer;
                }
            }
            }
        }
    }
