/*
 * Describes a special entity action by its special type, a clip name or an action table id, an
 * index and a carried item id, a life skill type, interrupt and force flags, movement timing, a
 * free-style animation index and a wall uid. Clone copies every field into a pooled instance.
 * Recycle restores the initializer values and the Unknown and None enum members before returning
 * this instance to MEventPool. Init sets the type and either the clip name or the table id.
 */
using System;
namespace ZalnoRel
{
    public class MSpecialEventArgs : IEventArg
    {
        public ROGameLibs.EntitySpecialType speicalType;
        public string playClipName;
        public int index;
        public int carryItemId;
        public int actionTableID;
        public TALNEVEX.LifeSkillType lifeSkillType;
        public bool canActiveInterrupt = true;  //生活动作播放默认可被主动行为打断
        public bool force = false;
        public float moveTime = 0.0f;
        public float yAxisSpeed = 0.0f;
        public short freeStyleAnimIndex = 0;
        public ulong wallUuid;//用于标记上墙点UID

        #region Log

        public bool Deprecated { get; set; }


        #endregion


        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MSpecialEventArgs>.GetEvent();
            o.speicalType = speicalType;
            o.playClipName = playClipName;
            o.index = index;
            o.actionTableID = actionTableID;
            o.carryItemId = carryItemId;
            o.lifeSkillType = lifeSkillType;

            o.canActiveInterrupt = canActiveInterrupt;
            o.force = force;
            o.moveTime = moveTime;
            o.yAxisSpeed = yAxisSpeed;
            o.freeStyleAnimIndex = freeStyleAnimIndex;
            o.wallUuid = wallUuid;
            return o;
        }

        public void Recycle()
        {
            speicalType = ROGameLibs.EntitySpecialType.kEntitySpecialType_Unknown;
            playClipName = null;
            index = 0;
            carryItemId = 0;
            actionTableID = 0;
            lifeSkillType = TALNEVEX.LifeSkillType.None;

            canActiveInterrupt = true;
            force = false;
            moveTime = 0.0f;
            yAxisSpeed = 0.0f;
            freeStyleAnimIndex = 0;
            wallUuid = 0;
            MEventPool<MSpecialEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {
            int type = Convert.ToInt32(param[0]);
            speicalType = (ROGameLibs.EntitySpecialType)type;
            // The second argument picks the branch: a string sets playClipName, while any other
            // value, such as a boxed 12 or 12L, goes through Convert.ToInt32 into actionTableID,
            // and the field that is not chosen keeps its value.
            if (param[1] is string)
            {
                playClipName = param[1] as string;
            }
            else
            {
                actionTableID = Convert.ToInt32(param[1]);
            }
            
        }
        #endregion
    }
}
