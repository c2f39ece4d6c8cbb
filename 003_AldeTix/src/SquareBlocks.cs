/*
 * A serializable description of one board square. The second constructor fills it field by field
 * from a GridContent; the parameterless one leaves the field defaults for serializers.
 */
using System.Collections.Generic;
using AldeTix.Ingame;
using GameBoard = AldeTix.Ingame.GameBoard;
using UnityEngine;

[System.Serializable]
public class SquareBlocks
{
	public bool exists;
	public TokenType tokenType;
	/// <summary>
	/// One life is the default when a square is built without a GridContent.
	/// </summary>
	public int lives = 1;
	public bool HasBubble;
	public bool HasFence;
	public CrossSectionAdditionData crossSectionAdditionData;
	public GiftBoxAdditionData GiftBoxAdditionData;

	public int itemColor;
	public int TokenId;
	public int KeylockId;
	public int KeyId;
	public List<TokenColorId> ColoredBottlesColors;
	public GameBoard.PortalId PortalEntrance;
	public GameBoard.PortalId PortalExit;

	public SquareBlocks() { }

	public SquareBlocks(GridContent gridContent)
	{
		exists = gridContent.GridExists;
		tokenType = gridContent.TokenType;
		HasBubble = gridContent.HasBubble;
		HasFence = gridContent.HasFence;
		GiftBoxAdditionData = gridContent.GiftBoxAdditionData;
		// The token color is stored as an int in itemColor.
		itemColor = gridContent.TokenColor;
		lives = gridContent.Lives;
		TokenId = gridContent.TokenId;
		KeylockId = gridContent.KeylockId;
		KeyId = gridContent.KeyId;
		ColoredBottlesColors = gridContent.ColoredBottlesColors;
		PortalEntrance = gridContent.PortalEntrance;
		PortalExit = gridContent.PortalExit;

		// Only the cross-section flag and index are copied; Direction keeps its default value.
		crossSectionAdditionData = new CrossSectionAdditionData()
		{
			HasCrossSection = gridContent.HasCrossSection,
			CrossSectionIndex = gridContent.CrossSectionIndex,
		};
	}
}
