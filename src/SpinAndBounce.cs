/*
 * Spins the object about its Y axis and bobs it up and down.
 */
using UnityEngine;

public class SpinAndBounce : MonoBehaviour
{
  public float spinRate;

  public float bounceAmount = 0.25f;

  public float bounceSpeed = 3.0f;

  void Update() {
    transform.Rotate (0.0f, spinRate * Time.deltaTime, 0.0f);
    // Each frame this moves it by at most bounceAmount/100; for example, 0.25 gives 0.0025 units.
    transform.Translate (0.0f, Mathf.Sin (Time.time * bounceSpeed) * (bounceAmount / 100), 0.0f);
  }
}
