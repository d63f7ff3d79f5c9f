/*
 * Exposes a seven-column table of buildings, keyed by the integer Id, as lazily read RowData
 * objects. The two display texts, Building and BriefIntroduction, are stored as unsigned
 * string-pool ids and resolved through StringPoolManager. The four atlas and icon columns are read
 * as plain strings. GetById turns a key into a position through the native lookup and then reuses
 * the bounds-checked indexers, which fill the shared wrapper array one slot at a time.
 */
using MoonCommonLib;

//TableName:GuildBuildingTable
// Id公会相关建筑
// Building建筑名称
// BriefIntroduction建筑简介
// ItemAtlasSpine路径
// ItemIconSpine名称
// ItemAtlas2DSpine路径
// ItemIcon2DSpine名称
namespace ZalnoRel
{
    public class GuildBuildingTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Built during type initialisation and handed out by the singleton property, so all
        /// callers share one row cache.
        /// </summary>
        private static readonly GuildBuildingTableEditor
            _singleton = new GuildBuildingTableEditor(); //单例类

        public class RowData
        {
            /// <summary>
            /// Each field caches one column. The int id uses a nullable so that a stored 0 still
            /// counts as loaded, while the string fields use null as the not-yet-read marker.
            /// </summary>
            private int? IdPointer;
            private string BuildingPointer;
            private string BriefIntroductionPointer;
            private string ItemAtlasPointer;
            private string ItemIconPointer;
            private string ItemAtlas2DPointer;
            private string ItemIcon2DPointer;
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// The row handle is fetched once here, and every property later reads its column from
            /// this handle by a fixed index.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //// 公会相关建筑
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }

                    return IdPointer.Value;
                }
            }

            //// 建筑名称
            public string Building
            {
                get
                {
                    if (BuildingPointer == null)
                    {
                        // This column holds a string-pool id rather than text. The id is looked up
                        // once, and the resolved string is what gets cached.
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        BuildingPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return BuildingPointer;
                }
            }

            //// 建筑简介
            public string BriefIntroduction
            {
                get
                {
                    if (BriefIntroductionPointer == null)
                    {
                        uint IdStrId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2u);
                        BriefIntroductionPointer = MSingleton<StringPoolManager>.singleton.GetString(IdStrId);
                    }

                    return BriefIntroductionPointer;
                }
            }

            //// 路径
            public string ItemAtlas
            {
                get
                {
                    // Read straight from the row as a string. If the read yields null, nothing is
                    // kept, and the next access reads again.
                    if (ItemAtlasPointer == null)
                    {
                        ItemAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3u);
                    }

                    return ItemAtlasPointer;
                }
            }

            //// 名称
            public string ItemIcon
            {
                get
                {
                    if (ItemIconPointer == null)
                    {
                        ItemIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4u);
                    }

                    return ItemIconPointer;
                }
            }

            //// 路径
            public string ItemAtlas2D
            {
                get
                {
                    if (ItemAtlas2DPointer == null)
                    {
                        ItemAtlas2DPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5u);
                    }

                    return ItemAtlas2DPointer;
                }
            }

            //// 名称
            public string ItemIcon2D
            {
                get
                {
                    if (ItemIcon2DPointer == null)
                    {
                        ItemIcon2DPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6u);
                    }

                    return ItemIcon2DPointer;
                }
            }
        }

        #region Template Func

        public static GuildBuildingTableEditor singleton
        {
            get { return _singleton; }
        }

        private RowData[] _rows;

        /// <summary>
        /// Sizes the array from Size at the time of the first indexed access and leaves every slot
        /// null until it is requested.
        /// </summary>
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
                // Guards the cast below: without it, -2 would become 4294967294 and be reported as
                // too large instead of negative.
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
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }

                    // Slots are filled on demand, so in a table of 200 rows where only row 7 is
                    // read, just one RowData is created.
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
                    "GuildBuildingTable";
            }
        }

        /// <summary>
        /// The wrapper array is released first, then the base class's clear runs. The next indexed
        /// access reallocates the array from Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        #endregion

        #region Access Function
        //desc:  通过主键Id来访问Table中的行
        //Result:  Key数据存在，则返回该项;否则返回null
        public RowData GetById(int key)
        {
            // Skips the native lookup entirely when the table has no rows.
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // The native lookup signals a missing key with a negative position. A found position
            // goes through the int indexer, which checks bounds again.
            if ( pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
        #endregion
    }
}
