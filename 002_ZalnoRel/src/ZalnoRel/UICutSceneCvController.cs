/*
 * Runs a cut-scene UI on its own layer that binds its panel when the UI object is created and
 * empties the panel's label whenever it is deactivated.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class UICutSceneCvController : MBaseUI
    {
        private CutSceneCvControllerPanel _panel = null;

        public CutSceneCvControllerPanel Panel
        {
            get { return _panel; }
        }

        public UICutSceneCvController() :
            base("CutSceneCvController", UILayerType.Function)
        {
            // Kept loaded between uses rather than unloaded on close.
            _autoUnload = false;
            _activeType = UIActiveType.Standalone;
            _mobjLayer = MLayer.ID_CutSceneUI;
        }

        internal override void OnDeActived()
        {
            if (_panel != null)
            {
                // Clearing the label on deactivation stops the last line from reappearing when the
                // panel is shown again.
                _panel.TxtWord.Lab.text = string.Empty;
            }
            base.OnDeActived();
        }

        protected override void InitUIComponents(UnityEngine.GameObject go)
        {
            _panel = CutSceneCvControllerPanel.Bind(go);
        }
    }
}
