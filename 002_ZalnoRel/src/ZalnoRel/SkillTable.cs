/*
 * Exposes the rows of the native table named SkillTable as lazily created, cached C# objects.
 * Callers use the shared singleton, either by row index or by integer key. GetById asks the native
 * proxy for the row index that holds a key. The indexers then check the index against Size,
 * allocate the row cache on first use and create each RowData only once. Each RowData keeps a
 * native row handle and reads a column only the first time its property is asked for. OnClear
 * throws away the cache, so rows are rebuilt from the current table data on the next access.
 */
using System;
using UnityEngine;  
using Object = UnityEngine.Object;
using MoonCommonLib;
namespace ZalnoRel
{
    /// <summary>
    /// Size, IsLoaded and tableDataPtr are not declared in this class and reach it through
    /// IMCppTable; FileName and OnClear override members declared there.
    /// </summary>
    public class SkillTable :  IMCppTable
    {
        /// <summary>
        /// Callers share this one instance, and RowData's own bound checks read Size through it.
        /// The public constructor can still make other instances, but rows from those would be
        /// range-checked against this instance's Size, not their own table's.
        /// </summary>
        public static SkillTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates only the row cache array; its entries stay null until the indexer fills them
        /// one by one. The early return means a second call keeps every RowData already created.
        /// </summary>
        void InitRows()
        {
            if( _rows != null)
                return;
            // Outside game-running mode, if the data is not yet loaded, the file named by FileName
            // is read here first. In game-running mode nothing is loaded here, and the table must
            // already be loaded by other means.
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName,true);
            // Size is read after the possible load, so the array length matches the table as it
            // stands now. With Size 0 the array is empty, but the indexer's bound check rejects
            // every index before it would be used.
            uint size = this.Size;
            _rows = new RowData[size];
        }

        /// <summary>
        /// Negative indexes are caught before the cast. Cast to uint, -1 would become 4294967295
        /// and be reported as too large instead of negative.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(idx < 0)
                {  
                     // For example, this[-2] logs "SkillTable get idx[-2] < 0" and returns null,
                     // so callers of either indexer must handle a null row.
                     MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                     return null;
                }
                // A non-negative int keeps its value when cast, so this simply forwards to the
                // uint indexer, which does the bound check and caching.
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Returns the RowData for a row position, creating it on the first request. Later calls
        /// return the same object until OnClear drops the cache.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // The bound check runs against Size before the cache is touched, so an
                // out-of-range index never allocates the array or triggers the file read in
                // InitRows.
                if(idx < Size)
                {
                    // The cache is built on demand here, both on first use and after OnClear has
                    // reset it to null.
                    if(_rows == null )
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        // The new row captures the table handle current at this moment and keeps
                        // it for its whole life. The cache then hands out this object for this
                        // index.
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    // For example, with Size 3, this[5u] logs "SkillTable get idx[5] >= size[3]"
                    // and returns null. Index 3 is already rejected, because valid rows are 0 to
                    // Size - 1.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",FileName,idx,this.Size);
                    return null;
                }
            }
        }
        
        /// <summary>
        /// The same string is passed to the loader in InitRows and starts every error message
        /// logged by the indexers.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "SkillTable";
            }
        }
        /// <summary>
        /// Nulling the cache makes the next indexer call allocate a new array and new RowData
        /// objects, which read whatever tableDataPtr holds then. RowData objects that callers kept
        /// still use their old row handle and any values they already cached.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Finds a row by its integer key, not by position. An empty table returns null at once
        /// without asking the native lookup.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            // The native proxy turns the key into a row index, and any negative result is treated
            // as no match. For example, if key 1001 maps to row 7, rowId is 7 and the row comes
            // from this[7].
            int rowId = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId < 0)
                return null;
            // Going through the int indexer means a looked-up row still passes the bound check and
            // is stored in, or taken from, the same cache as positional access.
            return this[rowId];
        }

        /// <summary>
        /// Row cache indexed by native row number. It is null until InitRows runs and again after
        /// OnClear, and an entry is null until that row is first requested.
        /// </summary>
        RowData[]  _rows=null;         

        public SkillTable()
        {
            
        }

        /// <summary>
        /// Created when the class is initialized. Because it is readonly, the singleton property
        /// returns this same instance for the whole run.
        /// </summary>
        private static readonly SkillTable _singleton = new SkillTable();
        
        /// <summary>
        /// One table row. Every property reads its own column from the native row the first time it
        /// is used and returns the stored value after that. Column indexes run from 0 to 50 in the
        /// order the properties are declared.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Handle to the native row, fetched once in the constructor; every column read in this
            /// class goes through it.
            /// </summary>
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Used only by the properties' bound checks and their log messages; column reads go
            /// through RowDataPtr instead.
            /// </summary>
            uint _rowNum = 0;


            /// <summary>
            /// Cache fields, where null means the column has not been read yet. Nullable value
            /// types let a stored 0 or false count as read. For string and collection fields, a
            /// read that gives back null leaves the field null, so that column is read again on the
            /// next access.
            /// </summary>
            System.Nullable<int> IdPointer = null;
            string NamePointer = null;
            string AtlasPointer = null;
            string IconPointer = null;
            string IconExPointer = null;
            System.Nullable<int> TargetTypePointer = null;
            System.Nullable<int> SkillHatedTypePointer = null;
            System.Nullable<int> SkillTypePointer = null;
            System.Nullable<int> SkillDamTypePointer = null;
            System.Nullable<int> AnimationTypePointer = null;
            System.Nullable<int> SingingAnimationPointer = null;
            MSeqList<int> PreSkillRequiredPointer = null;
            System.Nullable<int> IsAffectedASPDPointer = null;
            System.Nullable<int> SkillAttrPointer = null;
            System.Nullable<bool> NeedEffectRangePointer = null;
            System.Nullable<bool> IsEffectExStandalonePointer = null;
            System.Nullable<bool> IsPassivePointer = null;
            System.Nullable<bool> IsKnockBackPointer = null;
            System.Nullable<int> SkillTargetRangeTypePointer = null;
            System.Nullable<int> SkillRangeTypePointer = null;
            System.Nullable<bool> IsRangeAttrImpactPointer = null;
            System.Nullable<int> LengthPointer = null;
            System.Nullable<bool> IsAoePointer = null;
            int[]  WeaponTypeLimitPointer = null;
            int[]  EffectIDsPointer = null;
            System.Nullable<bool> IsDisableCDPointer = null;
            int[]  EffectExIDsPointer = null;
            MSeq<int> SkillPanelPosPointer = null;
            MSeqList<int> SpePreSkillRequiredPointer = null;
            System.Nullable<int> SkillTypeIconPointer = null;
            System.Nullable<bool> LinkAutoAtackPointer = null;
            System.Nullable<bool> IsChangeColorPointer = null;
            string ChangeColorPointer = null;
            int[]  InteruptSkillPointer = null;
            System.Nullable<int> PushInteruptPointer = null;
            string SkillDescPointer = null;
            string SkillDataPathPointer = null;
            System.Nullable<bool> IsAffectedASPDExtraPointer = null;
            string SimpleSkillDescPointer = null;
            int[]  SecondWeaponTypeLimitPointer = null;
            System.Nullable<bool> IsRangeWeaponAttrImpactPointer = null;
            int[]  LimitScenePointer = null;
            int[]  LimitSceneTypePointer = null;
            System.Nullable<int> AutoBattlePRIPointer = null;
            int[]  SkillElementEnergyPointer = null;
            MSeq<int> IsUseArrowPointer = null;
            System.Nullable<float> ASPDPercentPointer = null;
            string EnergyTipsPointer = null;
            string SkillDescAddPointer = null;
            string AITreeNamePointer = null;
            System.Nullable<int> SkillUuidPointer = null;


            /// <summary>
            /// When the row is built by SkillTable's indexer, rowNum has already passed the bound
            /// check. Built directly, it is not checked here.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr,rowNum);
            }


            public int Id
            {
                get
                {
                    // This check only logs and the read below still runs with the handle taken at
                    // construction. It compares against the singleton's current Size, so if the
                    // table is reloaded with fewer rows, a kept RowData logs on every property
                    // access.
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
	                }
	                // Column 0. The first read fills the cache, and later calls return it even if
	                // the native data has changed since.
	                if(IdPointer == null)  IdPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 0);
	                return (int)IdPointer;
                }
            }



            public string Name
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
	                }
	                 // Column 1 holds a uint that StringPoolManager turns into the text, unlike
	                 // Atlas, Icon and IconEx, which read a string straight from the row.
	                 if(NamePointer == null) 
	                 {
		                 uint ptr = ROGameLibs.RowDataProxy.GetValueUInt( RowDataPtr, 1);
		                 // The resolved string is what gets cached, so the pool lookup happens
		                 // once per row unless it gives back null.
		                 NamePointer = MSingleton<StringPoolManager>.singleton.GetString(ptr);
	                 }
	                return NamePointer;
                }
            }



            public string Atlas
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
	                }
	                // Column 2 is read as a string directly from the row, with no string-pool
	                // lookup.
	                if(AtlasPointer == null)  AtlasPointer = ROGameLibs.RowDataProxy.GetValueString( RowDataPtr, 2);
	                return AtlasPointer;
                }
            }



            public string Icon
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
	                }
	                // Column 3, read and cached the same way as Atlas.
	                if(IconPointer == null)  IconPointer = ROGameLibs.RowDataProxy.GetValueString( RowDataPtr, 3);
	                return IconPointer;
                }
            }



            public string IconEx
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IconEx out of index, rowNum={0}", _rowNum);
	                }
	                // Column 4, also a direct string read.
	                if(IconExPointer == null)  IconExPointer = ROGameLibs.RowDataProxy.GetValueString( RowDataPtr, 4);
	                return IconExPointer;
                }
            }



            public int TargetType
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("TargetType out of index, rowNum={0}", _rowNum);
	                }
	                // Columns 5 to 10 are plain int columns. Each is cast from its nullable cache,
	                // which is always filled by the line before the return.
	                if(TargetTypePointer == null)  TargetTypePointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 5);
	                return (int)TargetTypePointer;
                }
            }



            public int SkillHatedType
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillHatedType out of index, rowNum={0}", _rowNum);
	                }
	                // Column 6, int, cached after the first read.
	                if(SkillHatedTypePointer == null)  SkillHatedTypePointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 6);
	                return (int)SkillHatedTypePointer;
                }
            }



            public int SkillType
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillType out of index, rowNum={0}", _rowNum);
	                }
	                // Column 7, int.
	                if(SkillTypePointer == null)  SkillTypePointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 7);
	                return (int)SkillTypePointer;
                }
            }



            public int SkillDamType
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillDamType out of index, rowNum={0}", _rowNum);
	                }
	                // Column 8, int.
	                if(SkillDamTypePointer == null)  SkillDamTypePointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 8);
	                return (int)SkillDamTypePointer;
                }
            }



            public int AnimationType
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("AnimationType out of index, rowNum={0}", _rowNum);
	                }
	                // Column 9, int.
	                if(AnimationTypePointer == null)  AnimationTypePointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 9);
	                return (int)AnimationTypePointer;
                }
            }



            public int SingingAnimation
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SingingAnimation out of index, rowNum={0}", _rowNum);
	                }
	                // Column 10, the last of the first run of int columns.
	                if(SingingAnimationPointer == null)  SingingAnimationPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 10);
	                return (int)SingingAnimationPointer;
                }
            }

            
            public MSeqList<int> PreSkillRequired
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("PreSkillRequired out of index, rowNum={0}", _rowNum);
	                }
	                // Column 11 holds a list of int sequences. The native value is wrapped in
	                // IntSequenceVector and converted into an MSeqList once. The same MSeqList
	                // object is returned afterwards, so changes a caller makes to it are seen by
	                // every later read of this row.
	                if(PreSkillRequiredPointer == null) PreSkillRequiredPointer =  ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector( RowDataPtr,11)));
	                return PreSkillRequiredPointer;
                }
            }
            


            public int IsAffectedASPD
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsAffectedASPD out of index, rowNum={0}", _rowNum);
	                }
	                // Column 12 is read as an int, not a bool, although column 37 next to it in
	                // meaning is read as a bool.
	                if(IsAffectedASPDPointer == null)  IsAffectedASPDPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 12);
	                return (int)IsAffectedASPDPointer;
                }
            }



            public int SkillAttr
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillAttr out of index, rowNum={0}", _rowNum);
	                }
	                // Column 13, int.
	                if(SkillAttrPointer == null)  SkillAttrPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 13);
	                return (int)SkillAttrPointer;
                }
            }



            public bool NeedEffectRange
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("NeedEffectRange out of index, rowNum={0}", _rowNum);
	                }
	                // Columns 14 to 17 are bool columns. The cast cannot fail, because the cache
	                // is filled just before it.
	                if(NeedEffectRangePointer == null)  NeedEffectRangePointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 14);
	                return (bool)NeedEffectRangePointer;
                }
            }



            public bool IsEffectExStandalone
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsEffectExStandalone out of index, rowNum={0}", _rowNum);
	                }
	                // Column 15, bool.
	                if(IsEffectExStandalonePointer == null)  IsEffectExStandalonePointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 15);
	                return (bool)IsEffectExStandalonePointer;
                }
            }



            public bool IsPassive
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsPassive out of index, rowNum={0}", _rowNum);
	                }
	                // Column 16, bool.
	                if(IsPassivePointer == null)  IsPassivePointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 16);
	                return (bool)IsPassivePointer;
                }
            }



            public bool IsKnockBack
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsKnockBack out of index, rowNum={0}", _rowNum);
	                }
	                // Column 17, bool.
	                if(IsKnockBackPointer == null)  IsKnockBackPointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 17);
	                return (bool)IsKnockBackPointer;
                }
            }



            public int SkillTargetRangeType
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillTargetRangeType out of index, rowNum={0}", _rowNum);
	                }
	                // Columns 18 and 19 are int columns read the same way as Id.
	                if(SkillTargetRangeTypePointer == null)  SkillTargetRangeTypePointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 18);
	                return (int)SkillTargetRangeTypePointer;
                }
            }



            public int SkillRangeType
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillRangeType out of index, rowNum={0}", _rowNum);
	                }
	                // Column 19, int.
	                if(SkillRangeTypePointer == null)  SkillRangeTypePointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 19);
	                return (int)SkillRangeTypePointer;
                }
            }



            public bool IsRangeAttrImpact
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsRangeAttrImpact out of index, rowNum={0}", _rowNum);
	                }
	                // Column 20, bool.
	                if(IsRangeAttrImpactPointer == null)  IsRangeAttrImpactPointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 20);
	                return (bool)IsRangeAttrImpactPointer;
                }
            }



            public int Length
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("Length out of index, rowNum={0}", _rowNum);
	                }
	                // Column 21, int.
	                if(LengthPointer == null)  LengthPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 21);
	                return (int)LengthPointer;
                }
            }



            public bool IsAoe
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsAoe out of index, rowNum={0}", _rowNum);
	                }
	                // Column 22, bool.
	                if(IsAoePointer == null)  IsAoePointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 22);
	                return (bool)IsAoePointer;
                }
            }



            public int[] WeaponTypeLimit
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("WeaponTypeLimit out of index, rowNum={0}", _rowNum);
	                }
	                // Column 23 is an int vector converted once to int[]. The cached array itself
	                // is returned, not a copy, so writing into it changes what later reads of this
	                // row return.
	                if(WeaponTypeLimitPointer == null) WeaponTypeLimitPointer =  ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector( RowDataPtr,23)));
	                return WeaponTypeLimitPointer;
                }
            }
            


            public int[] EffectIDs
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("EffectIDs out of index, rowNum={0}", _rowNum);
	                }
	                // Column 24, int vector to int[], with the same shared-array caching as
	                // WeaponTypeLimit.
	                if(EffectIDsPointer == null) EffectIDsPointer =  ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector( RowDataPtr,24)));
	                return EffectIDsPointer;
                }
            }
            


            public bool IsDisableCD
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsDisableCD out of index, rowNum={0}", _rowNum);
	                }
	                // Column 25, bool.
	                if(IsDisableCDPointer == null)  IsDisableCDPointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 25);
	                return (bool)IsDisableCDPointer;
                }
            }
            


            public int[] EffectExIDs
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("EffectExIDs out of index, rowNum={0}", _rowNum);
	                }
	                // Column 26, int vector to cached int[].
	                if(EffectExIDsPointer == null) EffectExIDsPointer =  ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector( RowDataPtr,26)));
	                return EffectExIDsPointer;
                }
            }
            

            public MSeq<int> SkillPanelPos
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillPanelPos out of index, rowNum={0}", _rowNum);
	                }
	                // Column 27 holds a single int sequence, converted once via IntSequence into
	                // an MSeq. The same MSeq object is returned afterwards.
	                if(SkillPanelPosPointer == null) SkillPanelPosPointer =  ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence( RowDataPtr,27)));
	                return SkillPanelPosPointer;
                }
            }

            
            public MSeqList<int> SpePreSkillRequired
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SpePreSkillRequired out of index, rowNum={0}", _rowNum);
	                }
	                // Column 28 has the same list-of-sequences shape as PreSkillRequired in column
	                // 11, and its MSeqList is cached and shared the same way.
	                if(SpePreSkillRequiredPointer == null) SpePreSkillRequiredPointer =  ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector( RowDataPtr,28)));
	                return SpePreSkillRequiredPointer;
                }
            }
            


            public int SkillTypeIcon
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillTypeIcon out of index, rowNum={0}", _rowNum);
	                }
	                // Column 29, int.
	                if(SkillTypeIconPointer == null)  SkillTypeIconPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 29);
	                return (int)SkillTypeIconPointer;
                }
            }



            public bool LinkAutoAtack
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("LinkAutoAtack out of index, rowNum={0}", _rowNum);
	                }
	                // Column 30, bool.
	                if(LinkAutoAtackPointer == null)  LinkAutoAtackPointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 30);
	                return (bool)LinkAutoAtackPointer;
                }
            }



            public bool IsChangeColor
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsChangeColor out of index, rowNum={0}", _rowNum);
	                }
	                // Column 31, bool.
	                if(IsChangeColorPointer == null)  IsChangeColorPointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 31);
	                return (bool)IsChangeColorPointer;
                }
            }



            public string ChangeColor
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("ChangeColor out of index, rowNum={0}", _rowNum);
	                }
	                // Column 32 is read as a plain string, not through the string pool.
	                if(ChangeColorPointer == null)  ChangeColorPointer = ROGameLibs.RowDataProxy.GetValueString( RowDataPtr, 32);
	                return ChangeColorPointer;
                }
            }
            


            public int[] InteruptSkill
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("InteruptSkill out of index, rowNum={0}", _rowNum);
	                }
	                // Column 33, int vector to cached int[].
	                if(InteruptSkillPointer == null) InteruptSkillPointer =  ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector( RowDataPtr,33)));
	                return InteruptSkillPointer;
                }
            }
            


            public int PushInterupt
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("PushInterupt out of index, rowNum={0}", _rowNum);
	                }
	                // Column 34, int.
	                if(PushInteruptPointer == null)  PushInteruptPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 34);
	                return (int)PushInteruptPointer;
                }
            }



            public string SkillDesc
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillDesc out of index, rowNum={0}", _rowNum);
	                }
	                 if(SkillDescPointer == null) 
	                 {
		                 // Column 35 is a string-pool reference resolved through
		                 // StringPoolManager, like Name.
		                 uint ptr = ROGameLibs.RowDataProxy.GetValueUInt( RowDataPtr, 35);
		                 // Only the resolved text is kept, and the uint reference is discarded
		                 // after the lookup.
		                 SkillDescPointer = MSingleton<StringPoolManager>.singleton.GetString(ptr);
	                 }
	                return SkillDescPointer;
                }
            }



            public string SkillDataPath
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillDataPath out of index, rowNum={0}", _rowNum);
	                }
	                // Column 36, read directly as a string.
	                if(SkillDataPathPointer == null)  SkillDataPathPointer = ROGameLibs.RowDataProxy.GetValueString( RowDataPtr, 36);
	                return SkillDataPathPointer;
                }
            }



            public bool IsAffectedASPDExtra
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsAffectedASPDExtra out of index, rowNum={0}", _rowNum);
	                }
	                // Column 37, bool.
	                if(IsAffectedASPDExtraPointer == null)  IsAffectedASPDExtraPointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 37);
	                return (bool)IsAffectedASPDExtraPointer;
                }
            }



            public string SimpleSkillDesc
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SimpleSkillDesc out of index, rowNum={0}", _rowNum);
	                }
	                 if(SimpleSkillDescPointer == null) 
	                 {
		                 // Column 38 is another string-pool reference. It is resolved once and
		                 // then cached like SkillDesc.
		                 uint ptr = ROGameLibs.RowDataProxy.GetValueUInt( RowDataPtr, 38);
		                 SimpleSkillDescPointer = MSingleton<StringPoolManager>.singleton.GetString(ptr);
	                 }
	                return SimpleSkillDescPointer;
                }
            }
            


            public int[] SecondWeaponTypeLimit
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SecondWeaponTypeLimit out of index, rowNum={0}", _rowNum);
	                }
	                // Column 39, int vector, converted and cached in the same way as
	                // WeaponTypeLimit in column 23.
	                if(SecondWeaponTypeLimitPointer == null) SecondWeaponTypeLimitPointer =  ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector( RowDataPtr,39)));
	                return SecondWeaponTypeLimitPointer;
                }
            }
            


            public bool IsRangeWeaponAttrImpact
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsRangeWeaponAttrImpact out of index, rowNum={0}", _rowNum);
	                }
	                // Column 40, bool.
	                if(IsRangeWeaponAttrImpactPointer == null)  IsRangeWeaponAttrImpactPointer = ROGameLibs.RowDataProxy.GetValueBool( RowDataPtr, 40);
	                return (bool)IsRangeWeaponAttrImpactPointer;
                }
            }
            


            public int[] LimitScene
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("LimitScene out of index, rowNum={0}", _rowNum);
	                }
	                // Column 41, int vector to cached int[].
	                if(LimitScenePointer == null) LimitScenePointer =  ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector( RowDataPtr,41)));
	                return LimitScenePointer;
                }
            }
            


            public int[] LimitSceneType
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("LimitSceneType out of index, rowNum={0}", _rowNum);
	                }
	                // Column 42, int vector to cached int[].
	                if(LimitSceneTypePointer == null) LimitSceneTypePointer =  ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector( RowDataPtr,42)));
	                return LimitSceneTypePointer;
                }
            }
            


            public int AutoBattlePRI
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("AutoBattlePRI out of index, rowNum={0}", _rowNum);
	                }
	                // Column 43, int.
	                if(AutoBattlePRIPointer == null)  AutoBattlePRIPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 43);
	                return (int)AutoBattlePRIPointer;
                }
            }
            


            public int[] SkillElementEnergy
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillElementEnergy out of index, rowNum={0}", _rowNum);
	                }
	                // Column 44, int vector to cached int[].
	                if(SkillElementEnergyPointer == null) SkillElementEnergyPointer =  ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector( RowDataPtr,44)));
	                return SkillElementEnergyPointer;
                }
            }
            

            public MSeq<int> IsUseArrow
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("IsUseArrow out of index, rowNum={0}", _rowNum);
	                }
	                // Column 45 is a single int sequence turned into an MSeq, like SkillPanelPos,
	                // even though the property returns a sequence rather than a bool.
	                if(IsUseArrowPointer == null) IsUseArrowPointer =  ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence( RowDataPtr,45)));
	                return IsUseArrowPointer;
                }
            }
            


            public float ASPDPercent
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("ASPDPercent out of index, rowNum={0}", _rowNum);
	                }
	                // Column 46 is the only float column. It is read with GetValueFloat and cached
	                // in a nullable float.
	                if(ASPDPercentPointer == null)  ASPDPercentPointer = ROGameLibs.RowDataProxy.GetValueFloat( RowDataPtr, 46);
	                return (float)ASPDPercentPointer;
                }
            }



            public string EnergyTips
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("EnergyTips out of index, rowNum={0}", _rowNum);
	                }
	                // Column 47, read directly as a string.
	                if(EnergyTipsPointer == null)  EnergyTipsPointer = ROGameLibs.RowDataProxy.GetValueString( RowDataPtr, 47);
	                return EnergyTipsPointer;
                }
            }



            public string SkillDescAdd
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillDescAdd out of index, rowNum={0}", _rowNum);
	                }
	                 if(SkillDescAddPointer == null) 
	                 {
		                 // Column 48 is the last string-pool reference column, resolved once like
		                 // SkillDesc and SimpleSkillDesc.
		                 uint ptr = ROGameLibs.RowDataProxy.GetValueUInt( RowDataPtr, 48);
		                 SkillDescAddPointer = MSingleton<StringPoolManager>.singleton.GetString(ptr);
	                 }
	                return SkillDescAddPointer;
                }
            }



            public string AITreeName
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("AITreeName out of index, rowNum={0}", _rowNum);
	                }
	                // Column 49, read directly as a string.
	                if(AITreeNamePointer == null)  AITreeNamePointer = ROGameLibs.RowDataProxy.GetValueString( RowDataPtr, 49);
	                return AITreeNamePointer;
                }
            }



            public int SkillUuid
            {
                get
                {
                    if (SkillTable.singleton.Size <= _rowNum)
	                {
		                MSingleton<MDebug>.singleton.AddErrorLogF("SkillUuid out of index, rowNum={0}", _rowNum);
	                }
	                // Column 50 is the highest column index read by this class. It is an int,
	                // cached after the first read like Id.
	                if(SkillUuidPointer == null)  SkillUuidPointer = ROGameLibs.RowDataProxy.GetValueInt( RowDataPtr, 50);
	                return (int)SkillUuidPointer;
                }
            }
            
        }
    }
}
