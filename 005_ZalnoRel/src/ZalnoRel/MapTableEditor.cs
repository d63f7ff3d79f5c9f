/*
 * Reads one map table row column by column from its native row handle, caching each value on first
 * access. Eighteen columns, 0 through 17, are read, each property fixed to one of them. Scalar
 * columns are cached in nullables and list columns in int[] references. Text comes two ways:
 * BgAtlas and BgIcon read a string straight from the row. SceneName and the three labyrinth
 * descriptions instead read a uint from the row and pass it to the shared StringPoolManager to get
 * the text.
 */
namespace ZalnoRel
{
    public partial class MapTableEditor
    {
        public partial class RowData
        {
            /// <summary>
            /// These are the backing caches, one per property. Each stays empty until its property
            /// is first read, and the value is then kept for this object's lifetime.
            /// </summary>
            System.Nullable<int> SceneIdPointer{ get; set; }
            string SceneNamePointer{ get; set; }
            int[] LocalKapulaIdPointer{ get; set; }
            int[] LocalMonsterPointer{ get; set; }
            int[] RelatedAreaPointer{ get; set; }
            string LabyrinthAreaDes1Pointer{ get; set; }
            int[] LabyrinthArea1Pointer{ get; set; }
            int[] LabyrinthAreaMonster1Pointer{ get; set; }
            string LabyrinthAreaDes2Pointer{ get; set; }
            int[] LabyrinthArea2Pointer{ get; set; }
            int[] LabyrinthAreaMonster2Pointer{ get; set; }
            string LabyrinthAreaDes3Pointer{ get; set; }
            int[] LabyrinthArea3Pointer{ get; set; }
            int[] LabyrinthAreaMonster3Pointer{ get; set; }
            string BgAtlasPointer{ get; set; }
            string BgIconPointer{ get; set; }
            System.Nullable<int> RegionPointer{ get; set; }
            System.Nullable<bool> IsOpenPointer{ get; set; }

            /// <summary>
            /// Only the row handle for rowNum is kept, and all later reads go through RowDataPtr.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            ///场景ID
            /// </summary>
            public int SceneId
            {
                get {
                    if (!SceneIdPointer.HasValue)
                    {
                        // This is column 0. The nullable, not the value, marks the cache as
                        // filled, so an id of 0 is still read only once.
                        SceneIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }
                    return SceneIdPointer.Value;
                }
            }

            /// <summary>
            ///场景名称
            /// </summary>
            public string SceneName
            {
                get {
                    if (null == SceneNamePointer)
                    {
                        // Column 1 stores a uint rather than the text. That value is handed to
                        // StringPoolManager.GetString and the returned string is cached. A null
                        // result is not cached, so the next read calls GetString again.
                        uint length = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        SceneNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(length);
                    }
                    return SceneNamePointer;
                }
            }

            /// <summary>
            ///当前卡普拉id
            /// </summary>
            public int[] LocalKapulaId
            {
                get {
                    if (null == LocalKapulaIdPointer)
                    {
                        // Column 2 is fetched as a native int vector, wrapped in IntVector and
                        // converted by VectorToArray to an int[]. That same array is returned on
                        // every later read, so edits by a caller are seen by other readers of this
                        // row.
                        LocalKapulaIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2u)));
                    }
                    return LocalKapulaIdPointer;
                }
            }

            /// <summary>
            ///当前卡普拉怪物
            /// </summary>
            public int[] LocalMonster
            {
                get {
                    if (null == LocalMonsterPointer)
                    {
                        // Column 3 is read the same way as LocalKapulaId.
                        LocalMonsterPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3u)));
                    }
                    return LocalMonsterPointer;
                }
            }

            /// <summary>
            ///关联区域
            /// </summary>
            public int[] RelatedArea
            {
                get {
                    if (null == RelatedAreaPointer)
                    {
                        // Column 4 is read the same way as LocalKapulaId.
                        RelatedAreaPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4u)));
                    }
                    return RelatedAreaPointer;
                }
            }

            /// <summary>
            ///迷宫区域详情介绍1
            /// </summary>
            public string LabyrinthAreaDes1
            {
                get {
                    if (null == LabyrinthAreaDes1Pointer)
                    {
                        // Column 5 goes through the string pool like SceneName. The three
                        // labyrinth groups repeat a pattern of description, area and monster
                        // columns at 5 to 7, 8 to 10 and 11 to 13.
                        uint length = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5u);
                        LabyrinthAreaDes1Pointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(length);
                    }
                    return LabyrinthAreaDes1Pointer;
                }
            }

            /// <summary>
            ///普通型区域对应迷宫地图坐标1
            /// </summary>
            public int[] LabyrinthArea1
            {
                get {
                    if (null == LabyrinthArea1Pointer)
                    {
                        // Column 6 holds the first group's area list.
                        LabyrinthArea1Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 6u)));
                    }
                    return LabyrinthArea1Pointer;
                }
            }

            /// <summary>
            ///迷宫内遇到怪物1
            /// </summary>
            public int[] LabyrinthAreaMonster1
            {
                get {
                    if (null == LabyrinthAreaMonster1Pointer)
                    {
                        // Column 7 holds the first group's monster list.
                        LabyrinthAreaMonster1Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 7u)));
                    }
                    return LabyrinthAreaMonster1Pointer;
                }
            }

            /// <summary>
            ///迷宫区域详情介绍2
            /// </summary>
            public string LabyrinthAreaDes2
            {
                get {
                    if (null == LabyrinthAreaDes2Pointer)
                    {
                        // Column 8 is the second group's description, again resolved through the
                        // string pool.
                        uint length = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 8u);
                        LabyrinthAreaDes2Pointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(length);
                    }
                    return LabyrinthAreaDes2Pointer;
                }
            }

            /// <summary>
            ///普通型区域对应迷宫地图坐标2
            /// </summary>
            public int[] LabyrinthArea2
            {
                get {
                    if (null == LabyrinthArea2Pointer)
                    {
                        // Column 9 holds the second group's area list.
                        LabyrinthArea2Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 9u)));
                    }
                    return LabyrinthArea2Pointer;
                }
            }

            /// <summary>
            ///迷宫内遇到怪物2
            /// </summary>
            public int[] LabyrinthAreaMonster2
            {
                get {
                    if (null == LabyrinthAreaMonster2Pointer)
                    {
                        // Column 10 holds the second group's monster list.
                        LabyrinthAreaMonster2Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 10u)));
                    }
                    return LabyrinthAreaMonster2Pointer;
                }
            }

            /// <summary>
            ///迷宫区域详情介绍3
            /// </summary>
            public string LabyrinthAreaDes3
            {
                get {
                    if (null == LabyrinthAreaDes3Pointer)
                    {
                        // Column 11 is the third group's description, resolved through the string
                        // pool.
                        uint length = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 11u);
                        LabyrinthAreaDes3Pointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(length);
                    }
                    return LabyrinthAreaDes3Pointer;
                }
            }

            /// <summary>
            ///普通型区域对应迷宫地图坐标3
            /// </summary>
            public int[] LabyrinthArea3
            {
                get {
                    if (null == LabyrinthArea3Pointer)
                    {
                        // Column 12 holds the third group's area list.
                        LabyrinthArea3Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 12u)));
                    }
                    return LabyrinthArea3Pointer;
                }
            }

            /// <summary>
            ///迷宫内遇到怪物3
            /// </summary>
            public int[] LabyrinthAreaMonster3
            {
                get {
                    if (null == LabyrinthAreaMonster3Pointer)
                    {
                        // Column 13 holds the third group's monster list.
                        LabyrinthAreaMonster3Pointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 13u)));
                    }
                    return LabyrinthAreaMonster3Pointer;
                }
            }

            /// <summary>
            ///大地图背景Atlas
            /// </summary>
            public string BgAtlas
            {
                get {
                    if (null == BgAtlasPointer)
                    {
                        // Column 14 is read directly as a string, unlike the pooled text columns.
                        // If the read yields null, it is fetched again on the next access.
                        BgAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 14u);
                    }
                    return BgAtlasPointer;
                }
            }

            /// <summary>
            ///大地图背景Icon
            /// </summary>
            public string BgIcon
            {
                get {
                    if (null == BgIconPointer)
                    {
                        // Column 15 is read directly as a string, like BgAtlas.
                        BgIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 15u);
                    }
                    return BgIconPointer;
                }
            }

            /// <summary>
            ///区域
            /// </summary>
            public int Region
            {
                get {
                    if (!RegionPointer.HasValue)
                    {
                        // Column 16 is read as an int.
                        RegionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16u);
                    }
                    return RegionPointer.Value;
                }
            }

            /// <summary>
            ///是否开启
            /// </summary>
            public bool IsOpen
            {
                get {
                    if (!IsOpenPointer.HasValue)
                    {
                        // Column 17 is the last column this row reads. It is read as a bool, and
                        // false is cached just like true.
                        IsOpenPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 17u);
                    }
                    return IsOpenPointer.Value;
                }
            }
        }
    }
}
