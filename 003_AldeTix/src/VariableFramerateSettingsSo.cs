/*
 * Asset holding the default framerates for in-game play and for the map.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "VariableFramerateSettingsSo", menuName = "SO/VariableFramerateSettingsSo")]
public class VariableFramerateSettingsSo : ScriptableObject
{
    public int IngameDefault = 60;
    public int MapDefault = 40;
}
