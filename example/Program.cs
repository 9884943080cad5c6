/*
 * Builds a SwitchButton through reflection and, for each command-line argument, makes that clip
 * current on the stub animator, sends one use and prints the trigger set and the pressed state.
 */
using System;
using System.Reflection;
using SwitchButtonLibrary;
using UnityEngine;
using Varwin;

public static class Program
{
    // Fills the serialized fields as the engine does when it loads the button.
    public static SwitchButton Create(Animator animator)
    {
        var animation = new SwitchButtonAnimation();
        Set(animation, "_pressTriggerId", "Press");
        Set(animation, "_releaseTriggerId", "Release");
        Set(animation, "_pressAnimationClipName", "ButtonPress");
        Set(animation, "_releaseAnimationClipName", "ButtonRelease");
        Set(animation, "_animator", animator);
        var button = new SwitchButton();
        Set(button, "_switchButtonAnimation", animation);
        return button;
    }

    private static void Set(object target, string field, object value)
    {
        // GetField gives null for a misspelled or public field name, so SetValue then throws a
        // NullReferenceException.
        target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
    }

    public static void Main(string[] args)
    {
        var animator = new Animator();
        var button = Create(animator);
        button.Pressed += () => Console.WriteLine("Pressed");
        button.Released += () => Console.WriteLine("Released");
        foreach (var clip in args)
        {
            // A dash stands for no clip playing, which leaves the clip list empty.
            animator.Play(clip == "-" ? null : clip);
            // Cleared so the printed line shows none when the use set no trigger.
            animator.LastTrigger = null;
            button.OnUseStart(new UsingContext());
            Console.WriteLine($"use while {clip}: trigger {animator.LastTrigger ?? "none"}, pressed {button.IsPressed()}");
        }
    }
}
