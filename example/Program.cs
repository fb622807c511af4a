// The start: does the engine's part for the game's scene and no more. It creates the scene's
// objects with their scripts, fills MouseLook's fields, calls each script's Start by name, then
// passes the player's clicks (names of MouseLook's methods, from the command line or one a line
// from standard input) to MouseLook by name and prints what the camera shows after each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

MouseLook look = Scene.Load();
foreach (string click in args.Length > 0 ? args : Lines())
{
    look.gameObject.SendMessage(click);
    Console.WriteLine(Scene.Describe(look));
}

static IEnumerable<string> Lines()
{
    string line;
    while ((line = Console.ReadLine()) != null)
    {
        yield return line.Trim();
    }
}

public static class Scene
{
    /// <summary>
    /// MouseLook's fields that hold the scene's objects: the camera, a1 to a13, PhoneButton,
    /// PhoneIUmage and Background.
    /// </summary>
    static IEnumerable<FieldInfo> Objects()
    {
        return typeof(MouseLook).GetFields().Where(field => field.FieldType == typeof(GameObject));
    }

    public static MouseLook Load()
    {
        GameObject player = new GameObject("MouseLook");
        MouseLook look = player.AddComponent<MouseLook>();
        player.AddComponent<AudioSource>().clip = new AudioClip { name = "ashioto" };
        foreach (FieldInfo field in Objects())
        {
            field.SetValue(look, new GameObject(field.Name));
        }
        GameObject top = new GameObject("Banner3");
        top.AddComponent<Banner3>();
        GameObject bottom = new GameObject("BannerAds2");
        bottom.AddComponent<BannerAds2>();
        foreach (GameObject scripted in new[] { player, top, bottom })
        {
            scripted.SendMessage("Start");
        }
        return look;
    }

    public static string Describe(MouseLook look)
    {
        IEnumerable<string> shown = Objects()
            .Select(field => (GameObject)field.GetValue(look))
            .Where(item => item.activeSelf && item != look.Camera && item != look.PhoneButton)
            .Select(item => item.name);
        return "camera " + look.Camera.transform.localPosition + ", Stage " + look.Stage
            + ", shown: " + string.Join(" ", shown);
    }
}
