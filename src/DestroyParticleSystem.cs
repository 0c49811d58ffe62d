/*
 * Destroys its own GameObject once the attached particle system stops.
 */
using UnityEngine;

public class DestroyParticleSystem : MonoBehaviour
{
  void Update()
  {
    if (GetComponent<ParticleSystem>().isStopped) { Destroy(gameObject);}
  }
}
