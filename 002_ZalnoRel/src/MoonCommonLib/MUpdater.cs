namespace MoonCommonLib
{
    /// <summary>
    /// The update pass run before the game starts, one step a frame. This client has no update
    /// server, so the pass has nothing to fetch and ends once its steps are through.
    /// </summary>
    public class MUpdater : MSingleton<MUpdater>
    {
        public UpdateStep UpdateStep { get; private set; }

        public bool IsUpdateDone
        {
            get { return UpdateStep == UpdateStep.Done; }
        }

        public void Update()
        {
            if (UpdateStep != UpdateStep.Done)
                UpdateStep++;
        }

        public override void Uninit()
        {
            UpdateStep = UpdateStep.Start;
            base.Uninit();
        }
    }
}
