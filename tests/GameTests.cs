/*
 * Runs the built example as a child process, writes every input line at once and closes its input
 * so the loop ends. The output is then split into screens at each "--" line. Screen 0 is the title
 * screen printed before any input, and each input line adds one more screen.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

// plays through example/Program as a user does
public class GameTests
{
    static string[] Play(string lines)
    {
        var p = Process.Start(new ProcessStartInfo("dotnet", "example.dll") { RedirectStandardInput = true, RedirectStandardOutput = true });
        p.StandardInput.Write(lines);
        p.StandardInput.Close();
        // The range [..^1] drops the empty text after the last "--".
        return p.StandardOutput.ReadToEnd().Split("--\n")[..^1];
    }

    [Fact]
    public void ClickStartsRound()
    {
        var s = Play("click\n");
        // The time label is created first, so its text leads the screen after the click.
        Assert.StartsWith("9.90\nCube (", s[1]);
        var xy = s[1].Split('(', ',', ')');
        Assert.InRange(float.Parse(xy[1]), -5, 5);
        Assert.InRange(float.Parse(xy[2]), -3, 3);
    }

    [Fact]
    public void HitBringsNewCube()
    {
        var s = Play("click\nhit\nhit\n")[1..];
        // After the title screen is skipped, each of the three screens has a different cube on its
        // second line.
        Assert.Equal(3, s.Select(x => x.Split('\n')[1]).Distinct().Count());
    }

    [Fact]
    public void ResultAfterTime()
    {
        var s = Play("click\nhit\nhit\nclick\nwait 10\n");
        Assert.Equal("成功クリック:2\n失敗クリック:1\n合計クリック数:3\n成功率:70％\nrestart\nquit\n", s[^1]);
        Assert.Contains("失敗クリック:2\n", Play("click\nclick\nclick\nwait 10\n")[^1]);
        Assert.Contains("成功率:30％", Play("click\nhit\nclick\nclick\nwait 10\n")[^1]);
    }

    [Fact]
    public void ClickAfterEndStartsNothing()
    {
        var s = Play("click\nwait 10\nclick\n");
        // The click after the round has ended leaves the screen unchanged.
        Assert.Equal(s[2], s[3]);
    }

    [Fact]
    public void RestartShowsTitle()
    {
        Assert.Equal("Click to start\n", Play("click\nwait 10\nrestart\n")[^1]);
    }

    [Fact]
    public void QuitEndsGame()
    {
        // Expects four screens: the title screen plus one each for click, wait and quit, and none
        // for the last click.
        Assert.Equal(4, Play("click\nwait 10\nquit\nclick\n").Length);
    }
}
