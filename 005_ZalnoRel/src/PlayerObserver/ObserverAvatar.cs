/*
 * Holds an observed avatar's look as plain serializable data. It has string references for hair,
 * head, weapons, body parts and mount, two emotion IDs, a riding flag, and idle, run and action
 * clip names and paths for both the avatar and its mount. It also holds one action effect with
 * delay, time and from/to vectors. ObserverAvatar is a ScriptableObject whose only content is one
 * such pack in its park field.
 */
using System;
using UnityEngine;

namespace PlayerObserver
{
    [Serializable]
    public class ObserverAvatarPack
    {
        public string hairColor;
        public string eyeColor;
        public string head;
        public int emotionID;
        public int emotionID2;
        public string hair;
        public string weapon;
        public string weapon2;
        public string body;
        public string helmet;
        public string adornment;
        public string mouth;
        public string back;
        public string tail;
        public string mount;
        public bool riding;
        public float emotionSize = 0.125f;
        //action
        public string idleClip;
        public string runClip;
        public string actionClip;
        public string idleClipPath;
        public string runClipPath;
        public string actionClipPath;
        public string mountIdle;
        public string mountRun;
        public string mountAction;
        public string mountIdlePath;
        public string mountRunPath;
        public string mountActionPath;
        //FX
        public string actionFx;
        public float actionFx_Delay = 0f;
        public float actionFx_Time = 5f;
        public string actionFx_Handle;
        public Vector3 actionFx_From;
        public Vector3 actionFx_To;
    }

    public class ObserverAvatar : ScriptableObject
    {
        public ObserverAvatarPack park;
    }
}
