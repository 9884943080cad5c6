/*
 * Checks, through Program.Create and the stub animator, that each use toggles the button with the
 * matching trigger and event, and that a use while either button clip plays does nothing.
 */
using UnityEngine;
using Varwin;
using Xunit;

public class SwitchButtonTests
{
    [Fact]
    public void UsePressesThenReleases()
    {
        var animator = new Animator();
        var button = Program.Create(animator);
        var events = "";
        // Each handler records IsPressed at the moment it fires, so "Pressed True" shows the state
        // changes before the event is raised.
        button.Pressed += () => events += "Pressed " + button.IsPressed();
        button.Released += () => events += ", Released " + button.IsPressed();

        button.OnUseStart(new UsingContext());
        Assert.Equal("Press", animator.LastTrigger);
        Assert.Equal("Pressed True", events);

        // Any clip other than the two button clips lets the next use through.
        animator.Play("Idle");
        button.OnUseStart(new UsingContext());
        Assert.Equal("Release", animator.LastTrigger);
        Assert.Equal("Pressed True, Released False", events);
    }

    [Theory]
    [InlineData("ButtonPress")]
    [InlineData("ButtonRelease")]
    public void UseWhileButtonClipPlaysIsDropped(string clip)
    {
        var animator = new Animator();
        var button = Program.Create(animator);
        var raised = false;
        button.Pressed += () => raised = true;
        animator.Play(clip);

        button.OnUseStart(new UsingContext());

        Assert.Null(animator.LastTrigger);
        Assert.False(raised);
        Assert.False(button.IsPressed());
    }
}
