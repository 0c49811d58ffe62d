using UnityEngine;

public class LookAtCamera : MonoBehaviour
{
  public Camera theCamera;

  public bool alwaysLookAt = false;

  /// <summary>
  /// Turns toward theCamera (else the main camera) once on start. Per-frame turning happens only
  /// when alwaysLookAt is set.
  /// </summary>
  void Start()
  {
    if (!theCamera) {
      theCamera = Camera.main;
    }

    transform.LookAt(theCamera.transform);
  }

  void Update()
  {
    if (alwaysLookAt) {
      transform.LookAt (theCamera.transform);
    }
  }
}
