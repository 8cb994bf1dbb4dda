// Stand-in for 2D Toolkit's sprite animator (a renderer): it only keeps the name of the clip it plays.
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
    public string clip;

    public void Play(string name)
    {
        clip = name;
    }
}
