/*
 * Keeps the latest result of each die in its own field. Every value comes from Unity's integer
 * Random.Range, whose upper bound is exclusive, so results start at zero. Callers run a roll
 * method and then read the matching field; rollAll refreshes several fields at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Dice : ReadTEXT
{

    [HideInInspector]
    public int rollDice;
    [HideInInspector]
    public int D2roll;
    [HideInInspector]
    public int D3roll;
    [HideInInspector]
    public int D4roll;
    [HideInInspector]
    public int D5roll;
    [HideInInspector]
    public int D6roll;
    [HideInInspector]
    public int D7roll;
    [HideInInspector]
    public int D8roll;
    [HideInInspector]
    public int D9roll;
    [HideInInspector]
    public int D10roll;
    [HideInInspector]
    public int D12roll;
    [HideInInspector]
    public int D17roll;
    [HideInInspector]
    public int D20roll;
    [HideInInspector]
    public int D52roll;
    [HideInInspector]
    public int D100roll;
    public int diceRangeMax;
    public int diceRangeMin;


    public void roll()
    {
        // The result runs from diceRangeMin up to diceRangeMax minus one, so a min of 1 and a max
        // of 7 yields 1 to 6.
        rollDice = Random.Range(diceRangeMin, diceRangeMax);
    }

    public void rollD2()
    {
        D2roll = Random.Range(0, 2);
    }

    public void rollD3()
    {
        D3roll = Random.Range(0, 3);
    }

    public void rollD4()
    {
        D4roll = Random.Range(0, 4);
    }

    public void rollD5()
    {
        D5roll = Random.Range(0, 5);
    }

    public void rollD6()
    {
        // Yields 0 to 5, not 1 to 6; add one wherever a face value is needed.
        D6roll = Random.Range(0, 6);
    }

    public void rollD7()
    {
        D7roll = Random.Range(0, 7);
    }

    public void rollD8()
    {
        D8roll = Random.Range(0, 8);
    }

    public void rollD9()
    {
        D9roll = Random.Range(0, 9);
    }

    public void rollD10()
    {
        D10roll = Random.Range(0, 10);
    }

    public void rollD12()
    {
        D12roll = Random.Range(0, 12);
    }

    public void rollD17()
    {
        D17roll = Random.Range(0, 17);
    }

    public void rollD20()
    {
        D20roll = Random.Range(0, 20);
    }

    public void rollD52()
    {
        D52roll = Random.Range(0, 52);
    }

    public void rollD100()
    {
        D100roll = Random.Range(0, 100);
    }


    public void rollAll()
    {
        // Only seven dice are rolled here; D5, D7, D8, D9, D12, D17 and D52 keep their old values.
        rollD2();
        rollD3();
        rollD4();
        rollD6();
        rollD10();
        rollD20();
        rollD100();
    }
}
