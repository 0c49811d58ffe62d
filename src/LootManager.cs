/*
 * Keeps running money, health, ammo and experience totals in static fields that any script can
 * raise through IncreaseLoot. Each frame it writes those totals into four named TextMesh labels
 * and tints them with the colours set in the inspector. Because the totals are static, every
 * LootManager instance reads and shows the same values.
 */
using UnityEngine;

public class LootManager : MonoBehaviour
{
  public static LootType lootType;

  public Color moneyTextColour;
  public Color hpTextColour;
  public Color ammoTextColour;
  public Color xpTextColour;

  private static int moneyTotal = 0;
  private static int hpTotal = 0;
  private static int ammoTotal = 0;
  private static int xpTotal = 0;

  /// <summary>
  /// Adds lootValue to the matching total, so a negative value lowers it; a type outside the four
  /// cases changes nothing.
  /// </summary>
  public static void IncreaseLoot (LootType type, int lootValue)
  {
    Debug.Log(type);

    switch (type) {
    case LootType.Money:
      moneyTotal += lootValue;
      Debug.Log("Total Money " + moneyTotal);
      break;
    case LootType.Health:
      hpTotal += lootValue;
      Debug.Log("Total HP " + hpTotal);
      break;
    case LootType.Ammo:
      ammoTotal += lootValue;
      Debug.Log("Total Ammo " + ammoTotal);
      break;
    case LootType.Experience:
      xpTotal += lootValue;
      Debug.Log("Total XP " + xpTotal);
      break;
    }
  }

  void Update() {
    // Needs scene objects named exactly like these, each with TextMesh and Renderer components.
    GameObject moneyNode = GameObject.Find ("TEXT money");
    moneyNode.GetComponent<TextMesh> ().text = "$" + moneyTotal;
    moneyNode.GetComponent<Renderer>().material.color = moneyTextColour;

    GameObject hpNode = GameObject.Find ("TEXT hp");
    hpNode.GetComponent<TextMesh> ().text = "HP - " + hpTotal;
    hpNode.GetComponent<Renderer>().material.color = hpTextColour;

    GameObject ammoNode = GameObject.Find ("TEXT ammo");
    ammoNode.GetComponent<TextMesh> ().text = "Ammo - " + ammoTotal;
    ammoNode.GetComponent<Renderer>().material.color = ammoTextColour;

    GameObject xpNode = GameObject.Find ("TEXT xp");
    xpNode.GetComponent<TextMesh> ().text = "XP - " + xpTotal;
    xpNode.GetComponent<Renderer>().material.color = xpTextColour;
  }
}
