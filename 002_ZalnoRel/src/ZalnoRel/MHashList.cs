/*
 * Provides circular doubly linked lists whose nodes come from MActionObjectPool, plus two keyed
 * variants. MDoublyList keeps a sentinel head that serves as End and joins the tail to the first
 * node. Nodes leave either by unlinking (Delete) or by lazy marking (MarkInvalid), which
 * traversals skip. MHashList maps each data value to its node for constant-time Get and rejects
 * duplicate data. MCustomHashList maps a separate key to each node and stores it in
 * CustomListNode. Both variants hook insertion and removal through overrides of add, delete,
 * getNode and releaseNode.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    /*! 链表,只支持取头部及顺序遍历，不支持指数查找 O(n) */
    /// <summary>
    /// 链表类
    /// </summary>
    public class MDoublyList<T> : IActionObjectPool
    {
        /// <summary>
        /// A link plus its payload. Nodes are reused through the pool, so Release restores the
        /// fresh state.
        /// </summary>
        public class ListNode : IActionObjectPool
        {
            /// <summary>
            /// 释放对象
            /// </summary>
            public virtual void Release()
            {
                // A reused node must not still look marked from its previous life.
                _isValid = true;
                prev = null;
                next = null;
                data = default(T);
            }

            public void Get()
            {

            }

            /// <summary>
            /// 销毁对象
            /// </summary>
            public void Destory()
            {
                Release();
            }

            /// <summary>
            /// 标记为删除
            /// </summary>
            public void MarkInvalid()
            {
                _isValid = false;
            }

            /// <summary>
            /// The link is required too, so a node that was never linked, or was reset by Release,
            /// reads as invalid even when it is not marked.
            /// </summary>
            public bool isValid { get { return _isValid && prev != null; } }

            #region 链表数据

            private bool _isValid = true;
            public ListNode prev = null;
            public ListNode next = null;
            public T data = default(T);

            #endregion
        }

        #region 成员数据

        /// <summary>
        /// The sentinel never holds data; Begin is _head.next and End is _head.
        /// </summary>
        protected ListNode _head;
        /// <summary>
        /// Counts linked nodes, marked ones included, because MarkInvalid leaves them linked until
        /// Delete.
        /// </summary>
        protected int _count;

        public int Count
        {
            get { return _count; }
        }

        #endregion

        #region 构造及清理

        public MDoublyList()
        {
            // A sentinel pointing at itself is the empty list.
            _head = new ListNode();
            _head.next = _head;
            _head.prev = _head;

            _count = 0;
        }

        /// <summary>
        /// 是否为空
        /// </summary>
        public bool Empty()
        {
            // Emptiness is judged from the links, not from _count.
            return _head.next == _head;
        }

        #endregion

        #region 增减接口

        /// <summary>
        /// 从头部插入
        /// </summary>
        public virtual ListNode Add(T data)
        {
            // getNode is virtual, so subclasses decide the node type.
            ListNode newNode = getNode();
            newNode.data = data;

            add(newNode, _head, _head.next);
            // A null prev means the add override declined to link the node (MHashList does this
            // for duplicate data), so the node goes back to the pool and null is returned.
            if (newNode.prev == null)
            {
                releaseNode(newNode);
                return null;
            }
            return newNode;
        }

        /// <summary>
        /// 从尾部插入
        /// </summary>
        public virtual ListNode AddTail(T data)
        {
            ListNode newNode = getNode();
            newNode.data = data;

            add(newNode, _head.prev, _head);
            if (newNode.prev == null)
            {
                releaseNode(newNode);
                return null;
            }
            return newNode;
        }

        /// <summary>
        /// 遍历取得指定数据(运行时慎用O(n))
        /// </summary>
        public virtual ListNode Get(T data)
        {
            // This is a linear scan from the first node until the sentinel is reached; marked
            // nodes are never matched.
            for (ListNode it = Begin(); it != End(); it = it.next)
            {
                if (it.isValid && it.data.Equals(data))
                    return it;
            }

            return null;
        }

        /// <summary>
        /// 标记删除
        /// </summary>
        public virtual ListNode MarkInvalid(T data)
        {
            // Only the first matching valid node is marked. It stays linked and counted until
            // Delete.
            for (ListNode it = Begin(); it != End(); it = it.next)
            {
                if (it.isValid && it.data.Equals(data))
                {
                    it.MarkInvalid();

                    return it;
                }
            }

            return null;
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        public void Delete(ListNode node)
        {
            // The node's own neighbours are passed, so the node must currently be linked in this
            // list; afterwards it returns to the pool.
            delete(node, node.prev, node.next);
            releaseNode(node);
        }

        /// <summary>
        /// 清理（不释放内存，快速清理）
        /// </summary>
        public virtual void Clear()
        {
            while (!Empty())
            {
                // Each node goes through Delete so subclass overrides see every removal.
                Delete(Begin());
            }
        }

        /// <summary>
        /// 从头部插入
        /// </summary>
        public virtual void Add(ListNode newNode)
        {
            // Links a caller-supplied node without using the pool; subclass add overrides still
            // apply.
            add(newNode, _head, _head.next);
        }

        /// <summary>
        /// 从尾部部插入
        /// </summary>
        public virtual void AddTail(ListNode newNode)
        {
            add(newNode, _head.prev, _head);
        }

        /// <summary>
        /// 取得节点
        /// </summary>
        /// <returns></returns>
        protected virtual ListNode getNode()
        {
            return MActionObjectPool<ListNode>.Get();
        }

        /// <summary>
        /// 释放节点
        /// </summary>
        /// <param name="node">节点</param>
        protected virtual void releaseNode(ListNode node)
        {
            MActionObjectPool<ListNode>.Release(node);
        }

        /// <summary>
        /// 添加
        /// </summary>
        protected virtual void add(ListNode newNode, ListNode prev, ListNode next)
        {
            // Links newNode between prev and next, then bumps _count.
            next.prev = newNode;
            newNode.next = next;
            newNode.prev = prev;
            prev.next = newNode;
            ++_count;
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected virtual void delete(ListNode deleteNode, ListNode prev, ListNode next)
        {
            // Delete passes the node's own neighbours, so this joins them; deleteNode's own links
            // are left for releaseNode to reset.
            next.prev = deleteNode.prev;
            prev.next = deleteNode.next;

            --_count;
        }
        #endregion

        #region 遍历

        /// <summary>
        /// 链表完
        /// </summary>
        public ListNode End()
        {
            // The sentinel; a traversal stops when it comes back here.
            return _head;
        }

        /// <summary>
        /// 链表头部
        /// </summary>
        public ListNode Begin()
        {
            return _head.next;
        }

        /// <summary>
        /// 链表尾部
        /// </summary>
        public ListNode Tail()
        {
            return _head.prev;
        }

        /// <summary>
        /// 遍历下一个
        /// </summary>
        public ListNode Next(ListNode it)
        {
            return it.next;
        }
        #endregion

        #region IActionObjectPool接口

        public void Get()
        {

        }

        /// <summary>
        /// Pooled lists come back empty.
        /// </summary>
        public void Release()
        {
            Clear();
        }

        public void Destory()
        {
            Clear();
        }
        #endregion

        #region 安全遍历

        /// <summary>
        /// The next node is captured before the current one is handed out, so the caller may Delete
        /// the current node and keep going: node = SafetyBegin(out next); while node != End() {
        /// ...; node = SafetyNext(ref next); }. On an empty list both are the sentinel.
        /// </summary>
        public ListNode SafetyBegin(out ListNode next)
        {
            next = _head.next.next;
            return _head.next;
        }

        public ListNode SafetyNext(ref ListNode next)
        {
            // Returns the node saved earlier and reads the one after it now, while that node is
            // still linked.
            var tempNode = next;
            next = next.next;
            return tempNode;
        }
        #endregion

        #region 静态链表

        /// <summary>
        /// 在链表末尾增加一个节点
        /// </summary>
        public static void AddTail(ListNode data, ListNode head)
        {
            // The static helpers work on any list given by its sentinel. They neither touch a
            // list's count nor use the pool.
            if (data == null || head == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Add Tail Error!");
                return;
            }

            Add(data, head.prev, head);
        }

        /// <summary>
        /// 在链表前增加一个节点
        /// </summary>
        public static void Add(ListNode data, ListNode head)
        {
            if (data == null || head == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Add Tail Error!");
                return;
            }

            Add(data, head, head.next);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public static void Add(ListNode data, ListNode prev, ListNode next)
        {
            // Same linking order as add, without counting.
            next.prev = data;
            data.next = next;
            data.prev = prev;
            prev.next = data;
        }

        /// <summary>
        /// 在链表中删除一个节点
        /// </summary>
        public static void Del(ListNode entry)
        {
            // A node with a missing link, such as one reset by Release, is ignored.
            if (entry.prev == null || entry.next == null)
            {
                return;
            }
            Del(entry.prev, entry.next);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static void Del(ListNode prev, ListNode next)
        {
            // The neighbours are joined, and the removed node's own links are left as they were.
            next.prev = prev;
            prev.next = next;
        }
        #endregion
    }

    /// <summary>
    /// 快速查找无序链表
    /// </summary>
    public class MHashList<T> : MDoublyList<T>
    {
        #region 

        /// <summary>
        /// Holds one entry per data value, pointing at the unmarked node that carries it.
        /// </summary>
        private Dictionary<T, ListNode> _findHash = new Dictionary<T, ListNode>();
        #endregion

        #region 

        public MHashList()
        {
  
        }
        #endregion

        #region 重写接口

        /// <summary>
        /// 标记删除
        /// </summary>
        public override ListNode MarkInvalid(T data)
        {
            ListNode findNode;
            // The entry is removed first, so the same data can be added again while the marked
            // node is still linked.
            if (_findHash.TryGetValue(data, out findNode))
            {
                _findHash.Remove(data);
                findNode.MarkInvalid();

                return findNode;
            }

            return null;
        }

        /// <summary>
        /// 查找
        /// </summary>
        public override ListNode Get(T data)
        {
            ListNode findNode;
            // No isValid check is needed here, because marked nodes no longer have entries.
            if (_findHash.TryGetValue(data, out findNode))
            {
                return findNode;
            }

            return null;
        }

        /// <summary>
        /// 清理（不释放内存，快速清理）
        /// </summary>
        public override void Clear()
        {
            // Emptying the map first turns the removals in delete into no-ops.
            _findHash.Clear();

            base.Clear();
        }

        /// <summary>
        /// 添加
        /// </summary>
        protected override void add(ListNode newNode, ListNode prev, ListNode next)
        {
            // Duplicate data is neither linked nor counted. Add(T) then sees a null prev and
            // releases the node, while Add(ListNode) leaves the caller's node unlinked.
            if (!_findHash.ContainsKey(newNode.data))
            {
                _findHash.Add(newNode.data, newNode);

                base.add(newNode, prev, next);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void delete(ListNode deleteNode, ListNode prev, ListNode next)
        {
            // Only a valid node still owns its entry; a marked node's data may already belong to a
            // newer node, which must keep its entry.
            if (deleteNode.isValid)
            {
                _findHash.Remove(deleteNode.data);
            }

            base.delete(deleteNode, prev, next);
        }
        #endregion
    }

    /// <summary>
    /// 带可匹配额外数据的链表
    /// </summary>
    public class MCustomHashList<K, V> : MDoublyList<V> where V : class, IActionObjectPool
    {

        #region
        /// <summary>
        /// A node that remembers its key, so removal can find its dictionary entry.
        /// </summary>
        public class CustomListNode : ListNode
        {
            /// <summary>
            /// 释放对象
            /// </summary>
            public override void Release()
            {
                base.Release();
                // Stops a pooled node from carrying its old key into the next use.
                key = default(K);
            }

            #region 链表数据
            public K key = default(K);
            #endregion
        }

        /// <summary>
        /// Maps each key to its node; marked nodes are removed from it.
        /// </summary>
        private Dictionary<K, ListNode> _findHash = new Dictionary<K, ListNode>();
        #endregion

        #region 
        public MCustomHashList()
        {

        }
        #endregion

        #region 重写接口

        protected override ListNode getNode()
        {
            // Nodes come from the CustomListNode pool, so the casts to CustomListNode elsewhere
            // succeed.
            return MActionObjectPool<CustomListNode>.Get();
        }

        protected override void releaseNode(ListNode node)
        {
            MActionObjectPool<CustomListNode>.Release(node as CustomListNode);
        }

        /// <summary>
        /// 清理（不释放内存，快速清理）
        /// </summary>
        public override void Clear()
        {
            _findHash.Clear();

            base.Clear();
        }

        /// <summary>
        /// 标记删除
        /// </summary>
        public void MarkInvalidByKey(K key)
        {
            ListNode node;
            // The entry is removed and the key reset, but the node stays linked until Delete.
            if (_findHash.TryGetValue(key, out node))
            {
                _findHash.Remove(key);
                node.MarkInvalid();

                var customNode = node as CustomListNode;
                if(customNode != null)
                {
                    customNode.key = default(K);
                }
            }
        }

        /// <summary>
        /// 标记删除
        /// </summary>
        public override ListNode MarkInvalid(V data)
        {
            // Finds the node by a linear scan in the base class, then drops its key entry.
            CustomListNode node = base.MarkInvalid(data) as CustomListNode;

            if (node != null)
            {
                _findHash.Remove(node.key);
                node.key = default(K);
            }
            return node;
        }

        public ListNode Add(K key, V data)
        {
            // A duplicate key is logged and nothing is added.
            if (_findHash.ContainsKey(key))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("duplicate key on Add, key={0}", key);
                return null;
            }

            // The base call bypasses the override below that refuses Add(V), and getNode supplies
            // a CustomListNode.
            CustomListNode node = base.Add(data) as CustomListNode;
            if (node != null)
            {
                node.key = key;
                _findHash.Add(key, node);
            }

            return node;
        }

        public ListNode AddTail(K key, V data)
        {

            if (_findHash.ContainsKey(key))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("duplicate key on AddTail, key={0}", key);
                return null;
            }

            CustomListNode node = base.AddTail(data) as CustomListNode;
            if (node != null)
            {
                node.key = key;
                _findHash.Add(key, node);
            }

            return node;
        }

        public void DeleteByKey(K key)
        {
            ListNode node;
            // The entry is removed first; the check in delete then finds no mapping for this key.
            if (_findHash.TryGetValue(key, out node))
            {
                _findHash.Remove(key);

                Delete(node);
            }
        }

        public V GetByKey(K key)
        {
            ListNode node;
            if (_findHash.TryGetValue(key, out node))
            {
                // Null is returned both when the key is missing and when the node is no longer
                // valid.
                if (node.isValid)
                {
                    return node.data;
                }
            }

            return null;
        }

        public bool ContainsKey(K key)
        {
            ListNode node;
            if (_findHash.TryGetValue(key, out node))
            {
                if (node.isValid)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void delete(ListNode deleteNode, ListNode prev, ListNode next)
        {
            var customNode = deleteNode as CustomListNode;
            if (customNode == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("ListNode is not CustomListNode");
            }
            else
            {
                // The key is removed from the map before unlinking, when it still maps to this
                // node. A node of the wrong type is logged and left linked.
                ListNode mapped;
                if (customNode.key != null && _findHash.TryGetValue(customNode.key, out mapped) && mapped == customNode)
                {
                    _findHash.Remove(customNode.key);
                }
                base.delete(customNode, prev, next);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public override void Add(ListNode newNode)
        {
            var customListNode = newNode as CustomListNode;
            // A default key is what marked and released nodes carry, so it is rejected here.
            if (customListNode == null || EqualityComparer<K>.Default.Equals(customListNode.key, default(K)))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("ListNode is not CustomListNode or key is default");
            }
            else if (_findHash.ContainsKey(customListNode.key))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("duplicate key on Add, key={0}", customListNode.key);
            }
            else
            {
                // The node is linked through the base add before its key entry is added.
                base.Add(customListNode);
                _findHash.Add(customListNode.key, customListNode);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public override void AddTail(ListNode newNode)
        {
            var customListNode = newNode as CustomListNode;
            // Same rules as Add(ListNode), but the node is appended at the tail.
            if (customListNode == null || EqualityComparer<K>.Default.Equals(customListNode.key, default(K)))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("ListNode is not CustomListNodeor key is default");
            }
            else if (_findHash.ContainsKey(customListNode.key))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("duplicate key on AddTail, key={0}", customListNode.key);
            }
            else
            {
                base.AddTail(newNode);
                _findHash.Add(customListNode.key, customListNode);
            }
        }
        #endregion

        #region 重写隐藏的接口

        public override ListNode Get(V data)
        {
            // Still works, but logs on every call and scans linearly.
            MSingleton<MDebug>.singleton.AddErrorLogF("Deprecated call Get(V data), use GetByKey(K key)");
            return base.Get(data);
        }

        public override ListNode Add(V data)
        {
            // Refused because the node would have no key.
            MSingleton<MDebug>.singleton.AddErrorLogF("Cannot call Add(V data), use Add(K key, V data)");
            return null;
        }

        public override ListNode AddTail(V data)
        {
            // Refused for the same reason as Add(V).
            MSingleton<MDebug>.singleton.AddErrorLogF("Cannot call AddTail(V data) use AddTail(K key, V data)");
            return null;
        }
        #endregion
    }
}
