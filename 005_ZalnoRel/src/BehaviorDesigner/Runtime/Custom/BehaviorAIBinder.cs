/*
 * Wraps native behavior nodes from ROGameLibs as Behavior Designer Action tasks, and adds two
 * small support classes. In OnAwake, each Action reads the DebugBehaviorTree component on its
 * owner and takes that component's CppEntity. It then creates the native node of the same name,
 * gives it the shared data from GetShared, and copies its Shared fields into a NodeArgs object
 * that is passed to the node as a void pointer. OnUpdate hands the entity to node.Update and
 * reports Success or Failure from the returned bool. TypeHolder's Hold only refers to Unity
 * members, and TestFMod's Start calls an empty Play.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    /// <summary>
    /// Both strings are sent to the native node with their values and their variable names. The
    /// comparison happens inside node.Update; this wrapper only turns the bool it returns into a
    /// task status, so nothing here decides how equality is judged.
    /// </summary>
    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("判断字符串是否相等")]
    public class AIStringEqual : Action
    {
        [Tooltip("字符串1")]
        public SharedString string1;
        [Tooltip("字符串2")]
        public SharedString string2;

        /// <summary>
        /// node, entity and args are all assigned in OnAwake. When no entity is found they stay
        /// null, and OnUpdate checks entity first so that node is never used in that state.
        /// </summary>
        ROGameLibs.AIStringEqual node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIStringEqual.NodeArgs args;
        public override void OnAwake()
        {
            // When this lookup yields null, entity is null and the next line returns before any
            // native object is created.
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            // The node is created per task instance, so two copies of this task in a tree each
            // hold their own native node and their own arguments.
            node = new ROGameLibs.AIStringEqual();
            // The component is fetched a second time here rather than kept from the line above.
            // SetShareData is called before SetNodeArgs, here and in every wrapper below.
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIStringEqual.NodeArgs();
            // Each argument is sent as a pair: swigValue carries the value and the _NAME field
            // carries the shared variable's name. A null name is replaced by an empty string, so
            // an unnamed variable gives string1_NAME = "".
            args.string1 = string1.swigValue;       args.string1_NAME = string1.Name ?? "";
            args.string2 = string2.swigValue;       args.string2_NAME = string2.Name ?? "";
            // ConvertTo runs only after every field of args has been set, and nothing in this
            // class writes to args afterwards.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            // A task whose entity was missing at awake fails on every tick instead of
            // dereferencing the node, which was never created.
            if (entity == null) { return TaskStatus.Failure; }
            // A false from Update becomes Failure and a true becomes Success. Running is never
            // returned, so the task ends on the same tick it starts and does no waiting on the C#
            // side.
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    /// <summary>
    /// Sends a single int, time_axis, together with its name. The switching itself is done by the
    /// native node.
    /// </summary>
    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("切换时间轴")]
    public class AISwitchAxis : Action
    {
        [Tooltip("时间轴")]
        public SharedInt time_axis;

        /// <summary>
        /// Same trio of fields as AIStringEqual: the native type and its nested NodeArgs carry the
        /// wrapper's class name.
        /// </summary>
        ROGameLibs.AISwitchAxis node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AISwitchAxis.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AISwitchAxis();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISwitchAxis.NodeArgs();
            args.time_axis = time_axis.swigValue;   args.time_axis_NAME = time_axis.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            // A missing entity yields Failure even when time_axis is set, because no node was
            // built to receive it.
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    /// <summary>
    /// Takes one Vector3 argument, move_dest. Like the other wrappers, it succeeds or fails within
    /// a single Update call.
    /// </summary>
    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("瞬移")]
    public class AITeleport : Action
    {
        [Tooltip("目的坐标")]
        public SharedVector3 move_dest;

        ROGameLibs.AITeleport node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AITeleport.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AITeleport();
            // GetShared is read from the same component that supplied the entity, so the node's
            // shared data and its entity come from one DebugBehaviorTree.
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AITeleport.NodeArgs();
            args.move_dest = move_dest.swigValue;   args.move_dest_NAME = move_dest.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskDescription("把所有role传送到当前场景目的点")]
    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    public class AITeleportInSameScene : Action
    {
        [Tooltip("是否只对自己生效")]
        public SharedBool is_self;
        [Tooltip("传送目的点")]
        public SharedVector3 store_pos;
        [Tooltip("需要生效对象的uuid")]
        public SharedLongList uuids;

        /// <summary>
        /// Holds the native node for this task. It is built once in OnAwake and reused by every
        /// later OnUpdate, so any state it keeps lasts between ticks.
        /// </summary>
        ROGameLibs.AITeleportInSameScene node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AITeleportInSameScene.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AITeleportInSameScene();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AITeleportInSameScene.NodeArgs();
            args.is_self = is_self.swigValue;   args.is_self_NAME = is_self.Name ?? "";
            args.store_pos = store_pos.swigValue;   args.store_pos_NAME = store_pos.Name ?? "";
            // uuids contributes only its name: no value field is set for it, unlike is_self and
            // store_pos above. Every SharedLongList in this file is passed this way.
            args.uuids_NAME = uuids.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("时间轴AI")]
    public class AITimeAxisWithNode : Action
    {

        ROGameLibs.AITimeAxisWithNode node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AITimeAxisWithNode.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            // The node still receives SetShareData, even though it has no arguments of its own.
            node = new ROGameLibs.AITimeAxisWithNode();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            // This task has no Shared fields, so the NodeArgs passed to the node is created with
            // none of its fields set.
            args = new ROGameLibs.AITimeAxisWithNode.NodeArgs();
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskDescription("AITranAreaOperator")]
    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    public class AITranAreaOperator : Action
    {
        [Tooltip("墙配置id")]
        public SharedIntList wall_ids;      // wall id (config) 
        /// <summary>
        /// Per its tooltip, checked means close and unchecked means open.
        /// </summary>
        [Tooltip("勾:关闭 不勾:开启")]
        public SharedBool close;        // disabled (true or false)

        ROGameLibs.AITranAreaOperator node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AITranAreaOperator.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AITranAreaOperator();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AITranAreaOperator.NodeArgs();
            // wall_ids is an int list, and unlike the long lists elsewhere in this file, its value
            // is passed along with its name.
            args.wall_ids = wall_ids.swigValue;     args.wall_ids_NAME = wall_ids.Name ?? "";
            args.close = close.swigValue;       args.close_NAME = close.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            // Whether walls opened or closed is not reported back; only Update's bool reaches the
            // tree.
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("比较2个Transform是否一致")]
    public class AITransformCompare : Action
    {
        [Tooltip("transform1")]
        public SharedTransform target_one;
        [Tooltip("transform2")]
        public SharedTransform target_two;

        ROGameLibs.AITransformCompare node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AITransformCompare.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AITransformCompare();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AITransformCompare.NodeArgs();
            // Both SharedTransform fields are passed by name only; no transform value is set on
            // args.
            args.target_one_NAME = target_one.Name ?? "";
            args.target_two_NAME = target_two.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            // A false from Update and a missing entity both come out as Failure, so the tree
            // cannot tell these two cases apart.
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskDescription("传送(给场景AI用)")]
    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    public class AITransPosition : Action
    {
        [Tooltip("传送对象的唯一ID")]
        public SharedLong uuid;
        [Tooltip("要传送到的场景ID")]
        public SharedInt scene_id;
        [Tooltip("传送到的坐标")]
        public SharedVector3 position;
        [Tooltip("传送后朝向")]
        public SharedFloat face;
        [Tooltip("传送后镜头朝向")]
        public SharedFloat camera_degree;

        ROGameLibs.AITransPosition node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AITransPosition.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AITransPosition();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AITransPosition.NodeArgs();
            // uuid, a SharedLong, goes by name only, while scene id, position, facing and camera
            // angle are each passed by value and by name.
            args.uuid_NAME = uuid.Name ?? "";
            args.scene_id = scene_id.swigValue;     args.scene_id_NAME = scene_id.Name ?? "";
            args.position = position.swigValue;     args.position_NAME = position.Name ?? "";
            args.face = face.swigValue;     args.face_NAME = face.Name ?? "";
            args.camera_degree = camera_degree.swigValue;       args.camera_degree_NAME = camera_degree.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("AITriggerQteGuide")]
    public class AITriggerQteGuide : Action
    {
        [Tooltip("引导id")]
        public SharedInt guide_id;
        [Tooltip("需要引导的玩家id列表")]
        public SharedLongList role_ids;

        ROGameLibs.AITriggerQteGuide node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AITriggerQteGuide.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AITriggerQteGuide();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AITriggerQteGuide.NodeArgs();
            // guide_id is passed with its value, and role_ids only with its name.
            args.guide_id = guide_id.swigValue;     args.guide_id_NAME = guide_id.Name ?? "";
            args.role_ids_NAME = role_ids.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("AITriggerWeakQteGuide")]
    public class AITriggerWeakQteGuide : Action
    {
        [Tooltip("弱引导id")]
        public SharedInt guide_id;
        [Tooltip("玩家id列表")]
        public SharedLongList role_ids;

        ROGameLibs.AITriggerWeakQteGuide node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AITriggerWeakQteGuide.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            // Built in the same way as AITriggerQteGuide above; only the native node type differs.
            node = new ROGameLibs.AITriggerWeakQteGuide();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AITriggerWeakQteGuide.NodeArgs();
            args.guide_id = guide_id.swigValue;     args.guide_id_NAME = guide_id.Name ?? "";
            args.role_ids_NAME = role_ids.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("AIWatchEnemy")]
    public class AIWatchEnemy : Action
    {
        [Tooltip("视野角度")]
        public SharedFloat angle;       // Angle
        [Tooltip("外圈半径")]
        public SharedFloat far_range;       // Radius
        [Tooltip("是否被障碍隔绝")]
        public SharedBool check_obstacle;       // is it checkObstacle(true or false)
        [Tooltip("内圈半径")]
        public SharedFloat low_range;       // Inner radius
        [Tooltip("目标列表")]
        public SharedLongList target_list;       // Return target list
        /// <summary>
        /// 0, 1 and 2 are the only codes the tooltip lists, and no range check is made here before
        /// the value is packed.
        /// </summary>
        [Tooltip("目标类型0全部1玩家2怪物")]
        public SharedInt target_type;       // 0/1/2 ( 0-all 1-roles  2-monsters )
        [Tooltip("目标阵营0全部1友方2敌方")]
        public SharedInt target_camp;       // 0/1/2 ( 0-all 1-friend  2-enemy )

        ROGameLibs.AIWatchEnemy node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIWatchEnemy.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AIWatchEnemy();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIWatchEnemy.NodeArgs();
            // Seven arguments are set here: six carry a value and a name, and target_list carries
            // only its name.
            args.angle = angle.swigValue;       args.angle_NAME = angle.Name ?? "";
            args.far_range = far_range.swigValue;       args.far_range_NAME = far_range.Name ?? "";
            args.check_obstacle = check_obstacle.swigValue;     args.check_obstacle_NAME = check_obstacle.Name ?? "";
            args.low_range = low_range.swigValue;       args.low_range_NAME = low_range.Name ?? "";
            args.target_list_NAME = target_list.Name ?? "";
            args.target_type = target_type.swigValue;       args.target_type_NAME = target_type.Name ?? "";
            args.target_camp = target_camp.swigValue;       args.target_camp_NAME = target_camp.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            // The C# side never reads target_list back; the task reports only Update's bool.
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    [BehaviorDesigner.Runtime.Tasks.TaskDescription("AI场景刷怪事件")]
    public class AIWaveEvent : Action
    {
        [Tooltip("AI触发事件名")]
        public SharedString event_name;

        ROGameLibs.AIWaveEvent node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIWaveEvent.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null) { return; }
            node = new ROGameLibs.AIWaveEvent();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIWaveEvent.NodeArgs();
            // The event name is sent by value and by variable name, in the same way as the inputs
            // of AIStringEqual.
            args.event_name = event_name.swigValue;     args.event_name_NAME = event_name.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }


    [BehaviorDesigner.Runtime.Tasks.TaskDescription("ShowAttrArisePanel")]
    [BehaviorDesigner.Runtime.Tasks.TaskCategory("A_Server")]
    public class ShowAttrArisePanel : Action
    {
        [Tooltip("第几次打开属性加点界面")]
        public SharedInt num;
        [Tooltip("玩家uuid")]
        public SharedLong uuid;
        [Tooltip("开还是关")]
        public SharedBool enable;

        ROGameLibs.ShowAttrArisePanel node;
        ROGameLibs.ROObject entity;
        ROGameLibs.ShowAttrArisePanel.NodeArgs args;
        public override void OnAwake()
        {
            entity = Owner.
            gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            // Without an entity, neither num nor enable is ever packed into args.
            if (entity == null) { return; }
            node = new ROGameLibs.ShowAttrArisePanel();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.ShowAttrArisePanel.NodeArgs();
            args.num = num.swigValue;       args.num_NAME = num.Name ?? "";
            // uuid goes by name only, while num and enable also carry values.
            args.uuid_NAME = uuid.Name ?? "";
            args.enable = enable.swigValue;     args.enable_NAME = enable.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // Called once for every update until the composite has a status of Success or Failure
        public override BehaviorDesigner.Runtime.Tasks.TaskStatus OnUpdate()
        {
            if (entity == null) { return TaskStatus.Failure; }
            if (node.Update(entity) == false)
            { return TaskStatus.Failure; }
            return TaskStatus.Success;
        }
    }
}

namespace Assets.UWA
{
    /// <summary>
    /// UWA插件需要的脚本，不包含游戏业务逻辑，编包负责人一定不要忘记将此文件打包进去
    /// </summary>
    public class TypeHolder
    {

        /// <summary>
        /// The private constructor leaves the static Instance below as the only TypeHolder that can
        /// exist.
        /// </summary>
        private TypeHolder()
        {

        }

        /// <summary>
        /// Hold refers to members of Resources, Profiler, Sampler, Recorder, Cursor,
        /// QualitySettings, SystemInfo and ImageConversion. It computes nothing, and its results
        /// are either dropped or passed to Check, which ignores them.
        /// </summary>
        public void Hold()
        {
            UnityEngine.Resources.Load("");
            UnityEngine.Resources.UnloadAsset(new UnityEngine.Object());
            UnityEngine.Resources.UnloadUnusedAssets();
            UnityEngine.Resources.LoadAll("");
            UnityEngine.Texture2D texture = null;
            Check(UnityEngine.QualitySettings.blendWeights);
            UnityEngine.Cursor.lockState = UnityEngine.CursorLockMode.None;
            Check(UnityEngine.Cursor.lockState);
            Check(UnityEngine.SystemInfo.processorFrequency);
            UnityEngine.ImageConversion.LoadImage(texture, null);
            UnityEngine.Profiling.Sampler.GetNames(new System.Collections.Generic.List<string>());
            UnityEngine.Profiling.Sampler sampler = UnityEngine.Profiling.Sampler.Get("");
            Check(sampler.isValid);
            Check(sampler.name);
            UnityEngine.Profiling.Recorder recorder = UnityEngine.Profiling.Recorder.Get("");
            recorder.enabled = true;
            Check(recorder.isValid);
            Check(recorder.enabled);
            Check(recorder.sampleBlockCount);
            Check(recorder.elapsedNanoseconds);
            UnityEngine.Profiling.Profiler.GetRuntimeMemorySize(null);
            UnityEngine.Profiling.Profiler.GetTotalAllocatedMemory();
            UnityEngine.Profiling.Profiler.GetTotalReservedMemory();
            UnityEngine.Profiling.Profiler.GetTotalUnusedReservedMemory();
            UnityEngine.Profiling.Profiler.GetMonoUsedSize();
            UnityEngine.Profiling.Profiler.GetMonoHeapSize();
            UnityEngine.Profiling.Profiler.enableBinaryLog = true;
            UnityEngine.Profiling.Profiler.enabled = true;
            UnityEngine.Profiling.Profiler.logFile = "";
            Check(UnityEngine.Profiling.Profiler.usedHeapSize);
            Check(UnityEngine.Profiling.Profiler.enableBinaryLog);
            Check(UnityEngine.Profiling.Profiler.enabled);
            Check(UnityEngine.Profiling.Profiler.logFile);
            Check(UnityEngine.Profiling.Profiler.supported);
            UnityEngine.Font f = null;
            Check(f.fontSize);
            Check(texture.mipmapCount);
        }

        /// <summary>
        /// Check ignores its argument. A bare property read is not a valid C# statement, so passing
        /// the value to Check turns each read into a method call.
        /// </summary>
        void Check(object o)
        {
        }

        /// <summary>
        /// Created when TypeHolder's static fields are initialized; nothing in this class calls
        /// Hold on it.
        /// </summary>
        public static readonly TypeHolder Instance = new TypeHolder();
    }
}
namespace Assets.Test
{
    /// <summary>
    /// Unity calls Start once before the first frame update. Start only calls Play, whose body is
    /// empty, so enabling this component has no effect.
    /// </summary>
    public class TestFMod : UnityEngine.MonoBehaviour
    {
        void Start()
        {
            Play();
        }

        public void Play()
        {
        }
    }
}
