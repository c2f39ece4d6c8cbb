/*
 * Implements ICoroutineRunner on a MonoBehaviour and returns the routine it started, so callers
 * can later stop it with that reference.
 */
using System.Collections;
using UnityEngine;

namespace VelvoVik.Core.Service.Async {
  public sealed class CoroutineRunner : MonoBehaviour, ICoroutineRunner {
    IEnumerator ICoroutineRunner.StartCoroutine(IEnumerator routine) {
      StartCoroutine(routine);
      return routine;
    }

    void ICoroutineRunner.StopCoroutine(IEnumerator routine) {
      StopCoroutine(routine);
    }
  }
}
