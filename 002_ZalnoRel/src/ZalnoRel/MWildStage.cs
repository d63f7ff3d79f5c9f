/*
 * Wild-area stage that only tags itself EMStage.Wild; its enter and leave hooks just run the base
 * Lua notifications.
 */
namespace ZalnoRel
{
    class MWildStage : MStage
    {
        public MWildStage() : base(EMStage.Wild)
        {
        }

        public override void OnEnterStage(EMStage eOld, uint toSceneID)
        {
            base.OnEnterStage(eOld, toSceneID);
        }

        public override void OnLeaveStage(bool transfer = false)
        {
            base.OnLeaveStage(transfer);
        }
    }
}
