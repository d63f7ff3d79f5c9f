/*
 * Picks pooled bullet objects by skill bullet type and checks whether a long-range attack should
 * spawn a bullet at all. CreateBullet takes an instance from the object pool matching the type and
 * target mode, then passes it to AddBullet. AddBullet and RemoveBullet record bullets in a shared
 * list only in game editor mode, so outside that mode the list stays empty. IsValidCreateBullet is
 * a separate check that callers can run before creating a bullet; nothing here calls it.
 */
using System.Collections.Generic;
using MoonCommonLib;
using PbLocal;

namespace ZalnoRel
{
    public class MBulletMgr : MSingleton<MBulletMgr>
    {
        public void AddBullet(MBullet bullet)
        {
            // Outside editor mode nothing is recorded, so GetBullets then returns an empty list.
            if (MGameContext.singleton.IsGameEditorMode)
            {
                _bullets.Add(bullet);
            }
        }
        
        public void RemoveBullet(MBullet bullet)
        {
            if (MGameContext.singleton.IsGameEditorMode)
            {
                _bullets.Remove(bullet);
            }
        }
    
        /// <summary>
        /// Returns the field itself, so callers see later adds and removes and can change the
        /// stored list.
        /// </summary>
        public List<MBullet> GetBullets()
        {
            return _bullets;
        }

        /// <summary>
        /// 创建子弹
        /// </summary>
        public MBullet CreateBullet(ESkillBulletType bulletType, bool noTarget = true)
        {
            MBullet bullet = null;
        
            // noTarget changes the result only for Unreal and Real, which choose a target or a
            // non-target class; every other type ignores it.
            switch (bulletType)
            {
                case ESkillBulletType.Anim:
                    bullet = MCommonObjectPool<MAnimBullet>.Get();
                    break;
                case ESkillBulletType.Unreal:
                    if (!noTarget)
                    {
                        bullet = MCommonObjectPool<MUnrealTargetBullet>.Get();
                    }
                    else
                    {
                        bullet = MCommonObjectPool<MUnrealBullet>.Get();
                    }

                    break;
                case ESkillBulletType.Real:
                    if (!noTarget)
                    {
                        bullet = MCommonObjectPool<MRealTargetBullet>.Get();
                    }
                    else
                    {
                        bullet = MCommonObjectPool<MRealBullet>.Get();
                    }

                    break;
                case ESkillBulletType.Ring:
                    bullet = MCommonObjectPool<MRingBullet>.Get();
                    break;
                case ESkillBulletType.Hatred:
                    bullet = MCommonObjectPool<MHatredBullet>.Get();
                    break;
                case ESkillBulletType.Rect:
                    bullet = MCommonObjectPool<MRealRectBullet>.Get();
                    break;
            }

            // A type with no case here leaves bullet null, so the caller gets null and nothing is
            // recorded.
            if (bullet == null)
            {
                return null;
            }
            
            AddBullet(bullet);

            return bullet;
        }
        
        /// <summary>
        /// Returns false for null data or a firer that fails ValideEntityIncludeDead. Otherwise it
        /// applies the distance rule for the bullet type, and any type without a case passes.
        /// </summary>
        public bool IsValidCreateBullet(MSkillLongAttackData data, MEntity firer, MEntity target, MSkill skill)
        {
            if (data == null)
            {
                return false;
            }

            //施法者不存在或不可用时，子弹不创建
            if (!MEntity.ValideEntityIncludeDead(firer))
            {
                return false;
            }
            
            switch (data.BulletType)
            {
                    case ESkillBulletType.Anim:
                        //如果目标存在的话，判断最小距离，不存在，以后原地子弹中再判断
                        if (MEntity.ValideEntity(target))
                        {
                            // Uses strict greater-than, so a distance equal to MinDistance passes.
                            // With MinDistance 2 and a distance of 2, Anim is allowed but Unreal
                            // and Real are rejected.
                            if (data.MinDistance > MCommonFunctions.Horizontal(firer.Position - target.Position).magnitude)
                            {
                                return false;
                            }
                        }

                        break;

                    case ESkillBulletType.Unreal:
                        //无目标条件下，如果施法点离施法者太小，不需要创建子弹
                        if (target != null)
                        {
                            // Only null is checked here, not ValideEntity, so an invalid but
                            // non-null target still decides the distance.
                            if (data.MinDistance >= MCommonFunctions.Horizontal((firer.Position - target.Position)).magnitude)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // With no target, the cast point stands in for the target, so skill
                            // must be non-null on this path.
                            if (data.MinDistance >= MCommonFunctions.Horizontal((firer.Position - skill.CastPoint)).magnitude)
                            {
                                return false;
                            }
                        }

                            break;

                    case ESkillBulletType.Real:
                        //有目标条件下
                        if (target != null)
                        {
                            if (data.MinDistance >= MCommonFunctions.Horizontal((firer.Position - target.Position)).magnitude)
                            {
                                return false;
                            }
                        }
                        // Real with no target is always allowed, with no cast point check.
                        break;
            }

            return true;
        }

        /// <summary>
        /// Written only by AddBullet and RemoveBullet in editor mode.
        /// </summary>
        private List<MBullet> _bullets = new List<MBullet>();
    }
}
