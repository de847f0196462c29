using System.IO;
using System.Xml;
using UnityEngine;

public class TestScript : MonoBehaviour
{

    // The file being called is declared publicly. Essentially an invisible Hard variable. 

    public string PDAText;
    public TextAsset mainText;
    public UnityEngine.UI.Text TestText; 
    string[] txtA;
    int IDnumber;
    /// <summary>
    /// IDnumber indexes this table; index 8 is dialog/welcome and the last valid index is 20.
    /// </summary>
    string[] tID={"menus/headers", "menus/prompts", "menus/responses", "dialog/nouns", 
                                    "dialog/verbs", "dialog/adj", "dialog/adv", "dialog/pron", 
                                    "dialog/welcome", "dialog/welcome2", "dialog/mission01", "dialog/mission02", 
                                    "dialog/mission03", "dialog/mission04", "dialog/mission05", "dialog/mission06", 
                                    "dialog/mission07", "dialog/mission08", "dialog/explainTIM", "resultsText", "TheEnd" };   


 //the "mainText" calls a file that has a Public Getter/Setter and is a TextAsset, or a file located at resources/Documents. 
 //("TextAsset" is the Default Unity type for importing a text file). Create TestText as a Public UI.Text                           

    void Start()
    {
        IDnumber = 0;
        Debug.Log("start" + Time.time);

    }



    /// <summary>
    /// Shows the current category and then advances, so each click reads the category shown in the
    /// log above it.
    /// </summary>
    public void Click() 

    {
        // The function GetText(); is handed the text in the .txt File.
        // If Click is tied to a popup menu in the project this is what starts the refresh. 
        // Reparses the whole XML asset on every click.
        GetText(mainText.text);
        Debug.Log(tID[IDnumber]);
        NextCategory();
    }

    public void NextCategory()
    {
        // No bound check: after the twenty-first Click, IDnumber is 21 and the next GetText throws
        // IndexOutOfRange.
        IDnumber = IDnumber + 1;
    }

    public void TutorialText()
    {
        // Jumps to index 8, "dialog/welcome", so the next Click shows that category.
        IDnumber = 8;
    }


    public void GetText(string tLines)
    {
        // This variable starts as an empty string and collects the text of the found nodes. 
        string tText = string.Empty; 

        // tTextRead is set to a new copy of an XML Document. 
        XmlDocument tTextRead = new XmlDocument();
        // With no resolver, external entities and DTDs are not fetched while loading.
        tTextRead.XmlResolver = null;

        // The lines from the .txt file are placed in the Load function of the XmlDocument class through a StringReader. 
        // tLines is equal to main Text, or the Text Asset Main Text. Which as created above we see is our .txt file. 
        tTextRead.Load(new StringReader(tLines)); 

        // This creates the path to choose the node and path we need using the SelectNodes(); Method on the XML doc, 
        // built from the root node of our xml text file and the current category in tID. 
        string categoryNode = "//allText/" + tID[IDnumber];

        // This creates an ordered, static array to hold your node(s). In our example we will have two separate children using identical node paths and constructors. 
        // Which means our royal "we" will want to keep track of whichever child the pathing/constructor is in.

        XmlNodeList categoryList = tTextRead.SelectNodes(categoryNode); // At the time of the click this function was made. 

        // This writes text based on a debug statement. 
        Debug.Log("NodeList");

        // This checks our list length, created above to tally the number of children we have on our root path based on our pathing/constructor. 
        int iTestScriptNodes = categoryList.Count;

        // This logs the number of nodes found so we can see if our root path has found the correct children nodes. 
        Debug.Log("nodes " + iTestScriptNodes);

        // This for loop goes through every node found on our path, starting at index 0, and displays the collected text.
        for (int i = 0; i < iTestScriptNodes; i++)
        {
            // The current node of categoryList at index i.
            XmlNode currentNode = categoryList[i];
            // The inner text of the node selected with our path is added to the collected text.
            tText = tText + currentNode.InnerText;


            // This is our only output line to Unity. 
            TestText.text = tText; 
            Debug.Log(currentNode.InnerText);
           
         }
         

     }


}
