/*
 * Serves a natively loaded achievement-detail table as a singleton with lazy, per-row caching,
 * looked up either by position or by the uint ID key. GetByID asks the native table for the row
 * position. The uint indexer checks bounds, creates the row cache on first use and builds each
 * RowData only once. Each RowData keeps its native row handle and four helpers that read a column
 * once and cache it: unsigned, signed, plain string and string-pool id. List columns are converted
 * to arrays on first read, and the pooled-text list is resolved entry by entry.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel

{

    public class AchievementDetailTable : IMCppTable
    {
        /// <summary>
        /// Row wrappers by position; null until first indexed read or after OnClear, with empty
        /// slots until each row is requested.
        /// </summary>
        private RowData[] _rows = null;
        public static AchievementDetailTable singleton => _singleton;
        private static readonly AchievementDetailTable _singleton = new AchievementDetailTable();
        /// <summary>
        /// Returns at once if the cache exists. Outside game-running mode it reads the file when
        /// not loaded, then sizes the array from Size.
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

        /// <summary>
        /// Negative indices are logged and yield null; non-negative ones are forwarded as uint.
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

        public RowData this[uint idx]
        {
            get
            {
                // Positions at or past Size log an error and return null, so callers must handle
                // null for both bad and unknown rows.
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
             get { return "AchievementDetailTable"; }
         }

         public override void OnClear()
         {
             // Dropping the cache before the base clear makes the next read create fresh RowData
             // objects instead of returning old ones.
             _rows = null;
             base.OnClear();
         }

        /// <summary>
        /// 根据ID查询详细成就表
        /// </summary>
        public RowData GetByID(uint key)
        {
            if (Size == 0)
                return null;

            // The native call maps the ID key to a row position; a negative result means no match
            // and returns null.
            int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowIdx < 0)
                return null;

            return this[rowIdx];
        }

        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;

            private uint? _id = null;
            private uint? _index = null;
            private uint? _group = null;
            private string _name = null;
            private uint[][] _target = null;
            private string _desc = null;
            private uint? _point = null;
            private string _atlas = null;
            private string _icon = null;
            private string[] _targetString = null;
            private int? _award = null;
            private int? _title = null;
            private int[] _broadCast = null;
            private int? _stickersID = null;
            private int? _hideType = null;
            private int? _showPopup = null;

            /// <summary>
            /// RowData is built only by the indexer, which passes the row position and the table's
            /// data pointer; the handle fetched here serves every later column read.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Logs an out-of-range row but does not stop the read that follows.
            /// </summary>
            private void CheckRow(string field)
            {
                if (AchievementDetailTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("{0} out of index, rowNum={1}", field, _rowNum);
                }
            }

            private uint? ReadUInt(ref uint? cache, string field, uint column)
            {
                CheckRow(field);
                if (!cache.HasValue)
                    cache = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, column);
                return cache;
            }

            private int? ReadInt(ref int? cache, string field, uint column)
            {
                CheckRow(field);
                if (!cache.HasValue)
                    cache = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, column);
                return cache;
            }

            /// <summary>
            /// For columns that store a string-pool id, the uint at the column is resolved through
            /// StringPoolManager on first use. Name (3) and Desc (5) use this, while Atlas and Icon
            /// hold text directly and use ReadString.
            /// </summary>
            private string ReadPooledString(ref string cache, string field, uint column)
            {
                CheckRow(field);
                if (cache == null)
                {
                    uint strId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, column);
                    cache = StringPoolManager.singleton.GetString(strId);
                }
                return cache;
            }

            /// <summary>
            /// A null result is left uncached, so it is read again on the next access.
            /// </summary>
            private string ReadString(ref string cache, string field, uint column)
            {
                CheckRow(field);
                if (cache == null)
                    cache = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, column);
                return cache;
            }

            public uint ID
            {
                get { return ReadUInt(ref _id, "ID", 0).Value; }
            }

            public uint Index
            {
                get { return ReadUInt(ref _index, "Index", 1).Value; }
            }

            public uint Group
            {
                get { return ReadUInt(ref _group, "Group", 2).Value; }
            }

            public string Name
            {
                get { return ReadPooledString(ref _name, "Name", 3); }
            }

            /// <summary>
            /// Column 4 is a nested list in which each inner uint array is one entry. It is
            /// converted on first read, and the same jagged array is returned afterwards.
            /// </summary>
            public uint[][] Target
            {
                get
                {
                    CheckRow("Target");
                    if (_target == null)
                        _target = ROGameLibs.Ptr2Value.VectorVectorToVectorList(
                            new ROGameLibs.UIntVectorVector(ROGameLibs.RowDataProxy.GetValueUIntVectorVector(RowDataPtr, 4)));
                    return _target;
                }
            }

            public string Desc
            {
                get { return ReadPooledString(ref _desc, "Desc", 5); }
            }

            public uint Point
            {
                get { return ReadUInt(ref _point, "Point", 6).Value; }
            }

            public string Atlas
            {
                get { return ReadString(ref _atlas, "Atlas", 7); }
            }

            public string Icon
            {
                get { return ReadString(ref _icon, "Icon", 8); }
            }

            public string[] TargetString
            {
                get
                {
                    CheckRow("TargetString");
                    if (_targetString == null)
                    {
                        // Column 9 holds pool ids, and each is resolved in order, giving one
                        // string per id; e.g. ids {12, 40} give a two-element array of the two
                        // pooled texts. An empty id list gives an empty array, which is cached
                        // like any other.
                        uint[] strIds = ROGameLibs.Ptr2Value.VectorToArray(
                            new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 9)));
                        _targetString = new string[strIds.Length];
                        for (int i = 0; i < strIds.Length; i++)
                        {
                            _targetString[i] = StringPoolManager.singleton.GetString(strIds[i]);
                        }
                    }
                    return _targetString;
                }
            }

            public int Award
            {
                get { return ReadInt(ref _award, "Award", 10).Value; }
            }

            public int Title
            {
                get { return ReadInt(ref _title, "Title", 11).Value; }
            }

            public int[] BroadCast
            {
                get
                {
                    CheckRow("BroadCast");
                    // Column 12 is a signed int list, converted on first read and then returned as
                    // the same array each time.
                    if (_broadCast == null)
                        _broadCast = ROGameLibs.Ptr2Value.VectorToArray(
                            new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 12)));
                    return _broadCast;
                }
            }

            public int StickersID
            {
                get { return ReadInt(ref _stickersID, "StickersID", 13).Value; }
            }

            public int HideType
            {
                get { return ReadInt(ref _hideType, "HideType", 14).Value; }
            }

            /// <summary>
            /// Columns 13 to 15 are all signed and go through ReadInt.
            /// </summary>
            public int ShowPopup
            {
                get { return ReadInt(ref _showPopup, "ShowPopup", 15).Value; }
            }
        }
    }
 }
