/*
 * Runs the host end to end under xUnit. The constructor resets the stored preferences and the
 * platform, Run redirects the console and feeds step names to Host.Run, and each test compares the
 * printed lines. Slices such as [3..] skip the three lines of an Android menu start, which are two
 * ad calls and the start line.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time; each starts from a clean state.
public class JobTests {
    public JobTests() {
        // PlayerPrefs is static and outlives each test, so a saved input would otherwise change
        // which camera a later test's viewer shows.
        PlayerPrefs.DeleteAll();
        Application.platform = RuntimePlatform.Android;
    }

    // Runs the host with these steps and returns what it printed, a line each.
    static string[] Run(params string[] steps) {
        var output = new StringWriter();
        // The stubs and the host print through Console, so all their lines land in this writer.
        Console.SetOut(output);
        Host.Run(steps);
        // TrimEntries strips a trailing carriage return where the newline is two characters.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    }

    [Fact]
    public void AdsShowAtMenuStartOnAndroidOnly() {
        Assert.Equal(new[] { "Admob.showBannerRelative(Banner, BOTTOM_CENTER, 0, defaultBanner)", "Admob.showInterstitial()", "start [Mainmenu]: SelectPanel" }, Run());
        // This run prints only the start line, with no ad calls.
        Application.platform = RuntimePlatform.LinuxPlayer;
        Assert.Equal(new[] { "start [Mainmenu]: SelectPanel" }, Run());
    }

    [Fact]
    public void OptionsPanelOpensAndGoesBack() {
        Assert.Equal(new[] { "OptionsMenu [Mainmenu]: SelectInputPanel", "backToMainMenu [Mainmenu]: SelectPanel" }, Run("OptionsMenu", "backToMainMenu")[3..]);
    }

    [Fact]
    public void InputChoiceIsSavedWithoutChangingPanels() {
        Assert.Equal("GyroInput [Mainmenu]: SelectInputPanel", Run("OptionsMenu", "GyroInput")[^1]);
        Assert.Equal("gyro", PlayerPrefs.GetString("input"));
        // The saved choice survives between runs in one test, since only the constructor clears
        // it.
        Run("SwipeInput");
        Assert.Equal("swipe", PlayerPrefs.GetString("input"));
    }

    [Fact]
    public void ContentChoiceReachesTheViewer() {
        Assert.Equal(new[] { "ImageSelectMenu [Mainmenu]: SelectHorVerView", "NormalView [Viewer]: swipeCamera imageObject" }, Run("ImageSelectMenu", "NormalView")[3..]);
        Assert.Equal("NormalView [Viewer]: swipeCamera videoObject", Run("VideoSelectMenu", "NormalView")[^1]);
    }

    [Fact]
    public void LayoutLoadsTheViewerWithItsCamera() {
        Assert.Equal("NormalView [Viewer]: swipeCamera videoObject imageObject", Run("NormalView")[^1]);
        Assert.Equal("HorizontalView [Viewer]: horiGyroCamera videoObject imageObject", Run("GyroInput", "HorizontalView")[^1]);
        Assert.Equal("hor", PlayerPrefs.GetString("orientation"));
        // SwipeInput replaces the gyro choice saved by the run before.
        Assert.Equal("VerticalView [Viewer]: vertSwipeCamera videoObject imageObject", Run("SwipeInput", "VerticalView")[^1]);
    }

    [Fact]
    public void EscapeInTheMenuGoesBackToTheMainPanel() {
        // [4..] also skips the ImageSelectMenu line, and a second Escape leaves SelectPanel shown.
        Assert.Equal(new[] { "Escape [Mainmenu]: SelectPanel", "Escape [Mainmenu]: SelectPanel" }, Run("ImageSelectMenu", "Escape", "Escape")[4..]);
    }

    [Fact]
    public void FullVersionOpensThePaidApp() {
        Assert.Contains("Application.OpenURL(https://play.google.com/store/apps/details?id=com.example.app.paid)", Run("FullVersionApp"));
    }

    [Fact]
    public void QuitQuitsTheApplication() {
        Assert.Contains("Application.Quit()", Run("QuitApp"));
    }

    [Fact]
    public void EscapeInTheViewerLoadsTheInterstitialAndTheMenu() {
        // Escape in the viewer loads Mainmenu, whose Start repeats both ad calls.
        Assert.Equal(new[] { "Admob.loadInterstitial()", "Admob.showBannerRelative(Banner, BOTTOM_CENTER, 0, defaultBanner)", "Admob.showInterstitial()", "Escape [Mainmenu]: SelectPanel" }, Run("NormalView", "Escape")[4..]);
    }
}
