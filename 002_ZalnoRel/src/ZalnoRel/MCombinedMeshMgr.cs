/*
 * Caches combined avatar meshes under a key built from five part hashes and shares each mesh among
 * its users by reference count. AddMeshData stores a new mesh with one reference. RetainMeshData
 * hands out an existing mesh and adds a reference. ReleaseMeshData drops a reference, and when the
 * count reaches zero the entry goes back to MActionObjectPool and leaves the dictionary.
 * CombinedMeshData.Release resets the count and destroys the mesh. Each successful add or retain
 * must be matched by one release, or the entry is never removed.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 合并 avatarMesh 的结果管理
    /// </summary>
    public class MCombinedMeshMgr : MSingleton<MCombinedMeshMgr>
    {
        /// <summary>
        /// A value key: avatars whose five hashes are all equal share one combined mesh.
        /// </summary>
        internal struct CombinedMeshKey : IEquatable<CombinedMeshKey>
        {
            public readonly uint headHash;
            public readonly uint hairHash;
            public readonly uint weaponHash;
            public readonly uint weaponExHash;
            public readonly uint bodyHash; //裤子 + 衣服 + 手套

            public static readonly CombinedMeshKey defaultKey = new CombinedMeshKey();

            public CombinedMeshKey(uint headHash, uint hairHash, uint weaponHash, uint weaponExHash, uint bodyHash)
            {
                this.headHash = headHash;
                this.hairHash = hairHash;
                this.weaponHash = weaponHash;
                this.weaponExHash = weaponExHash;
                this.bodyHash = bodyHash;
            }

            public bool Equals(CombinedMeshKey other)
            {
                return headHash == other.headHash && hairHash == other.hairHash &&
                       weaponHash == other.weaponHash && weaponExHash == other.weaponExHash &&
                       bodyHash == other.bodyHash;
            }

            public override bool Equals(object obj)
            {
                if (obj is CombinedMeshKey)
                {
                    var key = (CombinedMeshKey)obj;
                    return this.Equals(key);
                }

                return false;
            }

            /// <summary>
            /// Shifts and adds in the order head, hair, body, weapon, weaponEx; body comes before
            /// weapon here, unlike the field order. Uint arithmetic wraps on overflow, and the high
            /// bits of earlier hashes are shifted out. For example, head=1 with all others 0 gives
            /// 1&lt;&lt;20 = 1048576. Equal keys always give equal hashes because every field is
            /// used.
            /// </summary>
            public override int GetHashCode()
            {
                var hashCode = headHash;
                hashCode = (hashCode << 5) + hairHash;
                hashCode = (hashCode << 5) + bodyHash;
                hashCode = (hashCode << 5) + weaponHash;
                hashCode = (hashCode << 5) + weaponExHash;
                return (int)hashCode;
            }

            public override string ToString()
            {
                var sb = SharedStringBuilder.Get();
                sb.Append("headHash:").Append(headHash).Append('|')
                    .Append("hairHash:").Append(hairHash).Append('|')
                    .Append("weaponHash:").Append(weaponHash).Append('|')
                    .Append("weaponExHash:").Append(weaponExHash).Append('|')
                    .Append("bodyHash:").Append(bodyHash);
                    return sb.ToString();
            }
        }

        internal class CombinedMeshData : IActionObjectPool
        {
            /// <summary>
            /// Counts the current users of the mesh; the entry becomes removable once the count
            /// falls to zero or below.
            /// </summary>
            private int refCount;
            public Mesh combinedMesh;
            public bool Removable { get { return refCount <= 0; } }

            public void RetainRef()
            {
                ++refCount;
            }

            /// <summary>
            /// An extra release pushes the count below zero; this is logged but not clamped.
            /// </summary>
            public void ReleaseRef()
            {
                --refCount;
                if (refCount < 0)
                {
                    MDebug.singleton.AddErrorLogF("CombinedMeshData invalid ref, count={0}", refCount);
                }
            }

            public void Destory()
            {

            }

            public void Get()
            {
            }

            /// <summary>
            /// Resets the count and destroys the owned mesh, so a pooled entry does not keep a mesh
            /// for its next use.
            /// </summary>
            public void Release()
            {
                // do state reset here
                refCount = 0;
                // The Unity object check is false both for null and for a mesh that has already
                // been destroyed.
                if (combinedMesh)
                {
                    UnityEngine.Object.Destroy(combinedMesh);
                    combinedMesh = null;
                }
            }
        }

        private Dictionary<CombinedMeshKey, CombinedMeshData> _combinedMeshDict = new Dictionary<CombinedMeshKey, CombinedMeshData>();

        /// <summary>
        /// Returns null and adds no reference when nothing is cached for the key.
        /// </summary>
        internal Mesh RetainMeshData(CombinedMeshKey key)
        {
            CombinedMeshData exist;
            if (_combinedMeshDict.TryGetValue(key, out exist))
            {
                exist.RetainRef();
                return exist.combinedMesh;
            }

            return null;
        }

        /// <summary>
        /// Returns false when the key is unknown; in that case no count changes.
        /// </summary>
        internal bool ReleaseMeshData(CombinedMeshKey key)
        {
            CombinedMeshData exist;
            if (_combinedMeshDict.TryGetValue(key, out exist))
            {
                exist.ReleaseRef();
                if (exist.Removable)
                {
                    // The entry goes back to the pool and leaves the dictionary, so a later
                    // AddMeshData with the same key creates a fresh entry.
                    MActionObjectPool<CombinedMeshData>.Release(exist);
                    _combinedMeshDict.Remove(key);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// On a duplicate key, an error is logged, a reference is added to the existing entry, and
        /// false is returned. The mesh passed in is not stored, so it stays with the caller.
        /// </summary>
        internal bool AddMeshData(CombinedMeshKey key, Mesh mesh)
        {
            CombinedMeshData exist;
            if (_combinedMeshDict.TryGetValue(key, out exist))
            {
                MDebug.singleton.AddErrorLogF("duplicate add mesh data, key={0}", key.ToString());
                exist.RetainRef();
                return false;
            }

            // A new entry starts with one reference, which belongs to the caller that added it.
            exist = MActionObjectPool<CombinedMeshData>.Get();
            exist.combinedMesh = mesh;
            exist.RetainRef();

            _combinedMeshDict.Add(key, exist);
            return true;
        }
    }
}
