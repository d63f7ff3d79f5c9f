/*
 * Gives editor code typed, lazily cached access to data tables kept by EditorTableDataMgrProxy.
 * Each concrete table is a static singleton: on first use of its data handle it registers itself
 * with MCppEditorTableLoader under its FileName, then fetches the table by that name. Rows are
 * built on demand by index, and each row reads each column at most once. MCppEditorTableLoader
 * decides which names are loaded: ReadFile adds buffer data for a normalized name, and UnloadTable
 * clears the registered singleton's cached handle, size and rows before the data is removed, so
 * the next access fetches again. If no table exists under the name when a singleton is first used,
 * the lookup logs an error and is retried on later accesses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Base for every table wrapper: it caches one table handle and its row count, and the loader
    /// resets both through OnClear.
    /// </summary>
    public abstract class IMCppEditorTable
    {
        /// <summary>
        /// Must match the name the loader stores after normalizing, for example "AccessoryTable",
        /// because both registration and lookup use this exact string.
        /// </summary>
        public abstract string FileName { get; }
        /// <summary>
        /// Stays null until a lookup succeeds; IsLoaded and OnClear work only through this field.
        /// </summary>
        private TableData _tableDataPtr;

        protected TableData tableDataPtr
        {
            get
            {
                if (_tableDataPtr == null)
                {
                    // Registration comes before the fetch so that even a failed or later-unloaded
                    // table has its OnClear called by UnloadTable; repeated registrations under
                    // the same name are ignored by the loader.
                    MCppEditorTableLoader.singleton.RegistTableSingleton(FileName, this);
                    _tableDataPtr = EditorTableDataMgrProxy.GetTableDataByName(FileName);
                    // A null result is not cached, so every later access repeats the registration
                    // attempt and lookup and logs this error again until the data exists.
                    if (_tableDataPtr == null)
                        MDebug.singleton.AddErrorLogF("{0} tableDataPtr don't exist", FileName);
                }
                return _tableDataPtr;
            }
        }
        /// <summary>
        /// Together with _tableDataSize this caches the row count; the flag is only set once a real
        /// table backs the count.
        /// </summary>
        private bool _isInitSize = false;
        private uint _tableDataSize;
        public uint Size
        {
            get
            {
                // Size is cached once the table exists; after OnClear it is read again from the
                // table loaded at that time.
                if (!_isInitSize)
                {
                    // Reading tableDataPtr here can trigger registration and loading, so asking
                    // for Size is enough to bind a table.
                    _tableDataSize = TableDataProxy.Size(this.tableDataPtr);
                    // If the table is still missing the flag stays false, so a later Size call
                    // retries instead of keeping a count from a missing table.
                    _isInitSize = IsLoaded;
                }
                return _tableDataSize;
            }

        }

        /// <summary>
        /// Returns 0 until the handle has been fetched. IsLoaded does not fetch, so this can be 0
        /// even when the manager already holds the data, until some other member touches
        /// tableDataPtr.
        /// </summary>
        public ulong HashValue
        {
            get
            {
                if (IsLoaded)
                    return TableDataProxy.GetDataHashValue(tableDataPtr);
                else
                    return 0;
            }
        }

        /// <summary>
        /// Follows the same rule as HashValue: it is 0 until the handle field is set.
        /// </summary>
        public ulong HashTime
        {
            get
            {
                if (IsLoaded)
                    return TableDataProxy.GetDataHashTime(tableDataPtr);
                else
                    return 0;
            }
        }

        /// <summary>
        /// Only reports whether the handle was cached; it never causes a load.
        /// </summary>
        public bool IsLoaded { get { return _tableDataPtr != null; } }

        /// <summary>
        /// Puts the wrapper back to its unbound state, so the next access registers, fetches and
        /// sizes the table again. Subclasses override it to drop their row caches too.
        /// </summary>
        public virtual void OnClear()
        {
            _isInitSize = false;
            _tableDataPtr = null;
            _tableDataSize = 0;
        }
    }

    /// <summary>
    /// Tracks which table names have been read and which wrapper singletons are bound to them, so
    /// that loading, unloading and reloading keep both the manager's data and the wrappers' caches
    /// in step.
    /// </summary>
    public sealed class MCppEditorTableLoader : MSingleton<MCppEditorTableLoader>
    {
        /// <summary>
        /// Normalized names passed to ReadFile, such as "AccessoryTable"; UnloadTable removes names
        /// from it.
        /// </summary>
        HashSet<string> _loadedTableNames = new HashSet<string>();
        /// <summary>
        /// Wrapper instances keyed by FileName; filled from IMCppEditorTable.tableDataPtr and
        /// emptied by UnloadTable.
        /// </summary>
        Dictionary<string, IMCppEditorTable> _loadedTableSingleton = new Dictionary<string, IMCppEditorTable>();
        /// <summary>
        /// Normalizes a file name, optionally reloads it if it is already known, and asks the data
        /// manager to add its buffer. With forceReload false, a name already in the set returns
        /// without doing anything.
        /// </summary>
        public void ReadFile(string fileName, bool forceReload = true)
        {
            // Example: "Table/AccessoryTableEditor" becomes "AccessoryTableEditor" here, and the
            // cut below makes it "AccessoryTable". Replace removes every "Table/", not only a
            // leading one.
            if (fileName.Contains("Table/"))
            {
                fileName = fileName.Replace("Table/", string.Empty);
            }
            // Everything from the last "Editor" to the end is removed, so a name like
            // "FooEditor.bytes" also becomes "Foo".
            int replaceStart = fileName.LastIndexOf("Editor");
            if (replaceStart != -1)
                fileName = fileName.Substring(0, replaceStart);
            if (_loadedTableNames.Contains(fileName))
            {
                if (forceReload)
                {
                    // Unloading first clears the bound wrapper's cached handle and rows, so they
                    // cannot point at data that is about to be replaced.
                    UnloadTable(fileName);
                }
                else
                {
                    return;
                }
            }
            // The name is recorded before the load is attempted; the catch block takes it out
            // again on failure.
            _loadedTableNames.Add(fileName);

            try
            {
                EditorTableDataMgrProxy.AddBufferData(fileName);
            }
            catch (System.Exception e)
            {
                // Removes the name, clears any bound wrapper and drops partial data, then logs the
                // message and stack trace; the exception is not rethrown.
                UnloadTable(fileName);
                MDebug.singleton.AddErrorLog(e.Message, e.StackTrace);
            }
        }

        /// <summary>
        /// Removes one table from the set, the wrapper registry and the data manager, and resets
        /// the wrapper so its next use fetches again.
        /// </summary>
        public void UnloadTable(string fileName)
        {
            // Only "Table/" is stripped here, not the "Editor" suffix, so callers must pass the
            // name in the form ReadFile stores, such as "AccessoryTable".
            if (fileName.Contains("Table/"))
            {
                fileName = fileName.Replace("Table/", string.Empty);
            }
            _loadedTableNames.Remove(fileName);
            IMCppEditorTable table;
            if (_loadedTableSingleton.TryGetValue(fileName, out table))
            {
                // Resets the wrapper before its data is removed; its registration is deleted too,
                // so a later access registers again.
                table.OnClear();
                _loadedTableSingleton.Remove(fileName);
            }
            // Called even when the name was never in the set or registry.
            EditorTableDataMgrProxy.RemoveTableDataByName(fileName);
        }

        public void UnloadAllTable()
        {
            // A copy is iterated because UnloadTable removes from the set; changing a HashSet
            // during foreach throws InvalidOperationException.
            foreach (var name in _loadedTableNames.ToArray())
            {
                UnloadTable(name);
            }
        }

        public void ReloadAllTable()
        {
            // The names are copied first because the unload pass empties the set the second pass
            // needs.
            var keys = _loadedTableNames.ToArray();
            foreach (var name in keys)
            {
                UnloadTable(name);
            }

            // Every table is unloaded before any is read again. Each ReadFile then finds its name
            // absent and adds it straight back.
            foreach (var name in keys)
            {
                ReadFile(name);
            }
        }

        /// <summary>
        /// The first wrapper registered under a name is kept; later calls with the same name have
        /// no effect.
        /// </summary>
        public void RegistTableSingleton(string name, IMCppEditorTable table)
        {
            if (_loadedTableSingleton.ContainsKey(name))
                return;
            _loadedTableSingleton.Add(name, table);
        }
    }

    /// <summary>
    /// Typed wrapper for "AccessoryTable": rows are looked up by position or by the int key in
    /// column 0, and each column is read lazily per row.
    /// </summary>
    public class AccessoryTableEditor : IMCppEditorTable 
    {

        /// <summary>
        /// The one instance all callers share; it binds itself to the loader on first data access.
        /// </summary>
        static readonly AccessoryTableEditor _singleton = new AccessoryTableEditor();
        public static AccessoryTableEditor singleton { get { return _singleton; } }
        /// <summary>
        /// One row view: the row handle is taken once when the row is built, and each property
        /// reads its column the first time it is asked for.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            /// <summary>
            /// Keeps the row handle from the table that was current at construction; the row keeps
            /// it after a later unload.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                 this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Nullable so that a stored value of 0 still counts as cached; null means the column
            /// has not been read yet.
            /// </summary>
            int? AccessoryIDPointer;
            public int AccessoryID
            {
                get 
                {
                    if(AccessoryIDPointer == null)
                    {
                         AccessoryIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }   
                    return (int)AccessoryIDPointer;
                }                
            }
            
            /// <summary>
            /// Strings use null as the not-yet-read marker, so a column that yields null is read
            /// again on each access.
            /// </summary>
            string AccessoryModelPointer;
            public string AccessoryModel
            {
                get 
                {
                    if(AccessoryModelPointer == null)
                    {
                         AccessoryModelPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }   
                    return AccessoryModelPointer;
                }                
            }
            
            int? AccessoryTypePointer;
            public int AccessoryType
            {
                get 
                {
                    if(AccessoryTypePointer == null)
                    {
                         AccessoryTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }   
                    return (int)AccessoryTypePointer;
                }                
            }
            
        }

        /// <summary>
        /// Row cache sized to Size, with entries created lazily; OnClear sets it back to null.
        /// </summary>
        RowData[] _rows;

        /// <summary>
        /// Allocates the cache once with the current Size as its length; the uint indexer has
        /// already checked bounds against that same cached Size.
        /// </summary>
        void InitRows()
        {
            if (_rows != null) {
                return;
            }
            var size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indexes are logged and give null; other values go to the uint indexer, which
        /// does the range check.
        /// </summary>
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

        /// <summary>
        /// Builds rows lazily and caches them, so repeated access to one index returns the same
        /// RowData instance.
        /// </summary>
        public RowData this[uint idx] 
        {
            get 
            {
                // With Size 3, indexes 0 to 2 pass and index 3 logs and returns null; reading Size
                // here can also bind the table.
                if (idx >= this.Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }
                if (_rows == null) {
                    InitRows();
                }
                if (_rows[idx] == null) 
                {
                    // Only the requested row is created; other entries stay null until asked for.
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// Used for both registration and lookup; it must equal the name the loader keeps after
        /// normalizing.
        /// </summary>
        public override string FileName { get { return "AccessoryTable"; } }

        /// <summary>
        /// Drops the row cache together with the base state, so rows from the old handle are not
        /// handed out after a reload and the array is rebuilt at the new size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        		
		/// <summary>
		/// Finds a row by AccessoryID (column 0) through the table's int key lookup.
		/// </summary>
		public RowData GetByAccessoryID(int key)
		{
			// An empty table, or one whose size could not be read, returns null before any key
			// lookup.
			if (Size == 0)
			{
				return null;
			}
			
			// The lookup gives a row position; a negative result is treated as no match and gives
			// null.
			int idx = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (idx >= 0)
			{
				return this[idx];
			}

			return null;
		}
    }

    /// <summary>
    /// Typed wrapper for "AchievementBadgeTable", keyed by the uint Level in column 0; otherwise it
    /// works like AccessoryTableEditor.
    /// </summary>
    public class AchievementBadgeTableEditor : IMCppEditorTable 
    {

        static readonly AchievementBadgeTableEditor _singleton = new AchievementBadgeTableEditor();
        public static AchievementBadgeTableEditor singleton { get { return _singleton; } }
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                 this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            uint? LevelPointer;
            public uint Level
            {
                get 
                {
                    if(LevelPointer == null)
                    {
                         LevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }   
                    return (uint)LevelPointer;
                }                
            }
            
            uint? PointPointer;
            public uint Point
            {
                get 
                {
                    if(PointPointer == null)
                    {
                         PointPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    }   
                    return (uint)PointPointer;
                }                
            }
            
            string AtlasPointer;
            public string Atlas
            {
                get 
                {
                    if(AtlasPointer == null)
                    {
                         AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }   
                    return AtlasPointer;
                }                
            }
            
            string IconPointer;
            public string Icon
            {
                get 
                {
                    if(IconPointer == null)
                    {
                         IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }   
                    return IconPointer;
                }                
            }
            
            
            /// <summary>
            /// Column 4 holds a uint string ID, not text; the shown text comes from
            /// StringPoolManager, and the result is cached.
            /// </summary>
            string NamePointer;
            public string Name
            {
                get 
                {
                    if(NamePointer == null)
                    {
                        uint id = RowDataProxy.GetValueUInt(RowDataPtr, 4);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }   
                    return NamePointer;
                }                
            }
            
            uint? StarTypePointer;
            public uint StarType
            {
                get 
                {
                    if(StarTypePointer == null)
                    {
                         StarTypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                    }   
                    return (uint)StarTypePointer;
                }                
            }
            
            uint? LightNumberPointer;
            public uint LightNumber
            {
                get 
                {
                    if(LightNumberPointer == null)
                    {
                         LightNumberPointer = RowDataProxy.GetValueUInt(RowDataPtr, 6);
                    }   
                    return (uint)LightNumberPointer;
                }                
            }
            
            uint? AwardIdPointer;
            public uint AwardId
            {
                get 
                {
                    if(AwardIdPointer == null)
                    {
                         AwardIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 7);
                    }   
                    return (uint)AwardIdPointer;
                }                
            }
            
            /// <summary>
            /// Column 8 is a uint vector, converted once to a managed array; callers share the
            /// cached array.
            /// </summary>
            uint[] SystemIdPointer;
            public uint[] SystemId
            {
                get 
                {
                    if(SystemIdPointer == null)
                    {
                         SystemIdPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 8)));
                    }   
                    return SystemIdPointer;
                }                
            }
            
            uint? PromotionTaskIdPointer;
            public uint PromotionTaskId
            {
                get 
                {
                    if(PromotionTaskIdPointer == null)
                    {
                         PromotionTaskIdPointer = RowDataProxy.GetValueUInt(RowDataPtr, 9);
                    }   
                    return (uint)PromotionTaskIdPointer;
                }                
            }
            
            int? TypePointer;
            public int Type
            {
                get 
                {
                    if(TypePointer == null)
                    {
                         TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }   
                    return (int)TypePointer;
                }                
            }
            
            int? StickersIDPointer;
            public int StickersID
            {
                get 
                {
                    if(StickersIDPointer == null)
                    {
                         StickersIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }   
                    return (int)StickersIDPointer;
                }                
            }
            
        }

        /// <summary>
        /// Built the same way as the other wrappers' caches: its length is fixed by Size at first
        /// use, and OnClear resets it.
        /// </summary>
        RowData[] _rows;

        void InitRows()
        {
            if (_rows != null) {
                return;
            }
            var size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Follows the same negative-index rule as the other wrappers, then forwards to the uint
        /// indexer.
        /// </summary>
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

        /// <summary>
        /// Checks the bound, then lazily fills the cache slot for that row.
        /// </summary>
        public RowData this[uint idx] 
        {
            get 
            {
                if (idx >= this.Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }
                if (_rows == null) {
                    InitRows();
                }
                if (_rows[idx] == null) 
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "AchievementBadgeTable"; } }

        /// <summary>
        /// Clears the rows before the base resets the handle and size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

		/// <summary>
		/// Uses the uint key lookup, matching Level's uint type; a negative position gives null.
		/// </summary>
		public RowData GetByLevel(uint key)
		{
			if (Size == 0)
			{
				return null;
			}
			
			int idx = TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
			if (idx >= 0)
			{
				return this[idx];
			}

			return null;
		}
    }

    /// <summary>
    /// Typed wrapper for "AchievementDetailTable", keyed by the uint ID in column 0. Its rows mix
    /// plain values, pooled strings and nested vectors.
    /// </summary>
    public class AchievementDetailTableEditor : IMCppEditorTable 
    {

        static readonly AchievementDetailTableEditor _singleton = new AchievementDetailTableEditor();
        public static AchievementDetailTableEditor singleton { get { return _singleton; } }
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                 this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            uint? IDPointer;
            public uint ID
            {
                get 
                {
                    if(IDPointer == null)
                    {
                         IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }   
                    return (uint)IDPointer;
                }                
            }
            
            uint? IndexPointer;
            public uint Index
            {
                get 
                {
                    if(IndexPointer == null)
                    {
                         IndexPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    }   
                    return (uint)IndexPointer;
                }                
            }
            
            uint? GroupPointer;
            public uint Group
            {
                get 
                {
                    if(GroupPointer == null)
                    {
                         GroupPointer = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                    }   
                    return (uint)GroupPointer;
                }                
            }
            
            
            /// <summary>
            /// Column 3 stores a string-pool ID that StringPoolManager resolves to text.
            /// </summary>
            string NamePointer;
            public string Name
            {
                get 
                {
                    if(NamePointer == null)
                    {
                        uint id = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }   
                    return NamePointer;
                }                
            }
            
            /// <summary>
            /// Column 4 is a vector of uint vectors, turned into a jagged array once per row.
            /// </summary>
            uint[][] TargetPointer;
            public uint[][] Target
            {
                get 
                {
                    if(TargetPointer == null)
                    {
                        UIntVectorVector _vectorVector = new UIntVectorVector(RowDataProxy.GetValueUIntVectorVector(RowDataPtr, 4));
                        TargetPointer = Ptr2Value.VectorVectorToVectorList(_vectorVector);
                    }   
                    return TargetPointer;
                }                
            }
            
            
            /// <summary>
            /// Column 5 is resolved through the string pool in the same way as Name.
            /// </summary>
            string DescPointer;
            public string Desc
            {
                get 
                {
                    if(DescPointer == null)
                    {
                        uint id = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        DescPointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }   
                    return DescPointer;
                }                
            }
            
            uint? PointPointer;
            public uint Point
            {
                get 
                {
                    if(PointPointer == null)
                    {
                         PointPointer = RowDataProxy.GetValueUInt(RowDataPtr, 6);
                    }   
                    return (uint)PointPointer;
                }                
            }
            
            string AtlasPointer;
            public string Atlas
            {
                get 
                {
                    if(AtlasPointer == null)
                    {
                         AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    }   
                    return AtlasPointer;
                }                
            }
            
            string IconPointer;
            public string Icon
            {
                get 
                {
                    if(IconPointer == null)
                    {
                         IconPointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    }   
                    return IconPointer;
                }                
            }
            
            /// <summary>
            /// Column 9 is a list of string-pool IDs; each ID is resolved in order, so index i of
            /// the result matches index i of the stored list.
            /// </summary>
            string[] TargetStringPointer;
            public string[] TargetString
            {
                get 
                {
                    if(TargetStringPointer == null)
                    {
                        uint[] ids = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 9)));
                        TargetStringPointer = new string[ids.Length];

                        for (int i = 0; i < ids.Length; i++)
                        {
                            string targetString = MSingleton<StringPoolManager>.singleton.GetString(ids[i]);
                            TargetStringPointer[i] = targetString;
                            
                        }
                    }   
                    return TargetStringPointer;
                }                
            }
            
            int? AwardPointer;
            public int Award
            {
                get 
                {
                    if(AwardPointer == null)
                    {
                         AwardPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }   
                    return (int)AwardPointer;
                }                
            }
            
            int? TitlePointer;
            public int Title
            {
                get 
                {
                    if(TitlePointer == null)
                    {
                         TitlePointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }   
                    return (int)TitlePointer;
                }                
            }
            
            /// <summary>
            /// Column 12 is an int vector, copied once into a managed array.
            /// </summary>
            int[] BroadCastPointer;
            public int[] BroadCast
            {
                get 
                {
                    if(BroadCastPointer == null)
                    {
                         BroadCastPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 12)));
                    }   
                    return BroadCastPointer;
                }                
            }
            
            int? StickersIDPointer;
            public int StickersID
            {
                get 
                {
                    if(StickersIDPointer == null)
                    {
                         StickersIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }   
                    return (int)StickersIDPointer;
                }                
            }
            
            int? HideTypePointer;
            public int HideType
            {
                get 
                {
                    if(HideTypePointer == null)
                    {
                         HideTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
                    }   
                    return (int)HideTypePointer;
                }                
            }
            
            int? ShowPopupPointer;
            public int ShowPopup
            {
                get 
                {
                    if(ShowPopupPointer == null)
                    {
                         ShowPopupPointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
                    }   
                    return (int)ShowPopupPointer;
                }                
            }
            
        }

        /// <summary>
        /// Same lazy, Size-length row cache as the other wrappers.
        /// </summary>
        RowData[] _rows;

        void InitRows()
        {
            if (_rows != null) {
                return;
            }
            var size = this.Size;
            _rows = new RowData[size];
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

        /// <summary>
        /// Bound check, then lazy row creation, as in the other wrappers.
        /// </summary>
        public RowData this[uint idx] 
        {
            get 
            {
                if (idx >= this.Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }
                if (_rows == null) {
                    InitRows();
                }
                if (_rows[idx] == null) 
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "AchievementDetailTable"; } }

        /// <summary>
        /// Drops the cached rows, then resets the base handle and size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

		/// <summary>
		/// Looks up ID through the uint key lookup and returns null on a miss or an empty table.
		/// </summary>
		public RowData GetByID(uint key)
		{
			if (Size == 0)
			{
				return null;
			}
			
			int idx = TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
			if (idx >= 0)
			{
				return this[idx];
			}

			return null;
		}
    }

    /// <summary>
    /// Typed wrapper for "AchievementIndexTable", keyed by the uint Index in column 0.
    /// </summary>
    public class AchievementIndexTableEditor : IMCppEditorTable 
    {

        static readonly AchievementIndexTableEditor _singleton = new AchievementIndexTableEditor();
        public static AchievementIndexTableEditor singleton { get { return _singleton; } }
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                 this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            uint? IndexPointer;
            public uint Index
            {
                get 
                {
                    if(IndexPointer == null)
                    {
                         IndexPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }   
                    return (uint)IndexPointer;
                }                
            }
            
            
            /// <summary>
            /// Column 1 is a string-pool ID resolved through StringPoolManager.
            /// </summary>
            string NamePointer;
            public string Name
            {
                get 
                {
                    if(NamePointer == null)
                    {
                        uint id = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }   
                    return NamePointer;
                }                
            }
            
            uint? TypePointer;
            public uint Type
            {
                get 
                {
                    if(TypePointer == null)
                    {
                         TypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                    }   
                    return (uint)TypePointer;
                }                
            }
            
            string AtlasPointer;
            public string Atlas
            {
                get 
                {
                    if(AtlasPointer == null)
                    {
                         AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }   
                    return AtlasPointer;
                }                
            }
            
            string IconPointer;
            public string Icon
            {
                get 
                {
                    if(IconPointer == null)
                    {
                         IconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }   
                    return IconPointer;
                }                
            }
            
        }

        /// <summary>
        /// Row cache, reset by OnClear and sized from Size on first indexed access.
        /// </summary>
        RowData[] _rows;

        void InitRows()
        {
            if (_rows != null) {
                return;
            }
            var size = this.Size;
            _rows = new RowData[size];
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

        /// <summary>
        /// Returns null with a log for out-of-range indexes, otherwise a cached row.
        /// </summary>
        public RowData this[uint idx] 
        {
            get 
            {
                if (idx >= this.Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }
                if (_rows == null) {
                    InitRows();
                }
                if (_rows[idx] == null) 
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "AchievementIndexTable"; } }

        /// <summary>
        /// Same reset order as the other wrappers: the rows go first, then the base state.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

		/// <summary>
		/// Resolves Index through the uint key lookup; a negative position gives null.
		/// </summary>
		public RowData GetByIndex(uint key)
		{
			if (Size == 0)
			{
				return null;
			}
			
			int idx = TableDataProxy.GetRowIDByUINT(this.tableDataPtr, key);
			if (idx >= 0)
			{
				return this[idx];
			}

			return null;
		}
    }

    /// <summary>
    /// Typed wrapper for "AchievementPointsAwardTable". Its key is Id in column 2, not the first
    /// column, and it is read through the int key lookup.
    /// </summary>
    public class AchievementPointsAwardTableEditor : IMCppEditorTable 
    {

        static readonly AchievementPointsAwardTableEditor _singleton = new AchievementPointsAwardTableEditor();
        public static AchievementPointsAwardTableEditor singleton { get { return _singleton; } }
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                 this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Column 0; like every int column here it is cached in a nullable field, so 0 is a
            /// valid cached value.
            /// </summary>
            int? PointPointer;
            public int Point
            {
                get 
                {
                    if(PointPointer == null)
                    {
                         PointPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }   
                    return (int)PointPointer;
                }                
            }
            
            int? AwardPointer;
            public int Award
            {
                get 
                {
                    if(AwardPointer == null)
                    {
                         AwardPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }   
                    return (int)AwardPointer;
                }                
            }
            
            int? IdPointer;
            public int Id
            {
                get 
                {
                    if(IdPointer == null)
                    {
                         IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }   
                    return (int)IdPointer;
                }                
            }
            
        }

        /// <summary>
        /// Same lazy row cache as the other wrappers.
        /// </summary>
        RowData[] _rows;

        void InitRows()
        {
            if (_rows != null) {
                return;
            }
            var size = this.Size;
            _rows = new RowData[size];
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

        /// <summary>
        /// Checks the index against Size, then creates and caches the row if needed.
        /// </summary>
        public RowData this[uint idx] 
        {
            get 
            {
                if (idx >= this.Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                    return null;
                }
                if (_rows == null) {
                    InitRows();
                }
                if (_rows[idx] == null) 
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName { get { return "AchievementPointsAwardTable"; } }

        /// <summary>
        /// Clears the cached rows and then the base handle and size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

		/// <summary>
		/// Finds a row by the Id key through the int key lookup; an empty table or a negative
		/// position gives null.
		/// </summary>
		public RowData GetById(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			
			int idx = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			if (idx >= 0)
			{
				return this[idx];
			}

			return null;
		}
    }


}
