/*
 * Static integer state shared across scripts through one MonoBehaviour type.
 */
using System;
using UnityEngine;

[Serializable]
public class Globals : MonoBehaviour
{
    [NonSerialized]
    public static int torchon;
    [NonSerialized]
    public static int cspressed;
    [NonSerialized]
    public static int cspressedcs;

    /// <summary>
    /// Runs once before any static use, so torchon starts at 2.
    /// </summary>
    static Globals()
    {
        torchon = 2;
    }

    public Globals()
    {
    }

    public virtual void Main()
    {
    }
}
