using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Button that swaps a set of images to highlighted sprites while pressed and back to their own
/// sprites on release.
/// </summary>
public class HighlightableButton : UIButton
{
    [SerializeField]
    private List<Image> imagesToHighlight;

    [SerializeField]
    private List<Sprite> highlightedSprites;

    private List<Sprite> normalSprites;
    public List<Sprite> NormalSprites
    {
        get
        {
            return normalSprites;
        }
    }

    public List<Sprite> HighlightedSprites
    {
        get
        {
            return highlightedSprites;
        }
    }

    /// <summary>
    /// Normal sprites are captured on each enable, before the handlers are subscribed. OnDisable
    /// removes the handlers, so re-enabling does not subscribe them twice.
    /// </summary>
    private void OnEnable()
    {
        this.normalSprites = GetNormalSprites();
        base.downEvent += this.HighlightImages;
        base.upEvent += this.UnhighlightImages;
    }

    private void OnDisable()
    {
        base.downEvent -= this.HighlightImages;
        base.upEvent -= this.UnhighlightImages;
    }

    private List<Sprite> GetNormalSprites()
    {
        List<Sprite> sprites = new List<Sprite>();

        foreach (Image image in this.imagesToHighlight)
        {
            sprites.Add(image.sprite);
        }
        return sprites;
    }

    /// <summary>
    /// Images and sprites are paired by index, so highlightedSprites needs at least as many entries
    /// as imagesToHighlight. Otherwise the indexer throws.
    /// </summary>
    private void HighlightImages()
    {
        for (int i = 0; i < imagesToHighlight.Count; i++)
        {
            this.imagesToHighlight[i].sprite = highlightedSprites[i];
        }
    }

    /// <summary>
    /// Restores the sprites captured at the last enable, so a sprite changed after that point is
    /// overwritten on release.
    /// </summary>
    private void UnhighlightImages()
    {
        for (int i = 0; i < imagesToHighlight.Count; i++)
        {
            this.imagesToHighlight[i].sprite = normalSprites[i];
        }
    }
}
