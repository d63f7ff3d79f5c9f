/*
 * Reveals the lines of a story text row one at a time on the cut-scene UI layer. InitUIComponents
 * binds the panel and reads the reveal interval. OnActived styles the background from the type row
 * chosen by MUIStoryWordMgr, resets the counters and shows the first line. Update then appends one
 * more line each time the interval passes. Setting _wordTableRow to null ends the reveal, and
 * Update does nothing until OnActived has loaded a row.
 */
using MoonCommonLib;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class UIStoryWordController : MBaseUI
    {
        StoryWordControllerPanel _panel = null;

        BlackWord.RowData _wordTableRow = null;
        int _cntWordRow = 0;
        float _cntTime = 0;
        /// <summary>
        /// Seconds between lines; with the default of 0, every Update call appends the next line.
        /// </summary>
        float _showNextTime = 0;

        public UIStoryWordController() : base("StoryWordController", UILayerType.Function)
        {
            this._activeType = UIActiveType.Standalone;
            this._mobjLayer = MLayer.ID_CutSceneUI;
        }

        protected override void InitUIComponents(UnityEngine.GameObject go)
        {
            this._panel = StoryWordControllerPanel.Bind(go);
            _showNextTime = MSingleton<MGlobalConfig>.singleton.GetFloat("StoryWordNextTime", 0);
        }

        internal override void OnActived()
        {
            base.OnActived();
            if (_panel != null)
            {
                StoryWordTypeTable.RowData wordTypeTableRow = StoryWordTypeTable.singleton.GetByID(MSingleton<MUIStoryWordMgr>.singleton.wordTypeTableId);
                if (wordTypeTableRow != null)
                {
                    _panel.RawBg.SetRawTex(wordTypeTableRow.Texture);
                    // The table stores colour parts on a 0–255 scale, and Unity wants 0–1, so 128
                    // becomes about 0.5.
                    _panel.RawBg.RawImg.color = new UnityEngine.Color(wordTypeTableRow.Color[0] / 255f, wordTypeTableRow.Color[1] / 255f, wordTypeTableRow.Color[2] / 255f, wordTypeTableRow.Color[3] / 255f);
                }
                else
                {
                    _panel.RawBg.SetRawTex(string.Empty);
                    // Without a type row the background is fully transparent.
                    _panel.RawBg.RawImg.color = new UnityEngine.Color(0, 0, 0, 0);
                }
                // Clearing the text and both counters lets a reopened panel start again from the
                // first line.
                _panel.TxtWord.Lab.text = string.Empty;
                _cntTime = 0;
                _cntWordRow = 0;
                this._wordTableRow = BlackWord.singleton.GetByID((uint)MSingleton<MUIStoryWordMgr>.singleton.wordTableId);
                if (this._wordTableRow != null && this._wordTableRow.Context.Length > 0)
                {
                    _panel.TxtWord.Lab.text += this._wordTableRow.Context[0] + "\n";
                }
            }
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
            if (_panel == null)
            {
                return;
            }
            if (this._wordTableRow == null)
            {
                return;
            }
            this._cntTime += deltaTime;
            if (this._cntTime >= _showNextTime)
            {
                // Resetting to 0 drops any overshoot, so a long frame delays later lines instead
                // of catching up.
                this._cntTime = 0;
                this._cntWordRow++;
                if (this._cntWordRow < this._wordTableRow.Context.Length)
                {
                    _panel.TxtWord.Lab.text += this._wordTableRow.Context[this._cntWordRow] + "\n";
                }
                else
                {
                    // Past the last line the row is dropped, so later Updates return early and the
                    // text stays as it is.
                    this._wordTableRow = null;
                }
            }
        }
    }
}
