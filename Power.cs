/*
 * Toggles the flashlight state in Globals on click and shows that state on the FlashButton
 * animator every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Power : MonoBehaviour
{
    public int showit;
    public tk2dSpriteAnimator ones;

    public Power()
    {
        showit = 2;
    }

    public virtual void OnMouseDown()
    {
        // A click while torchon is nonzero turns it off. It turns on only when cspressed is 1, and
        // the first branch clears cspressed.
        if (Globals.torchon != 0)
        {
            Globals.torchon = 0;
            Globals.cspressed = 0;
        }
        if (Globals.cspressed == 1)
        {
            Globals.torchon = 1;
            Globals.cspressedcs = 0;
        }
    }

    public virtual void Update()
    {
        showit = Globals.torchon;
        // Clip "0" shows on and clip "1" shows off. Other torchon values leave the animation
        // unchanged.
        if (Globals.torchon == 1) ones.Play("0");
        if (Globals.torchon == 0) ones.Play("1");
    }

    public virtual void Main()
    {
        ones = (tk2dSpriteAnimator)GameObject.Find("FlashButton").GetComponent(typeof(tk2dSpriteAnimator));
    }
}
