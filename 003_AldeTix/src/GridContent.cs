/*
 * Serializable record of one board cell, copied field by field from a SquareBlocks square together
 * with its grid position.
 */
using AldeTix.Ingame;
using System;
using System.Collections.Generic;

[Serializable]
public class GridContent
{
    public IntVector2       Position;
    public bool             GridExists;
    public TokenType        TokenType;
    public int              TokenColor;
    public int              Lives;
    public bool             HasBubble;
    public bool             HasFence;
    public bool             HasCrossSection;
    public IntVector2       CrossSectionIndex;
    public GiftBoxAdditionData GiftBoxAdditionData;
    public int              TokenId;
    public int              KeylockId;
    public int              KeyId;
    public List<TokenColorId> ColoredBottlesColors;
    public AldeTix.Ingame.GameBoard.PortalId PortalEntrance;
    public AldeTix.Ingame.GameBoard.PortalId PortalExit;

    /// <summary>
    /// Keeps parameterless construction available alongside the converting constructor; every field
    /// stays at its default.
    /// </summary>
    public GridContent() { }

    /// <summary>
    /// The square's values are mirrored one to one, but HasCrossSection and CrossSectionIndex are
    /// not taken from the square, so they keep their default values here.
    /// </summary>
    public GridContent(IntVector2 position, SquareBlocks square)
    {
        Position = position;
        GridExists = square.exists;
        TokenType = square.tokenType;
        TokenColor = square.itemColor;
        Lives = square.lives;
        HasBubble = square.HasBubble;
        HasFence = square.HasFence;
        GiftBoxAdditionData = square.GiftBoxAdditionData;
        TokenId = square.TokenId;
        KeylockId = square.KeylockId;
        KeyId = square.KeyId;
        ColoredBottlesColors = square.ColoredBottlesColors;
        PortalEntrance = square.PortalEntrance;
        PortalExit = square.PortalExit;
    }
}
