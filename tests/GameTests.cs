/*
 * The tests run the built game as a separate dotnet process, feed it commands on standard input,
 * and cut its output at each echoed "> ". Element 0 is then the launch screen and element k is the
 * screen after the k-th command. Helpers pull numbers from lines such as "bike (x, y, z)" and
 * integers from labels matched by regex. Each test starts a fresh process, so saved bests, which
 * the stub keeps only in memory, start at 0.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class GameTests
{
    // A fresh launch of the game fed the commands: its screens, the launch screen first.
    static string[] Play(params string[] commands)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var game = Process.Start(start);
        // All input is written and then closed, so the game's ReadLine returns null after the last
        // command and the process ends.
        game.StandardInput.Write(string.Concat(commands.Select(c => c + "\n")));
        game.StandardInput.Close();
        // Output is read to the end before WaitForExit, so a full output pipe cannot leave both
        // processes waiting.
        var output = game.StandardOutput.ReadToEnd();
        game.WaitForExit();
        // A game that quits early never echoes its later commands, so there are fewer screens than
        // commands plus one.
        return output.Split("> ");
    }

    // The numbers on the screen's line that starts with the key.
    static float[] Read(string screen, string key) =>
        screen.Split('\n').First(l => l.StartsWith(key + " ")).Substring(key.Length + 1).Trim('(', ')', '\r')
            .Split(", ").Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();

    static float Speed(string screen) => Read(screen, "speed")[0];

    /// <summary>
    /// The trailing space keeps one button name from matching a longer name that begins with it.
    /// </summary>
    static bool Shown(string screen, string button) => screen.Contains("button " + button + " ");

    /// <summary>
    /// The pattern's first group must capture digits only.
    /// </summary>
    static int[] Labels(string screen, string pattern) =>
        Regex.Matches(screen, pattern).Select(m => int.Parse(m.Groups[1].Value)).ToArray();

    [Fact]
    public void MenuShowsTheLanesAndTheirBestAtLaunch()
    {
        var screen = Play()[0];
        Assert.True(Shown(screen, "menu") && Shown(screen, "grass") && Shown(screen, "stone"));
        // The assertion expects exactly two BEST labels, both 0.
        Assert.Equal(new[] { 0, 0 }, Labels(screen, @"(\d+) BEST "));
    }

    [Theory]
    [InlineData("grass", 10f)]
    [InlineData("stone", 76.97905f)]
    public void LaneChoicePutsTheBikeOnItsLaneAndStartsTheRide(string lane, float z)
    {
        // [^1] is the screen after the one command.
        var screen = Play("click " + lane)[^1];
        Assert.Equal(z, Read(screen, "bike")[2]);
        Assert.Equal(new[] { 0 }, Labels(screen, @"(\d+)  MTS")); // startyeri went with the bike
        Assert.False(Shown(screen, "menu") || Shown(screen, "grass") || Shown(screen, "stone"));
        Assert.Equal(0.01f, Speed(screen));
    }

    [Fact]
    public void RideMovesTheBikeBySpeedEachFrameAndShowsDistanceAndBest()
    {
        var screens = Play("click grass", "run 250");
        Assert.Equal(5, Read(screens[0], "bike")[0]); // the scene puts it at 0; it is kept at x >= 5
        Assert.Equal(7.51f, Read(screens[^1], "bike")[0], 0.001f); // 251 frames at 0.01
        Assert.Equal(new[] { 2 }, Labels(screens[^1], @"(\d+)  MTS"));
        Assert.Equal(new[] { 0 }, Labels(screens[^1], @"(\d+) BEST"));
    }

    [Fact]
    public void CameraStaysBehindAndAboveTheBike()
    {
        var screen = Play("click grass", "run 10")[^1];
        var bike = Read(screen, "bike");
        // The camera must equal the bike's position plus (0, 2, -10) exactly.
        Assert.Equal(new[] { bike[0], bike[1] + 2, bike[2] - 10 }, Read(screen, "camera"));
    }

    [Fact]
    public void GasHeldSpeedsUpAndTurnsTheBike()
    {
        var screen = Play("click grass", "press gas", "run 4")[^1];
        // The press command runs a frame itself, so gas has been held for five frames here.
        Assert.Equal(0.06f, Speed(screen), 0.001f);
        Assert.Equal(10, Read(screen, "turn")[0], 0.001f);
    }

    [Fact]
    public void BrakeHeldSlowsDownAndTurnsTheBikeBack()
    {
        // Counting the frame each press runs, gas is held ten frames and brake five, yet speed and
        // turn match the five-frame gas test.
        var screen = Play("click grass", "press gas", "run 9", "release gas", "press brake", "run 4")[^1];
        Assert.Equal(0.06f, Speed(screen), 0.001f);
        Assert.Equal(10, Read(screen, "turn")[0], 0.001f);
    }

    [Fact]
    public void GasStopsAtAboutTwoTenthsAndBrakeAtOneHundredth()
    {
        var screens = Play("click grass", "press gas", "run 30", "release gas", "press brake", "run 30");
        // screens[3] follows "run 30", after 31 frames of gas.
        Assert.Equal(0.2f, Speed(screens[3]), 0.001f);
        Assert.Equal(0.01f, Speed(screens[^1]), 0.001f);
    }

    [Fact]
    public void PauseStopsTheRideAndShowsItsPanel()
    {
        var screen = Play("click grass", "click pause")[^1];
        Assert.Equal(0, Speed(screen));
        Assert.Equal(0, Read(screen, "timeScale")[0]);
        Assert.False(Shown(screen, "pause") || Shown(screen, "gas") || Shown(screen, "brake"));
        Assert.True(Shown(screen, "continue") && Shown(screen, "restart") && Shown(screen, "exit"));
    }

    [Fact]
    public void ContinueGoesOnWithTheRide()
    {
        var screen = Play("click grass", "click pause", "click continue")[^1];
        Assert.Equal(0.01f, Speed(screen));
        Assert.Equal(1, Read(screen, "timeScale")[0]);
        Assert.True(Shown(screen, "pause"));
        Assert.False(Shown(screen, "continue") || Shown(screen, "restart") || Shown(screen, "exit") || Shown(screen, "menu"));
    }

    [Fact]
    public void RestartLoadsTheSceneAnewWithTheBestKept()
    {
        // screens[5] is the screen right after the crash.
        var screens = Play("click grass", "press gas", "run 30", "release gas", "touch head Terrain1", "click restart");
        var menu = screens[^1];
        Assert.True(Shown(menu, "menu") && Shown(menu, "grass") && Shown(menu, "stone"));
        Assert.Equal(new float[] { 5, 0, 0 }, Read(menu, "bike"));
        // The best survives the restart because Load does not clear PlayerPrefs.
        Assert.Equal(Labels(screens[5], @"(\d+)  MTS")[0], Labels(menu, @"(\d+) BEST ")[0]);
    }

    [Fact]
    public void ExitEndsTheGame()
    {
        var screens = Play("click pause", "click exit", "click continue");
        // After exit, no screen is drawn and "click continue" is never read.
        Assert.Equal("click exit", screens[^1].Trim());
    }

    [Fact]
    public void CrashEndsTheRideAndMakesItsDistanceTheLanesBest()
    {
        var screen = Play("click grass", "press gas", "run 30", "release gas", "touch head Terrain1")[^1];
        Assert.Equal(0, Speed(screen));
        Assert.True(Shown(screen, "restart") && Shown(screen, "exit"));
        Assert.False(Shown(screen, "continue"));
        var distance = Labels(screen, @"(\d+)  MTS")[0];
        Assert.True(distance > 0);
        Assert.Equal(new[] { distance }, Labels(screen, @"(\d+) BEST"));
    }

    [Fact]
    public void BikeReachingASwitchMovesItsRoadPieceOn()
    {
        var screen = Play("click grass", "touch switch1 bikes")[^1];
        // Only switch1 was touched, so Terrain2 keeps its place.
        Assert.Equal(1490, Read(screen, "Terrain1")[0]);
        Assert.Equal(0, Read(screen, "Terrain2")[0]);
    }

    [Fact]
    public void EachLaneKeepsItsOwnLongestRide()
    {
        // screens[5] ends the long grass ride. The second grass ride crashes at once, and the
        // stone ride runs 150 frames.
        var screens = Play("click grass", "press gas", "run 30", "release gas", "touch head Terrain1", "click restart",
            "click grass", "touch head Terrain2", "click restart",
            "click stone", "run 150", "touch head Terrain3", "click restart");
        var longest = Labels(screens[5], @"(\d+)  MTS")[0];
        // Grass keeps its longest ride, not the later shorter one; the labels come in the order
        // the menu draws them.
        Assert.Equal(new[] { longest, 1 }, Labels(screens[^1], @"(\d+) BEST "));
    }

    [Fact]
    public void HiddenButtonsDoNotAnswerClicks()
    {
        // The screens are 1 grass, 2 stone (hidden once riding), 3 crash and 4 continue (absent
        // after a crash).
        var screens = Play("click grass", "click stone", "touch head Terrain1", "click continue");
        Assert.Contains("no button shown: stone", screens[2]);
        // z stays at grass's 10, so the hidden stone button did nothing.
        Assert.Equal(10, Read(screens[2], "bike")[2]);
        Assert.Contains("no button shown: continue", screens[4]);
        Assert.Equal(0, Speed(screens[4]));
    }

    [Fact]
    public void HeadTouchingAnythingButTheRoadChangesNothing()
    {
        // bikes has a Collider, so head does receive this contact.
        var screen = Play("click grass", "touch head bikes")[^1];
        Assert.Equal(0.01f, Speed(screen));
        Assert.True(Shown(screen, "pause"));
    }
}
