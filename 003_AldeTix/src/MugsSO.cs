/*
 * Stores one Inspector-editable Color per mug colour, plus a colourless one, in a Match3/MugsSO
 * asset.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "MugsSO", menuName = "Match3/MugsSO")]
public class MugsSO : ScriptableObject
{
    public Color ColorlessColor;
    public Color PurpleColor;
    public Color YellowColor;
    public Color BlueColor;
    public Color GreenColor;
    public Color RedColor;
    public Color OrangeColor;
}
