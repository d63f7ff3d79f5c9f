/*
 * Opens the photo wall UI in Lua with the wall's group name and index, but only when the player is
 * within 5 units of the wall model.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerResultPhotoWall : MSceneTriggerResult
    {
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultPhotoWall>.Release(this);
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            // Heights are zeroed, so the check is a horizontal distance. A wall at (0, 10, 0) and
            // a player at (3, 0, 4) are exactly 5 apart and pass; a distance of 5.1 fails.
            UnityEngine.Vector3 wallPos = args.triggerObject.ModelGo.transform.position;
            wallPos.y = 0;
            UnityEngine.Vector3 playerPos = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position;
            playerPos.y = 0;
            if (UnityEngine.Vector3.Distance(wallPos, playerPos) > 5)
            {
                return false;
            }

            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<string,int>("OPEN_PHOTO_WALL", args.triggerObject.Data.PhotoWall.GroupName,args.triggerObject.Data.PhotoWall.Index);

            return true;
        }

        protected override void OnInit()
        {

        }

        protected override void OnUninit()
        {

        }

        protected override void OnStart()
        {

        }

        protected override void OnStop()
        {

        }
    }
}
