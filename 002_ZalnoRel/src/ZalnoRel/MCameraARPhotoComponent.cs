/*
 * Declares the AR photo camera mode, with its ID, an open sky and the ARPhoto state, and no
 * behaviour of its own.
 */
using UnityEngine;
using MoonCommonLib;
namespace ZalnoRel
{
    public class MCameraARPhotoComponent : MCameraModeBaseComponent, IScalableCameraMode
    {
        public override uint ID
        {
            get { return MUUID<MCameraARPhotoComponent>.UUID; }
        }
        public override bool IsOpenSky
        {
            get { return true; }
        }

        public override MCameraState CameraModeType { get; } = MCameraState.ARPhoto;
    }
}
