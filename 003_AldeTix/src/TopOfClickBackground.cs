/*
 * On Start, registers itself with the UIManager singleton, which exposes it as
 * TopOfClickBackground.
 */
using UnityEngine;

public class TopOfClickBackground : MonoBehaviour {
	void Start () {
		Singleton<UIManager>.Instance.SetTopOfClickBackground(this);
	}
}
