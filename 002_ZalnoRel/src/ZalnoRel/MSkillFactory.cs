/*
 * Central factory for skill objects: it caches skill data parsed from resource streams, keyed by a
 * hash of the resource path and dropped when the scene is left. It hands out and takes back pooled
 * skill cores, skill machines and per-entity managers. MSkillMgr keeps an entity's skill cores by
 * ID and returns them all to the factory when it is uninitialized.
 */
using TALNEVEX;
using MoonCommonLib;
using System.Collections.Generic;
using System.IO;
namespace ZalnoRel
{
	/// <summary>
	/// Integer skill kinds that CreateSkill maps to concrete pooled skill classes.
	/// </summary>
	public class SkillLogicType
	{
		public const int SkillTypeArt = 0;
		public const int SkillTypeCombined = 1;
		public const int SkillTypeChannelling = 2;
	}

	public sealed class MSkillFactory : MSingleton<MSkillFactory>
	{
		Dictionary<uint, PbLocal.MSkillData> _skillData = new Dictionary<uint, PbLocal.MSkillData>();


		public void OnSceneLoaded()
		{
		}
		public void OnLeaveScene()
		{
			_skillData.Clear();
		}
		public SkillCDGroupInfo GetSkillCdGroupInfo()
		{
			return MCommonObjectPool<SkillCDGroupInfo>.Get();
		}

		public void ReturnSkillCdGroupInfo(SkillCDGroupInfo info)
		{
			MCommonObjectPool<SkillCDGroupInfo>.Release(info);
		}

		/// <summary>
		/// The resource name is "SkillData/{scriptName}", or "SkillData/{path}/{scriptName}" when a
		/// path is given. A missing stream or a parse error logs and returns null without caching,
		/// so the next call tries again.
		/// </summary>
		public PbLocal.MSkillData BuildSkillData(string scriptName, string path)
		{
			string name = null;
			if (string.IsNullOrEmpty(path))
			{
				name = string.Format("SkillData/{0}", scriptName);
			}
			else
				name = string.Format("SkillData/{0}/{1}", path, scriptName);
			PbLocal.MSkillData skillData = null;
			uint key = MCommonFunctions.GetHash(name);
			if (!_skillData.TryGetValue(key, out skillData))
			{
				using (Stream stream = MSingleton<MResLoader>.singleton.ReadStream(name, ".bytes", true))
				{
					if (stream != null)
					{
						try
						{
							skillData = PbLocal.MSkillData.Parser.ParseFrom(stream);
						}
						catch (System.Exception)
						{
							MDebug.singleton.AddErrorLogF("parse skill data error:{0}", name);
							return null;
						}
					}
				}
				if (skillData == null)
				{
					MDebug.singleton.AddErrorLogF("can't find data:{0}", name);
					return skillData;
				}
				_skillData.Add(key, skillData);
			}
			return skillData;
		}
		/// <summary>
		/// The returned core is pooled and should go back through Release, which clears it first.
		/// </summary>
		public MSkillCore Build(MSkillEffectConfInfo skillEffectConfInfo, MEntity firer, SkillTable.RowData skill_data)
		{
			MSkillCore skillCore = MCommonObjectPool<MSkillCore>.Get();
			skillCore.Init(firer, skillEffectConfInfo, skill_data);
			return skillCore;
		}

		public void Release(MSkillCore core)
		{
			core.Clear();
			MCommonObjectPool<MSkillCore>.Release(core);
		}

		public MSkill CreateSkill(MEntity firer, int skillType)
		{
			MSkill machine = null;

			// Unknown types return null before any machine is taken from a pool.
			switch (skillType)
			{
				case SkillLogicType.SkillTypeArt:
					machine = MCommonObjectPool<MArtSkill>.Get();
					break;
				case SkillLogicType.SkillTypeCombined:
					machine = MCommonObjectPool<MCombineSkill>.Get();
					break;
				case SkillLogicType.SkillTypeChannelling:
					machine = MCommonObjectPool<MChannellingSkill>.Get();
					break;
				default:
					return null;
			}

			machine.Initialize(firer);

			return machine;
		}

		/// <summary>
		/// The skill is uninitialized first and then returns itself to its own pool through
		/// Recycle.
		/// </summary>
		public void ReturnSkill(MSkill skill)
		{
			skill.Uninitialize();
			skill.Recycle();
		}

		public MSkillMgr CreateSkillMgr(MEntity entity)
		{
			MSkillMgr mgr = MCommonObjectPool<MSkillMgr>.Get();

			mgr.Initialize(entity);

			return mgr;
		}

		public void ReturnSkillMgr(MSkillMgr skillMgr)
		{
			skillMgr.Uninitialize();

			MCommonObjectPool<MSkillMgr>.Release(skillMgr);
		}
	}
    public class MSkillMgr
    {
        MEntity _host = null;
        // 记录的技能一旦创建不删除
        Dictionary<uint, MSkillCore> _coreDic = new Dictionary<uint, MSkillCore>();

        /// <summary>
        /// Only IDs already present here are replaced with the origin's core instances. Both
        /// managers then hold the same objects, and Uninitialize on either one releases them.
        /// </summary>
        public void ResumeCD(MSkillMgr origin)
        {
            if (origin == this)
                return;

            foreach (var pair in origin._coreDic)
            {
                if (_coreDic.ContainsKey(pair.Value.ID))
                {
                    _coreDic[pair.Value.ID] = pair.Value;
                }
            }
        }

        bool ContainSkillCore(uint id)
        {
            return _coreDic.ContainsKey(id);
        }

        // restore 会出现核心覆盖的情况！
        public void AttachSkill(MSkillCore core, bool force = false)
        {
            if (false == ContainSkillCore(core.ID))
            {
                _coreDic.Add(core.ID, core);
            }
            else if (force)
            {
                _coreDic[core.ID] = core;
            }
        }

        public MSkillCore GetSkill(uint id)
        {
            MSkillCore core = null;
            TryGetSkillCore(id, out core);

            return core;
        }

        bool TryGetSkillCore(uint id, out MSkillCore s)
        {
            return _coreDic.TryGetValue(id, out s);
        }

        public void Initialize(MEntity entity)
        {
            _host = entity;
        }

        public void Uninitialize()
        {
            // 调用者保证mgr有且仅有一个引用
            foreach (var pair in _coreDic)
            {
                MSkillFactory.singleton.Release(pair.Value);
            }
            _coreDic.Clear();
        }

        /// <summary>
        /// Each call takes a new pooled machine for the host, or null for an unknown type; pass it
        /// back through TakeBackSkill.
        /// </summary>
        public MSkill GetCarrier(int id)
        {
            MSkill s = null;

            s = MSkillFactory.singleton.CreateSkill(_host, id);

            return s;
        }

        public void TakeBackSkill(MSkill skill)
        {
            MSkillFactory.singleton.ReturnSkill(skill);
        }
    }
}
