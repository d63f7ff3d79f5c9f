/*
 * Serves the rows of a native-backed table through a shared singleton. A RowData is built for a
 * position the first time it is requested and cached in _rows until OnClear. Each RowData reads
 * its columns, 0 to 11 in declaration order, from one native row handle and keeps each value after
 * the first read. Three of its string properties resolve a uint text id through StringPoolManager;
 * the others read raw strings, ints, a uint or int arrays. GetByNAME turns an integer key into a
 * row position and reuses the indexer.
 */
namespace ZalnoRel
{
    public class ProfessionTextTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				// The row handle is fetched once here, and every column read below reuses it.
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			private int? NAMEPointer;
			public int NAME
			{
				get
				{
                    if (NAMEPointer == null)
                    {
                        NAMEPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return NAMEPointer.Value;
				}
			}

			private string SchoolNamePointer;
			public string SchoolName
			{
				get
				{
                    if (SchoolNamePointer == null)
                    {
                        // Column 1 stores a text id; only the looked-up string is cached, not the
                        // id.
                        uint LanguageIdValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        SchoolNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(LanguageIdValue);
                    }
                    return SchoolNamePointer;
				}
			}

			private string ICONPointer;
			public string ICON
			{
				get
				{
                    if (ICONPointer == null)
                    {
                        ICONPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return ICONPointer;
				}
			}

			private string TEXT1Pointer;
			public string TEXT1
			{
				get
				{
				    
				    if (TEXT1Pointer == null)
				        {
				        // TEXT1 (column 3) and TEXT3 (column 5) resolve text ids through
				        // StringPoolManager, while TEXT2 (column 4) between them is read as a raw
				        // string, so the three are not read the same way.
				        uint LanguageIdValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
				        TEXT1Pointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(LanguageIdValue);
				            }
				    return TEXT1Pointer;
		
				}
            }

			private string TEXT2Pointer;
			public string TEXT2
			{
				get
				{
                    if (TEXT2Pointer == null)
                    {
                        TEXT2Pointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return TEXT2Pointer;
				}
			}

			private string TEXT3Pointer;
			public string TEXT3
			{
				get
				{
				    
				    if (TEXT3Pointer == null)
				        {
				        uint LanguageIdValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
				        TEXT3Pointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(LanguageIdValue);
				            }
				    return TEXT3Pointer;
		
				}
            }

			private int? DifficultyStarPointer;
			public int DifficultyStar
			{
				get
				{
                    if (DifficultyStarPointer == null)
                    {
                        DifficultyStarPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return DifficultyStarPointer.Value;
				}
			}

			private int[] RecommendPointPointer;
			public int[] RecommendPoint
			{
				get
				{
                    if (RecommendPointPointer == null)
                    {
                        // Columns 7 and 8 are int vectors turned into int[]. Once stored, the same
                        // array is returned on every later call, so a caller's edits to its
                        // elements persist for this row.
                        RecommendPointPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7)));
                    }
                    return RecommendPointPointer;
				}
			}

			private int[] FeatureTextPointer;
			public int[] FeatureText
			{
				get
				{
                    if (FeatureTextPointer == null)
                    {
                        FeatureTextPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 8)));
                    }
                    return FeatureTextPointer;
				}
			}

			private uint? RecommendClassPointer;
			public uint RecommendClass
			{
				get
				{
                    if (RecommendClassPointer == null)
                    {
                        // Column 9 is unsigned, unlike the int columns 0 and 6.
                        RecommendClassPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 9);
                    }
                    return RecommendClassPointer.Value;
				}
			}

			private string RecommendClassIconAtlasPointer;
			public string RecommendClassIconAtlas
			{
				get
				{
                    if (RecommendClassIconAtlasPointer == null)
                    {
                        RecommendClassIconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10);
                    }
                    return RecommendClassIconAtlasPointer;
				}
			}

			private string RecommendClassIconSpritePointer;
			public string RecommendClassIconSprite
			{
				get
				{
                    if (RecommendClassIconSpritePointer == null)
                    {
                        RecommendClassIconSpritePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 11);
                    }
                    return RecommendClassIconSpritePointer;
				}
			}
        }

        /// <summary>
        /// Row cache for this table, kept apart from other tables' singletons and rebuilt lazily
        /// after OnClear.
        /// </summary>
        private RowData[] _rows;
        private static readonly ProfessionTextTableEditor _singleton = new ProfessionTextTableEditor();
        public static ProfessionTextTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private void InitRows()
        {
            if (_rows != null) return;
            uint SizeValue = Size;
            _rows = new RowData[SizeValue];
        }
        public RowData this[int idx]
        {
            get
            {
                // Non-negative ints are forwarded unchanged to the uint indexer; negative ones log
                // an error and yield null.
                if(idx >= 0) return this[(uint)idx];

                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null) InitRows();

                    // Each slot is built once from tableDataPtr and then reused until OnClear.
                    if (_rows[idx] == null) {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    // An index at or past Size logs the table name, the index and Size, and
                    // returns null.
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            // Table name prefixed to this class's error logs.
            get { return "ProfessionTextTable"; }
        }
        public override void OnClear()
        {
            // Clearing the slots means rows are rebuilt on the next access rather than reused.
            _rows = null;
            base.OnClear();
        }

        ///职业ID
        public RowData GetByNAME(int key)
        {
            // An empty table returns null before the native lookup, and a negative row position
            // from the lookup also yields null.
            if (Size == 0) return null;
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowIdx >= 0) return this[rowIdx];

            return null;
        }
    }
}
