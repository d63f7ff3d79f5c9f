/*
 * A behavior-tree condition that succeeds while the local player's state machine is in any state
 * other than kStateSkill. The result is also pushed to the AI log. It takes no arguments.
 */
using MoonCommonLib;
using Google.Protobuf;
using TALNEVEX;

namespace ZalnoRel
{
    [NodeComment("检查是否在技能")]
    public class MAINotSkillState : MAINodeAction
	{
        public class MNodeArgs
        {
        }
        public MNodeArgs args_;

       
        public MAINotSkillState()
		{
            args_ = new MNodeArgs
			{

            };

            
		}

		public override void Recycle()
		{
			MCommonObjectPool<MAINotSkillState>.Release(this);
			
		}

		public override bool Update(MEntity unit)
		{
                    
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // bflag is true for every state except kStateSkill, and that same value is both logged
            // and returned.
            bool bflag = player.Machine.Current.SelfState != ROGameLibs.StateDefine.kStateSkill;
            player.AIComp.PushLog("is skill state: " + bflag.ToString());
            return bflag;
		}

        /// <summary>
        /// There are no fields to read, so any non-null message is accepted.
        /// </summary>
        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (null != obj)
            {
                return true;
            }

            return false;            
        }
    }
}
