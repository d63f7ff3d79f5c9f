/*
 * Gives cached, typed access to the rows of the table named by FileName through one shared
 * instance. GetByEffectId turns an int effect id into a row position with TableDataProxy and then
 * goes through the position indexers. Those indexers validate the position, allocate _rows on
 * first use and build each RowData once. RowData wraps one row and exposes sixteen columns, each
 * read on first access and cached in its own field, including float, uint and int vectors copied
 * into managed arrays.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BuffEffectTableEditor : IMCppEditorTable
    {

        private static readonly BuffEffectTableEditor _singleton = new BuffEffectTableEditor();

        public static BuffEffectTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Row cache indexed by position; its length equals Size at the time InitRows ran.
        /// </summary>
        private RowData[] _rows;
		
        private void InitRows()
        {
            // Returns early so an existing cache, with rows already built, is never replaced.
            if (_rows != null )
            return;
            uint size = Size;
            _rows = new RowData[size];
        }
		
        public RowData this[int idx]
        {
            get
            {
                // Example: this[-1] logs "BuffEffectTable get idx[-1] < 0" and returns null, so
                // callers must handle a null row.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                    return null;
                }
                return this[(uint)idx];
            }

        }
		
        public RowData this[uint idx]
        {
            get
            {
                // Shared by both indexers: every position at or above Size, and every position of
                // an empty table, yields null after logging.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
					InitRows();
					
                var result = _rows[idx];
                if (result == null)
                {
                    // Built on first request only; repeated lookups of one effect return the same
                    // RowData and its cached values.
                    result = new RowData(idx, tableDataPtr);
                    _rows[idx] = result;
                }
                return result;
            }
        
        }

        public override string FileName
        {
            get
            {
                return "BuffEffectTable";
            }
        }

        public override void OnClear()
        {
            // Rows are forgotten before the base clear so that later lookups rebuild them from the
            // table data loaded then.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByEffectId(int key)
        {
            // No lookup is attempted on an empty table.
            if (Size == 0)
            return null;

			// The lookup is by int key; a negative row is treated as not found and gives null.
			int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }

        public class RowData
        {

            /// <summary>
            /// The getters read these columns: 0 EffectId, 1 IntervalTime, 2 BuffRange, 3
            /// BuffRangeCount, 4 TriggerTiming, 5 TriggerCondition, 6 EffectType, 7 EffectParam, 8
            /// TargetType, 9 Fx, 10 TriggerAudio, 11 AttrListener, 12 TriggerCd, 13
            /// NeedOnTriggerSync, 14 TriggerCdGroupType, 15 TriggerGroupCd.
            /// </summary>
            System.Nullable<int> EffectIdPointer;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Keeps only the row handle; no column is read until a getter asks for it.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int EffectId
            {
                get
                {
                    if(EffectIdPointer == null)
					{
						EffectIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,0);
					}
                    return EffectIdPointer.Value;
                }

            }

            System.Nullable<float> IntervalTimePointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public float IntervalTime
            {
                get
                {
                    if(IntervalTimePointer == null)
					{
						IntervalTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr,1);
					}
                    return IntervalTimePointer.Value;
                }

            }

            float[] BuffRangePointer;

            public float[] BuffRange
            {
                get
                {
                    if(BuffRangePointer == null)
					{
						// The float vector from column 2 is converted to a managed array on first
						// access, and that same array is returned afterwards. Any change a caller
						// makes to it is therefore seen by later callers.
						BuffRangePointer = ROGameLibs.Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr,2)));
					}
                    return BuffRangePointer;
                }

            }

            System.Nullable<int> BuffRangeCountPointer;

            public int BuffRangeCount
            {
                get
                {
                    if(BuffRangeCountPointer == null)
					{
						// Column 3 holds a count read separately from BuffRange's length; the two
						// are not checked against each other here.
						BuffRangeCountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,3);
					}
                    return BuffRangeCountPointer.Value;
                }

            }

            uint[] TriggerTimingPointer;

            public uint[] TriggerTiming
            {
                get
                {
                    if(TriggerTimingPointer == null)
					{
						TriggerTimingPointer = ROGameLibs.Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr,4)));
					}
                    return TriggerTimingPointer;
                }

            }

            string TriggerConditionPointer;

            public string TriggerCondition
            {
                get
                {
                    if(TriggerConditionPointer == null)
					{
						TriggerConditionPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,5);
					}
                    return TriggerConditionPointer;
                }

            }

            System.Nullable<int> EffectTypePointer;

            public int EffectType
            {
                get
                {
                    if(EffectTypePointer == null)
					{
						EffectTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,6);
					}
                    return EffectTypePointer.Value;
                }

            }

            string EffectParamPointer;

            public string EffectParam
            {
                get
                {
                    if(EffectParamPointer == null)
					{
						EffectParamPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,7);
					}
                    return EffectParamPointer;
                }

            }

            System.Nullable<int> TargetTypePointer;

            public int TargetType
            {
                get
                {
                    if(TargetTypePointer == null)
					{
						TargetTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,8);
					}
                    return TargetTypePointer.Value;
                }

            }

            System.Nullable<int> TriggerAudioPointer;

            public int TriggerAudio
            {
                get
                {
                    if(TriggerAudioPointer == null)
					{
						// Column order is not declaration order: TriggerAudio reads column 10,
						// while Fx, declared later, reads column 9. Match getters to columns by
						// index.
						TriggerAudioPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr,10);
					}
                    return TriggerAudioPointer.Value;
                }

            }

            int[] AttrListenerPointer;

            public int[] AttrListener
            {
                get
                {
                    if(AttrListenerPointer == null)
					{
						AttrListenerPointer = ROGameLibs.Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr,11)));
					}
                    return AttrListenerPointer;
                }

            }

            System.Nullable<float> TriggerCdPointer;

            public float TriggerCd
            {
                get
                {
                    if(TriggerCdPointer == null)
					{
						// Nullable caches let zero and false values count as already read, so each
						// of these value columns is fetched at most once.
						TriggerCdPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr,12);
					}
                    return TriggerCdPointer.Value;
                }

            }

            System.Nullable<bool> NeedOnTriggerSyncPointer;

            public bool NeedOnTriggerSync
            {
                get
                {
                    if(NeedOnTriggerSyncPointer == null)
					{
						NeedOnTriggerSyncPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr,13);
					}
                    return NeedOnTriggerSyncPointer.Value;
                }

            }

            string FxPointer;

            public string Fx
            {
                get
                {
                    if(FxPointer == null)
					{
						FxPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,9);
					}
                    return FxPointer;
                }

            }

            System.Nullable<uint> TriggerCdGroupTypePointer;

            public uint TriggerCdGroupType
            {
                get
                {
                    if(TriggerCdGroupTypePointer == null)
					{
						// TriggerCdGroupType is the only uint scalar column here, read with
						// GetValueUInt.
						TriggerCdGroupTypePointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr,14);
					}
                    return TriggerCdGroupTypePointer.Value;
                }

            }

            System.Nullable<float> TriggerGroupCdPointer;

            public float TriggerGroupCd
            {
                get
                {
                    if(TriggerGroupCdPointer == null)
					{
						// Column 15, the last one this class reads, is a float cached in the same
						// way as TriggerCd.
						TriggerGroupCdPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr,15);
					}
                    return TriggerGroupCdPointer.Value;
                }

            }
        }
    }
}
