/*
 * Singleton that loads player behavior trees from serialized BehaviorTreeData and builds runtime
 * node trees from them. LoadFile reads PlayerAI/<name>.bytes once and caches the parsed data by
 * file name. LoadAITree then records the tree's sub-tree dependencies, loads each one recursively
 * through GetAITreeByName, and builds the nodes with BuildAITree. BuildAITree also merges the
 * sub-trees' blackboard variables into the root. _needSubTree keeps each tree's dependency names
 * so GetRefenceSubTree can fetch one by index later.
 */
using ZalnoRel;
using MoonCommonLib;
using PbLocal;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class MAITreeManager : MSingleton<MAITreeManager>
    {
        /// <summary>
        /// Name that replaces the template dependency name. It must be set before loading a tree
        /// that references the template.
        /// </summary>
        public string PlayAITreeName { get; set; }
        // 需要引用的子树
        private Dictionary<string, List<string>> _needSubTree;
        //缓存的行为树
        private Dictionary<string, BehaviorTreeData> _cacheAITreeDoc;


        public MAITreeManager()
        {
            _needSubTree = new Dictionary<string, List<string>>();
            _cacheAITreeDoc = new Dictionary<string, BehaviorTreeData>();
        }

        public override bool Init()
        {
            return true;
        }

        public void UnInit()
        {
        }

        /// <summary>
        /// Cached data skips the resource read, but every call still builds a fresh node tree,
        /// including fresh sub-trees.
        /// </summary>
        public MAIRootNode LoadFile(string fileName)
        {
            if (_cacheAITreeDoc.ContainsKey(fileName))
            {
                return LoadAITree(fileName);
            }
            else
            {
                var stream = MResLoader.singleton.ReadStream(string.Format("PlayerAI/{0}", fileName), ".bytes");
                if (stream == null)
                {
                    // Only the wording of the error log depends on whether the player entity is
                    // transfigured.
                    MPlayer entity = MEntityMgr.singleton.PlayerEntity;
                    if (entity.IsTransfigured)
                        MDebug.singleton.AddErrorLog("auto battle AI Tree file not find !" + fileName + "@策划");
                    else
                        MDebug.singleton.AddErrorLog("AI Tree file not find !" + fileName);
                    return null;
                }
                BehaviorTreeData bData = BehaviorTreeData.Parser.ParseFrom(stream);
                if (bData == null)
                {
                    MDebug.singleton.AddErrorLog("parser AI Tree file " + fileName + " get PBError");
                    return null;
                }
                else
                {
                    // Parsed data is cached before building, so later loads of the same name skip
                    // the file read.
                    _cacheAITreeDoc[fileName] = bData;
                }
                return LoadAITree(fileName);
            }
        }

        // 解析依赖树，返回是否解析成功
        private bool ParseDependency(string treeName, BehaviorTreeData root, List<string> dependFile)
        {
            var children = root.UnityObjects;
            if (children != null)
            {
                dependFile.Clear();
                foreach (var elem in children)
                {
                    var fileName = elem.ToString();
                    if (fileName == "Player_Auto_Template") //换装的职业树都用一个树名
                    {
                        fileName = PlayAITreeName;
                    }
                    dependFile.Add(fileName);
                }
            }
            if (!_needSubTree.ContainsKey(treeName))
            {
                _needSubTree[treeName] = MListPool<string>.Get();
            }
            _needSubTree[treeName].AddRange(dependFile);
            return true;
        }

        // 从缓存中取出行为树数据
        private BehaviorTreeData GetRootElement(string name)
        {
            if (_cacheAITreeDoc.ContainsKey(name))
            {
                return _cacheAITreeDoc[name];
            }
            return null;
        }

        /// <summary>
        /// Returns null if the data is not cached. This method never reads files itself, so
        /// LoadFile must have cached the name first.
        /// </summary>
        public MAIRootNode LoadAITree(string fileName)
        {
            BehaviorTreeData root = GetRootElement(fileName);
            if (root == null)
            {
                return null;
            }

            List<string> dependFile = MListPool<string>.Get();
            try
            {
                if (!ParseDependency(fileName, root, dependFile))
                {
                    MDebug.singleton.AddErrorLog("parse ai tree dependency error, tree name = " + fileName);
                    return null;
                }
                // Each dependency is fully built to confirm it is available. A single missing one
                // aborts the whole tree with a warning.
                for (int i = 0; i < dependFile.Count; i++)
                {
                    if (GetAITreeByName(dependFile[i]) == null)
                    {
                        MDebug.singleton.AddWarningLog("ai tree[" + fileName + "] need sub tree[" + dependFile[i] + "]");
                        return null;
                    }
                }

                MAIRootNode root_node = BuildAITree(fileName, dependFile);
                return root_node;
            }
            finally
            {
                // The pooled list is returned on every path, including the early returns inside
                // try.
                MListPool<string>.Release(dependFile);
            }
        }

        public MAIRootNode GetAITreeByName(string name)
        {
            return LoadFile(name);
        }

        /// <summary>
        /// Only the dependency records are cleared. Parsed data in _cacheAITreeDoc remains.
        /// </summary>
        public void ClearAll()
        {          
            _needSubTree.Clear();
        }

        // 删除额外记录的子树索引数据
        public void DeleteAITreeByName(string name)
        {
            if (_needSubTree.ContainsKey(name))
            {
                // The pooled list is released before its key is removed. Removing an absent name
                // does nothing.
                MListPool<string>.Release(_needSubTree[name]);
            }
            _needSubTree.Remove(name);
        }

        /// <summary>
        /// Creates a node from its proto type through MAINodeFactory, then creates its children
        /// depth-first. The first Root-type node becomes root and is passed down, so children are
        /// created against it. A child that fails to create is dropped along with its subtree, and
        /// its parent is kept. Only the top-level call passes treeName, so warnings from children
        /// show an empty tree name.
        /// </summary>
        private MAINodeBase BuildOneNode(BehaviorNodeData elem, MAIRootNode root = null, string treeName = null)
        {
            if (elem == null)
            {
                return null;
            }
            NodeType nodeName = (NodeType)elem.Type;
            MAINodeBase node = MAINodeFactory.CreateAINodeByName(nodeName, elem, root);
            if (node == null)
            {
                MDebug.singleton.AddWarningLog("create ai node fail, node_name[" + nodeName.ToString() + "] tree[" + treeName + "]");
                return null;
            }
            if (root == null && node.GetNodeType() == MNodeType.kNodeTypeRoot)
            {
                root = node as MAIRootNode;
                if (treeName != null)
                {
                    root.SetTreeName(treeName);
                }
            }
            var children = elem.Children;
            if (children != null)
            {
                foreach (var child in children)
                {
                    var childNode = BuildOneNode(child, root);
                    if (childNode != null)
                    {
                        node.AddChild(childNode);
                    }
                }
            }
            return node;
        }

        // 创建行为树，fileName为文件名，treeList为引用的子树
        private MAIRootNode BuildAITree(string fileName, List<string> treeList)
        {
            var root_element = GetRootElement(fileName);
            MAINodeBase root_node = null;
            if (root_element != null)
            {
                root_node = BuildOneNode(root_element.EntryTask, null, fileName);
                if (root_node != null && root_node.GetNodeType() == MNodeType.kNodeTypeRoot)
                {
                    // 初始化黑板
                    var root = root_node as MAIRootNode;
                    root.Initialize(root_element.Variables);

                    for (int i = 0; i < treeList.Count; ++i)
                    {
                        // GetAITreeByName builds each sub-tree again just to supply its variables.
                        root.MergeSubTreeVariables(GetAITreeByName(treeList[i]));
                    }
                    root.SetVariables(root_element.Variables);
                    // 根节点不需要引用子树
                    var child_node = BuildOneNode(root_element.RootTask, root_node as MAIRootNode);
                    if (child_node != null)
                    {
                        root_node.AddChild(child_node);
                    }
                    return root_node as MAIRootNode;
                }
                else
                {
                    if (root_node != null)
                    { 
                        root_node.UnInit();
                        root_node.Recycle();
                    }                   
                    return null;
                }
            }
            else
            {
                MDebug.singleton.AddWarningLog("have not find ai tree file:" + fileName);
                return null;
            }
        }

        /// <summary>
        /// Returns null for an unknown tree or an index past the end. Each successful call builds a
        /// new sub-tree from the cached data.
        /// </summary>
        public MAIRootNode GetRefenceSubTree(string mainTreeName, int index)
        {
            if (!_needSubTree.ContainsKey(mainTreeName) || index >= _needSubTree[mainTreeName].Count)
            {
                return null;
            }
            return GetAITreeByName(_needSubTree[mainTreeName][index]);
        }
    }
}
