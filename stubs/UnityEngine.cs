// Stand-in for the Unity engine, with only what the project calls.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public bool enabled = true;
}

public class BoxCollider : Component
{
}

public class Transform : Component
{
    public Transform parent;
    public GameObject FindChild(string name) => GameObject.all.Find(g => g.transform.parent == this && g.name == name);
}

public class MonoBehaviour : Component
{
    static List<IEnumerator> coroutines = new();
    public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
    public static void ResumeCoroutines() => coroutines.RemoveAll(c => !c.MoveNext());
}

public class GameObject
{
    public static List<GameObject> all = new();
    List<Component> components = new();
    public string name, tag;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        all.Add(this);
    }

    public static implicit operator bool(GameObject o) => o != null;
    public static GameObject FindGameObjectWithTag(string tag) => all.Find(g => g.tag == tag);
    public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// Only non-public instance methods are reached here, unlike Unity, which calls a matching
    /// method whatever its access.
    /// </summary>
    public void SendMessage(string method) => components.ForEach(c => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null));
}

public static class Time
{
    public static float timeScale, deltaTime;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class Color
{
    public static readonly Color white = new();
}

public static class Application
{
    static AsyncOperation last;
    public static int loadedLevel => last.isDone ? last.level : -1;
    public static AsyncOperation LoadLevelAsync(int level) => last = new() { level = level };
}

public class AsyncOperation
{
    public int level;
    public bool allowSceneActivation = true;
    /// <summary>
    /// Done as soon as activation is allowed here, unlike Unity, where the load must also finish.
    /// </summary>
    public bool isDone => allowSceneActivation;
}

public class WaitForEndOfFrame
{
}
