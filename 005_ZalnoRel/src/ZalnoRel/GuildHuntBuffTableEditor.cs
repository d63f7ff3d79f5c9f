/*
 * Gives lazily cached access to an eleven-column buff table keyed by BUFFID. Key search does not
 * use a native lookup. Instead, the first GetByBUFFID call scans every row's column 0 to build a
 * Dictionary from BUFFID to row position, and later searches are answered from that map through
 * the bounds-checked indexers. Columns include string-pool texts, plain image strings, ints, and
 * an int array copied once from a native vector. OnClear drops both the RowData array and the map,
 * so each is rebuilt from the current table on next use.
 */
using System.Collections.Generic;
using MoonCommonLib;

//TableName:GuildHuntBuffTable
// BUFFIDBUFFID
// Name名称
// PicAtlas图集
// Pic图片
// Effect激活效果描述
// NextEffect下一级激活效果描述
// Type页签
namespace ZalnoRel
{
    public class GuildHuntBuffTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// The one shared instance, created at type initialisation, owns both the row cache and the
        /// key map.
        /// </summary>
        private static readonly GuildHuntBuffTableEditor
            _singleton = new GuildHuntBuffTableEditor(); //单例类

        public class RowData
        {
            /// <summary>
            /// Int caches are nullable so that a stored 0 counts as loaded, while the string and
            /// array caches treat null as unread.
            /// </summary>
            private int? BUFFIDPointer;
            private string NamePointer;
            private string PicAtlasPointer;
            private string PicPointer;
            private string EffectPointer;
            private string NextEffectPointer;
            private string AccessPointer;
            private string NextAccessPointer;
            private int? TypePointer;
            private int? TimesPointer;
            private int[] ConfigPointer;
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //// BUFFID
            public int BUFFID
            {
                get
                {
                    if (!BUFFIDPointer.HasValue)
                    {
                        BUFFIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }

                    return BUFFIDPointer.Value;
                }
            }

            //// 名称
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        // The name and the effect texts are stored as string-pool ids and resolved
                        // through StringPoolManager before caching.
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return NamePointer;
                }
            }

            //// 图集
            public string PicAtlas
            {
                get
                {
                    if (PicAtlasPointer == null)
                    {
                        // Atlas and picture names are plain strings in columns 2 and 3.
                        PicAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2u);
                    }

                    return PicAtlasPointer;
                }
            }

            //// 图片
            public string Pic
            {
                get
                {
                    if (PicPointer == null)
                    {
                        PicPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3u);
                    }

                    return PicPointer;
                }
            }

            //// 激活效果描述
            public string Effect
            {
                get
                {
                    if (EffectPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 4u);
                        EffectPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return EffectPointer;
                }
            }

            //// 下一级激活效果描述
            public string NextEffect
            {
                get
                {
                    if (NextEffectPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5u);
                        NextEffectPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return NextEffectPointer;
                }
            }

            public string Access
            {
                get
                {
                    // Access and NextAccess, in columns 6 and 7, resolve pool ids the same way as
                    // the effect texts.
                    if (AccessPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6u);
                        AccessPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return AccessPointer;
                }
            }

            public string NextAccess
            {
                get
                {
                    if (NextAccessPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7u);
                        NextAccessPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return NextAccessPointer;
                }
            }

            //// 页签
            public int Type
            {
                get
                {
                    if (!TypePointer.HasValue)
                    {
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8u);
                    }

                    return TypePointer.Value;
                }
            }

            public int Times
            {
                get
                {
                    if (!TimesPointer.HasValue)
                    {
                        TimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9u);
                    }

                    return TimesPointer.Value;
                }
            }

            public int[] Config
            {
                get
                {
                    if (ConfigPointer == null)
                    {
                        // Column 10 is a native int vector. It is wrapped and converted to an
                        // array once, and later reads return that same array.
                        ConfigPointer = ROGameLibs.Ptr2Value.VectorToArray(
                            new ROGameLibs.IntVector(
                                ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 10u)));
                    }

                    return ConfigPointer;
                }
            }
        }

        #region Template Func

        public static GuildHuntBuffTableEditor singleton
        {
            get { return _singleton; }
        }

        private RowData[] _rows;

        /// <summary>
        /// Maps each BUFFID to its row position. It stays null until the first key search and is
        /// reset by OnClear.
        /// </summary>
        private Dictionary<int, uint> _dictBUFFID2Pos;

        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            uint totalCount = Size;

            _rows = new RowData[totalCount];
        }


        //通过RowData[int idx]，来访问数据文件中的数据。
        public RowData this[int idx]
        {
            get
            {
                // Negatives are refused before the cast, which would otherwise turn -1 into
                // 4294967295.
                if (idx >= 0)
                {
                    return this[(uint) idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        //通过RowData[uint idx]，来访问数据文件中的数据。
        public RowData this[uint idx]
        {
            get
            {
                // Positions at or past Size log an error with the table name and return null.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // A wrapper is created for a slot only when it is first requested, and is then
                    // reused.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }

                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                return
                    "GuildHuntBuffTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            // The key map is dropped too, so the next key search rescans the rows instead of
            // reusing old positions.
            _dictBUFFID2Pos = null;
            base.OnClear();
        }
        #endregion

        #region Access Function
        //desc:  通过主键BUFFID来访问Table中的行
        //Result:  Key数据存在，则返回该项;否则返回null
        public RowData GetByBUFFID(int key)
        {
            // An empty table returns null without building the map.
            if (Size == 0)
                return null;
            return DictSearchByBUFFID(key);
        }

        private RowData DictSearchByBUFFID(int key)
        {
            // Built on the first search. For a table whose rows hold BUFFIDs 101, 102 and 205, the
            // map becomes 101 to 0, 102 to 1 and 205 to 2.
            if (_dictBUFFID2Pos == null)
            {
                _dictBUFFID2Pos = new Dictionary<int, uint>();
                for (uint pos = 0, size = Size; pos < size; pos++)
                {
                    // Reads column 0 straight from a row handle, so the scan creates no RowData
                    // wrappers.
                    int keyTmp = ROGameLibs.RowDataProxy.GetValueInt(
                        ROGameLibs.TableDataProxy.GetRow(tableDataPtr, pos), 0u);
                    // A duplicate BUFFID makes Dictionary.Add throw ArgumentException. Because the
                    // map was already assigned, the rows added before the duplicate stay in it for
                    // later searches.
                    _dictBUFFID2Pos.Add(keyTmp, pos);
                }
            }

            uint posTmp;
            // A key missing from the map gives null. A found position goes through the uint
            // indexer, which checks it against Size again.
            if (_dictBUFFID2Pos.TryGetValue(key, out posTmp))
            {
                return this[posTmp];
            }

            return null;
        }

        #endregion
    }
}
