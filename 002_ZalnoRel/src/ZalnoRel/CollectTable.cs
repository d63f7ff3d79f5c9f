/*
 * Exposes the native CollectTable data as C# row objects that are built only when first asked for.
 * The singleton's indexers and GetById hand out RowData instances kept in _rows, an array that
 * InitRows allocates with Size slots on the first indexed access. Before that allocation, the
 * table file is read when the game is not in running mode and the table is not yet loaded. Each
 * RowData takes a native row handle when it is constructed and reads a column only the first time
 * its property is accessed, keeping the converted value for later reads. OnClear drops the row
 * cache, so the next access rebuilds it.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Wraps one native table through IMCppTable. Size, IsLoaded, tableDataPtr and base.OnClear
    /// come from that base type and are used here as given.
    /// </summary>
    public class CollectTable : IMCppTable
    {
        /// <summary>
        /// Shared instance set once by the static initializer of _singleton. Every RowData property
        /// checks its row number against this instance's Size.
        /// </summary>
        public static CollectTable singleton
        {
            get
            {
                return _singleton;
            }
            
        }
        
        /// <summary>
        /// Allocates the row cache on demand. The early return keeps an existing cache, so rows
        /// that were already built are not replaced when this runs again.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            // The file is read only when both conditions hold: the game is not in running mode,
            // and the table reports that it is not loaded. In running mode this step is skipped,
            // and Size is used as it stands.
            if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode
                && 
                !IsLoaded)
            {
                // Loading has to happen before Size is read below, because the length of the cache
                // array is taken from the table's size at that point.
                MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            // With Size 0 the array is empty, and the uint indexer rejects every index before it
            // touches the array.
            uint rowSize = this.Size;
            _rows = new RowData[rowSize];

        }
        
        // idx from 0~(Size-1)
        public RowData this[int idx]
        {
            get
            {
                // A negative int cannot go to the uint overload without wrapping to a large value,
                // so it is logged and answered with null here. For example, idx -1 logs the file
                // name and the index, then returns null.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                
                // Non-negative values convert to uint unchanged, so the upper bound against Size
                // is checked in one place only, the uint overload.
                return this[(uint)idx];
            }
        }

        // idx from 0~(Size-1)
        public RowData this[uint idx]
        {
            get
            {
                // Valid indexes run from 0 to Size-1. With Size 10, idx 9 is accepted, while idx
                // 10 logs the file name, the index and the size and returns null instead of
                // throwing.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                    return null;
                }

                // The cache is built here, after the bounds check, so an index that is rejected
                // never causes a file read or an allocation.
                if (_rows == null)
                {
                    InitRows();
                }

                // Each slot stays null until it is first requested, so only rows that are actually
                // read get a RowData object and a native row handle.
                if (_rows[(int)idx]
 == null)
                {
                    // Creates the wrapper once per row. Later calls with the same index return the
                    // same object, so its cached column values are shared by every caller that
                    // reads that row.
                    _rows[(int)idx] = new RowData(idx, tableDataPtr);
                }
                
                return _rows[(int)idx]
;
            }
        }
        /// <summary>
        /// Name passed to the table loader in InitRows and printed at the start of the indexer
        /// error logs.
        /// </summary>
        public override string FileName
        {
            get
            {
                return @"CollectTable";
            }
        }

        /// <summary>
        /// Drops the row cache before the base clear runs, so the next indexed access calls
        /// InitRows again and builds fresh RowData objects. RowData instances that callers already
        /// hold are not touched and keep their row handle and cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();           
        }

        /// <summary>
        /// Looks up a row by its key rather than by its position. Example: if key 1001 is stored at
        /// row 5, the native lookup returns 5 and the result is this[5]. A key that is not present
        /// gives a negative id and null.
        /// </summary>
        public RowData GetById(int key)
        {
            // An empty table returns null at once, without calling the native lookup.
            if (Size == 0)
            {
                return null;
            }

            // The native lookup maps the int key to a zero-based row number. The next line treats
            // negative values as no match.
            int id = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            // Non-negative ids go through the int indexer, so they also get its Size check and its
            // row caching.
            return  id < 0 ? null : this[id];
        }

        /// <summary>
        /// Row cache indexed by row number. It is null until InitRows runs, and null again after
        /// OnClear.
        /// </summary>
        CollectTable.RowData[] _rows = null;
        
        
#region Rows
        /// <summary>
        /// One table row. Every property follows the same pattern: log if the row number is at or
        /// beyond the table size, read its column from the native row on first use, store the
        /// result in a nullable field, and return the stored value on later calls. Column numbers
        /// run from 0 to 47 in the same order as the properties, so each index must match the table
        /// layout.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle fetched once in the constructor and used by every column read.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
            /// <summary>
            /// Zero-based row position. It is used only for the out-of-range checks and their log
            /// messages.
            /// </summary>
            private uint _rowNum = 0;
            
            /// <summary>
            /// Per-column caches. Both the nullable value types and the reference types use null to
            /// mean the column has not been read yet. A column is therefore read at most once per
            /// row, unless the converted value itself comes back null.
            /// </summary>
            int? IdPointer;
            string CollectNamePointer;
            int? TypePointer;
            int? DefaultEquipIDPointer;
            int? PresentIDPointer;
            int? SexPointer;
            float? CanCollectAreaPointer;
            MSeq<int> TaskLimitPointer;
            MSeqList<int> LivingSkillLimitPointer;
            MSeqList<int> ItemLimitPointer;
            MSeq<int> VitalityLimitPointer;
            bool? IsInitializePointer;
            float? CollectTimePointer;
            string CollectReminderTxtPointer;
            string CollectingReminderTxtPointer;
            int? CollectingActionPointer;
            string CollectingIconPointer;
            int? CameraIdPointer;
            int[] PitchonTypePointer;
            int? AwardIdPointer;
            int? AwardId2Pointer;
            int? CollectNumPointer;
            int? CollectCdPointer;
            int? PlayerCdPointer;
            MSeq<int> CreateBuffPointer;
            int? MiniMapIconPointer;
            bool? AlwaysShowOnMapPointer;
            int? CanCollectFxPointer;
            float? CanCollectFxHightPercentPointer;
            int? CollectFxPointer;
            float? CollectFxHightPercentPointer;
            int? EndCollectFxPointer;
            float? EndCollectFxHightPercentPointer;
            string LuaScriptPointer;
            float? ScalePointer;
            int? RoleEffectPointer;
            string RoleEffectBonePointer;
            int? CollectionResidentFxPointer;
            float? CollectionResidentFxHightPercentPointer;
            bool? CanShowNamePointer;
            int? CollectPresentPointer;
            int[] IndividualCapPointer;
            string ParamPointer;
            int? CollectionTypePointer;
            bool? IsTriggerTimingPointer;
            bool? NoInterruptPointer;
            int? BeAttackedBreakPointer;
            MSeq<float> CollectDestinationPointer;


            /// <summary>
            /// Only the row handle is fetched here; no column is read until its property is first
            /// accessed.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Column 0, read as an int.
            /// </summary>
            public int Id
            {
	            get {
		            // Size is taken from the shared singleton, not from whichever table created
		            // this row. The check only logs: the read below still goes ahead with the
		            // stored handle.
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (IdPointer == null)
	                {
                            
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
	                }
                    
	                // The cast unwraps the nullable cache. It is non-null here because the branch
	                // above fills it whenever it was empty.
	                return (int)IdPointer
;
	            }
            }

            /// <summary>
            /// Column 1 holds a uint string-pool id rather than text. The text comes from
            /// StringPoolManager.
            /// </summary>
            public string CollectName
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectName out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectNamePointer == null)
	                {
                        uint _valueUInt = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1u);
						// If the pool returns null, the cache stays empty, and the next access
						// repeats both the column read and the pool lookup.
						CollectNamePointer = MSingleton<StringPoolManager>.singleton.GetString(_valueUInt);
	                }
                    
	                return CollectNamePointer
;
	            }
            }

            /// <summary>
            /// Column 2, int. After the first access the cached value is returned without asking
            /// the native row again.
            /// </summary>
            public int Type
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (TypePointer == null)
	                {
                            
                        TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
	                }
                    
	                return (int)TypePointer
;
	            }
            }

            /// <summary>
            /// Column 3, int.
            /// </summary>
            public int DefaultEquipID
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("DefaultEquipID out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (DefaultEquipIDPointer == null)
	                {
                            
                        DefaultEquipIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3u);
	                }
                    
	                return (int)DefaultEquipIDPointer
;
	            }
            }

            /// <summary>
            /// Column 4, int.
            /// </summary>
            public int PresentID
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("PresentID out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (PresentIDPointer == null)
	                {
                            
                        PresentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4u);
	                }
                    
	                return (int)PresentIDPointer
;
	            }
            }

            /// <summary>
            /// Column 5, int.
            /// </summary>
            public int Sex
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("Sex out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (SexPointer == null)
	                {
                            
                        SexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5u);
	                }
                    
	                return (int)SexPointer
;
	            }
            }

            /// <summary>
            /// Column 6, read with the float accessor and cached as a nullable float.
            /// </summary>
            public float CanCollectArea
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CanCollectArea out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CanCollectAreaPointer == null)
	                {
                            
                        CanCollectAreaPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 6u);
	                }
                    
	                return (float)CanCollectAreaPointer
;
	            }
            }

            /// <summary>
            /// Column 7 is an int sequence. It is converted to an MSeq once, and later calls return
            /// that same MSeq instance.
            /// </summary>
            public MSeq<int> TaskLimit
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("TaskLimit out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (TaskLimitPointer == null)
	                {
						// The raw value from GetValueIntSequence is wrapped in an IntSequence
						// before conversion. The wrapper is a local, and only the converted MSeq
						// is kept.
						var _valueIntSequence	= new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 7u));   
						TaskLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(_valueIntSequence);
	                }
                    
	                return TaskLimitPointer
;
	            }
            }

            /// <summary>
            /// Column 8 is a vector of int sequences. It is wrapped in IntSequenceVector and
            /// converted to an MSeqList of int on first use.
            /// </summary>
            public MSeqList<int> LivingSkillLimit
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("LivingSkillLimit out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (LivingSkillLimitPointer == null)
	                {
						var _valueIntSequenceVector	= new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 8u));   
						LivingSkillLimitPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(_valueIntSequenceVector);
	                }
                    
	                return LivingSkillLimitPointer
;
	            }
            }

            /// <summary>
            /// Column 9, using the same sequence-vector conversion as LivingSkillLimit. It is
            /// cached in its own field, so the two lists are separate objects.
            /// </summary>
            public MSeqList<int> ItemLimit
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("ItemLimit out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (ItemLimitPointer == null)
	                {
						var _valueIntSequenceVector	= new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 9u));   
						ItemLimitPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(_valueIntSequenceVector);
	                }
                    
	                return ItemLimitPointer
;
	            }
            }

            /// <summary>
            /// Column 10, a single int sequence converted to an MSeq.
            /// </summary>
            public MSeq<int> VitalityLimit
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("VitalityLimit out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (VitalityLimitPointer == null)
	                {
						var _valueIntSequence	= new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 10u));   
						VitalityLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(_valueIntSequence);
	                }
                    
	                return VitalityLimitPointer
;
	            }
            }

            /// <summary>
            /// Column 11, read with the bool accessor. The nullable bool cache distinguishes not
            /// read from false.
            /// </summary>
            public bool IsInitialize
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("IsInitialize out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (IsInitializePointer == null)
	                {
                            
                        IsInitializePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 11u);
	                }
                    
	                return (bool)IsInitializePointer
;
	            }
            }

            /// <summary>
            /// Column 12, float.
            /// </summary>
            public float CollectTime
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectTime out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectTimePointer == null)
	                {
                            
                        CollectTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 12u);
	                }
                    
	                return (float)CollectTimePointer
;
	            }
            }

            /// <summary>
            /// Column 13 is a string-pool id resolved through StringPoolManager, as CollectName is.
            /// </summary>
            public string CollectReminderTxt
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectReminderTxt out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectReminderTxtPointer == null)
	                {
                        uint _valueUInt = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 13u);
						CollectReminderTxtPointer = MSingleton<StringPoolManager>.singleton.GetString(_valueUInt);
	                }
                    
	                return CollectReminderTxtPointer
;
	            }
            }

            /// <summary>
            /// Column 14 is also a pooled string id, unlike CollectingIcon below, which is read
            /// directly as text.
            /// </summary>
            public string CollectingReminderTxt
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectingReminderTxt out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectingReminderTxtPointer == null)
	                {
                        uint _valueUInt = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 14u);
						CollectingReminderTxtPointer = MSingleton<StringPoolManager>.singleton.GetString(_valueUInt);
	                }
                    
	                return CollectingReminderTxtPointer
;
	            }
            }

            /// <summary>
            /// Column 15, int.
            /// </summary>
            public int CollectingAction
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectingAction out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectingActionPointer == null)
	                {
                            
                        CollectingActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15u);
	                }
                    
	                return (int)CollectingActionPointer
;
	            }
            }

            /// <summary>
            /// Column 16 is read directly as text with GetValueString, not through the string pool.
            /// </summary>
            public string CollectingIcon
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectingIcon out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectingIconPointer == null)
	                {
                            
                        CollectingIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 16u);
	                }
                    
	                return CollectingIconPointer
;
	            }
            }

            /// <summary>
            /// Column 17, int.
            /// </summary>
            public int CameraId
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CameraId out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CameraIdPointer == null)
	                {
                            
                        CameraIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17u);
	                }
                    
	                return (int)CameraIdPointer
;
	            }
            }

            /// <summary>
            /// Column 18 is an int vector. It is wrapped in IntVector and turned into a plain int
            /// array once, and the same array is returned on every later call.
            /// </summary>
            public int[] PitchonType
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("PitchonType out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (PitchonTypePointer == null)
	                {
						var _valueIntVector	= new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 18u));   
						PitchonTypePointer = ROGameLibs.Ptr2Value.VectorToArray(_valueIntVector);
	                }
                    
	                return PitchonTypePointer
;
	            }
            }

            /// <summary>
            /// Column 19, int.
            /// </summary>
            public int AwardId
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("AwardId out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (AwardIdPointer == null)
	                {
                            
                        AwardIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 19u);
	                }
                    
	                return (int)AwardIdPointer
;
	            }
            }

            /// <summary>
            /// Column 20, int. It is a separate column from AwardId, which reads column 19.
            /// </summary>
            public int AwardId2
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("AwardId2 out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (AwardId2Pointer == null)
	                {
                            
                        AwardId2Pointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 20u);
	                }
                    
	                return (int)AwardId2Pointer
;
	            }
            }

            /// <summary>
            /// Column 21, int.
            /// </summary>
            public int CollectNum
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectNum out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectNumPointer == null)
	                {
                            
                        CollectNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 21u);
	                }
                    
	                return (int)CollectNumPointer
;
	            }
            }

            /// <summary>
            /// Column 22, int.
            /// </summary>
            public int CollectCd
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectCd out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectCdPointer == null)
	                {
                            
                        CollectCdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 22u);
	                }
                    
	                return (int)CollectCdPointer
;
	            }
            }

            /// <summary>
            /// Column 23, int. It is read independently of CollectCd at column 22.
            /// </summary>
            public int PlayerCd
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("PlayerCd out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (PlayerCdPointer == null)
	                {
                            
                        PlayerCdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 23u);
	                }
                    
	                return (int)PlayerCdPointer
;
	            }
            }

            /// <summary>
            /// Column 24, an int sequence converted to an MSeq on first access.
            /// </summary>
            public MSeq<int> CreateBuff
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CreateBuff out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CreateBuffPointer == null)
	                {
						var _valueIntSequence	= new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 24u));   
						CreateBuffPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(_valueIntSequence);
	                }
                    
	                return CreateBuffPointer
;
	            }
            }

            /// <summary>
            /// Column 25, int.
            /// </summary>
            public int MiniMapIcon
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("MiniMapIcon out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (MiniMapIconPointer == null)
	                {
                            
                        MiniMapIconPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 25u);
	                }
                    
	                return (int)MiniMapIconPointer
;
	            }
            }

            /// <summary>
            /// Column 26, bool.
            /// </summary>
            public bool AlwaysShowOnMap
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("AlwaysShowOnMap out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (AlwaysShowOnMapPointer == null)
	                {
                            
                        AlwaysShowOnMapPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 26u);
	                }
                    
	                return (bool)AlwaysShowOnMapPointer
;
	            }
            }

            /// <summary>
            /// Column 27, int.
            /// </summary>
            public int CanCollectFx
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CanCollectFx out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CanCollectFxPointer == null)
	                {
                            
                        CanCollectFxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 27u);
	                }
                    
	                return (int)CanCollectFxPointer
;
	            }
            }

            /// <summary>
            /// Column 28, float, cached separately from the int in column 27.
            /// </summary>
            public float CanCollectFxHightPercent
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CanCollectFxHightPercent out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CanCollectFxHightPercentPointer == null)
	                {
                            
                        CanCollectFxHightPercentPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 28u);
	                }
                    
	                return (float)CanCollectFxHightPercentPointer
;
	            }
            }

            /// <summary>
            /// Column 29, int.
            /// </summary>
            public int CollectFx
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectFx out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectFxPointer == null)
	                {
                            
                        CollectFxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 29u);
	                }
                    
	                return (int)CollectFxPointer
;
	            }
            }

            /// <summary>
            /// Column 30, float.
            /// </summary>
            public float CollectFxHightPercent
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectFxHightPercent out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectFxHightPercentPointer == null)
	                {
                            
                        CollectFxHightPercentPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 30u);
	                }
                    
	                return (float)CollectFxHightPercentPointer
;
	            }
            }

            /// <summary>
            /// Column 31, int.
            /// </summary>
            public int EndCollectFx
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("EndCollectFx out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (EndCollectFxPointer == null)
	                {
                            
                        EndCollectFxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 31u);
	                }
                    
	                return (int)EndCollectFxPointer
;
	            }
            }

            /// <summary>
            /// Column 32, float.
            /// </summary>
            public float EndCollectFxHightPercent
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("EndCollectFxHightPercent out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (EndCollectFxHightPercentPointer == null)
	                {
                            
                        EndCollectFxHightPercentPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 32u);
	                }
                    
	                return (float)EndCollectFxHightPercentPointer
;
	            }
            }

            /// <summary>
            /// Column 33, read directly as text with GetValueString.
            /// </summary>
            public string LuaScript
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("LuaScript out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (LuaScriptPointer == null)
	                {
                            
                        LuaScriptPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 33u);
	                }
                    
	                return LuaScriptPointer
;
	            }
            }

            /// <summary>
            /// Column 34, float.
            /// </summary>
            public float Scale
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("Scale out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (ScalePointer == null)
	                {
                            
                        ScalePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 34u);
	                }
                    
	                return (float)ScalePointer
;
	            }
            }

            /// <summary>
            /// Column 35, int.
            /// </summary>
            public int RoleEffect
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("RoleEffect out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (RoleEffectPointer == null)
	                {
                            
                        RoleEffectPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 35u);
	                }
                    
	                return (int)RoleEffectPointer
;
	            }
            }

            /// <summary>
            /// Column 36, read directly as text with GetValueString.
            /// </summary>
            public string RoleEffectBone
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("RoleEffectBone out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (RoleEffectBonePointer == null)
	                {
                            
                        RoleEffectBonePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 36u);
	                }
                    
	                return RoleEffectBonePointer
;
	            }
            }

            /// <summary>
            /// Column 37, int.
            /// </summary>
            public int CollectionResidentFx
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectionResidentFx out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectionResidentFxPointer == null)
	                {
                            
                        CollectionResidentFxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 37u);
	                }
                    
	                return (int)CollectionResidentFxPointer
;
	            }
            }

            /// <summary>
            /// Column 38, float.
            /// </summary>
            public float CollectionResidentFxHightPercent
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectionResidentFxHightPercent out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectionResidentFxHightPercentPointer == null)
	                {
                            
                        CollectionResidentFxHightPercentPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 38u);
	                }
                    
	                return (float)CollectionResidentFxHightPercentPointer
;
	            }
            }

            /// <summary>
            /// Column 39, bool.
            /// </summary>
            public bool CanShowName
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CanShowName out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CanShowNamePointer == null)
	                {
                            
                        CanShowNamePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 39u);
	                }
                    
	                return (bool)CanShowNamePointer
;
	            }
            }

            /// <summary>
            /// Column 40, int.
            /// </summary>
            public int CollectPresent
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectPresent out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectPresentPointer == null)
	                {
                            
                        CollectPresentPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 40u);
	                }
                    
	                return (int)CollectPresentPointer
;
	            }
            }

            /// <summary>
            /// Column 41, an int vector turned into an int array once, as PitchonType is.
            /// </summary>
            public int[] IndividualCap
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("IndividualCap out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (IndividualCapPointer == null)
	                {
						var _valueIntVector	= new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 41u));   
						IndividualCapPointer = ROGameLibs.Ptr2Value.VectorToArray(_valueIntVector);
	                }
                    
	                return IndividualCapPointer
;
	            }
            }

            /// <summary>
            /// Column 42, read directly as text. The string is returned as stored; no parsing is
            /// done here.
            /// </summary>
            public string Param
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("Param out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (ParamPointer == null)
	                {
                            
                        ParamPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 42u);
	                }
                    
	                return ParamPointer
;
	            }
            }

            /// <summary>
            /// Column 43, int.
            /// </summary>
            public int CollectionType
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectionType out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectionTypePointer == null)
	                {
                            
                        CollectionTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 43u);
	                }
                    
	                return (int)CollectionTypePointer
;
	            }
            }

            /// <summary>
            /// Column 44, bool.
            /// </summary>
            public bool IsTriggerTiming
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("IsTriggerTiming out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (IsTriggerTimingPointer == null)
	                {
                            
                        IsTriggerTimingPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 44u);
	                }
                    
	                return (bool)IsTriggerTimingPointer
;
	            }
            }

            /// <summary>
            /// Column 45, bool.
            /// </summary>
            public bool NoInterrupt
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("NoInterrupt out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (NoInterruptPointer == null)
	                {
                            
                        NoInterruptPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 45u);
	                }
                    
	                return (bool)NoInterruptPointer
;
	            }
            }

            /// <summary>
            /// Column 46, int, despite the name, which reads like a flag.
            /// </summary>
            public int BeAttackedBreak
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("BeAttackedBreak out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (BeAttackedBreakPointer == null)
	                {
                            
                        BeAttackedBreakPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 46u);
	                }
                    
	                return (int)BeAttackedBreakPointer
;
	            }
            }

            /// <summary>
            /// Column 47, the last one. It is a float sequence, wrapped in FloatSequence and
            /// converted to an MSeq of float, and it uses the same caching as the int sequences.
            /// </summary>
            public MSeq<float> CollectDestination
            {
	            get {
		            if (CollectTable.singleton.Size <= _rowNum)
		            {
			            MSingleton<MDebug>.singleton.AddErrorLogF("CollectDestination out of index, rowNum={0}", _rowNum);
		            }
	                
		            if (CollectDestinationPointer == null)
	                {
						var _valueFloatSequence	= new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 47u));   
						CollectDestinationPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(_valueFloatSequence);
	                }
                    
	                return CollectDestinationPointer
;
	            }
            }

        }
        #endregion

        /// <summary>
        /// Created during static initialization, so the singleton property returns this one
        /// instance from its first use.
        /// </summary>
        static readonly CollectTable _singleton = new CollectTable();
    }
}
