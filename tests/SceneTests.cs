/*
 * Drives the scene that Engine.BuildScene returns (Rules at index 0, PDA at 1, Dice at 2) one
 * frame at a time through Engine.RunFrame, as the console host would, and checks the results.
 * xUnit makes a new instance for each test, so each test gets a fresh scene that has already been
 * sent Start. Input.heldKey, Application.quitRequested and Console.Out are static and shared by
 * every test.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Each job through the scene as the example builds and runs it.
/// </summary>
public class SceneTests
{
    GameObject[] scene;

    public SceneTests()
    {
        // The PDA text has two categories: menus, with two headers and a prompt, and dialog, with
        // one welcome. Random.Range leaves out its max, so the bounds 1 and 7 give rolls from 1 to
        // 6.
        scene = Engine.BuildScene("<allText><menus><headers>A</headers><headers>B</headers><prompts>C</prompts></menus>"
            + "<dialog><welcome>Welcome</welcome></dialog></allText>", 1, 7);
        foreach (GameObject gameObject in scene)
            gameObject.SendMessage("Start");
    }

    [Fact]
    public void ClickShowsEachNodeOfTheCategoryThenTheNext()
    {
        // Click is not a KeyCode name, so it is sent as a button click after Update.
        Engine.RunFrame(scene, "Click");
        Assert.Equal("AB", scene[1].GetComponent<TestScript>().TestText.text);
        Engine.RunFrame(scene, "Click");
        Assert.Equal("C", scene[1].GetComponent<TestScript>().TestText.text);
    }

    [Fact]
    public void TutorialTextLeadsToTheWelcome()
    {
        Engine.RunFrame(scene, "TutorialText");
        Engine.RunFrame(scene, "Click");
        Assert.Equal("Welcome", scene[1].GetComponent<TestScript>().TestText.text);
    }

    [Fact]
    public void StartUpFindsTheButtonManagerAndItsButtonName()
    {
        buttonManager buttons = scene[0].GetComponent<buttonManager>();
        Assert.Same(buttons, scene[0].GetComponent<ruleManager>().BM);
        Assert.Equal("EndTurnButton", buttons.thisName);
    }

    [Fact]
    public void EndTurnCountsTheTurns()
    {
        Engine.RunFrame(scene, "endTurn");
        Engine.RunFrame(scene, "endTurn");
        Assert.Equal(2, scene[0].GetComponent<buttonManager>().thisCount);
    }

    [Fact]
    public void HotkeysOpenTheWarningPageAndQuit()
    {
        // The console is captured so that the printed address can be checked.
        StringWriter console = new StringWriter();
        TextWriter screen = Console.Out;
        Console.SetOut(console);
        try
        {
            Engine.RunFrame(scene, "W");
            Assert.Contains("http://website.example/warning.html", console.ToString());
            Assert.False(Application.quitRequested);
            Engine.RunFrame(scene, "Escape");
            Assert.True(Application.quitRequested);
        }
        finally
        {
            // Both are restored here, because a leftover quit flag would end any host loop and
            // carry into later tests.
            Console.SetOut(screen);
            Application.quitRequested = false;
        }
    }

    [Fact]
    public void DiceRollWithinTheirRanges()
    {
        Dice dice = scene[2].GetComponent<Dice>();
        for (int i = 0; i < 200; i++)
        {
            Engine.RunFrame(scene, "roll");
            Assert.InRange(dice.rollDice, 1, 6);
            Engine.RunFrame(scene, "rollD6");
            Assert.InRange(dice.D6roll, 0, 5);
        }
        // With both bounds at 1, Range returns the min, so the roll must be exactly 1.
        dice.diceRangeMax = 1;
        Engine.RunFrame(scene, "roll");
        Assert.Equal(1, dice.rollDice);
    }

    [Fact]
    public void RollAllRefreshesItsSevenDice()
    {
        Dice dice = scene[2].GetComponent<Dice>();
        // Setting -1 first means any value of 0 or more afterwards shows that rollAll wrote that
        // field.
        dice.D2roll = dice.D3roll = dice.D4roll = dice.D5roll = dice.D6roll = dice.D7roll = dice.D8roll = -1;
        dice.D9roll = dice.D10roll = dice.D12roll = dice.D17roll = dice.D20roll = dice.D52roll = dice.D100roll = -1;
        Engine.RunFrame(scene, "rollAll");
        Assert.All(new[] { dice.D2roll, dice.D3roll, dice.D4roll, dice.D6roll, dice.D10roll, dice.D20roll, dice.D100roll },
            roll => Assert.True(roll >= 0));
        Assert.All(new[] { dice.D5roll, dice.D7roll, dice.D8roll, dice.D9roll, dice.D12roll, dice.D17roll, dice.D52roll },
            roll => Assert.Equal(-1, roll));
    }
}
