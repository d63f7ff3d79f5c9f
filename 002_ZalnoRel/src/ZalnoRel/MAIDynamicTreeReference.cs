/*
 * Action node that runs a subtree chosen by name at run time. Each Update reads the name from the
 * unit's shared data, with tree_name as the default. An empty name releases any loaded subtree and
 * fails. A changed name releases the old subtree and fetches the new one from MAITreeManager, and
 * the held subtree is then updated one log level deeper. The name "Nil" is accepted but loads
 * nothing, so Update then returns false. ReleaseSubTree is the teardown path used by UnInit, by
 * name changes and when the unit lacks an AI component. CheckData checks that a literal tree name
 * has a file under PlayerAI.
 */
using PbLocal;
using UnityEngine;
using Google.Protobuf;
using MoonCommonLib;
using System;
using System.IO;

namespace ZalnoRel
{
    [NodeCommentAttribute("动态挂载子树", null, "BehaviorTreeReferenceIcon.png")]
    public class MAIDynamicTreeReference : MAINodeAction
    {
        public MAIDynamicTreeReference.MNodeArgs args_; 
        /// <summary>
        /// Shared-data string index for the tree name; it stays uint.MaxValue until ReadArgsFromPb
        /// runs.
        /// </summary>
        uint tree_name_string_index_;

        /// <summary>
        /// Name of the subtree currently held. Update compares it each tick to detect that a
        /// different subtree is wanted.
        /// </summary>
        string _lastTreeName;
        MAIRootNode _subTree;

        MAIRootNode _root;

        public MAIDynamicTreeReference() : base()
        {
            _subTree = null;
            _root = null;
            tree_name_string_index_ = uint.MaxValue;
            args_ = new MAIDynamicTreeReference.MNodeArgs(); 
            args_.tree_name = null;
            
        }

        /// <summary>
        /// Deletes the tree from the manager by name, then uninitialises and recycles it. Both
        /// fields are cleared afterwards, so the next Update sees a name change and loads afresh.
        /// Nothing is touched when no subtree is held.
        /// </summary>
        void ReleaseSubTree()
        {
            if(_subTree != null)
            {
                MSingleton<MAITreeManager>.singleton.DeleteAITreeByName(_subTree.GetTreeName());
                _subTree.UnInit();
                _subTree.Recycle();
                _subTree = null;
                _lastTreeName = null;
            }
        }

        public override void UnInit()
        {
            base.UnInit();
            _root = null;
            // Any loaded subtree is released whenever this node is uninitialised.
            ReleaseSubTree();
        }


        public override void Recycle()
        {
            MCommonObjectPool<MAIDynamicTreeReference>.Release(this);
        }

        public override void SetRootNode(MAIRootNode rootNode)
        {
            _root = rootNode;
        }


        bool CreateSubTree(string name)
        {
            // "Nil" returns success without loading anything and leaves _lastTreeName as it was. A
            // "Nil" name therefore goes through release and create again on every Update, which
            // then returns false because no subtree is held.
            if(name == "Nil")
            {
                return true;
            }
            
            _subTree = MSingleton<MAITreeManager>.singleton.GetAITreeByName(name);
            if(_subTree != null)
            {
                _lastTreeName = name;
                // Variables are applied through the behaviour tree of the local player entity's AI
                // component, not the unit passed to Update. If that component or tree is missing,
                // _subTree and _lastTreeName are already set, so the next Update with the same
                // name skips creation and runs the subtree.
                var com = MSingleton<MEntityMgr>.singleton.PlayerEntity.GetMComponent<MAIComponent>();
                if(com == null)
                {
                    return false;
                }

                var tree = com.GetMAIBehaviorTree();
                if(tree == null)
                {
                    return false;
                }

                tree.SetVariables(_subTree);
                
                return true;
                
            }

            return false;


        }



        public override bool Update(MEntity unit)
        { 
            // Without an AI component on the unit there is no shared data to read the name from,
            // so any held subtree is dropped and the node fails.
            var com = unit.GetMComponent<MAIComponent>();
            if(com == null)
            {
                ReleaseSubTree();
                return false;
            }
            
            MSharedData sharedData = com.GetSharedData();
            
            // The configured tree_name is passed as the default value for this string lookup.
            string nextTreeName = sharedData.GetStringByIndex(tree_name_string_index_, args_.tree_name);
            
            if(String.IsNullOrEmpty(nextTreeName))
            {
                ReleaseSubTree();
                return false;
            }
            
            //如果发现子树需要变化
            if(nextTreeName != _lastTreeName)
            {
                ReleaseSubTree();
                // _lastTreeName is set only after the manager returns a tree, so a name the
                // manager cannot supply is tried again on the next Update.
                if(!CreateSubTree(nextTreeName))
                {
                    return false;
                }
                
            }

            if(_subTree != null)
            {
                // AddLevel and ReduceLevel bracket the subtree update. The log count taken before
                // the update is passed to ProcessLogItem together with the subtree's name and its
                // result.
                MAIBehaviorTree.AddLevel();
                int size = MAIBehaviorTree.GetLogStringListCount();
                bool res = _subTree.Update(unit);
                MAIBehaviorTree.ReduceLevel();
                MAIBehaviorTree.ProcessLogItem(_subTree.GetTreeName(), res.ToString(), size);
                return res;
            }
            return false;

        }

        public override bool ReadArgsFromPb( IMessage obj)
        {
            if(null != obj)
            {
                BehaviorNodeData data = (BehaviorNodeData)obj;
                PbLocal.MAIDynamicTreeReference pbData = data.MaidynamicTreeReference;
                
                args_.tree_name = pbData.TreeName.Value;
                
                tree_name_string_index_ = MSharedData.CreateIndexByName(pbData.TreeName.Name, MSharedDataType.kSharedDataString);
       
                return true;
            }
            return false;
        }

        public override bool CheckData(object data)
        {
            PbLocal.MAIDynamicTreeReference pbData = (PbLocal.MAIDynamicTreeReference)data;
            // A named variable is not validated, because its value is read from shared data only
            // during Update.
            if(!String.IsNullOrEmpty(pbData.TreeName.Name))
                return true;
            
            if (string.IsNullOrEmpty(pbData.TreeName.Value))
            {
                MDebug.singleton.AddErrorLog(string.Format("MAIDynamicTreeReference结点TreeName配置的{0}数值不合法！", pbData.TreeName.Value ?? "null"));
                return false;
            }

            // A literal name must exist as a .bytes resource under PlayerAI/. The two error texts
            // differ only in whether the player is currently transfigured.
            Stream stream = MSingleton<MResLoader>.singleton.ReadStream(string.Format("PlayerAI/{0}", pbData.TreeName.Value), ".bytes");
            if (stream == null)
            {
                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                //变身时有可能暂时没有播放动作，此时共用一些节点的话可能会导致测试时出错
                if (player.IsTransfigured)
                    MDebug.singleton.AddErrorLog(string.Format("auto battle AI Tree file {0} not find !", pbData.TreeName.Value));
                else
                    MDebug.singleton.AddErrorLog(string.Format("AI Tree file {0} not find !", pbData.TreeName.Value));

                return false;
            }

            return true;

        }
        /************************************************************************/
        /* 附加数据结点，参数加载结构                                           */
        /************************************************************************/
        public class MNodeArgs
        {
            [NodeCommentAttribute("子树变量名", null, null)]
            public string tree_name;
            

            public MNodeArgs()
            {

            }
        }
    }
}
