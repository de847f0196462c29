using UnityEngine;
using System.Collections;
using System.Collections.Generic; 

public class ruleManager: MonoBehaviour
 {
    public buttonManager BM;


	void Start() 
	{
        // Reads buttonManager from this same GameObject; BM stays null if none is attached.
        BM = GetComponent<buttonManager>();
        // Requests a fixed 640 by 400 windowed size once at start; later resizes are not undone.
        Screen.SetResolution(640, 400, false);

		// Put Listing as a method in the Debug test per the reccomendation in this tutorial to get the editor to stop hiccuping. 
		Listing(); 
	}

	void Update() 
	{
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			// EscQuit.
			Application.Quit(); 
			// Application.Quit has no effect in the editor, so this log is the only sign the key
			// was seen there.
			Debug.Log("ESC Quit"); 
		}
        // Auto supplied website launch from button is huge sausage fingers and diagonal clicks are pushing the world away. Manual website launch is required. Jeez!
        if (Input.GetKeyDown(KeyCode.W))
        {
            // Opens on every W press with no debounce, so each press launches the page again.
            Application.OpenURL("http://website.example/warning.html");
            Debug.Log("Website Launch");
        }
    }

    // These are test methods. Any number of these can come after Start and Update are used as a "prototype", and can be declared at any time.
    // The placement of the method as static is considered necessary/good code hygeine if the method doesn't rely on a class to function. 
	public static void Listing() 
	{

		// This is how we declare a generic List ( type 'Int' in this case) , and then how to simply add something to the list.
		IList<int> testList = new List<int>(); 
		testList.Add(10); 

		// This is how I believe you can add strings to a List class.
		IList<string> stringList = new List<string>(); 
		stringList.Add("test1");
		stringList.Add("Test2");

	}
}
