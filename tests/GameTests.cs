using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests that read standard output never run side by side.
public class GameTests
{
    static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            // Restored in finally so that a failing action cannot leave later tests writing into
            // this writer.
            Console.SetOut(console);
        }
        // Read only after the console is restored, so the text holds just what the action printed.
        return writer.ToString();
    }

    static MouseLook Click(params string[] clicks)
    {
        // Each call loads a fresh scene, so clicks made in other tests never carry over.
        MouseLook look = Scene.Load();
        foreach (string click in clicks)
        {
            // Clicks are delivered by method name, in the given order, and each one sees the state
            // the earlier ones left.
            look.gameObject.SendMessage(click);
        }
        return look;
    }

    // Starts the script, then destroys it as the engine does when its scene closes.
    static string StartAndDestroyAlone<T>() where T : Component, new()
    {
        // The object holds this script alone, so every printed line comes from it.
        GameObject holder = new GameObject(typeof(T).Name);
        holder.AddComponent<T>();
        return Output(() =>
        {
            // Start comes before OnDestroy, as the engine calls them, so the load line always
            // precedes the destroy line.
            holder.SendMessage("Start");
            holder.SendMessage("OnDestroy");
        });
    }

    [Fact]
    public void MovingToAViewShowsOnlyItsItemsRecordsItAndPlaysItsSound()
    {
        MouseLook look = Scene.Load();
        string sound = Output(() => look.gameObject.SendMessage("b"));
        Assert.Equal("camera (-1000, 0, 0), Stage 2, shown: a5 PhoneIUmage Background", Scene.Describe(look));
        Assert.Equal("sound: ashioto" + Environment.NewLine, sound);
    }

    [Fact]
    public void ApeReshowsTheLastViewsItemsAndA13OutsideTheStages()
    {
        MouseLook look = Click("Upper", "d", "Delete", "Ape");
        Assert.Equal("camera (0, 0, 0), Stage 4, shown: a1 a2 PhoneIUmage Background", Scene.Describe(look));
        // Stage 0 lies outside the stages, where Ape shows a13 instead of a view's items.
        look.Stage = 0;
        look.gameObject.SendMessage("Delete");
        look.gameObject.SendMessage("Ape");
        Assert.Equal("camera (0, 0, 0), Stage 0, shown: a13 PhoneIUmage Background", Scene.Describe(look));
    }

    [Fact]
    public void PhoneAndBackgroundShowAndHideOnlyTheirOwnObject()
    {
        MouseLook look = Click("TouchWall", "DeletePhone");
        Assert.Equal("camera (-8000, 0, 0), Stage 13, shown: a10 Background", Scene.Describe(look));
        look.gameObject.SendMessage("DelBackGround");
        Assert.Equal("camera (-8000, 0, 0), Stage 13, shown: a10", Scene.Describe(look));
        look.gameObject.SendMessage("ApePhone");
        Assert.Equal("camera (-8000, 0, 0), Stage 13, shown: a10 PhoneIUmage", Scene.Describe(look));
        look.gameObject.SendMessage("BackGround");
        Assert.Equal("camera (-8000, 0, 0), Stage 13, shown: a10 PhoneIUmage Background", Scene.Describe(look));
    }

    [Fact]
    public void EAndFHideOneBoxItemEachAndLeaveTheView()
    {
        MouseLook look = Click("upCover", "e", "f");
        Assert.Equal("camera (-4000, 0, 0), Stage 9, shown: a1 a2 a3 a4 a5 a6 a7 a8 a9 a10 a11 PhoneIUmage Background",
            Scene.Describe(look));
    }

    [Fact]
    public void Banner3LoadsOneBannerAtTheTopAndDestroysItWithTheScene()
    {
        Assert.Equal("banner ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX (320x50) at Top" + Environment.NewLine
            + "banner ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX destroyed" + Environment.NewLine,
            StartAndDestroyAlone<Banner3>());
    }

    [Fact]
    public void BannerAds2LoadsOneBannerAtTheBottomAndDestroysItWithTheScene()
    {
        Assert.Equal("banner ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY (320x50) at Bottom" + Environment.NewLine
            + "banner ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY destroyed" + Environment.NewLine,
            StartAndDestroyAlone<BannerAds2>());
    }
}
