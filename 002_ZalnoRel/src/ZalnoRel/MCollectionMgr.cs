/*
 * Keeps, for each collection type, the set of collection entity UIDs, and lets callers visit the
 * ones that still exist. AddCollection and DelCollection maintain the sets.
 * ForeachCollectionByType resolves each UID through the entity manager and prunes those that no
 * longer resolve. All data is cleared on Init, Uninit and logout.
 */
using System.Collections.Generic;
using MoonCommonLib;
 
namespace ZalnoRel
{
    public class MCollectionMgr : MSingleton<MCollectionMgr>
    {
        /// <summary>
        /// Keyed by Data.Type. The HashSet means adding the same UID twice keeps a single entry.
        /// </summary>
        private Dictionary<int, HashSet<ulong>> _collectionTypeMap = new Dictionary<int, HashSet<ulong>>();
        /// <summary>
        /// Scratch list reused across calls to hold stale UIDs found during a visit.
        /// </summary>
        private List<ulong> _deleteCollections = new List<ulong>();

        public void ClearData()
        {
            _collectionTypeMap.Clear();
        }

        public override bool Init()
        {
            ClearData();
            return base.Init();
        }

        public override void Uninit()
        {
            ClearData();
            base.Uninit();
        }

        public override void OnLogout(bool clearAccountData = true)
        {
            base.OnLogout(clearAccountData);
            ClearData();
        }

        /// <summary>
        /// Collections that are null or have no Data are ignored. A type's set is created the first
        /// time that type is added.
        /// </summary>
        public void AddCollection(MCollection collection)
        {
            if (collection == null || collection.Data == null)
            {
                return;
            }

            HashSet<ulong> set = null;

            if (!_collectionTypeMap.TryGetValue(collection.Data.Type, out set))
            {
                set = new HashSet<ulong>();
                _collectionTypeMap.Add(collection.Data.Type, set);
            }

            set.Add(collection.UID);
        }

        /// <summary>
        /// Sets stay in the map even after they become empty.
        /// </summary>
        public void DelCollection(MCollection collection)
        {
            if (collection == null || collection.Data == null)
            {
                return;
            }

            HashSet<ulong> set = null;

            if (_collectionTypeMap.TryGetValue(collection.Data.Type, out set))
            {
                if (set == null)
                {
                    return;
                }

                set.Remove(collection.UID);
            }
        }

        /// <summary>
        /// With a null callback nothing is invoked, but stale UIDs are still pruned.
        /// </summary>
        public void ForeachCollectionByType(System.Action<MCollection> callback, int type)
        {
            HashSet<ulong> set = null;

            if (_collectionTypeMap.TryGetValue(type, out set))
            {
                if (set == null)
                {
                    return;
                }

                _deleteCollections.Clear();

                foreach (ulong key in set)
                {
                    MCollection col = MSingleton<MEntityMgr>.singleton.GetEntity(key, true) as MCollection;
                    if (col != null)
                    {
                        if (callback == null)
                            continue;

                        callback(col);
                    }
                    else
                    {
                        _deleteCollections.Add(key);
                    }
                }

                // Pruning waits until the loop ends, because removing from a HashSet while
                // enumerating it with foreach throws.
                foreach (ulong key in _deleteCollections)
                {
                    set.Remove(key);
                }
            }
        }
    }
}
