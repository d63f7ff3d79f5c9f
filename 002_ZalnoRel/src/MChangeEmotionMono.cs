/*
 * Forwards eye and mouth emotion ids and a stop request to a model set through SetModel. Until a
 * model is set, or after null is set, every call does nothing.
 */
using UnityEngine;


public class MChangeEmotionMono : MonoBehaviour {

    private ZalnoRel.MModel _model = null;

    public void SetModel(ZalnoRel.MModel model)
    {
        _model = model;
    }

    public void SetEye(int id)
    {
        if (_model != null)
        {
            _model.EmotionEyeId = id;
        }
    }

    public void SetMouth(int id)
    {
        if (_model != null)
        {
            _model.EmotionMouthId = id;
        }
    }

    public void Resume()
    {
        if (_model != null)
        {
            _model.StopEmotion();
        }
    }

}
