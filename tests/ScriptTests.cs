// Each test reads what one script made of the example's scene: two frames of 0.5 s.
using UnityEngine;
using Xunit;

public class ScriptTests
{
  /// <summary>
  /// Runs the example once before any test, so every test reads the same two-frame scene.
  /// </summary>
  static ScriptTests() { Program.Main(); }

  static GameObject coin => GameObject.Find("Coin");

  static string Label(string name) => GameObject.Find(name).GetComponent<TextMesh>().text;

  [Fact]
  public void LabelsShowTheLootTotalsInTheirColours()
  {
    Assert.Equal("$25", Label("TEXT money"));
    Assert.Equal("Ammo - 12", Label("TEXT ammo"));
    Assert.Equal("HP - 0", Label("TEXT hp"));
    Assert.Equal(new Color { r = 1, a = 1 }, GameObject.Find("TEXT hp").GetComponent<Renderer>().material.color);
  }

  [Fact]
  public void CoinFacedTheCameraOnStartThenOnlySpun()
  {
    // Time.time is 1.0 after the two frames, so this expects a yaw of 180 degrees to three decimal
    // places.
    Assert.Equal(90 + 90 * Time.time, coin.transform.eulerAngles.y, 3);
  }

  [Fact]
  public void CoinBobbedBySineSteps()
  {
    // Sums one step per frame: the sine of Time.time times 3 at 0.5 s and 1.0 s, scaled by 0.25 /
    // 100.
    Assert.Equal((Mathf.Sin(0.5f * 3) + Mathf.Sin(1.0f * 3)) * 0.25f / 100, coin.transform.position.y, 6);
  }

  [Fact]
  public void StoppedSparksAreRemoved()
  {
    Assert.Null(GameObject.Find("Sparks"));
  }
}
