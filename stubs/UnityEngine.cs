// Stand-in for the Unity engine: only the members the button uses, no controller and no timing.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class SerializeField : Attribute
    {
    }

    public class AnimationClip
    {
        public string name;
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip;
    }

    public class Animator
    {
        private AnimatorClipInfo[] _clipInfos = new AnimatorClipInfo[0];

        public string LastTrigger { get; set; }

        public void SetTrigger(string name)
        {
            LastTrigger = name;
        }

        public void Play(string stateName)
        {
            _clipInfos = stateName == null
                ? new AnimatorClipInfo[0]
                : new[] { new AnimatorClipInfo { clip = new AnimationClip { name = stateName } } };
        }

        /// <summary>
        /// Ignores the layer index and returns what Play last set, while Unity reports the clips of
        /// that layer's current state.
        /// </summary>
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            return _clipInfos;
        }
    }
}
