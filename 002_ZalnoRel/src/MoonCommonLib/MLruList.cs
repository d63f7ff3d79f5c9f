using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MoonCommonLib
{
    /// <summary>
    /// Items waiting to be let go, oldest first. An item is retired (handed to the retire callback)
    /// once more than maxCount wait, or once it has waited retireTime seconds while more than
    /// keepCount wait. Adding an item again makes it the newest; Delete takes it back unretired.
    /// </summary>
    public class MLruList<T>
    {
        private static readonly Stopwatch _clock = Stopwatch.StartNew();

        private readonly LinkedList<KeyValuePair<T, double>> _list = new LinkedList<KeyValuePair<T, double>>();
        private readonly Dictionary<T, LinkedListNode<KeyValuePair<T, double>>> _nodes = new Dictionary<T, LinkedListNode<KeyValuePair<T, double>>>();
        private int _maxCount;
        private int _keepCount;
        private double _retireTime;
        private Action<T> _onRetire;
        private bool _autoRetire;

        public int Count
        {
            get { return _list.Count; }
        }

        public void Init(int maxCount, int keepCount, float retireTime, Action<T> onRetire, bool autoRetire = true)
        {
            _maxCount = maxCount;
            _keepCount = keepCount;
            _retireTime = retireTime;
            _onRetire = onRetire;
            _autoRetire = autoRetire;
        }

        public void Uninit()
        {
            Clear();
            _onRetire = null;
        }

        public void Add(T item)
        {
            Delete(item);
            _nodes.Add(item, _list.AddLast(new KeyValuePair<T, double>(item, _clock.Elapsed.TotalSeconds)));
            if (_autoRetire)
                TryToRetire();
        }

        public bool Delete(T item)
        {
            LinkedListNode<KeyValuePair<T, double>> node;
            if (!_nodes.TryGetValue(item, out node))
                return false;
            _nodes.Remove(item);
            _list.Remove(node);
            return true;
        }

        public void TryToRetire()
        {
            double now = _clock.Elapsed.TotalSeconds;
            while (_list.Count > 0)
            {
                var oldest = _list.First.Value;
                bool tooMany = _maxCount > 0 && _list.Count > _maxCount;
                bool tooOld = _list.Count > _keepCount && now - oldest.Value >= _retireTime;
                if (!tooMany && !tooOld)
                    break;
                Delete(oldest.Key);
                if (_onRetire != null)
                    _onRetire(oldest.Key);
            }
        }

        public void Clear()
        {
            _list.Clear();
            _nodes.Clear();
        }
    }
}
