/*
 * Asset holding one sprite, looked up per map object id by EditModeService.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "EditModeIconSO", menuName = "SO/EditModeIconSO")]
public class EditModeIconSO : ScriptableObject
{
    public Sprite Icon;
}
