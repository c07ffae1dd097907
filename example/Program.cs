// The host's part: builds the scene "Main", turns typed lines into clicks and time, prints the screen.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Holds the botan added by the scene builder so the input loop can call reboot and owari on it; it
// stays null until LoadScene runs the builder.
botan bt = null;
// LoadScene clears GameObject.all and then runs this builder. Every label starts hidden except the
// title, and Set fills the scripts' private fields with the objects made here.
SceneManager.scenes["Main"] = () =>
{
    var time = Label("Time", false);
    var result = Label("Result", false);
    var a = new GameObject("RangeA") { transform = { position = new(-5, -3) } };
    var b = new GameObject("RangeB") { transform = { position = new(5, 3) } };
    var cube = new GameObject("Cube");
    cube.AddComponent<CubeDestroyer>();
    // The template stays inactive, so the frame loop and Show skip it; only clones named
    // "Cube(Clone)" are printed.
    cube.SetActive(false);
    var game = new GameObject("Game");
    Set(game.AddComponent<timer>(), "targetObject", time, "mytext", result.GetComponent<Text>(), "result", result,
        "button", Label("restart", false), "owari", Label("quit", false));
    Set(game.AddComponent<GameStarter>(), "texte", Label("Click to start", true), "texttime", time);
    Set(game.AddComponent<cubesc>(), "createPrefab", cube, "rangeA", a.transform, "rangeB", b.transform);
    game.AddComponent<score>();
    bt = game.AddComponent<botan>();
};
SceneManager.LoadScene("Main");
Show();
string line;
while (!Application.hasQuit && (line = Console.ReadLine()) != null)
{
    var w = line.Split(' ');
    if (w[0] == "wait")
    {
        // Runs round(seconds / deltaTime) unclicked frames, so "wait 10" at a deltaTime of 0.1
        // gives 100 frames, plus the frame that follows every line.
        for (int i = 0; i < Math.Round(float.Parse(w[1]) / Time.deltaTime); i++)
        {
            Loop.Frame(false);
        }
    }
    else
    {
        // Any line other than wait counts as one click. The cube is found before the click frame,
        // so "hit" destroys that cube only if it is still in the scene afterwards.
        var cube = GameObject.Find("Cube(Clone)");
        Loop.Frame(true);
        if (w[0] == "hit" && GameObject.all.Contains(cube))
        {
            cube.GetComponent<CubeDestroyer>().Destroy();
        }
        // Find only sees active objects, so restart and quit act only while their label is shown.
        if (w[0] == "restart" && GameObject.Find(w[0]) != null)
        {
            bt.reboot();
        }
        if (w[0] == "quit" && GameObject.Find(w[0]) != null)
        {
            bt.owari();
        }
    }
    // This extra unclicked frame clears Input.down before the screen is printed.
    Loop.Frame(false);
    Show();
}

GameObject Label(string text, bool shown)
{
    // The name and the text are the same string, so Find and Show both use it.
    var g = new GameObject(text);
    g.AddComponent<Text>().text = text;
    g.SetActive(shown);
    return g;
}

// sets fields as the inspector does
void Set(object o, params object[] f)
{
    // f holds pairs of a field name and a value. GetField looks only for non-public instance
    // fields, so a public or unknown name gives null and SetValue throws.
    for (int i = 0; i < f.Length; i += 2)
    {
        o.GetType().GetField((string)f[i], BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, f[i + 1]);
    }
}

void Show()
{
    // Objects print in creation order: a clone cube prints its position to two decimals, others
    // print their Text, and objects with neither print nothing. The "--" line ends each screen.
    foreach (var g in GameObject.all.Where(g => g.activeSelf))
    {
        var p = g.transform.position;
        var t = g.name == "Cube(Clone)" ? $"Cube ({p.x:F2}, {p.y:F2})" : g.GetComponent<Text>()?.text;
        if (t != null)
        {
            Console.WriteLine(t);
        }
    }
    Console.WriteLine("--");
}
