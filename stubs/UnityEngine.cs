// Stand-in for the Unity engine: what the scripts call, and a player loop over one scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Removes the object from the scene at once, and a component passed in is left in place, while
    /// Unity destroys at the end of the frame and can destroy components.
    /// </summary>
    public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);

    public static Object Instantiate(Object original)
    {
        var source = (GameObject)original;
        // The copy gets new components of the same types with default fields, while Unity copies
        // their field values.
        return new GameObject(source.name + "(Clone)", source.components.Select(c => c.GetType()).ToArray());
    }

    public static void DontDestroyOnLoad(Object target)
    {
    }
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public List<Component> components = new();

    public GameObject(string name, params Type[] types)
    {
        this.name = name;
        foreach (var type in types)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
        }
        scene.Add(this);
    }

    public GameObject gameObject => this;

    public static GameObject Find(string name) => scene.Find(o => o.name == name);

    public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

    public void SendMessage(string methodName) => components.ForEach(c => MonoBehaviour.Call(c, methodName));
}

public class Component : Object
{
    public GameObject gameObject;

    public GameObject transform => gameObject;

    public T GetComponent<T>() where T : Component => gameObject.GetComponent(typeof(T)) as T;
}

public class MonoBehaviour : Component
{
    bool woken, started;
    List<(float due, IEnumerator routine)> waiting = new();

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting.Add((Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), routine));
        }
    }

    public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Call(this, methodName));

    public void InvokeRepeating(string methodName, float time, float repeatRate)
    {
        IEnumerator Repeat()
        {
            for (var wait = time; ; wait = repeatRate)
            {
                yield return new WaitForSeconds(wait);
                Call(this, methodName);
            }
        }
        StartCoroutine(Repeat());
    }

    // Unity calls a script's messages by name, public or private.
    internal static object Call(object target, string methodName) =>
        target.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(target, null);

    static List<MonoBehaviour> Live() => GameObject.scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();

    public static void Frame(float seconds)
    {
        Time.time += seconds;
        foreach (var behaviour in Live().Where(b => !b.woken))
        {
            behaviour.woken = true;
            Call(behaviour, "Awake");
            Call(behaviour, "Main");
        }
        foreach (var behaviour in Live().Where(b => !b.started))
        {
            behaviour.started = true;
            Call(behaviour, "Start");
        }
        Live().ForEach(b => Call(b, "Update"));
        foreach (var behaviour in Live())
        {
            var due = behaviour.waiting.FindAll(w => w.due <= Time.time);
            behaviour.waiting.RemoveAll(due.Contains);
            due.ForEach(w => behaviour.StartCoroutine(w.routine));
        }
        Input.pressed = KeyCode.None;
    }
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public enum KeyCode { None, Escape }

public static class Input
{
    public static KeyCode pressed;

    public static bool GetKeyDown(KeyCode key) => pressed == key;
}

public static class Application
{
    public static bool quit;

    public static void Quit() => quit = true;
}

public static class Resources
{
    public static Dictionary<string, Object> assets = new();

    /// <summary>
    /// The type is ignored and a missing path throws, while Unity returns null.
    /// </summary>
    public static Object Load(string path, Type type) => assets[path];
}

public static class Time
{
    public static float time;
}

public struct Vector2
{
    public static Vector2 zero;
}
