/*
 * Handles the Android back button, quitting only on a second press within two seconds of the
 * first, and toggles the flashlight whenever Globals.torchon is 0 or 1 and that state's guard flag
 * is still 0.
 */
using System.Collections;
using UnityEngine;


public class tourchlistener : MonoBehaviour
{



    private Globals globals;



    private bool localizing;


    private bool sensing;


    private int optionMenuItemsLoops;

    private bool allowClose;


    private int pressed;


    public static bool scanning = false;


    private Vector2 scroll = Vector2.zero;



    private void Awake()
    {
        globals = GetComponent<Globals>();

    }


    // Use this for initialization
    private void Start()
    {
        CodX.Android.AndroidCommons.Init();
    }

    private void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (allowClose)
            {
                Application.Quit();
            }
            else
            {
                allowClose = true;
                CodX.Android.AndroidCommons.Toast("Press back again to exit");
                // The coroutine is started by its name string, so renaming CloseDelay would leave
                // allowClose stuck at true.
                this.StartCoroutine("CloseDelay");
            }
        }


        // Setting the guard flag before toggling stops Update, which runs every frame, from
        // toggling again while torchon stays 0.
        if (Globals.torchon == 0 && Globals.cspressed == 0)
        {
            Globals.cspressed = 1;
            CodX.Android.AndroidCommons.ToggleFlash();
        }



        if (Globals.torchon == 1 && Globals.cspressedcs == 0)
        {
            Globals.cspressedcs = 1;
            CodX.Android.AndroidCommons.ToggleFlash();
        }




    }


    // A second back press quits only within a short toast's length of the first.
    private IEnumerator CloseDelay()
    {
        yield return new WaitForSeconds(2f);
        allowClose = false;
    }

}
