/*
 * Asset pairing one OldSprite with an array of Sprites.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "MapObjectSpritesSO", menuName = "SO/MapObjectSpritesSO")]
public class MapObjectSpritesSO : ScriptableObject
{
    public Sprite OldSprite;
    public Sprite[] Sprites;
}
