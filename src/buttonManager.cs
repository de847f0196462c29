/*
 * Counts turns: each endTurn call adds one to thisCount and logs it, after Start records
 * buttonImage's transform name.
 */
using UnityEngine;

public class buttonManager : ruleManager 
{
    public GameObject buttonImage;
    public string thisName;
    public int thisCount;


    public void Start()
    {
        thisName = buttonImage.transform.name;
    }

        public void endTurn()
    {
        thisCounter();
        
    }

    public void thisCounter()
    {
        thisCount = thisCount + 1;

        Debug.Log(thisCount);
    }



}
