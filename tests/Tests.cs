/*
 * xUnit tests drive each screen through Player.Load and check GameControl state and console
 * output. Each test gets a fresh instance, whose constructor deletes save.json, reloads
 * GameControl and sends the console to that test's own writer.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine.UI;
using Xunit;

// One class: the tests share GameControl and the console
public unsafe class Tests
{
    StringWriter output = new();

    public Tests()
    {
        File.Delete("save.json");
        Restart();
        Console.SetOut(output);
    }

    static void Restart()
    {
        // The runtime runs a type initializer only once, so Restart clears every public field and
        // then calls the initializer through its function pointer. Field initializers run again,
        // and then any save file is read.
        foreach (var field in typeof(GameControl).GetFields()) field.SetValue(null, null);
        ((delegate*<void>)typeof(GameControl).TypeInitializer.MethodHandle.GetFunctionPointer())();
    }

    [Fact]
    public void ProgressIsKeptAcrossRuns()
    {
        GameControl.highscores[9] = 2500;
        GameControl.Save();
        Restart();
        Assert.Equal(2500, GameControl.highscores[9]);
        File.WriteAllText("save.json", "{\"watchedVid3\": true}");
        Restart();
        Assert.True(GameControl.watchedVid3);
        // A malformed save must not make Restart throw.
        File.WriteAllText("save.json", "{");
        Restart();
    }

    [Fact]
    public void HighscoresListsBestFirstColouredByTier()
    {
        GameControl.highscores = new[] { 0, 0, 0, 0, 0, 0, 500, 1000, 2000, 2001 };
        var lines = Player.Load<Highscores, Text>(Enumerable.Range(0, 10).Select(i => "Canvas/" + i).ToArray());
        // Scores are listed best first, and 2001, 2000 and 1000 each get a different colour while
        // 500 is black, which pins where the colour tiers change.
        Assert.Equal(new[] { "1.  2001 (188, 0, 255)", "2.  2000 (64, 239, 0)", "3.  1000 (0, 223, 238)", "4.  500 (0, 0, 0)" }, lines.Take(4).Select(line => line.text + " " + line.color));
    }

    [Fact]
    public void MainMenuPlaysIntroOnFirstRunOnly()
    {
        // The expected output has a single play line, so the flag set in the first run must
        // survive Restart through the save file.
        for (int run = 0; run < 2; run++, Restart())
            Assert.False(Player.Load<PlayVid1, Image>("MainMenu/Canvas/blank")[0].enabled);
        Assert.Equal("Playing vid1.mp4\n", output.ToString());
    }

    [Fact]
    public void FinalGameSendsEventAndPlaysMovieOnFirstVisitOnly()
    {
        GameControl.highscores[9] = 1200;
        GameControl.totalclassyplays = 4;
        for (int run = 0; run < 2; run++, Restart())
            Assert.False(Player.Load<PlayVid3, Image>("blank")[0].enabled);
        // TopScore is read from highscores[9], and the event is printed once, before the single
        // movie line.
        Assert.Equal("PlayFinalGame: [TopScore, 1200], [TotalScore, 0], [TimePlayed, 0], [GamesPlayed, 0], [TPCollected, 0], [BowPlays, 0], [ButtPlays, 0], [HairyPlays, 0], [ClassyPlays, 4]\nPlaying vid3.mp4\n", output.ToString());
    }
}
