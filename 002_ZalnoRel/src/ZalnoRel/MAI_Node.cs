/*
 * Builds and runs behavior-tree nodes for an entity's AI from protobuf node data, and drives the
 * player's automatic skill choice. MAINodeFactory maps each NodeType to a creation delegate and
 * fills its table on first use. Each delegate takes a node from a per-type object pool and, for
 * most types, reads the node's arguments and binds it to the root. Composite nodes and
 * single-child decorators own their children: UnInit tears those children down and returns them to
 * their pools. MAISkillControl keeps round-robin and per-group usage state across calls to pick
 * which skill slot a child node tries next. MAITargetDefine tests whether an entity falls within a
 * scope's distance band and angle.
 */
using Google.Protobuf;
using MoonCommonLib;
using PbLocal;
using ROGameLibs;
using System;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using NodeType = PbLocal.NodeType;

namespace ZalnoRel
{
    /// <summary>
    /// Marks its node as an action; selector and sequence parents log each action child's result as
    /// its own entry.
    /// </summary>
    public class MAINodeAction : MAINodeBase
    {
        public MAINodeAction()
        {
            _nodeType = MNodeType.kNodeTypeAction;
        }

        /// <summary>
        /// Releases to the pool keyed by this exact type, so the instance is available to the next
        /// MCommonObjectPool&lt;MAINodeAction&gt;.Get.
        /// </summary>
        override public void Recycle()
        {
            MCommonObjectPool<MAINodeAction>.Release(this);
        }
    }

    public class MAINodeCondition : MAINodeBase
    {
        public MAINodeCondition()
        {
            _nodeType = MNodeType.kNodeTypeCondition;
        }

        override public void Recycle()
        {
            MCommonObjectPool<MAINodeCondition>.Release(this);
        }
    }
    /// <summary>
    /// Base for nodes with an ordered child list; children run in the order AddChild received them.
    /// </summary>
    public class MAILogicNode : MAINodeBase
    {
        /// <summary>
        /// Owned children: this node tears them down and recycles them in UnInit, so a child must
        /// not be shared with another parent.
        /// </summary>
        protected List<MAINodeBase> _childList = null;
        public MAILogicNode()
        {
            _nodeType = MNodeType.kNodeTypeLogic;
            _childList = new List<MAINodeBase>();
        }

        /// <summary>
        /// Each child is torn down before it goes back to its pool, so its own subtree is released
        /// first. Clearing the list afterwards means a pooled logic node comes back with no stale
        /// children.
        /// </summary>
        override public void UnInit()
        {
            for (int i = 0; i < _childList.Count; ++i)
            {
                _childList[i].UnInit();
                _childList[i].Recycle();
            }
            _childList.Clear();
        }

        override public void Recycle()
        {
            MCommonObjectPool<MAILogicNode>.Release(this);
        }

        /// <summary>
        /// Appends without a duplicate or null check; selector and sequence Update skip null
        /// entries.
        /// </summary>
        public override void AddChild(MAINodeBase child)
        {
            _childList.Add(child);
        }
    }

    /// <summary>
    /// Generic creators for node types built straight from the pool; T needs a parameterless
    /// constructor.
    /// </summary>
    public class MCreateAINodeHelper<T> where T : MAINodeBase, new()
    {
        /// <summary>
        /// Full creator: takes a pooled T, lets it parse its own fields from the protobuf message,
        /// and binds it to the owning root only if parsing succeeds. On a parse failure the
        /// instance goes back to the pool and null is returned, so the caller never gets a
        /// half-built node.
        /// </summary>
        public static AINodeCreateFunction Init = (IMessage elem, MAIRootNode root) =>
        {
            T ret = MCommonObjectPool<T>.Get();
            if (null == ret)
            {
                return null;
            }
            if (!ret.ReadArgsFromPb(elem))
            {
                ret.Recycle();
                return null;
            }
            ret.SetRootNode(root);
            return ret;
        };

        /// <summary>
        /// Bare creator for nodes without arguments: it ignores the message and the root, so
        /// SetRootNode is not called on nodes built this way.
        /// </summary>
        public static MAINodeBase SimpleNew(IMessage elem, MAIRootNode root)
        {
            return MCommonObjectPool<T>.Get();
        }
    }

    /// <summary>
    /// Registry from protobuf NodeType to creator delegate, filled by Init and shared process-wide
    /// through static fields.
    /// </summary>
    public class MAINodeFactory
    {
        /// <summary>
        /// AddNodeCreateFun keeps the first creator registered for a type and refuses later ones,
        /// so a repeated type keeps its earlier entry. Init returns true even when some
        /// registrations were refused.
        /// </summary>
        public static bool Init()
        {
            AddNodeCreateFun(NodeType.EntryTask, MAIEntryTaskNode.Create);
            AddNodeCreateFun(NodeType.BehaviorTreeReference, MAITreeReference.Create);
            AddNodeCreateFun(NodeType.ConditionalEvaluator, MAIConditionalEvaluator.Create);
            AddNodeCreateFun(NodeType.Selector, MCreateAINodeHelper<MAISelectorNode>.SimpleNew);
            AddNodeCreateFun(NodeType.Sequence, MCreateAINodeHelper<MAISequenceNode>.SimpleNew);
            AddNodeCreateFun(NodeType.Inverter, MCreateAINodeHelper<MAIInverter>.SimpleNew);
            AddNodeCreateFun(NodeType.ReturnSuccess, MCreateAINodeHelper<MAIReturnSuccess>.SimpleNew);
            AddNodeCreateFun(NodeType.ReturnFailure, MCreateAINodeHelper<MAIReturnFailure>.SimpleNew);
            AddNodeCreateFun(NodeType.SelectSkill, MCreateAINodeHelper<MAISelectAutoUISkill>.SimpleNew);
            AddNodeCreateFun(NodeType.MaiselectMainUiskill, MCreateAINodeHelper<MAISelectMainUISkill>.Init);
            AddNodeCreateFun(NodeType.MaiselectAutoUiskill, MCreateAINodeHelper<MAISelectAutoUISkill>.Init);
            AddNodeCreateFun(NodeType.MaidynamicTreeReference, MCreateAINodeHelper<MAIDynamicTreeReference>.Init);
            AddNodeCreateFun(NodeType.MaicheckTarget, MCreateAINodeHelper<MAICheckTarget>.Init);
            AddNodeCreateFun(NodeType.MaitargetFilterBuff, MCreateAINodeHelper<MAITargetFilterBuff>.Init);
            AddNodeCreateFun(NodeType.MaitargetFilterHp, MCreateAINodeHelper<MAITargetFilterHP>.Init);
            AddNodeCreateFun(NodeType.MaitargetFilterLocation, MCreateAINodeHelper<MAITargetFilterLocation>.Init);
            AddNodeCreateFun(NodeType.MaitargetFindByCamp, MCreateAINodeHelper<MAITargetFindByCamp>.Init);
            AddNodeCreateFun(NodeType.MaitargetFindEnd, MCreateAINodeHelper<MAITargetFindEnd>.Init);
            AddNodeCreateFun(NodeType.MaitargetFilterDefAttr, MCreateAINodeHelper<MAITargetFilterDefAttr>.Init);
            AddNodeCreateFun(NodeType.MaitargetFilterEntityType, MCreateAINodeHelper<MAITargetFilterEntityType>.Init);
            AddNodeCreateFun(NodeType.MaiclearTargets, MCreateAINodeHelper<MAIClearTargets>.Init);
            AddNodeCreateFun(NodeType.MaitargetFilterBuffState, MCreateAINodeHelper<MAITargetFilterBuffState>.Init);
            AddNodeCreateFun(NodeType.MaicheckBuffState, MCreateAINodeHelper<MAICheckBuffState>.Init);
            AddNodeCreateFun(NodeType.MaiautoFollow, MCreateAINodeHelper<MAIAutoFollow>.Init);
            AddNodeCreateFun(NodeType.MaiautoFollowGetAttackMeTargets, MCreateAINodeHelper<MAIAutoFollowGetAttackMeTargets>.Init);
            AddNodeCreateFun(NodeType.MaiautoFollowGetAttackTeamMateTargets, MCreateAINodeHelper<MAIAutoFollowGetAttackTeamMateTargets>.Init);
            AddNodeCreateFun(NodeType.MaiautoFollowGetCaptainTargets, MCreateAINodeHelper<MAIAutoFollowGetCaptainTargets>.Init);
            AddNodeCreateFun(NodeType.MaigetFollowTargetDistance, MCreateAINodeHelper<MAIGetFollowTargetDistance>.Init);
            AddNodeCreateFun(NodeType.MaiisAutoFollow, MCreateAINodeHelper<MAIIsAutoFollow>.Init);
            AddNodeCreateFun(NodeType.Maisplit, MCreateAINodeHelper<MAISplit>.Init);
            AddNodeCreateFun(NodeType.MaiautoFollowGetOwnerTargets, MCreateAINodeHelper<MAIAutoFollowGetOwnerTargets>.Init);
            AddNodeCreateFun(NodeType.MaiautoBattleCastSkill, MCreateAINodeHelper<MAIAutoBattleCastSkill>.Init);
            AddNodeCreateFun(NodeType.MaicastSkill, MCreateAINodeHelper<MAICastSkill>.Init);
            AddNodeCreateFun(NodeType.MaihasExistSkill, MCreateAINodeHelper<MAIHasExistSkill>.Init);
            AddNodeCreateFun(NodeType.MainotSkillState, MCreateAINodeHelper<MAINotSkillState>.Init);
            AddNodeCreateFun(NodeType.MaiselfIsTransfigure, MCreateAINodeHelper<MAISelfIsTransfigure>.Init);
            AddNodeCreateFun(NodeType.MaigetAutoSlotSkillTreeName, MCreateAINodeHelper<MAIGetAutoSlotSkillTreeName>.Init);
            AddNodeCreateFun(NodeType.MaicheckSelfEntityType, MCreateAINodeHelper<MAICheckSelfEntityType>.Init);
            AddNodeCreateFun(NodeType.MaicheckSkillHatedType, MCreateAINodeHelper<MAICheckSkillHatedType>.Init);
            AddNodeCreateFun(NodeType.MaigetSkillInfo, MCreateAINodeHelper<MAIGetSkillInfo>.Init);
            AddNodeCreateFun(NodeType.MaiselfCompareByHp, MCreateAINodeHelper<MAISelfCompareByHP>.Init);
            AddNodeCreateFun(NodeType.MaiselfCompareByBuff, MCreateAINodeHelper<MAISelfCompareByBuff>.Init);
            AddNodeCreateFun(NodeType.MaifloatComparison, MCreateAINodeHelper<MAIFloatComparison>.Init);
            AddNodeCreateFun(NodeType.Maivector3Distance, MCreateAINodeHelper<MAIVector3Distance>.Init);
            AddNodeCreateFun(NodeType.MaigetBuffInfo, MCreateAINodeHelper<MAIGetBuffInfo>.Init);
            AddNodeCreateFun(NodeType.MaiintComparison, MCreateAINodeHelper<MAIIntComparison>.Init);
            AddNodeCreateFun(NodeType.MaiautoBattleCastSkill, MCreateAINodeHelper<MAIAutoBattleCastSkill>.Init);
            AddNodeCreateFun(NodeType.MaientityPosition, MCreateAINodeHelper<MAIEntityPosition>.Init);
            AddNodeCreateFun(NodeType.MaiautoBattleCenterPosition, MCreateAINodeHelper<MAIAutoBattleCenterPosition>.Init);
            AddNodeCreateFun(NodeType.MainavigationTo, MCreateAINodeHelper<MAINavigationTo>.Init);

            // Set after the table is filled, so CreateAINodeByName stops calling Init.
            _initialized = true;
            return true;
        }

        /// <summary>
        /// Rejects negative enum values and types already present by returning false. A null
        /// delegate can be stored, and lookup later treats it as an unknown type.
        /// </summary>
        public static bool AddNodeCreateFun(NodeType nodeName, AINodeCreateFunction fun)
        {
            if (nodeName < 0 || _createFunList.ContainsKey(nodeName))
            {
                return false;
            }

            _createFunList[nodeName] = fun;
            return true;
        }

        /// <summary>
        /// Looks up the creator and runs it with the message and the owning root. Null comes back
        /// for an unregistered type, which is logged with the tree name, and also for a creator
        /// that fails, which this method does not log.
        /// </summary>
        static public MAINodeBase CreateAINodeByName(NodeType nodeName, IMessage elem, MAIRootNode root)
        {
            if (!_initialized) Init();

            if (_createFunList.ContainsKey(nodeName) && _createFunList[nodeName] != null)
            {
                MAINodeBase node = _createFunList[nodeName](elem, root);
                return node;
            }
            UnityEngine.Debug.LogError("unknow ai node_type[" + nodeName.ToString() + "] tree[" + root.GetTreeName() + "]");
            return null;
        }

        private static bool _initialized = false;
        private static Dictionary<NodeType, AINodeCreateFunction> _createFunList = new Dictionary<NodeType, AINodeCreateFunction>();
    }

    /// <summary>
    /// Root of a tree, created for an EntryTask entry.
    /// </summary>
    public class MAIEntryTaskNode : MAIRootNode
    {
        public MAIEntryTaskNode(){}
        /// <summary>
        /// Ignores the message and the root argument; nothing is parsed for this node type.
        /// </summary>
        public static MAINodeBase Create(IMessage elem, MAIRootNode root)
        {
            MAIEntryTaskNode pRet = MCommonObjectPool<MAIEntryTaskNode>.Get();
            if (pRet == null)
            {
                return null;
            }
            // A root from the pool dropped its blackboard in UnInit; the new tree gets its own.
            if (pRet._sharedData == null)
            {
                pRet._sharedData = new MSharedData();
            }
            return pRet;
        }
        public override void Recycle()
        {
            MCommonObjectPool<MAIEntryTaskNode>.Release(this);
        }
    }

    /// <summary>
    /// Selector: tries children in order and succeeds on the first success. With no children, or
    /// only null ones, it returns false.
    /// </summary>
    public class MAISelectorNode : MAILogicNode
    {
		public override bool Update(MEntity unit)
		{
			bool ret = false;
            // AddLevel and ReduceLevel bracket the children so their log entries sit one level
            // deeper. startIndex records the log count before the children run and is passed with
            // the selector's own entry; each action child's entry passes -1 instead.
            MAIBehaviorTree.AddLevel();
            int startIndex = MAIBehaviorTree.GetLogStringListCount();
			for (int i = 0, cntI = _childList.Count; i < cntI; ++i)
			{
				MAINodeBase child = _childList[i];
				if (child != null)
				{
                    bool childRet = child.Update(unit);
                    // Only action children are logged here; selector and sequence children log
                    // themselves inside their own Update.
                    if(child is MAINodeAction)
                    {
                        MAIBehaviorTree.ProcessLogItem(child.ToString(), childRet.ToString(),-1);
                    }
                    
					// Short-circuit: children after the first success are not updated this tick.
					// Example: with results false, true, the second child wins and the third never
					// runs.
					if (childRet)
					{
                        ret = true;
						break;
					}
				}
			}
            MAIBehaviorTree.ReduceLevel();
            MAIBehaviorTree.ProcessLogItem(ToString(), ret.ToString(), startIndex);
            return ret;
		}

        override public void Recycle()
        {
            MCommonObjectPool<MAISelectorNode>.Release(this);
        }

		public MAISelectorNode ()
		{
		}
    }

    /// <summary>
    /// Sequence: succeeds only if every non-null child succeeds, stopping at the first failure. An
    /// empty list returns true.
    /// </summary>
    public class MAISequenceNode : MAILogicNode
    {
		public override bool Update(MEntity unit)
		{
			bool ret = true;
            MAIBehaviorTree.AddLevel();
            int startIndex = MAIBehaviorTree.GetLogStringListCount();
            for (int i = 0, cntI = _childList.Count; i < cntI; ++i)
			{
				MAINodeBase child = _childList[i];
				if (child != null)
				{
                    bool childRet = child.Update(unit);
                    if (child is MAINodeAction)
                    {
                        MAIBehaviorTree.ProcessLogItem(child.ToString(), childRet.ToString(),-1);
                    }
                    
                    // Example: with results true, false, the sequence returns false and the third
                    // child is not updated.
                    if (!childRet)
					{
                        ret = false;
						break;
					}
				}
			}
            MAIBehaviorTree.ReduceLevel();
            MAIBehaviorTree.ProcessLogItem(ToString(), ret.ToString(), startIndex);
            return ret;
		}

        override public void Recycle()
        {
            MCommonObjectPool<MAISequenceNode>.Release(this);
        }

		public MAISequenceNode ()
		{
		}
    }

    /// <summary>
    /// Holds at most one child. AddChild replaces the held child rather than appending, so only the
    /// last child added is kept.
    /// </summary>
    public class MAIDecorationNode : MAINodeBase
    {
        protected MAINodeBase _childNode;
        public MAIDecorationNode()
        {
            _childNode = null;
            _nodeType = MNodeType.kNodeTypeDecoration;
        }

        /// <summary>
        /// Tears down and pools the child, then drops the reference so a pooled decorator starts
        /// empty.
        /// </summary>
        override public void UnInit()
        {
            if(_childNode != null)
            {
                _childNode.UnInit();
                _childNode.Recycle();
            }
            _childNode = null;
        }

        override public void Recycle()
        {
            MCommonObjectPool<MAIDecorationNode>.Release(this);
        }

        public override void AddChild(MAINodeBase child)
        {
            _childNode = child;
        }
    }

    /// <summary>
    /// Delegates to a separate named subtree looked up from the tree manager instead of to
    /// _childNode.
    /// </summary>
    public class MAITreeReference : MAIDecorationNode
    {
        protected MAIRootNode _subTree;
        public MAITreeReference()
        {
            _subTree = null;
        }

        /// <summary>
        /// Only the reference to the subtree is dropped. The subtree itself is not uninitialized or
        /// recycled here, because it is obtained from MAITreeManager and not created by this node.
        /// </summary>
        override public void UnInit()
        {
            base.UnInit();
            if (_subTree != null)
            {
                _subTree = null;
            }
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAITreeReference>.Release(this);
        }

        /// <summary>
        /// Returns false when no subtree is bound. Otherwise it returns the subtree's result,
        /// logged under the subtree's name with the same nesting as composite nodes.
        /// </summary>
        override public bool Update(MEntity unit)
        {
            bool ret = false;
            if (_subTree != null)
            {
                MAIBehaviorTree.AddLevel();
                int startIndex = MAIBehaviorTree.GetLogStringListCount();
                ret = _subTree.Update(unit);
                MAIBehaviorTree.ReduceLevel();
                MAIBehaviorTree.ProcessLogItem(_subTree.GetTreeName(),ret.ToString(),startIndex);
            }
            return ret;
        }

        /// <summary>
        /// Uses only the first entry of ExternalBehaviors, so the list must be non-empty. The
        /// subtree is looked up by the current tree's name plus that id. On success the subtree's
        /// variables are merged into the calling root, which is why the root is passed in.
        /// </summary>
        public bool Initialize(BehaviorTreeReference elem, MAIRootNode root)
        {
            int id = elem.ExternalBehaviors[0];
            string treeName = root.GetTreeName();
            MAIRootNode subTree = MSingleton<MAITreeManager>.singleton.GetRefenceSubTree(treeName, id);
            if(subTree != null)
            {
                _subTree = subTree;
                root.MergeSubTreeVariables(subTree);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The pooled instance is fetched before the message is checked, so each later failure path
        /// recycles it back.
        /// </summary>
        public static MAINodeBase Create(IMessage elem, MAIRootNode root)
        {
            MAITreeReference pRet = MCommonObjectPool<MAITreeReference>.Get();
            BehaviorNodeData data = elem as BehaviorNodeData;
            BehaviorTreeReference reference = data.BehaviorTreeReference;
            if (pRet == null)
            {
                return null;
            }
            if(reference == null)
            {
                MSingleton<MDebug>.singleton.AddWarningLog("创建BehaviorTreeReference失败！");
                pRet.Recycle();
                return null;
            }
            if (!pRet.Initialize(reference, root))
            {
                pRet.Recycle();
                return null;
            }
            return pRet;
        }
    }

    /// <summary>
    /// Negates its child's result; a missing child gives false, not true.
    /// </summary>
    public class MAIInverter : MAIDecorationNode
    {
        override public bool Update(MEntity unit)
        {
            if (_childNode != null)
            {
                bool ret = _childNode.Update(unit);
                return !ret;
            }
            return false;
        }
    }

    /// <summary>
    /// Runs the child for its effects but always reports success, even with no child.
    /// </summary>
    public class MAIReturnSuccess : MAIDecorationNode
    {
        override public bool Update(MEntity unit)
        {
            if (_childNode != null)
            {
                _childNode.Update(unit);
            }
            return true;
        }

        override public void Recycle()
        {
            MCommonObjectPool<MAIReturnSuccess>.Release(this);
        }
    }

    /// <summary>
    /// Runs the child like MAIReturnSuccess but always reports failure.
    /// </summary>
    public class MAIReturnFailure : MAIDecorationNode
    {
        override public bool Update(MEntity unit)
        {
            if (_childNode != null)
            {
                _childNode.Update(unit);
            }
            return false;
        }

        override public void Recycle()
        {
            MCommonObjectPool<MAIReturnFailure>.Release(this);
        }
    }

    /// <summary>
    /// Runs its child only while a separate condition node passes. The condition node is built from
    /// the same message, using the node type named in ConditionalTask.
    /// </summary>
    class MAIConditionalEvaluator : MAIDecorationNode
    {
        /// <summary>
        /// Owned like _childNode: UnInit tears down and pools both.
        /// </summary>
        private MAINodeBase _conditionNode;
        private string _conditionNodeName;

        public MAIConditionalEvaluator()
        {
            _conditionNode = null;
        }

        public override void UnInit()
        {
            base.UnInit();
            if(_conditionNode != null)
            {
                _conditionNode.UnInit();
                _conditionNode.Recycle();
            }
            _conditionNode = null;
        }

        override public void Recycle()
        {
            MCommonObjectPool<MAIConditionalEvaluator>.Release(this);
        }

        /// <summary>
        /// Always returns true; a null elem leaves the stored condition name untouched.
        /// </summary>
        public bool Initialize(ConditionalEvaluator elem)
        {
            if(elem != null)
            {
                _conditionNodeName = elem.ConditionalTask;
            }
            return true;
        }

        /// <summary>
        /// With no condition it returns false. When the condition fails it returns false without
        /// touching the child. When the condition passes it returns the child's result, or false if
        /// there is no child.
        /// </summary>
        public override bool Update(MEntity unit)
        {
            bool conditionRet = false;
            if (_conditionNode != null)
            {
                if(!_conditionNode.Update(unit))
                {
                    conditionRet = false;
                    return conditionRet;
                }
            }
            else
            {
                return false;
            }
            if (_childNode != null)
            {
                return _childNode.Update(unit);
            }
            return false;
        }

        public string GetConditionNodeName()
        {
            return _conditionNodeName;
        }

        /// <summary>
        /// Accepts only the first condition. A second call returns false and leaves the first in
        /// place.
        /// </summary>
        public bool AddConditionNode(MAINodeBase conditionNode)
        {
            if (_conditionNode != null)
            {
                return false;
            }
            _conditionNode = conditionNode;
            return true;
        }

        /// <summary>
        /// Builds the evaluator, then builds the condition node through the factory with the same
        /// message and root. If the condition fails to build, creation still succeeds, but the
        /// evaluator has no condition and its Update then always returns false.
        /// </summary>
        public static MAINodeBase Create(IMessage elem, MAIRootNode root)
        {
            MAIConditionalEvaluator pRet = MCommonObjectPool<MAIConditionalEvaluator>.Get();
            if (pRet == null)
            {
                return null;
            }
            BehaviorNodeData data = elem as BehaviorNodeData;
            if (!pRet.Initialize(data.ConditionalEvaluator))
            {
                pRet.Recycle();
                return null;
            }
            // ConditionalTask must hold a NodeType member name. Enum.Parse is case-sensitive here
            // and throws ArgumentException for a name that matches no member.
            NodeType conditionType = (NodeType)Enum.Parse(typeof(NodeType), pRet.GetConditionNodeName());
            MAINodeBase conditionNode = MAINodeFactory.CreateAINodeByName(conditionType, elem, root);
            if (conditionNode != null)
            {
                if (!pRet.AddConditionNode(conditionNode))
                {
                    conditionNode.Recycle();
                    conditionNode = null;
                }
            }
            
            return pRet;
        }
    }

    /// <summary>
    /// Chooses the skill slot a child node should try next during auto battle. _useSkillSet
    /// survives between Update calls and is cleared only by ClearUseSkillSet or when a group runs
    /// out of unused slots. The priority list, group lists and priorities are rebuilt from the
    /// slots on every Update.
    /// </summary>
    public class MAISkillControl
    {
        /// <summary>
        /// Slot indexes of skills with AutoBattlePRI above zero, sorted highest priority first.
        /// </summary>
        private List<int> _highPrioritySkill = new List < int >();
        /// <summary>
        /// Maps a cooldown group id to the slot indexes in that group, in slot order. The lists
        /// come from MListPool and are emptied, not removed, between rebuilds.
        /// </summary>
        private Dictionary<int, List<int>> _groupSkillDict = new Dictionary<int, List<int>>();
        /// <summary>
        /// Slot indexes already used in the current pass through their group.
        /// </summary>
        private HashSet<int> _useSkillSet = new HashSet<int>();
        /// <summary>
        /// Maps a slot index to its AutoBattlePRI; only the high-priority sort reads it.
        /// </summary>
        private Dictionary<int, int> _priorityDict = new Dictionary<int, int>();

        public MAISkillControl()
        {
        }

        public void ClearUseSkillSet()
        {
            _useSkillSet.Clear();
        }

        //是否是高优先级技能
        bool IsHighPrioritySkill(MSkillCore skillCore)
        {
            // A null core or table counts as normal priority, not high.
            if(skillCore == null || skillCore._skill_table == null)
            {
                return false;
            }
            if(skillCore._skill_table.AutoBattlePRI > 0)
            {
                return true;
            }

            return false;
        }

        bool IsInHighPrioritySkillList(int index)
        {
            return _highPrioritySkill.Contains(index);
        }

        //清除技能栏中不是找到此技能状态
        private void ClearSkillStatusInGroup(int group, int excludeIndex)
        {
            if(!_groupSkillDict.ContainsKey(group))
            {
                return;
            }
            // With excludeIndex -1 every slot in the group is cleared, since no slot index is
            // negative.
            List<int> indexList = _groupSkillDict[group];
            for (int i = 0; i < indexList.Count; ++i)
            {
                int index = indexList[i];
                if (index == excludeIndex)
                {
                    continue;
                }
                _useSkillSet.Remove(index);
            }
        }

        //判断是否是此技能池中第一个未使用的技能,或者本技能池中已没有未使用技能
        bool IsFirstUnuseSkillInGroup(int group, int skillIndex)
        {
            // A group with no entry in _groupSkillDict counts as first. Otherwise the list is
            // walked in slot order, and the answer is whether skillIndex is reached before any
            // unused slot. Example: group [1, 3, 4] with {1} used gives true for slot 3 and false
            // for slot 4, because 3 is still unused.
            if (!_groupSkillDict.ContainsKey(group))
            {
                return true;
            }
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            List<int> indexList = _groupSkillDict[group];
            for (int i = 0; i < indexList.Count; ++i)
            {
                int index = indexList[i];
                if(index  == skillIndex)
                {
                    return true;
                }
                if (!_useSkillSet.Contains(index))
                {
                    //找到第一个未使用时此技能不是第一个未使用技能
                    return false;
                }
            }
            //找遍整个技能池没有找到技能也返回true
            return true;
        }
        //此技能是否是技能池中唯一未使用的技能
        bool IsOnlyUnuseSkillInGroup(int group, int index)
        {
            // Every other slot in the group must already be used. Example: group [1, 3] with {1}
            // used gives true for slot 3, so the caller empties the group's used set and the next
            // pass starts from slot 1 again.
            if(!_groupSkillDict.ContainsKey(group))
            {
                return true;
            }
            List<int> indexList = _groupSkillDict[group];
            for (int i = 0; i < indexList.Count; ++i)
            {
                if(indexList[i] == index)
                {
                    continue;
                }
                if (!_useSkillSet.Contains(indexList[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds priorities, the high-priority list and group membership from the current slots.
        /// A slot goes into the high-priority list, or else into its cooldown group if its skill is
        /// not common; common skills with zero priority go into neither. Null slots and slots whose
        /// resolved core is null are left out of all three.
        /// </summary>
        void InitAutoSkill(MSkillInfo[] skillSlots)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            _highPrioritySkill.Clear();
            //先清掉各个技能池
            foreach(var item in _groupSkillDict)
            {
                if(item.Value != null)
                {
                    item.Value.Clear();
                }
            }
            _priorityDict.Clear();
            for (int i = 0; i < skillSlots.Length; ++i)
            {
                MSkillInfo skillInfo = skillSlots[i];
                if (skillInfo == null)
                {
                    continue;
                }
                MSkillCore skillCore = MIBELIX.BookAttack20260922.Resolve((MSkillCore)player.Skill.GetSkill((uint)skillInfo.effectId));
                if (skillCore == null)
                {
                    continue;
                }
                //保存优先级
                _priorityDict[i] = skillCore._skill_table.AutoBattlePRI;
                //高优先级技能
                if (IsHighPrioritySkill(skillCore))
                {
                    _highPrioritySkill.Add(i);
                }
                else if (!skillCore.IsCommon())
                {
                    if (!_groupSkillDict.ContainsKey(skillCore.GroupCoolTimeType()))
                    {
                        _groupSkillDict[skillCore.GroupCoolTimeType()] = MListPool<int>.Get();
                    }
                    _groupSkillDict[skillCore.GroupCoolTimeType()].Add(i);
                }
            }

            //对高优先级的技能进行排序
            _highPrioritySkill.Sort((int src, int dst) =>
            {
                return -(_priorityDict[src] - _priorityDict[dst]);
            });
        }

        /// <summary>
        /// true继续执行. false终止执行
        /// </summary>
        public bool Update(MEntity unit, MAINodeBase childNode,ref int startPosition, MSkillInfo[] skillSlots,uint store_skill_id_int_index)
        {
            // When the Busy check reports true, the method returns true at once without picking a
            // skill.
            if (MIBELIX.MonkComboRuntime20260918.Busy()) return true;
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;

            // While the player is already in the skill state, no slot is tried and false is
            // returned.
            if (player.Machine.Current.SelfState == StateDefine.kStateSkill)
            {
                return false;
            }
            if (childNode == null)
            {
                return false;
            }

            // Rebuilt on each call, so changes to the slots apply on this call. _useSkillSet is
            // not reset here.
            InitAutoSkill(skillSlots);

            int index = startPosition;
            MSharedData runtimeData = player.AIComp.GetSharedData();
            //先自动释放高优先级技能
            for (int i = 0; i < _highPrioritySkill.Count; ++i)
            {
                MSkillInfo skillInfo = skillSlots[_highPrioritySkill[i]];
                // The candidate is handed over by storing it in AutoSkillInfo and in the
                // shared-data int at store_skill_id_int_index, so both are set before each child
                // Update.
                player.AIComp.AutoSkillInfo = skillInfo;
                runtimeData.SetIntByIndex(store_skill_id_int_index,skillInfo.id);
                if (childNode.Update(unit))
                {
                    return true;
                }
            }
            // Round robin: one full lap over the slots, starting at startPosition. Example: with 5
            // slots and startPosition 2, slots 2, 3, 4, 0, 1 are visited.
            int start = index;
            int end = index + skillSlots.Length;
            for (; start < end; ++start)
            {
                int hashStart = start % skillSlots.Length;
                MSkillInfo skillInfo = skillSlots[hashStart];
                if (skillInfo == null)
                {
                    continue;
                }
                MSkillCore skillCore = MIBELIX.BookAttack20260922.Resolve((MSkillCore)player.Skill.GetSkill((uint)skillInfo.effectId));
                // Set before the skip checks below, so a skipped slot still leaves its data in
                // place if no later slot is tried.
                player.AIComp.AutoSkillInfo = skillInfo;
                runtimeData.SetIntByIndex(store_skill_id_int_index, skillInfo.id);
                if (IsInHighPrioritySkillList(hashStart))
                {
                    continue;
                }
                if(skillCore == null)
                {
                    continue;
                }
                // Common skills bypass group and usage tracking and are tried on every lap.
                if (skillCore.IsCommon())
                {
                    if (childNode.Update(unit))
                    {
                        // startPosition moves one past its previous value, not past the slot that
                        // succeeded. Example: with 5 slots, startPosition 2 and slot 4 succeeding,
                        // startPosition becomes 3.
                        startPosition = (startPosition + 1) % skillSlots.Length;
                        return true;
                    }
                }
                else
                {
                    // Skips slots already used in this pass of their group, slots whose group is
                    // on cooldown, and slots that are not the group's next unused slot.
                    if (_useSkillSet.Contains(hashStart))
                    {
                        continue;
                    }
                    if (skillCore.InGroupCd())
                    {
                        continue;
                    }
                    //自动放技能时应该遍历此技能所在cd池中,是否是此技能为最高优先技能(找第一个未使用的技能,
                    //如果找到的不是自己,则本次进入此技能池时不会放技能)
                    if (!IsFirstUnuseSkillInGroup(skillCore.GroupCoolTimeType(), hashStart))
                    {
                        continue;
                    }

                    // Marked used before the child runs, so the slot counts as used even if the
                    // child fails.
                    _useSkillSet.Add(hashStart);

                    //清除技能池
                    if (IsOnlyUnuseSkillInGroup(skillCore.GroupCoolTimeType(), hashStart))
                    {
                        ClearSkillStatusInGroup(skillCore.GroupCoolTimeType(), -1);
                    }
                    if (childNode.Update(unit))
                    {
                        startPosition = (startPosition + 1) % skillSlots.Length;
                        return true;
                    }
                }
            }

            // Reached only when no slot's child update succeeded; startPosition stays unchanged.
            return false;
        }
    }

    /// <summary>
    /// Describes a target area: an origin and facing, a distance band, and a maximum angle off the
    /// facing.
    /// </summary>
    class MTargetScope
    {
        public MESkillRangeType type;
        /// <summary>
        /// range_far and range_low bound the distance. angle is in degrees and is compared against
        /// the unsigned angle from Vector3.Angle, which lies between 0 and 180.
        /// </summary>
        public float range_far, range_low, angle;

        public Vector3 position, forward;
        public bool sort_by_distance;

        public MTargetScope()
        {
            type = MESkillRangeType.ESR_Ring;
            range_far = 0;
            range_low = 0;
            angle = 0;
            position = Vector3.zero;
            forward = Vector3.zero;
            sort_by_distance = false;
        }
    }
    class MAITargetDefine
    {
        /// <summary>
        /// Infinity scopes accept any entity without reading it. Otherwise the distance comes from
        /// the player's NavComp.TryCalcToDesDis to the entity's position, not from scope.position.
        /// When that call fails the distance is float.MaxValue, which fails the far bound.
        /// </summary>
        public static bool InInRange(MTargetScope scope, MEntity entity)
        {
            if (scope.type == MESkillRangeType.ESR_Infinity)
            {
                return true;
            }
            float dis = float.MaxValue;
            if(!MSingleton<MEntityMgr>.singleton.PlayerEntity.NavComp.TryCalcToDesDis(entity.VehicleOrModel.Position,out dis))
            {
                dis = float.MaxValue;
            }
            // The angle uses the offset from the scope origin with y zeroed, so a height
            // difference does not affect it.
            Vector3 diff = entity.VehicleOrModel.Position - scope.position;
            diff.y = 0;

            float boundRadius = entity.AttrComp.PresentDataReal.BoundRadius;
            float range_far = scope.range_far;
            float range_low = scope.range_low;
            float angle = scope.angle;
            // The target's bound radius widens the band on both sides. Example: range_far 5,
            // range_low 1 and BoundRadius 0.5 accept 0.5 <= dis < 5.5, provided the angle is
            // within scope.angle.
            if (scope.type != MESkillRangeType.ESR_Rect)
            {
                range_far += boundRadius;
                range_low -= boundRadius;
                // When the distance is zero the angle is taken as 0, so the angle test passes.
                float signed_angle = MCommonFunctions.IsEqual(dis, 0) ? 0 : Vector3.Angle(scope.forward, diff);
                return dis < range_far && dis >= range_low && signed_angle <= angle;
            }
            else
            {
                //矩形未实现
                return true;
            }
        }
    }
}
