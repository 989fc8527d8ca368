/*
 * Each test starts from a deleted prefs file, with console output captured and a freshly built
 * menu. Click replays input lines and returns the prefs file, so a test can check both the stored
 * key=value lines and the printed engine lines.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the prefs file and the console, run one at a time.
public class MainMenuTests
{
    readonly StringWriter output = new();
    readonly GameObject menu;

    public MainMenuTests()
    {
        // This must run before Build, which already stores the default prefs, so that no test sees
        // keys left by another.
        File.Delete(PlayerPrefs.FilePath);
        Console.SetOut(output);
        menu = MainMenuScene.Build();
    }

    string[] Click(params string[] lines)
    {
        foreach (var line in lines) MainMenuScene.Click(menu, line);
        return File.ReadAllLines(PlayerPrefs.FilePath);
    }

    [Fact]
    public void OpeningStoresTheDefaultsThatAChoiceOverrides()
    {
        Assert.Equal(new[] { "ActiveMode=easy", "NoOfRows=5", "NoOfColumns=6", "NoOfDotsToWin=4" }, Click());
        Assert.Contains("ActiveMode=medium", Click("OnButtons MediumBtn"));
    }

    [Theory]
    [InlineData("EasyBtn", "easy")]
    [InlineData("MediumBtn", "medium")]
    public void EasyAndMediumStoreTheModeAndLoadTheGame(string button, string mode)
    {
        // This clears the defaults that Build stored, so the file holds only the key the click
        // writes: EasyBtn leaves just ActiveMode=easy.
        File.Delete(PlayerPrefs.FilePath);
        Assert.Equal(new[] { "ActiveMode=" + mode }, Click("OnButtons " + button));
        Assert.EndsWith("sound click\nscene game loaded\n", output.ToString());
    }

    [Fact]
    public void HardShowsThePopupAndLoadsNothing()
    {
        Click("OnButtons HardBtn");
        Assert.EndsWith("sound click\nHardLevelPopup shown\nPopupBg shown\n", output.ToString());
    }

    [Fact]
    public void HardPopupOkStoresHardLoadsTheGameAndHidesThePopup()
    {
        Assert.Contains("ActiveMode=hard", Click("OnButtons HardBtn", "HardLevelPopupBtn OkBtn"));
        Assert.EndsWith("scene game loaded\nHardLevelPopup hidden\nPopupBg hidden\n", output.ToString());
    }

    [Fact]
    public void HardPopupCrossWinsOverOkHidesThePopupAndKeepsTheMode()
    {
        // The argument holds both cross and Ok, and the test expects the cross result: the mode
        // stays at the default easy and the popup hides.
        Assert.Contains("ActiveMode=easy", Click("OnButtons HardBtn", "HardLevelPopupBtn crossOkBtn"));
        Assert.EndsWith("sound click\nHardLevelPopup hidden\nPopupBg hidden\n", output.ToString());
    }

    [Fact]
    public void RateOpensTheStorePage()
    {
        Click("OnButtons RateBtn");
        Assert.EndsWith("open " + GameData.Instance.packageURL + "\n", output.ToString());
    }

    [Fact]
    public void EachFramePunchesTheRateButton()
    {
        // An empty line splits into one part, so Click sends only Update. Two lines make two
        // frames and two punches, counted as the split pieces minus one.
        Click("", "");
        Assert.Equal(2, output.ToString().Split("punch RateBtn Vector3 { x = 0.3, y = 0.3, z = 0.3 } 2s").Length - 1);
    }

    [Fact]
    public void WinsPanelShowsStoredWinsAndZeroWhereNone()
    {
        File.WriteAllText(PlayerPrefs.FilePath, "NoOfPlayer1Wins=3");
        MainMenuScene.Build();
        Assert.EndsWith("YourWins text 3\nCpuWins text 0\n", output.ToString());
    }

    [Fact]
    public void UnknownButtonOnlyPlaysTheClick()
    {
        // The first Click reads the prefs right after Build and the second after the unknown
        // button, so equal results mean nothing was stored.
        Assert.Equal(Click(), Click("OnButtons Unknown"));
        Assert.EndsWith("2s\nsound click\n", output.ToString());
    }
}
