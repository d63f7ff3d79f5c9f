/*
 * Provides a shared, lazily filled view over a four-column native table. Indexing by position, or
 * looking up an integer key, yields a cached RowData that is created on first request and kept
 * until OnClear. Each RowData reads ints from columns 0 and 2, resolves text ids from columns 1
 * and 3 through StringPoolManager, and caches each value after its first read.
 */
namespace ZalnoRel
{
    public class ProfilePhotoTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				// Fetches the native row handle once; all four properties read through it.
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			private int? ProfilePhotoIDPointer;
			public int ProfilePhotoID
			{
				get
				{
                    if (ProfilePhotoIDPointer == null)
                    {
                        ProfilePhotoIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return ProfilePhotoIDPointer.Value;
				}
			}

			private string ProfilePhotoNamePointer;
			public string ProfilePhotoName
			{
				get
				{
                    if (ProfilePhotoNamePointer == null)
                    {
                        // Columns 1 and 3 hold text ids, and only the resolved strings are cached.
                        // If GetString returns null, the lookup is repeated on the next call.
                        uint LanguageIdValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ProfilePhotoNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(LanguageIdValue);
                    }
                    return ProfilePhotoNamePointer;
				}
			}

			private int? SortIDPointer;
			public int SortID
			{
				get
				{
                    if (SortIDPointer == null)
                    {
                        // Column 2 is read as an int and cached in a nullable field, so a stored 0
                        // still counts as read.
                        SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return SortIDPointer.Value;
				}
			}

			private string DescriptionPointer;
			public string Description
			{
				get
				{
                    if (DescriptionPointer == null)
                    {
                        uint LanguageIdValue = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        DescriptionPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(LanguageIdValue);
                    }
                    return DescriptionPointer;
				}
			}
        }

        private RowData[] _rows;
        private static readonly ProfilePhotoTableEditor _singleton = new ProfilePhotoTableEditor();
        public static ProfilePhotoTableEditor singleton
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
                // A negative index is rejected with a logged error and null; any other value goes
                // to the uint indexer.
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

                    // Rows are built one at a time on first access and reused until OnClear clears
                    // _rows.
                    if (_rows[idx] == null) {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        public override string FileName
        {
            get { return "ProfilePhotoTable"; }
        }
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        ///头像ID
        public RowData GetByProfilePhotoID(int key)
        {
            // Returns null for an empty table or when the native lookup gives a negative position;
            // otherwise the int indexer supplies the cached row.
            if (Size == 0) return null;
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(rowIdx >= 0) return this[rowIdx];

            return null;
        }
    }
}
