/*
 * Holds sprite references for pre-level boosters, in-game boosters and coin, star and life icons,
 * assigned in the Inspector; unassigned fields stay null.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SpriteAssetsSO", menuName = "SO/SpriteAssetsSO")]
public class SpriteAssetsSO : ScriptableObject
{
    [Header("PreLevel Boosters")]
    public Sprite Rainbow;
    public Sprite Bomb;
    public Sprite Slicer;
    
    [Header("InGame Boosters")]
    public Sprite Hammer;
    public Sprite Grater;
    public Sprite Whisk;
    public Sprite RollingPin;

    [Header("Misc")] 
    public Sprite Coins;
    public Sprite Stars;
    public Sprite Lifes;
    public Sprite UnlimitedLifes;
}
