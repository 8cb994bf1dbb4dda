/*
 * Destroys the object it is attached to seven seconds after Start, using a coroutine that waits
 * and then destroys it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class KillAd : MonoBehaviour
{
    public KillAd()
    {
    }

    public virtual void Start()
    {
        StartCoroutine(killad());
    }

    public virtual IEnumerator killad()
    {
        yield return new WaitForSeconds(7f);
        Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
