/*
 * Switches an Animator between two follow-up states by counting calls. Both methods share one
 * counter, and when it reaches LoopTime1 or LoopTime2 they set their own _isNext flag, clear the
 * other flag and reset the count.
 */
using UnityEngine;

public class AnimationClipNextManager : MonoBehaviour
{
    public Animator CurrAnimator;
    public int LoopTime1 = 1;
    public int LoopTime2 = 1;
    private int _clip1Count = 0;
    // Use this for initialization
    void Start()
    {
        CurrAnimator.SetBool("_isNext1", false);
        CurrAnimator.SetBool("_isNext2", false);
    }

    public void ClipFirstStart()
    {
        _clip1Count++;
        // Equality test: with LoopTime1 = 3, the third call raises _isNext1 and the count returns
        // to 0.
        if (_clip1Count == LoopTime1)
        {
            CurrAnimator.SetBool("_isNext1", true);
            CurrAnimator.SetBool("_isNext2", false);
            _clip1Count = 0;
        }
    }

    public void ClipSecondStart()
    {
        _clip1Count++;
        if (_clip1Count == LoopTime2)
        {
            CurrAnimator.SetBool("_isNext1", false);
            CurrAnimator.SetBool("_isNext2", true);
            _clip1Count = 0;
        }
    }


}
