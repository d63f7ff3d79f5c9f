/*
 * Gives on-demand, cached access to a natively loaded table of badge levels, with a singleton, an
 * int and a uint indexer, and a lookup by the uint Level key. GetByLevel turns the key into a row
 * position through the native table. The uint indexer checks bounds, allocates the row cache the
 * first time and creates each RowData at most once. RowData reads each column lazily from its
 * native row handle: numeric columns through shared helpers that cache in nullable fields, strings
 * and the id list through null checks. OnClear discards all cached rows before the base clear
 * runs.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel

{

    public class AchievementBadgeTable : IMCppTable
    {
        /// <summary>
        /// Null until the first indexed read and again after OnClear. It is sized once to Size, and
        /// each slot is filled when that row is first read.
        /// </summary>
        private RowData[] _rows = null;
        public static AchievementBadgeTable singleton => _singleton;
        private static readonly AchievementBadgeTable _singleton = new AchievementBadgeTable();
        /// <summary>
        /// In game-running mode this method does not load the file itself; it only sizes the cache
        /// from the current Size.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            if (MGameContext.singleton.IsGameRunningMode == false)
            {
                if (!IsLoaded)
                {
                    MCppTableLoader.singleton.ReadFile(FileName, true);
                }
            }
            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // A negative index is logged and returns null; otherwise the value is
                // reinterpreted as unsigned and bound-checked by the other indexer.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // With Size 5, indices 0 to 4 are served and 5 or more log an error and give null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, (int)Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[(int)idx] == null)
                {
                    _rows[(int)idx] = new RowData((uint)idx, this.tableDataPtr);
                }
                return _rows[(int)idx];
            }
        }

         public override string FileName
         {
             get { return "AchievementBadgeTable"; }
         }

         /// <summary>
         /// Clearing _rows first means the next indexed read builds a new cache and new row
         /// handles, rather than returning RowData objects made before the clear.
         /// </summary>
         public override void OnClear()
         {
             _rows = null;
             base.OnClear();
         }

        /// <summary>
        /// 根据Level查询徽章解锁条件与称号
        /// </summary>
        public RowData GetByLevel(uint key)
        {
            if (Size == 0)
                return null;

            // The native lookup returns the row position of the matching Level, or a negative
            // value when none matches, which is turned into null.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowIdx < 0)
                return null;

            return this[rowIdx];
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            private uint? _level = null;
            private uint? _point = null;
            private string _atlas = null;
            private string _icon = null;
            private string _name = null;
            private uint? _starType = null;
            private uint? _lightNumber = null;
            private uint? _awardId = null;
            private uint[] _systemId = null;
            private uint? _promotionTaskId = null;
            private int? _type = null;
            private int? _stickersID = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Only logs when the row number is not below the table size; the caller still reads
            /// the column afterwards.
            /// </summary>
            private void CheckRow(string field)
            {
                if (AchievementBadgeTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("{0} out of index, rowNum={1}", field, _rowNum);
                }
            }

            /// <summary>
            /// Shared by the uint columns: it logs if the row is out of range, reads the column on
            /// the first call only and returns the cached nullable, whose Value the properties then
            /// take. For example, Level reads column 0 once and later calls return the stored
            /// number.
            /// </summary>
            private uint? ReadUInt(ref uint? cache, string field, uint column)
            {
                CheckRow(field);
                if (!cache.HasValue)
                    cache = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, column);
                return cache;
            }

            /// <summary>
            /// Same pattern as ReadUInt for signed columns, caching into the caller's int? field.
            /// </summary>
            private int? ReadInt(ref int? cache, string field, uint column)
            {
                CheckRow(field);
                if (!cache.HasValue)
                    cache = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, column);
                return cache;
            }

            public uint Level
            {
                get { return ReadUInt(ref _level, "Level", 0).Value; }
            }

            public uint Point
            {
                get { return ReadUInt(ref _point, "Point", 1).Value; }
            }

            public string Atlas
            {
                get
                {
                    CheckRow("Atlas");
                    // A null string from the native read leaves the cache empty, so the column is
                    // read again next time.
                    if (_atlas == null)
                        _atlas = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return _atlas;
                }
            }

            public string Icon
            {
                get
                {
                    CheckRow("Icon");
                    if (_icon == null)
                        _icon = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    return _icon;
                }
            }

            public string Name
            {
                get
                {
                    CheckRow("Name");
                    if (_name == null)
                    {
                        // Column 4 holds a string-pool id rather than text; the text is looked up
                        // in StringPoolManager by that id and then cached.
                        uint strId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 4);
                        _name = StringPoolManager.singleton.GetString(strId);
                    }
                    return _name;
                }
            }

            public uint StarType
            {
                get { return ReadUInt(ref _starType, "StarType", 5).Value; }
            }

            public uint LightNumber
            {
                get { return ReadUInt(ref _lightNumber, "LightNumber", 6).Value; }
            }

            public uint AwardId
            {
                get { return ReadUInt(ref _awardId, "AwardId", 7).Value; }
            }

            public uint[] SystemId
            {
                get
                {
                    CheckRow("SystemId");
                    // The native uint vector is turned into a uint array on first access, and that
                    // same array object is returned later. A caller that changes its elements
                    // therefore changes what later callers see.
                    if (_systemId == null)
                        _systemId = ROGameLibs.Ptr2Value.VectorToArray(
                            new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 8)));
                    return _systemId;
                }
            }

            public uint PromotionTaskId
            {
                get { return ReadUInt(ref _promotionTaskId, "PromotionTaskId", 9).Value; }
            }

            /// <summary>
            /// Type and StickersID are signed columns (10 and 11), so they go through ReadInt
            /// rather than ReadUInt.
            /// </summary>
            public int Type
            {
                get { return ReadInt(ref _type, "Type", 10).Value; }
            }

            public int StickersID
            {
                get { return ReadInt(ref _stickersID, "StickersID", 11).Value; }
            }
        }
    }
 }
