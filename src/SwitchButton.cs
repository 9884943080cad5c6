/*
 * Toggles a two-state switch on each use-start input and ignores input while a press or release
 * animation is playing. OnUseStart picks Press or Release from the stored flag. Each of those
 * starts the matching animation trigger, flips the flag and then raises Pressed or Released.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace SwitchButtonLibrary
{
    public class SwitchButton : MonoBehaviour, IUseStartAware, IVarwinInputAware
    {
        [SerializeField] private SwitchButtonAnimation _switchButtonAnimation;

        private bool _isPressed;

        public delegate void PressHandler();

        public event PressHandler Pressed;
        public event PressHandler Released;

        public bool IsPressed()
        {
            return _isPressed;
        }

        public void OnUseStart(UsingContext context)
        {
            // Input during a running press or release clip is dropped, so a second trigger cannot
            // queue behind the current one.
            if (_switchButtonAnimation.IsAnimationRunning())
            {
                return;
            }
            
            if (_isPressed)
            {
                Release();
            }
            else
            {
                Press();
            }
        }

        private void Press()
        {
            if (_isPressed)
            {
                return;
            }
            
            _switchButtonAnimation.Press();
            
            // The flag is set before the event fires, so a Pressed handler that calls IsPressed
            // already sees true.
            _isPressed = true;
            Pressed?.Invoke();
        }

        private void Release()
        {
            if (!_isPressed)
            {
                return;
            }
            
            _switchButtonAnimation.Release();
            
            _isPressed = false;
            Released?.Invoke();
        }
    }
}
