/*
 * Marks the GameObject it sits on, in Awake, to survive scene loads.
 */
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour
{

  void Awake()
  {
    DontDestroyOnLoad(gameObject);
  }
}
