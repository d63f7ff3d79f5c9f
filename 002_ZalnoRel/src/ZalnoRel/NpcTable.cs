/*
 * Gives typed, lazily cached access to the NPC table rows held behind a native table handle.
 * Callers reach rows through the shared singleton, either by row number through the two indexers
 * or by Id through GetById, which asks the native side for the row number and then goes through
 * the indexer. The indexer allocates the row cache on first use, loading the file first when the
 * game is not in running mode and the table is not loaded, and builds each RowData once per slot.
 * Each RowData fetches its native row handle when constructed, reads a column on first access and
 * keeps the converted value in a nullable field. OnClear drops the row cache so later lookups
 * build fresh rows.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Size, IsLoaded, tableDataPtr and the base OnClear come from IMCppTable; this class adds the
    /// per-row wrapper cache and the typed column accessors on top of them.
    /// </summary>
    public class NpcTable : IMCppTable
    {
        /// <summary>
        /// Allocates the row cache once, sized to the table's row count, with every slot left null
        /// so RowData objects are built only for rows that are actually read.
        /// </summary>
        private void InitRows()
        {
            // An existing cache is kept, so repeated calls do not throw away RowData objects that
            // were already built.
            if (_rows != null)
                return ;
            // Outside game running mode the table may not have been loaded yet, so the file named
            // by FileName is read before Size is used to size the cache.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint rows = Size;
            // Slots start null; the uint indexer fills each one on demand. With a Size of 10, this
            // holds 10 empty slots until rows are requested.
            _rows = new RowData[rows];
        }

        /// <summary>
        /// Null means the cache is not built yet or was cleared by OnClear; InitRows and the uint
        /// indexer both use that null to decide when to rebuild.
        /// </summary>
        private RowData[] _rows = null;

        /// <summary>
        /// The one shared instance, created when the type is first used; RowData checks its bounds
        /// against this instance's Size.
        /// </summary>
        public static NpcTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Signed entry point: a negative index is logged and gives null, and any other value is
        /// cast to uint and passed to the uint indexer, which does the bounds check and caching.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                    return this[(uint)idx];
                // For example, index -1 logs "NpcTable get idx[-1] < 0" and the caller gets null,
                // so callers must handle a null row.
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// Main row lookup: it checks bounds against Size, makes sure the cache exists, then
        /// returns the cached RowData for the slot, building it on first request.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Indexes at or past Size are logged and give null. With Size 10, index 10 logs
                // "NpcTable get idx[10] >= size[10]" and returns null, while index 9 goes on.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // The cache is built here, after the bounds check has already read Size.
                if (_rows == null)
                {
                    InitRows();
                }
                // The first request for a slot builds its RowData from the current native table
                // handle, and later requests return the same object, so column values cached on it
                // are shared by every caller.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// The name passed to the loader in InitRows and put at the start of this table's error
        /// messages.
        /// </summary>
        public override string FileName
        {
            get { return "NpcTable"; }
        }

        /// <summary>
        /// Dropping the cache means later indexer calls rebuild every RowData from the native
        /// handle. RowData objects that callers still hold keep whatever values they already
        /// cached.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            // The local cache is cleared before the base class clears its own state.
            base.OnClear();
        }

        /// <summary>
        /// One table row. Every column accessor checks the row number against the singleton's Size,
        /// reads the column by its fixed index on first access, and keeps the result in a nullable
        /// backing field, so each column is read from the native row at most once while its cached
        /// value is not null.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// The native row handle is fetched once here and used by every column read below, so a
            /// RowData stays tied to the table data that was current when it was built.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr= ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Row number within the table, used only for the bounds check and the error messages.
            /// </summary>
            uint _rowNum = 0;
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Null means "not read yet"; after the first read the boxed value is returned without
            /// calling into the native row again.
            /// </summary>
            Int32? IdPointer = null;
            public Int32 Id
            {
                get
                {
                    // The check only logs. The native read below still runs for an out-of-range
                    // row.
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}",_rowNum);
                    }
                    // Column 0 is read as an int. GetById looks rows up by an int key through the
                    // native side.
                    if (IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }

            /// <summary>
            /// String columns that go through the string pool keep the resolved string here. If the
            /// pool returns null, the lookup runs again on the next access, because null is also
            /// the "not read" marker.
            /// </summary>
            string NamePointer = null;
            public string Name
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}",_rowNum);
                    }
                    // Column 1 holds a uint index into the string pool rather than the text
                    // itself; the text is resolved through StringPoolManager and then cached.
                    if (NamePointer == null) {
                        uint pointerIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(pointerIndex);
                    }
                    return NamePointer;
                }
            }

            /// <summary>
            /// Column 2 is resolved through the string pool in the same way as Name.
            /// </summary>
            string FunctionPointer = null;
            public string Function
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Function out of index, rowNum={0}",_rowNum);
                    }
                    if (FunctionPointer == null) {
                        uint pointerIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        FunctionPointer = MSingleton<StringPoolManager>.singleton.GetString(pointerIndex);
                    }
                    return FunctionPointer;
                }
            }

            /// <summary>
            /// The int vector in column 3 is converted once into a managed array. The same array
            /// instance is returned every time, so changes made by a caller are seen by every later
            /// reader of this row.
            /// </summary>
            int[] NpcFunctionIdPointer = null;
            public int[] NpcFunctionId
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NpcFunctionId out of index, rowNum={0}",_rowNum);
                    }
                    if (NpcFunctionIdPointer == null) NpcFunctionIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    return NpcFunctionIdPointer;
                }
            }

            /// <summary>
            /// Column 4 is read directly as a string from the native row, without the string pool.
            /// </summary>
            string FunctionIconPointer = null;
            public string FunctionIcon
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FunctionIcon out of index, rowNum={0}",_rowNum);
                    }
                    if (FunctionIconPointer == null) FunctionIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                    return FunctionIconPointer;
                }
            }

            /// <summary>
            /// Column 5 is the third column that goes through the string pool index, along with
            /// Name and Function.
            /// </summary>
            string FunctionNamePointer = null;
            public string FunctionName
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FunctionName out of index, rowNum={0}",_rowNum);
                    }
                    if (FunctionNamePointer == null) {
                        uint pointerIndex = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        FunctionNamePointer = MSingleton<StringPoolManager>.singleton.GetString(pointerIndex);
                    }
                    return FunctionNamePointer;
                }
            }

            /// <summary>
            /// Column 6 is read as a plain string and cached.
            /// </summary>
            string NpcMapIconPointer = null;
            public string NpcMapIcon
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NpcMapIcon out of index, rowNum={0}",_rowNum);
                    }
                    if (NpcMapIconPointer == null) NpcMapIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                    return NpcMapIconPointer;
                }
            }

            /// <summary>
            /// Column 7 is read as an int and cached in the nullable field.
            /// </summary>
            Int32? DefaultEquipIDPointer = null;
            public Int32 DefaultEquipID
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DefaultEquipID out of index, rowNum={0}",_rowNum);
                    }
                    if (DefaultEquipIDPointer == null) DefaultEquipIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return DefaultEquipIDPointer.Value;
                }
            }

            /// <summary>
            /// Column 8 is read as an int.
            /// </summary>
            Int32? PresentIDPointer = null;
            public Int32 PresentID
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PresentID out of index, rowNum={0}",_rowNum);
                    }
                    if (PresentIDPointer == null) PresentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return PresentIDPointer.Value;
                }
            }

            /// <summary>
            /// Column 9 is read as an int, not an enum; any mapping of its values happens
            /// elsewhere.
            /// </summary>
            Int32? SexPointer = null;
            public Int32 Sex
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Sex out of index, rowNum={0}",_rowNum);
                    }
                    if (SexPointer == null) SexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return SexPointer.Value;
                }
            }

            /// <summary>
            /// Column 10 is read as a plain string.
            /// </summary>
            string IconPointer = null;
            public string Icon
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}",_rowNum);
                    }
                    if (IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10);
                    return IconPointer;
                }
            }

            /// <summary>
            /// Column 11 is read as a plain string.
            /// </summary>
            string VoicePointer = null;
            public string Voice
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Voice out of index, rowNum={0}",_rowNum);
                    }
                    if (VoicePointer == null) VoicePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 11);
                    return VoicePointer;
                }
            }

            /// <summary>
            /// Column 12 is an int vector turned into a shared cached array, like NpcFunctionId.
            /// </summary>
            int[] ShowUpPointer = null;
            public int[] ShowUp
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ShowUp out of index, rowNum={0}",_rowNum);
                    }
                    if (ShowUpPointer == null) ShowUpPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 12)));
                    return ShowUpPointer;
                }
            }

            /// <summary>
            /// Column 13 is read as a plain string.
            /// </summary>
            string PrefabPointer = null;
            public string Prefab
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Prefab out of index, rowNum={0}",_rowNum);
                    }
                    if (PrefabPointer == null) PrefabPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 13);
                    return PrefabPointer;
                }
            }

            /// <summary>
            /// Column 14 is read as an int.
            /// </summary>
            Int32? ReNpcIdPointer = null;
            public Int32 ReNpcId
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ReNpcId out of index, rowNum={0}",_rowNum);
                    }
                    if (ReNpcIdPointer == null) ReNpcIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);
                    return ReNpcIdPointer.Value;
                }
            }

            /// <summary>
            /// Column 15 is read as a bool; the nullable wrapper lets a stored false count as
            /// already read.
            /// </summary>
            bool? IsInitializePointer = null;
            public bool IsInitialize
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsInitialize out of index, rowNum={0}",_rowNum);
                    }
                    if (IsInitializePointer == null) IsInitializePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 15);
                    return IsInitializePointer.Value;
                }
            }

            /// <summary>
            /// Column 16 is read as an int.
            /// </summary>
            Int32? NpcTypePointer = null;
            public Int32 NpcType
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NpcType out of index, rowNum={0}",_rowNum);
                    }
                    if (NpcTypePointer == null) NpcTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
                    return NpcTypePointer.Value;
                }
            }

            /// <summary>
            /// Column 17 is a native string sequence wrapped as StringSequence and turned into an
            /// MSeq once; the cached MSeq is returned on every later call.
            /// </summary>
            MoonCommonLib.MSeq<string> NPCShowScriptPointer = null;
            public MoonCommonLib.MSeq<string> NPCShowScript
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NPCShowScript out of index, rowNum={0}",_rowNum);
                    }
                    if (NPCShowScriptPointer == null) NPCShowScriptPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 17)));
                    return NPCShowScriptPointer;
                }
            }

            /// <summary>
            /// Column 18 is a string sequence converted the same way as NPCShowScript.
            /// </summary>
            MoonCommonLib.MSeq<string> NPCScriptPointer = null;
            public MoonCommonLib.MSeq<string> NPCScript
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NPCScript out of index, rowNum={0}",_rowNum);
                    }
                    if (NPCScriptPointer == null) NPCScriptPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 18)));
                    return NPCScriptPointer;
                }
            }

            /// <summary>
            /// Column 19 is read as a plain string.
            /// </summary>
            string NPCAtlasPointer = null;
            public string NPCAtlas
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NPCAtlas out of index, rowNum={0}",_rowNum);
                    }
                    if (NPCAtlasPointer == null) NPCAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 19);
                    return NPCAtlasPointer;
                }
            }

            /// <summary>
            /// Column 20 is read as a plain string.
            /// </summary>
            string NPCIconPointer = null;
            public string NPCIcon
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NPCIcon out of index, rowNum={0}",_rowNum);
                    }
                    if (NPCIconPointer == null) NPCIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 20);
                    return NPCIconPointer;
                }
            }

            /// <summary>
            /// Column 21 is read as an int.
            /// </summary>
            Int32? UmbrellaInRainPointer = null;
            public Int32 UmbrellaInRain
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("UmbrellaInRain out of index, rowNum={0}",_rowNum);
                    }
                    if (UmbrellaInRainPointer == null) UmbrellaInRainPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 21);
                    return UmbrellaInRainPointer.Value;
                }
            }

            /// <summary>
            /// Column 22 is read as an int.
            /// </summary>
            Int32? EntityIDPointer = null;
            public Int32 EntityID
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EntityID out of index, rowNum={0}",_rowNum);
                    }
                    if (EntityIDPointer == null) EntityIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 22);
                    return EntityIDPointer.Value;
                }
            }

            /// <summary>
            /// Column 23 is read as a float and cached, so a stored 0 is still held after the first
            /// read.
            /// </summary>
            float? ScalePointer = null;
            public float Scale
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Scale out of index, rowNum={0}",_rowNum);
                    }
                    if (ScalePointer == null) ScalePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 23);
                    return ScalePointer.Value;
                }
            }

            /// <summary>
            /// Column 24 is read as an int rather than a bool, unlike the bool-typed flag columns.
            /// </summary>
            Int32? IsDynamicNpcPointer = null;
            public Int32 IsDynamicNpc
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsDynamicNpc out of index, rowNum={0}",_rowNum);
                    }
                    if (IsDynamicNpcPointer == null) IsDynamicNpcPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 24);
                    return IsDynamicNpcPointer.Value;
                }
            }

            /// <summary>
            /// Column 25 is read as an int.
            /// </summary>
            Int32? IsSqurePointer = null;
            public Int32 IsSqure
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsSqure out of index, rowNum={0}",_rowNum);
                    }
                    if (IsSqurePointer == null) IsSqurePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 25);
                    return IsSqurePointer.Value;
                }
            }

            /// <summary>
            /// Column 26 is read as a bool.
            /// </summary>
            bool? IsConcealNamePointer = null;
            public bool IsConcealName
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsConcealName out of index, rowNum={0}",_rowNum);
                    }
                    if (IsConcealNamePointer == null) IsConcealNamePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 26);
                    return IsConcealNamePointer.Value;
                }
            }

            /// <summary>
            /// Column 27 is read as a bool.
            /// </summary>
            bool? FaceToPlayerPointer = null;
            public bool FaceToPlayer
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FaceToPlayer out of index, rowNum={0}",_rowNum);
                    }
                    if (FaceToPlayerPointer == null) FaceToPlayerPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 27);
                    return FaceToPlayerPointer.Value;
                }
            }

            /// <summary>
            /// Column 28 is read as a bool.
            /// </summary>
            bool? ShowModelPointer = null;
            public bool ShowModel
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ShowModel out of index, rowNum={0}",_rowNum);
                    }
                    if (ShowModelPointer == null) ShowModelPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 28);
                    return ShowModelPointer.Value;
                }
            }

            /// <summary>
            /// Column 29 is a native float sequence wrapped as FloatSequence and turned into an
            /// MSeq once per RowData.
            /// </summary>
            MoonCommonLib.MSeq<float> TalkRTOffsetPointer = null;
            public MoonCommonLib.MSeq<float> TalkRTOffset
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TalkRTOffset out of index, rowNum={0}",_rowNum);
                    }
                    if (TalkRTOffsetPointer == null) TalkRTOffsetPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 29)));
                    return TalkRTOffsetPointer;
                }
            }

            /// <summary>
            /// Column 30 is a float sequence converted like TalkRTOffset.
            /// </summary>
            MoonCommonLib.MSeq<float> NpcShowTimePointer = null;
            public MoonCommonLib.MSeq<float> NpcShowTime
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NpcShowTime out of index, rowNum={0}",_rowNum);
                    }
                    if (NpcShowTimePointer == null) NpcShowTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 30)));
                    return NpcShowTimePointer;
                }
            }

            /// <summary>
            /// Column 31 is a float sequence converted like TalkRTOffset.
            /// </summary>
            MoonCommonLib.MSeq<float> ShowUpIntervalPointer = null;
            public MoonCommonLib.MSeq<float> ShowUpInterval
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ShowUpInterval out of index, rowNum={0}",_rowNum);
                    }
                    if (ShowUpIntervalPointer == null) ShowUpIntervalPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 31)));
                    return ShowUpIntervalPointer;
                }
            }

            /// <summary>
            /// Column 32 is read as an int.
            /// </summary>
            Int32? ElfIDPointer = null;
            public Int32 ElfID
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ElfID out of index, rowNum={0}",_rowNum);
                    }
                    if (ElfIDPointer == null) ElfIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 32);
                    return ElfIDPointer.Value;
                }
            }

            /// <summary>
            /// Column 33 is read as a bool.
            /// </summary>
            bool? IsDanceNpcPointer = null;
            public bool IsDanceNpc
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsDanceNpc out of index, rowNum={0}",_rowNum);
                    }
                    if (IsDanceNpcPointer == null) IsDanceNpcPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 33);
                    return IsDanceNpcPointer.Value;
                }
            }

            /// <summary>
            /// Column 34 is read as an int.
            /// </summary>
            Int32? DialogAnimPointer = null;
            public Int32 DialogAnim
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DialogAnim out of index, rowNum={0}",_rowNum);
                    }
                    if (DialogAnimPointer == null) DialogAnimPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 34);
                    return DialogAnimPointer.Value;
                }
            }

            /// <summary>
            /// Column 35 is an int vector turned into a cached array that all callers share.
            /// </summary>
            int[] AppearBuffsPointer = null;
            public int[] AppearBuffs
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AppearBuffs out of index, rowNum={0}",_rowNum);
                    }
                    if (AppearBuffsPointer == null) AppearBuffsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 35)));
                    return AppearBuffsPointer;
                }
            }

            /// <summary>
            /// Column 36 is an int vector turned into a cached array, the same way as AppearBuffs.
            /// </summary>
            int[] DisappearBuffsPointer = null;
            public int[] DisappearBuffs
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DisappearBuffs out of index, rowNum={0}",_rowNum);
                    }
                    if (DisappearBuffsPointer == null) DisappearBuffsPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 36)));
                    return DisappearBuffsPointer;
                }
            }

            /// <summary>
            /// Column 37 is read as a float.
            /// </summary>
            float? DisappearTimePointer = null;
            public float DisappearTime
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DisappearTime out of index, rowNum={0}",_rowNum);
                    }
                    if (DisappearTimePointer == null) DisappearTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 37);
                    return DisappearTimePointer.Value;
                }
            }

            /// <summary>
            /// Column 38 is read as an int.
            /// </summary>
            Int32? NeedTransparentPointer = null;
            public Int32 NeedTransparent
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NeedTransparent out of index, rowNum={0}",_rowNum);
                    }
                    if (NeedTransparentPointer == null) NeedTransparentPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 38);
                    return NeedTransparentPointer.Value;
                }
            }

            /// <summary>
            /// Column 39 is a string sequence turned into a cached MSeq.
            /// </summary>
            MoonCommonLib.MSeq<string> DisappearCommandScriptPointer = null;
            public MoonCommonLib.MSeq<string> DisappearCommandScript
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DisappearCommandScript out of index, rowNum={0}",_rowNum);
                    }
                    if (DisappearCommandScriptPointer == null) DisappearCommandScriptPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 39)));
                    return DisappearCommandScriptPointer;
                }
            }

            /// <summary>
            /// Column 40 is a string sequence turned into a cached MSeq.
            /// </summary>
            MoonCommonLib.MSeq<string> AppearCommandScriptPointer = null;
            public MoonCommonLib.MSeq<string> AppearCommandScript
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AppearCommandScript out of index, rowNum={0}",_rowNum);
                    }
                    if (AppearCommandScriptPointer == null) AppearCommandScriptPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 40)));
                    return AppearCommandScriptPointer;
                }
            }

            /// <summary>
            /// Column 41 is a string sequence turned into a cached MSeq.
            /// </summary>
            MoonCommonLib.MSeq<string> NPCRangeCheckScriptPointer = null;
            public MoonCommonLib.MSeq<string> NPCRangeCheckScript
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NPCRangeCheckScript out of index, rowNum={0}",_rowNum);
                    }
                    if (NPCRangeCheckScriptPointer == null) NPCRangeCheckScriptPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.StringSequence(ROGameLibs.RowDataProxy.GetValueStringSequence(RowDataPtr, 41)));
                    return NPCRangeCheckScriptPointer;
                }
            }

            /// <summary>
            /// Column 42 is an int vector stored as a separate array from NpcFunctionId in column
            /// 3; each has its own cache field.
            /// </summary>
            int[] NpcFunctionIdBackupPointer = null;
            public int[] NpcFunctionIdBackup
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NpcFunctionIdBackup out of index, rowNum={0}",_rowNum);
                    }
                    if (NpcFunctionIdBackupPointer == null) NpcFunctionIdBackupPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 42)));
                    return NpcFunctionIdBackupPointer;
                }
            }

            /// <summary>
            /// Column 43 is a float sequence turned into a cached MSeq.
            /// </summary>
            MoonCommonLib.MSeq<float> NPCRangeCheckCVPointer = null;
            public MoonCommonLib.MSeq<float> NPCRangeCheckCV
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NPCRangeCheckCV out of index, rowNum={0}",_rowNum);
                    }
                    if (NPCRangeCheckCVPointer == null) NPCRangeCheckCVPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 43)));
                    return NPCRangeCheckCVPointer;
                }
            }

            /// <summary>
            /// Column 44 is read as a bool.
            /// </summary>
            bool? NPCSelectHidePointer = null;
            public bool NPCSelectHide
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NPCSelectHide out of index, rowNum={0}",_rowNum);
                    }
                    if (NPCSelectHidePointer == null) NPCSelectHidePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 44);
                    return NPCSelectHidePointer.Value;
                }
            }

            /// <summary>
            /// Column 45 is read as an int.
            /// </summary>
            Int32? MapIconControlPointer = null;
            public Int32 MapIconControl
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MapIconControl out of index, rowNum={0}",_rowNum);
                    }
                    if (MapIconControlPointer == null) MapIconControlPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 45);
                    return MapIconControlPointer.Value;
                }
            }

            /// <summary>
            /// Column 46 is the last column, read as an int. Any new column needs its own index and
            /// backing field added in the same pattern.
            /// </summary>
            Int32? MapIconWeightPointer = null;
            public Int32 MapIconWeight
            {
                get
                {
                    if (!(NpcTable.singleton.Size > _rowNum))
                     {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MapIconWeight out of index, rowNum={0}",_rowNum);
                    }
                    if (MapIconWeightPointer == null) MapIconWeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 46);
                    return MapIconWeightPointer.Value;
                }
            }    
        }

        /// <summary>
        /// Finds a row by its Id key through the native table's int lookup instead of scanning
        /// rows, then goes through the indexer so the result shares the row cache.
        /// </summary>
        public RowData GetById(int key)
        {
            // An empty table gives null straight away, without asking the native lookup.
            if (Size == 0)
            {
                return null;
            }
            // The native side maps the key to a row number, and a negative result means no row has
            // that key.
            var rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // For example, a key that no row holds gives a negative row number, and null is
            // returned without logging.
            if (rowNum < 0)
                return null;
            // A found row goes through the indexer, which builds or reuses the cached RowData and
            // checks the number against Size again.
            return this[rowNum];
        }

        /// <summary>
        /// Created once when the type is initialized; every RowData accessor reads Size through
        /// this instance.
        /// </summary>
        private static readonly NpcTable _singleton = new NpcTable();
    }
}
