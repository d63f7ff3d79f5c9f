/*
 * Sets the global shader float UICharacterSpecial to 1.2 only while this camera renders, then back
 * to 0.
 */
using UnityEngine;

public class MRTCameraForUI : MonoBehaviour {

    private void OnPreRender()
    {
        Shader.SetGlobalFloat("UICharacterSpecial", 1.2f);
    }

    private void OnPostRender()
    {
        Shader.SetGlobalFloat("UICharacterSpecial", 0.0f);
    }
    
}
