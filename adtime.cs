/*
 * Spawns the fullad prefab from Resources 30 seconds after Start and then every 180 seconds while
 * the object exists.
 */
using System;
using UnityEngine;

[Serializable]
public class adtime : MonoBehaviour
{
    public adtime()
    {
    }

    public virtual void Start()
    {
        InvokeRepeating("YourFunctionName", 30, 180);
    }

    public virtual void YourFunctionName()
    {
        Instantiate(Resources.Load("Sprites/fullad", typeof(GameObject)));
    }

    public virtual void Main()
    {
    }
}
