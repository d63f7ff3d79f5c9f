/*
 * Holds the buff effect table as one shared instance and serves its rows on demand, either by
 * position or by EffectId key. The indexers check the position against Size, allocate the row
 * cache on first use and build each RowData once. GetByEffectId turns a key into a position
 * through TableDataProxy and goes through the same path. OnClear drops the cache so rows are
 * rebuilt from whatever table data is present later. RowData reads fourteen columns by fixed
 * number, converts native vectors to managed arrays and stores every value after its first read.
 */
using System;
using UnityEngine.Profiling;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 主键  Key Column = EffectId
    /// </summary>
    public class BuffEffectTable : IMCppTable
    {
        /// <summary>
        /// 单例   
        /// </summary>
        public static BuffEffectTable singleton { get { return _singleton; } }

        /// <summary>
        /// Runs only while the cache is null, so existing row objects are left untouched.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            // Outside game-running mode an unloaded table is read here using the overridable
            // FileName, so a subclass loads its own file. Size is read only after this step.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = Size;
            // One null slot per row, which the uint indexer fills.
            _rows = new RowData[size];
        }

        /// <summary>
        /// 增益效果表（检查。。空白报错）
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                // Negative input is logged and gives null. Without this, the uint cast would map
                // -1 to 4294967295 and only the upper bound check would catch it.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName, idx);
                    return null;
                }
                // idx is non-negative here, so the cast keeps its value.
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// 增益效果表（检查。。空白报错）
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Checked before the cache is created. For Size 10, index 10 logs the index and
                // size and gives null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                
                // The cache is made lazily on the first indexed access, not in the constructor.
                if (null == _rows)
                {
                    InitRows();
                }

                // A row is built at most once per slot, and later calls return the same object
                // until OnClear.
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public override string FileName { get { return "BuffEffectTable"; } }

        /// <summary>
        /// Clearing the cache first means the next indexed access allocates a new array sized by
        /// the Size at that time.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// 查询主键EffecgId
        /// </summary>
        /// <param name="key">EffecgId（Key）</param>
        /// <returns>返回对应key的行数据</returns>
        public RowData GetByEffectId(int key)
        {
            // With no rows, the proxy is not consulted and null is returned.
            if (0 == Size)
            {
                return null;
            }
            // Keys are signed ints here. The proxy returns the row position, or a negative value
            // when the key is absent.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
            {
                // Goes through the int indexer, so the position still passes both bound checks.
                return this[rowID];
            }
            return null;
        }

        /// <summary>
        /// Row cache indexed by position. It is null before the first access and after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public BuffEffectTable()
        {
        }

        /// <summary>
        /// Built at type initialization and returned by the singleton property.
        /// </summary>
        private static readonly BuffEffectTable _singleton = new BuffEffectTable();

        /// <summary>
        /// Wraps one native row. Each private field caches one column, and null means that column
        /// has not been read yet.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Used only in the bound check and its log message.
            /// </summary>
            private uint _rowNum = 0;

            private int? EffectIdPointer = null;
            private float? IntervalTimePointer = null;
            private float[] BuffRangePointer = null;
            private int? BuffRangeCountPointer = null;
            private uint[] TriggerTimingPointer = null;
            private string TriggerConditionPointer = null;
            private int? EffectTypePointer = null;
            private string EffectParamPointer = null;
            private int? TargetTypePointer = null;
            private int? TriggerAudioPointer = null;
            private int[] AttrListenerPointer = null;
            private float? TriggerCdPointer = null;
            private bool? NeedOnTriggerSyncPointer = null;
            private string FxPointer = null;


            /// <summary>
            /// The row handle is fetched once here and reused by every getter.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// 效果ID
            /// </summary>
            public int EffectId
            {
                get
                {
                    // This check only logs, and the column read below still runs.
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EffectId out of index, rowNum={0}", _rowNum);
                    }
                    // Column 0 is read once, and afterwards the cached int is returned.
                    if (EffectIdPointer == null)
                        EffectIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)EffectIdPointer.Value;
                }
            }

            /// <summary>
            /// 间隔时间(单位：s;效果触发间隔时间，为0时代表驻留光环。网络传输表现；瞬时效果间隔时间为1；持续类型效果（驻留光环和触发间隔不为0的）间隔时间必须大于0，且为触发间隔时间的整数倍，持续效果一直存在）
            /// </summary>
            public float IntervalTime
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IntervalTime out of index, rowNum={0}", _rowNum);
                    }
                    // Returned as stored, and the interval rules in the summary are not checked
                    // here.
                    if (IntervalTimePointer == null)
                        IntervalTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 1);
                    return (float)IntervalTimePointer.Value;
                }
            }

            /// <summary>
            /// 增益生效范围，是一个向量：格式  圆形{0,r}，扇形{角的一半，r}，矩形{a,b}，分别对应参考：圆形半径，扇形半径，矩形对角线
            /// </summary>
            public float[] BuffRange
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BuffRange out of index, rowNum={0}", _rowNum);
                    }
                    // The float vector from column 2 becomes a managed array once. The same array
                    // is returned on later calls, so edits to it persist for this row.
                    if (BuffRangePointer == null)
                        BuffRangePointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 2)));
                    return (float[])BuffRangePointer;
                }
            }

            /// <summary>
            /// 作用目标个数
            /// </summary>
            public int BuffRangeCount
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("BuffRangeCount out of index, rowNum={0}", _rowNum);
                    }
                    // Column 3, read once and cached.
                    if (BuffRangeCountPointer == null)
                        BuffRangeCountPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return (int)BuffRangeCountPointer.Value;
                }
            }

            /// <summary>
            /// 触发时机，二进制标记，编辑表现时候根据Define定义数值
            /// </summary>
            public uint[] TriggerTiming
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TriggerTiming out of index, rowNum={0}", _rowNum);
                    }
                    // The column 4 flags are returned as an array of values, and no bits are
                    // combined or tested here.
                    if (TriggerTimingPointer == null)
                        TriggerTimingPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 4)));
                    return (uint[])TriggerTimingPointer;
                }
            }

            /// <summary>
            /// 触发条件列表，由于效果数据需要服务器验证
            /// 
            /// 走buff 的效果表现编辑，其他所有效果表现编辑另开
            /// </summary>
            public string TriggerCondition
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TriggerCondition out of index, rowNum={0}", _rowNum);
                    }
                    // Raw string from column 5, cached on first read. A null result would be
                    // fetched again each time, since null means unread.
                    if (TriggerConditionPointer == null)
                        TriggerConditionPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                    return (string)TriggerConditionPointer;
                }
            }

            /// <summary>
            /// 技能类型ID，根据类型参数，与客户端定义一致
            /// </summary>
            public int EffectType
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EffectType out of index, rowNum={0}", _rowNum);
                    }
                    // Column 6, read once.
                    if (EffectTypePointer == null)
                        EffectTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return (int)EffectTypePointer.Value;
                }
            }

            /// <summary>
            /// 效果参数，
            /// 
            /// 根据类型参数，服务器客户端需要定义一致
            /// 
            /// 
            /// 
            /// 持续
            /// 魔法反馈（{e1,e2,e3}）：e1:持续时间s，e2:回魔比率万分比,e3:最小回魔值
            /// 普通光环（{e1,e2,e3}）：e1:唯一ID,e2:,e3:
            /// 瞬时
            /// AddBuff（{e1,e2}）：e1:BuffId,e2:持续时间
            /// RemoveBuff（{e1}）：e1:BuffId
            /// DamageConverted（{e1,e2}）：e1:来源类型，e2:转化比例万分比，2为万分比，最大值10000
            /// RemoveBuffWithSameBase（{e1}）：e1：需要解除的效果类型ID，只能解除持续类型效果
            /// AddBuffRangeSensitive（{e1,e2}）：e1：FSM Enum 值，e2：效果 Id
            /// 先出魔后加魔（{e1,e2}）：e1：基础伤害，e2：附加伤害
            /// CD减少（{e1,e2}）: e1批小于的技能ID,e2:减少时长万分比
            /// 吸收（{e1,e2}）:e1吸收的技能ID(目前仅有外功,内功),e2吸收比例万分比
            /// 反射（{e1,e2,e3,e4}）:e1反射的技能ID(目前仅有外功,内功),e2反射比例万分比,e3反射次数,e4持续时间
            /// 回复魔法最大值（{e1}）:e1:回复魔法最大值万分比
            /// 瞬时伤害（{e1}）:e1:伤害基础值
            /// 破阵（{e1}）:e1:直接破阵的百分比
            /// 
            /// 道功通用类
            /// 播放动作（无参数）
            /// 改变模型（无参数）
            /// 改变目标（无参数）
            /// 播放音效（{e1,e2,e3,e4,e5,e6}）:逗号分隔的e1-e6,AudioTable里有定义每个e的具体含义,只有前e2个是有效数字
            /// 播放手持字（无参数）
            /// 增加霸体BOSS（无参数）
            /// 移除霸体BOSS（无参数）
            /// 震屏倾斜相对方向（无参数）
            /// 改变玩家移动速度（{e1,e2}）：e1:持续时间(uint64),e2:万分物理比值（int32)
            /// 播放场景特效（{e1}）：e1:TimeFxTable表的ID，参考LoadTimeFx里的ID参数，需要是该场景加载过的ID, e2:半固定特效, e3：决定是否播放该特效,0不处理,1 战斗场景改用另一条特效ID，2 决定非战斗场景播放
            /// 播放场景擦除特效（{e1}）：e1:同播放场景特效
            /// 伤害改变（{e1,e2,e3,e4}）：e1: 治疗类型, e2: 承受类型, e3：目标位置，4: 值
            /// 播放Loading特效（{e1}）: e1:TimeFxTable表的ID，参考LoadTimeFx里的ID参数，需要是该场景加载过的ID，并且é编辑好显示的位置
            /// 选中类型（无参数）
            /// 创建NPC（{e1}）:e1:每个怪物组的代表的关联生成ID
            /// 修改相机（{e1}）：e1：id
            /// 攻击减速（{e1, e2}）：e1:持续时间(ms), e2：万分比
            /// 攻击增速（{e1, e2}）：e1:持续时间(ms), e2：万分比
            /// 属性改变（{e1,e2}）：e1 ：类型，1：面板，2：属性点，e2：表格Id
            /// 修改状态机（{e1}）：e1：新的状态机Enum
            /// 声音标签（{e1,e2,e3}）：e1:标签类型（1.影响声效大小），e2：标签优先级，e3：标签效果
            /// 改变移动类型（无参数）
            /// 播放场景变色特效（{e1}）：e1:TimeFxTable表的ID，参考LoadTimeFx里的ID参数，需要是该场景加载过的ID
            /// 播放场景清除变色特效（{e1}）：e1:同播放场景变色特效
            /// 吸收（{e1,e2}）:e1吸收的技能ID(目前仅有外功,内功),e2吸收比例万分比
            /// 反射（{e1,e2,e3,e4}）:e1反射的技能ID(目前仅有外功,内功),e2反射比例万分比,e3反射次数,e4持续时间
            /// 回复怨气（{e1}）:e1:回复怨气万分比
            /// </summary>
            public string EffectParam
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EffectParam out of index, rowNum={0}", _rowNum);
                    }
                    // Returned unparsed, and nothing here splits the comma-separated e1, e2 values
                    // described above.
                    if (EffectParamPointer == null)
                        EffectParamPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    return (string)EffectParamPointer;
                }
            }

            /// <summary>
            /// 作用目标：TargetType
            /// </summary>
            public int TargetType
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TargetType out of index, rowNum={0}", _rowNum);
                    }
                    // Column 8, read once and cached.
                    if (TargetTypePointer == null)
                        TargetTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return (int)TargetTypePointer.Value;
                }
            }

            /// <summary>
            /// 对应遭遇战中的音效ID
            /// </summary>
            public int TriggerAudio
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TriggerAudio out of index, rowNum={0}", _rowNum);
                    }
                    // Reads column 10, not 9, because Fx takes column 9. Property order therefore
                    // does not match column order.
                    if (TriggerAudioPointer == null)
                        TriggerAudioPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return (int)TriggerAudioPointer.Value;
                }
            }

            /// <summary>
            /// 属性监听集合
            /// </summary>
            public int[] AttrListener
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AttrListener out of index, rowNum={0}", _rowNum);
                    }
                    // The int vector from column 11 is copied to an array once, and later calls
                    // share that array.
                    if (AttrListenerPointer == null)
                        AttrListenerPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
                    return (int[])AttrListenerPointer;
                }
            }

            /// <summary>
            /// 技能效果触发CD，单位：秒
            /// </summary>
            public float TriggerCd
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TriggerCd out of index, rowNum={0}", _rowNum);
                    }
                    // Seconds, according to the summary, read from column 12 once.
                    if (TriggerCdPointer == null)
                        TriggerCdPointer = RowDataProxy.GetValueFloat(RowDataPtr, 12);
                    return (float)TriggerCdPointer.Value;
                }
            }

            /// <summary>
            /// 是不是需要想服务器上散播这个效果的OnTrigger，并播放对应该客户端自身播放的表现
            /// </summary>
            public bool NeedOnTriggerSync
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NeedOnTriggerSync out of index, rowNum={0}", _rowNum);
                    }
                    // Column 13 is read as a bool and cached.
                    if (NeedOnTriggerSyncPointer == null)
                        NeedOnTriggerSyncPointer = RowDataProxy.GetValueBool(RowDataPtr, 13);
                    return (bool)NeedOnTriggerSyncPointer.Value;
                }
            }

            /// <summary>
            /// 对应遭遇战中的特效ID
            /// </summary>
            public string Fx
            {
                get
                {
                    if (!(BuffEffectTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Fx out of index, rowNum={0}", _rowNum);
                    }
                    // Fx is read from column 9, between TargetType and TriggerAudio, although it
                    // is declared last.
                    if (FxPointer == null)
                        FxPointer = RowDataProxy.GetValueString(RowDataPtr, 9);
                    return (string)FxPointer;
                }
            }
        }
    }
}
