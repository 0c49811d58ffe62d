// The start: builds the scene the scripts expect, runs two frames and prints what came of them.
using UnityEngine;

public static class Program
{
  public static void Main()
  {
    // Created before any other camera, so Camera.main resolves to this one.
    new GameObject("Camera").AddComponent<Camera>().transform.position = new Vector3 { y = 1, z = -10 };
    foreach (string label in new[] { "TEXT money", "TEXT hp", "TEXT ammo", "TEXT xp" }) {
      new GameObject(label).AddComponent<TextMesh>().gameObject.AddComponent<Renderer>();
    }
    new GameObject("Loot").AddComponent<LootManager>().hpTextColour = new Color { r = 1, a = 1 };
    GameObject coin = new GameObject("Coin");
    coin.AddComponent<SpinAndBounce>().spinRate = 90;
    Camera side = new GameObject("Side").AddComponent<Camera>();
    side.transform.position = new Vector3 { x = 10 };
    // Side is at x = 10 and the coin at the origin, so Transform.LookAt from the coin yields a yaw
    // of Atan2(10, 0) = 90 degrees.
    coin.AddComponent<LookAtCamera>().theCamera = side;
    new GameObject("Sparks").AddComponent<ParticleSystem>().gameObject.AddComponent<DestroyParticleSystem>();

    LootManager.IncreaseLoot(LootType.Money, 25);
    LootManager.IncreaseLoot(LootType.Ammo, 12);
    // The first frame runs Start on every script, since all are new, and each frame adds 0.5 to
    // Time.time, so it ends at 1.0.
    Engine.Frame(0.5f);
    // Stopped between the frames, so only the second frame's Update sees it stopped.
    GameObject.Find("Sparks").GetComponent<ParticleSystem>().Stop();
    Engine.Frame(0.5f);

    Debug.Log(GameObject.Find("TEXT money").GetComponent<TextMesh>().text);
    Debug.Log("Coin yaw " + coin.transform.eulerAngles.y + ", height " + coin.transform.position.y);
    Debug.Log(GameObject.Find("Sparks") ? "Sparks is still there" : "Sparks was removed");
  }
}
