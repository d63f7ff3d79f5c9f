/*
 * Applies a role's photo status to its entity, choosing by TakePhotoType. Type 2 fires a
 * head-expression event with the status as its id. Type 3 looks the status up in
 * ShowFaceExpressionTable and fires an emotion change with two face expression ids. Type 1 does
 * nothing, and unknown roles or other types are ignored.
 */
using TALNEVEX;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    internal class Process_PtcG2C_SyncTakePhotoStatus
    {
        private const int SHOW_ACTION = 1;
        private const int SHOW_EXPRESSION = 2;
        private const int SHOW_FACE_EXPRESSION = 3;
        
        public static void Process(PtcG2C_SyncTakePhotoStatus roPtc)
        {
            int takePhotoType = roPtc.Data.TakePhotoType;
            int takePhotoStatus = roPtc.Data.TakePhotoStatus;
            MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(roPtc.Data.RoleId, true);
            if (entity == null)
            {
                return;
            }
            if (takePhotoType == 1)
            {
                //动作接口已弃用
            }
            else if (takePhotoType == 2)
            {
                MShowHeadExpressionEventArgs @event2 = MEventPool<MShowHeadExpressionEventArgs>.GetEvent();
                @event2.headexpressionId = takePhotoStatus;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ShowHeadExpression, entity, @event2);
            }
            else if(takePhotoType == 3)
            {
                ShowFaceExpressionTable.RowData byID = ShowFaceExpressionTable.singleton.GetByID(takePhotoStatus);
                if (byID == null)
                {
                    // A missing row logs the entity's UID, its name and the status id, and no
                    // event is fired.
                    MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find ShowFaceExpressionTable, EntityID{0},EntityName{1},id={2}", new object[]
                    {
                                entity.UID,
                                entity.Name,
                                takePhotoStatus
                    });
                    return;
                }
                // The male or female sequence is picked by MPlayerInfo's IsMale flag rather than
                // by a field of entity. seq[0] and seq[1] become the two emotion ids, so each
                // sequence needs at least two entries.
                MSeq<int> seq = MSingleton<MPlayerInfo>.singleton.IsMale ? byID.MaleFaceExpression : byID.FemaleFaceExpression;
                MChangeEmotionEventArgs @event3 = MEventPool<MChangeEmotionEventArgs>.GetEvent();
                // The row's Time sets how long the emotion plays.
                @event3.playTime = byID.Time;
                @event3.emotionID1 = seq[0];
                @event3.emotionID2 = seq[1];
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ChangeEmotion, entity, @event3);
            }
        }
    }
}
