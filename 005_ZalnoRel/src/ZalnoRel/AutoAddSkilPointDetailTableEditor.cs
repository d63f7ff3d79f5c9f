/*
 * Turns rows of the AutoAddSkilPointDetailTable into typed objects with scalar, string,
 * string-pool, sequence and array columns. Callers use one shared instance and fetch rows by
 * position through the indexers, or by ID through GetByID. GetByID resolves the key to a position
 * in the native table and then reuses the indexer. A RowData is created at most once per position
 * until OnClear. Each of its properties reads its column on first access, converts it from the
 * native form into a managed type, and keeps the result so later reads cost nothing.
 */
namespace ZalnoRel
{
    public class AutoAddSkilPointDetailTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Caches one managed value per column. Reference-typed caches, such as the lists and
        /// arrays, are handed out as the same object on every read.
        /// </summary>
        public class RowData
        {
            
            /// <summary>
            /// Stores the handle of row rowNum. All column accessors read through it.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// Column 0, the key that GetByID searches for, cached after the first read.
            /// </summary>
            public int ID
            {
                get
                {
                    if(IDPointer == null)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 1 is read as a native int sequence vector, wrapped in IntSequenceVector and
            /// converted by Ptr2Value into an MSeqList&lt;int&gt;. The conversion happens once, and
            /// callers then share the cached list.
            /// </summary>
            public MoonCommonLib.MSeqList<int> AddSkillQueue
            {
                get
                {
                    if (AddSkillQueuePointer == null)
                    {
                        AddSkillQueuePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    }
                    return AddSkillQueuePointer;
                }
            }
            
            /// <summary>
            /// Column 2 is read as a native int sequence, wrapped in IntSequence and converted into
            /// an MSeq&lt;int&gt; that is cached and shared.
            /// </summary>
            public MoonCommonLib.MSeq<int> ClassAbility
            {
                get
                {
                    if (ClassAbilityPointer == null)
                    {
                        ClassAbilityPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }
                    return ClassAbilityPointer;
                }
            }
            
            /// <summary>
            /// Column 3 is read directly as a string. A null result leaves the cache null, so the
            /// read repeats.
            /// </summary>
            public string ClassIconAtlas
            {
                get
                {
                    if(ClassIconAtlasPointer == null)
                    {
                        ClassIconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return ClassIconAtlasPointer;
                }
            }
            
            public string ClassIconSprite
            {
                get
                {
                    if(ClassIconSpritePointer == null)
                    {
                        ClassIconSpritePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return ClassIconSpritePointer;
                }
            }
            
            /// <summary>
            /// Column 5 as an int, cached in a nullable field so that 0 is also kept.
            /// </summary>
            public int ClassRecommandId
            {
                get
                {
                    if(ClassRecommandIdPointer == null)
                    {
                        ClassRecommandIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return ClassRecommandIdPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 6 holds a string-pool key. The uint is resolved through the StringPoolManager
            /// singleton and the resulting text is cached.
            /// </summary>
            public string ClassName
            {
                get
                {
                    if(ClassNamePointer == null)
                    {
                        uint pointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6);
                        ClassNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pointer);
                    }
                    return ClassNamePointer;
                }
            }
            
            /// <summary>
            /// Column 7 is a direct string, unlike ClassName, which goes through the string pool.
            /// </summary>
            public string ClassEnglishName
            {
                get
                {
                    if(ClassEnglishNamePointer == null)
                    {
                        ClassEnglishNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return ClassEnglishNamePointer;
                }
            }
            
            /// <summary>
            /// Columns 8 and 9 hold the background atlas and sprite as direct strings.
            /// </summary>
            public string ClassBGAtlas
            {
                get
                {
                    if(ClassBGAtlasPointer == null)
                    {
                        ClassBGAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return ClassBGAtlasPointer;
                }
            }
            
            public string ClassBGSprite
            {
                get
                {
                    if(ClassBGSpritePointer == null)
                    {
                        ClassBGSpritePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9);
                    }
                    return ClassBGSpritePointer;
                }
            }
            
            /// <summary>
            /// Reads column 11, not 10: column 10 belongs to FeatureText. The uint found there is
            /// resolved through the string pool.
            /// </summary>
            public string Desc
            {
                get
                {
                    if(DescPointer == null)
                    {
                        uint pointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 11);
                        DescPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(pointer);
                    }
                    return DescPointer;
                }
            }
            
            /// <summary>
            /// Column 12 as a float, cached even when it is 0.
            /// </summary>
            public float Difficulty
            {
                get
                {
                    if(DifficultyPointer == null)
                    {
                        DifficultyPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 12);
                    }
                    return DifficultyPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 10 is read as a native uint vector and copied into a uint[] by
            /// Ptr2Value.VectorToArray. The same array is returned on later reads, so changes made
            /// by one caller are seen by the others.
            /// </summary>
            public uint[] FeatureText
            {
                get
                {
                    if (FeatureTextPointer == null)
                    {
                        FeatureTextPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 10)));
                    }
                    return FeatureTextPointer;
                }
            }
            
            /// <summary>
            /// Assigned only in the constructor. It is the source for every column read above.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            
            private int? IDPointer = null;
            
            private MoonCommonLib.MSeqList<int> AddSkillQueuePointer = null;
            
            private MoonCommonLib.MSeq<int> ClassAbilityPointer = null;
            
            private string ClassIconAtlasPointer = null;
            
            private string ClassIconSpritePointer = null;
            
            private int? ClassRecommandIdPointer = null;
            
            private string ClassNamePointer = null;
            
            private string ClassEnglishNamePointer = null;
            
            private string ClassBGAtlasPointer = null;
            
            private string ClassBGSpritePointer = null;
            
            private string DescPointer = null;
            
            private float? DifficultyPointer = null;
            
            private uint[] FeatureTextPointer = null;
            
        }
        
        /// <summary>
        /// The only instance, created at type initialization and shared with its row cache.
        /// </summary>
        private static readonly AutoAddSkilPointDetailTableEditor _singleton = new AutoAddSkilPointDetailTableEditor();
        
        public static AutoAddSkilPointDetailTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates Size null slots once. Later calls leave the existing array unchanged.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint tempSize = Size;
            _rows = new AutoAddSkilPointDetailTableEditor.RowData[(int)tempSize];
        }
        
        /// <summary>
        /// Row cache filled slot by slot by the uint indexer. OnClear resets it to null.
        /// </summary>
        private AutoAddSkilPointDetailTableEditor.RowData[] _rows;
        /// <summary>
        /// Logs negative positions and returns null. Non-negative ones reach the uint indexer
        /// unchanged.
        /// </summary>
        public AutoAddSkilPointDetailTableEditor.RowData this[int idx]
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
        /// The one place rows are constructed: it checks the bounds, allocates the array if needed,
        /// builds the RowData for idx once and then returns it. Example: with Size 3, idx 5 logs
        /// "AutoAddSkilPointDetailTable get idx[5] &gt;= size[3]" and returns null.
        /// </summary>
        public AutoAddSkilPointDetailTableEditor.RowData this[uint idx]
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
                        _rows[idx] = new AutoAddSkilPointDetailTableEditor.RowData(idx, tableDataPtr);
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
                return "AutoAddSkilPointDetailTable";
            }

        }

        /// <summary>
        /// Drops the cached rows and their converted lists and arrays before the base clear, so the
        /// next access rebuilds them from the current table.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null for an empty table. Otherwise it asks the native table for the position of
        /// key, treats a negative result as no match, and returns the row through the int indexer.
        /// </summary>
        public AutoAddSkilPointDetailTableEditor.RowData GetByID(int key)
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
