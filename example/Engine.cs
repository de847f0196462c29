// Plays the Unity engine's part for the scripts: builds the scene, sends Start once, then runs one
// frame for each line typed.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Engine
{
    /// <summary>
    /// Builds the scene: "Rules", "PDA" and "Dice".
    /// </summary>
    public static GameObject[] BuildScene(string pdaText, int diceRangeMin, int diceRangeMax)
    {
        GameObject rules = new GameObject("Rules");
        rules.AddComponent<ruleManager>();
        rules.AddComponent<buttonManager>().buttonImage = new GameObject("EndTurnButton");

        GameObject pda = new GameObject("PDA");
        TestScript testScript = pda.AddComponent<TestScript>();
        testScript.mainText = new TextAsset(pdaText);
        testScript.TestText = new UnityEngine.UI.Text();

        GameObject dice = new GameObject("Dice");
        Dice diceScript = dice.AddComponent<Dice>();
        diceScript.diceRangeMin = diceRangeMin;
        diceScript.diceRangeMax = diceRangeMax;

        return new[] { rules, pda, dice };
    }

    /// <summary>
    /// One frame: a KeyCode name is held down while Update is sent; any other line is a button's
    /// click, sent after Update.
    /// </summary>
    public static void RunFrame(GameObject[] scene, string line)
    {
        bool isKey = Enum.IsDefined(typeof(KeyCode), line);
        Input.heldKey = isKey ? Enum.Parse<KeyCode>(line) : null;
        foreach (GameObject gameObject in scene)
            gameObject.SendMessage("Update");
        Input.heldKey = null;
        if (isKey)
            return;

        bool called = false;
        foreach (GameObject gameObject in scene)
        {
            if (!gameObject.SendMessage(line))
                continue;
            called = true;
            // As the inspector would show them, so that the roll can be read.
            Dice dice = gameObject.GetComponent<Dice>();
            if (dice != null)
                Console.WriteLine(string.Join(", ", typeof(Dice).GetFields().Where(field => field.FieldType == typeof(int))
                    .Select(field => field.Name + " " + field.GetValue(dice))));
        }
        if (!called)
            Console.WriteLine("No button calls " + line);
    }

    static void Main(string[] args)
    {
        GameObject[] scene = BuildScene(File.ReadAllText(args[0]), int.Parse(args[1]), int.Parse(args[2]));
        foreach (GameObject gameObject in scene)
            gameObject.SendMessage("Start");

        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
            RunFrame(scene, line);
    }
}
