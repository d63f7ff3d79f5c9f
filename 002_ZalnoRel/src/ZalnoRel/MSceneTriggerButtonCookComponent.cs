/*
 * A range-check scene trigger component with its own ID. Its attach step only defers to the base,
 * and its player enter and leave handlers do nothing.
 */
namespace ZalnoRel
{
    public class MSceneTriggerButtonCookComponent : MSceneTriggerRangeCheckComponent
    {
        public override uint ID => MoonCommonLib.MUUID<MSceneTriggerButtonCookComponent>.UUID;

        #region Override
        public override void Attached()
        {
            base.Attached();
        }

        protected override void OnPlayerEnter()
        {
               
        }

        protected override void OnPlayerLeave()
        {

        }
        #endregion
    }
}
