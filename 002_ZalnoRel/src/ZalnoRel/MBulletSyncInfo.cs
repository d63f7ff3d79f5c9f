/*
 * Holds the state needed to recreate a bullet in flight: uuid, firer and target, long-attack data,
 * position, direction, elapsed time, facing and revolution values, and the skill direction. All
 * fields are public for the caller to fill. Release and Destory both reset every field, while Get
 * does nothing, so a pooled instance starts at defaults only if it was reset when released.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using PbLocal;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MBulletSyncInfo : IActionObjectPool
    {
        public ulong bulletUuid = 0;
        
        public MEntity firer = null;

        public MEntity target = null;

        public MSkillLongAttackData data = null;
        
        public Vector3 position = Vector3.zero;

        public Vector3 direction = Vector3.zero;
        
        public float escapedTime = 0;
        
        public float faceDegree = 0;

        public float revolutionFaceDegree = 0;

        public Vector3 revolutionCenter = Vector3.zero;

        public Vector3 skillTowardsTo = Vector3.zero;
        
        /// <summary>
        /// Restores every field to the default it is declared with.
        /// </summary>
        public void Reset()
        {
            bulletUuid = 0;
            firer = null;
            target = null;
            data = null;
            position = Vector3.zero;
            direction = Vector3.zero;
            escapedTime = 0;
            faceDegree = 0;
            revolutionFaceDegree = 0;
            revolutionCenter = Vector3.zero;
            skillTowardsTo = Vector3.zero;
        }

        public void Destory()
        {
            Reset();
        }

        public void Get()
        {
            
        }

        public void Release()
        {
            Reset();
        }
    }
}
