/*
 * An asset holding the array of sprites used as pick UI icons.
 */
using UnityEngine;

[CreateAssetMenu(fileName="PickUiIconsSO", menuName="SO/PickUiIconsSO")]
public class PickUiIconsSO : ScriptableObject
{
	public Sprite[] Icons;
}
