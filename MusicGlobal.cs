/*
 * Static flags shared across scenes; PlayMusic reads musicon and MemoryMusicPlaying to decide
 * whether a music object stays.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicGlobal : MonoBehaviour
{
    [NonSerialized]
    public static int musicon = 1;
    [NonSerialized]
    public static int MemoryMusicPlaying;
    [NonSerialized]
    public static int soundfxon = 1;
    [NonSerialized]
    public static int IamAlive;

    public virtual void Main()
    {
    }
}
