/*
 * Keeps the first music object alive across scene loads and destroys later copies, using the
 * static MemoryMusicPlaying flag as the marker.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayMusic : MonoBehaviour
{
    public int runonce;
    public int checktune;

    public virtual void Start()
    {
        if (MusicGlobal.musicon == 1 && MusicGlobal.MemoryMusicPlaying == 0 && checktune == 0)
        {
            DontDestroyOnLoad(transform.gameObject);
            MusicGlobal.MemoryMusicPlaying = 1;
            checktune = 1;
            // Spawns the fullad prefab 15 seconds after Start and then every 30 seconds, for as
            // long as this persistent object lives.
            InvokeRepeating("YourFunctionName", 15, 30);
        }
        // checktune was set to 1 above, so the surviving instance skips this check.
        if (MusicGlobal.musicon == 1 && MusicGlobal.MemoryMusicPlaying == 1 && checktune == 0)
        {
            checktune = 1;
            Destroy(gameObject);
        }
    }

    public virtual void YourFunctionName()
    {
        Instantiate(Resources.Load("Sprites/fullad", typeof(GameObject)));
    }

    public virtual void Main()
    {
    }
}
