/*
 * Drives the button's visuals through an Animator. Press and Release fire the configured trigger
 * parameters. IsAnimationRunning reports whether the current clip's name equals either configured
 * clip name, which SwitchButton uses to hold off input.
 */
using UnityEngine;

namespace SwitchButtonLibrary
{
    public class SwitchButtonAnimation : MonoBehaviour
    {
        [SerializeField] private string _pressTriggerId;
        [SerializeField] private string _releaseTriggerId;

        [SerializeField] private string _pressAnimationClipName;
        [SerializeField] private string _releaseAnimationClipName;

        [SerializeField] private Animator _animator;

        public bool IsAnimationRunning()
        {
            var animatorLayerIndex = 0;
            // Reads only the first clip on layer 0; with no clip playing no animation runs.
            var animatorClipInfos = _animator.GetCurrentAnimatorClipInfo(animatorLayerIndex);
            if (animatorClipInfos.Length == 0)
            {
                return false;
            }

            var currentAnimationClipName = animatorClipInfos[0].clip.name;
            // For example, with the release clip named as configured still current, this returns
            // true until the animator moves to another clip.
            return currentAnimationClipName == _pressAnimationClipName ||
                   currentAnimationClipName == _releaseAnimationClipName;
        }

        public void Press()
        {
            // The trigger ids name parameters of the Animator's controller, which holds the
            // transitions they start.
            _animator.SetTrigger(_pressTriggerId);
        }

        public void Release()
        {
            _animator.SetTrigger(_releaseTriggerId);
        }
    }
}
