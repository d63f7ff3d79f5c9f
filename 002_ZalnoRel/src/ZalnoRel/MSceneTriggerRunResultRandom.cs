/*
 * Run-result mode that fires a random subset of the configured results. OnInit copies the
 * configured weights into _weights. Each StartTrigger asks the math helper to pick between the
 * configured minimum and maximum count of indices into _ids, then triggers those entries of
 * _resultList. The return value is the AND of the picked results, and it is true when nothing is
 * picked.
 */
using MoonCommonLib;
using System;
using System.Collections.Generic;

namespace ZalnoRel
{
    internal class MSceneTriggerRunResultRandom : MSceneTriggerRunResultBase
    {
        private List<int> _weights = new List<int>();
        private List<int> _ids = new List<int>();
        public override void CancelTrigger() { }

        public override bool CanTrigger(MSceneTriggerArgs args)
        {
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerRunResultRandom>.Release(this);
        }

        public override bool StartTrigger(MSceneTriggerArgs args)
        {
            bool success = true;
            var data = _trigger.data.RunResultsData.RunResultsRandom;
            // Cleared first so indices from the previous start are not replayed.
            _ids.Clear();
            ZenteVio.MathHelper.RandomSelect((int)data.MinRunResultsNum, (int)data.MaxRunResultsNum,_weights,_ids);
            foreach (var item in _ids)
            {
                // Indices at or past the end of the result list are skipped, so a weight list
                // longer than the result list does not index out of range.
                if (item < _resultList.Count)
                    success &= _resultList[item].OnTrigger(args);
            }
            return success;
        }

        protected override void OnInit()
        {
            // Cleared before refilling, because a pooled instance may still hold weights from
            // earlier use.
            _weights.Clear();
            var data = _trigger.data.RunResultsData.RunResultsRandom.ResultsWeight;
            foreach (var item in data)
            {
                _weights.Add((int)item);
            }
        }

        protected override void OnUninit()
        {
            _weights.Clear();
            _ids.Clear();
        }
    }

}
