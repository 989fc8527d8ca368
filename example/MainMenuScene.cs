// Plays Unity's part for the main menu: builds its scene, then turns each input line
// ("OnButtons EasyBtn") into one frame and one click on the menu.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class MainMenuScene
{
    /// <summary>Builds the main menu as its scene holds it and returns the menu object.</summary>
    public static GameObject Build()
    {
        var sound = new GameObject("SoundBase");
        sound.AddComponent<AudioSource>();
        sound.AddComponent<SoundBase>().click = new AudioClip { name = "click" };
        new GameObject("GameData").AddComponent<GameData>().packageURL = "market://details?id=com.example.dots";

        var menu = new GameObject("MainMenu");
        var controller = menu.AddComponent<MainMenuController>();
        controller.HardLevelPopup = Hidden("HardLevelPopup");
        controller.PopupBg = Hidden("PopupBg");
        controller.RateBtn = new GameObject("RateBtn");

        var panel = Hidden("WinsPanel");
        var wins = panel.AddComponent<GameWinsData>();
        wins.YourWins = new GameObject("YourWins");
        wins.YourWins.AddComponent<Text>();
        wins.CpuWins = new GameObject("CpuWins");
        wins.CpuWins.AddComponent<Text>();
        panel.SetActive(true);
        return menu;
    }

    static GameObject Hidden(string name)
    {
        var hidden = new GameObject(name);
        hidden.SetActive(false);
        return hidden;
    }

    public static void Click(GameObject menu, string line)
    {
        menu.SendMessage("Update");
        if (line.Split(' ', 2) is [var method, var argument]) menu.SendMessage(method, argument);
    }

    static void Main()
    {
        var menu = Build();
        for (string line; (line = Console.ReadLine()) != null;) Click(menu, line);
    }
}
