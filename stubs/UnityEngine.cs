// Plain stand-in for the Unity engine: only what src/ calls, and Engine.Frame. One list of objects
// is the scene, rotation is Euler degrees, Translate is in world space, Destroy acts at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
  /// <summary>
  /// A destroyed GameObject still converts to true here while a reference to it is held, whereas
  /// Unity's operator gives false once it is destroyed.
  /// </summary>
  public static implicit operator bool(Object thing) => thing != null;
  public static void Destroy(GameObject gameObject) => GameObject.scene.Remove(gameObject);
}

public class Component : Object
{
  public GameObject gameObject;
  public Transform transform => gameObject.transform;
  public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject : Object
{
  internal static List<GameObject> scene = new List<GameObject>();
  List<Component> components = new List<Component>();
  public string name;
  public Transform transform = new Transform();

  public GameObject(string name) { this.name = name; scene.Add(this); }

  public T AddComponent<T>() where T : Component, new()
  {
    T component = new T { gameObject = this };
    components.Add(component);
    return component;
  }

  public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
  public static GameObject Find(string name) => scene.FirstOrDefault(found => found.name == name);
  internal static List<T> All<T>() => scene.SelectMany(found => found.components).OfType<T>().ToList();
}

public class Transform
{
  public Vector3 position, eulerAngles;

  public void LookAt(Transform target)
  {
    float x = target.position.x - position.x, y = target.position.y - position.y, z = target.position.z - position.z;
    float degrees = 180 / MathF.PI;
    eulerAngles = new Vector3 { x = -MathF.Atan2(y, MathF.Sqrt(x * x + z * z)) * degrees, y = MathF.Atan2(x, z) * degrees };
  }

  public void Rotate(float x, float y, float z) { eulerAngles.x += x; eulerAngles.y += y; eulerAngles.z += z; }
  public void Translate(float x, float y, float z) { position.x += x; position.y += y; position.z += z; }
}

public struct Vector3
{
  public float x, y, z;
}

public struct Color
{
  public float r, g, b, a;
}

public class Material { public Color color; }
public class Renderer : Component { public Material material = new Material(); }
public class TextMesh : Component { public string text; }

public class Camera : Component
{
  /// <summary>
  /// Takes the first Camera in the scene, unlike Unity, which looks for an enabled camera tagged
  /// MainCamera.
  /// </summary>
  public static Camera main => GameObject.All<Camera>().FirstOrDefault();
}

public class ParticleSystem : Component
{
  public bool isStopped;
  public void Stop() => isStopped = true;
}

public static class Mathf { public static float Sin(float f) => MathF.Sin(f); }
public static class Time { public static float deltaTime, time; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Engine
{
  static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

  public static void Frame(float deltaTime)
  {
    Time.deltaTime = deltaTime;
    Time.time += deltaTime;
    List<MonoBehaviour> scripts = GameObject.All<MonoBehaviour>();
    foreach (MonoBehaviour script in scripts.Where(started.Add)) { Call(script, "Start"); }
    foreach (MonoBehaviour script in scripts) { Call(script, "Update"); }
  }

  /// <summary>
  /// Only non-public Start and Update methods are found, whereas Unity also calls public ones.
  /// </summary>
  static void Call(MonoBehaviour script, string method) =>
    script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
}
