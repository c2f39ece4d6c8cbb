/*
 * Builds the match-3 board for the current level whenever a PrepareGame entity appears in the
 * game-state context, then marks the game ready. Level data is loaded (and patched with any
 * configured delta) into a column-by-row GridContent array, whose rows are flipped into board
 * coordinates as each cell becomes grid, blocker, token or multi-cell entities in a fixed order.
 * Two recolouring passes then try to leave at least one playable move before assets are attached
 * and corners are added. The fields filled during Execute (board size, grid array, colour weights,
 * move limit) are shared by all builder methods and are read again by OnEnterGame once the game is
 * entered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using AldeTix.Ingame.GameBoard;
using Newtonsoft.Json;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;
using UnityEngine;

/// <summary>
/// Reactive system on the game-state context; it also registers itself as an enter-game listener so
/// it can apply the move limit it read during setup.
/// </summary>
public sealed class GameBoardSystem : ReactiveSystem<GameStateEntity>, IOnEnterGameListener
{
	/// <summary>
	/// Default length of the spawning-column flags used when the level gives none, so up to 12
	/// spawning-column entities are created even for narrower boards.
	/// </summary>
	private const int MAX_AMOUNT_OF_COLUMNS = 12;

	private readonly Contexts contexts;
	private readonly GameContext gameContext;
	private readonly GameStateContext stateContext;
	private int maxRows;
	private int maxCols;
	/// <summary>
	/// Indexed [column, data row]; cells whose GridExists is false stay null, which is why every
	/// builder checks for null before reading a cell.
	/// </summary>
	private GridContent[,] gridContents;
	private ColorWeight[] allowedColorsWeights;
	/// <summary>
	/// Replaced by the level's own array when it has one, otherwise filled with true in place.
	/// </summary>
	private bool[] spawningColumns = new bool[MAX_AMOUNT_OF_COLUMNS];
	private int movesLimit;

	public GameBoardSystem(Contexts contexts) : base(contexts.gameState)
	{
		this.contexts = contexts;
		gameContext = contexts.game;
		stateContext = contexts.gameState;
	}

	protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
	{
		// Any entity gaining PrepareGame triggers a full board build; Filter accepts every
		// collected entity and Execute ignores the list itself.
		return context.CreateCollector(GameStateMatcher.PrepareGame);
	}

	protected override bool Filter(GameStateEntity entity)
	{
		return true;
	}

	protected override void Execute(List<GameStateEntity> entities)
	{
		// Spawning columns are loaded before the level is processed, and each call fetches the
		// final level data on its own, so the delta patch runs twice per build.
		LoadSpawningColumns();
		ProcessGameDataFromScriptableObject();
		var gmEmnt = gameContext.CreateEntity();
		// A separate entity carries the allowed colour weights so other systems can read them; the
		// same array is used for every random colour picked below.
		gmEmnt.AddAllowedColors(allowedColorsWeights);
		// GameBoard is unique in the context; Replace is used when a board from an earlier build
		// exists and Set only when it is absent.
		if (gameContext.hasGameBoard)
		{
			gameContext.ReplaceGameBoard(maxCols, maxRows);
		}
		else
		{
			gameContext.SetGameBoard(maxCols, maxRows);
		}

		var gameBoardComponent = gameContext.gameBoardEntity.gameBoard;

		// Order matters: fences, locks and gift boxes are built before tokens because CreateTokens
		// skips those cells, and the big multi-cell items are built after tokens so their
		// GetTokenAt checks see only what is already placed.
		CreateGrid(gameBoardComponent);
		CreateFences(gameBoardComponent);
		CreateLocks(gameBoardComponent);
		CreateGiftBoxes(gameBoardComponent);
		CreateTokens(gameBoardComponent);
		// The first move pass runs while only single-cell tokens exist; the second pass below runs
		// after every item is placed.
		EnsureMovesAreAvailable();
		CreateBubbles(gameBoardComponent);
		CreateBigIngredients(gameBoardComponent);
		CreateColorBottles(gameBoardComponent);
		CreateCanTosses(gameBoardComponent);
		CreateBigPinatas(gameBoardComponent);
		CreatePortals(gameBoardComponent);
		CreateCrossSectionAffectedTokens(gameBoardComponent);

		SetSpawningJelliesConter();
		MakeSureThereAreMoves();
		// Tokens are created without assets so that colour changes in both move passes happen
		// first; assets are then attached for the final colours.
		AddAssetsToTokens();
		CreateCorners(gameBoardComponent);
		// Input is enabled, the listener registered and GameReady raised only after the whole
		// board exists.
		gameContext.CreateEntity().isInputEnabled = true;
		stateContext.CreateEntity().AddOnEnterGameListener(this);
		stateContext.CreateEntity().isGameReady = true;
	}

	/// <summary>
	/// Corners sit on cell boundaries, so the grid has one more corner row and column than cells; a
	/// 9x9 board yields 10x10 = 100 corner entities.
	/// </summary>
	private void CreateCorners(GameBoardComponent gameBoardComponent)
	{
		for (var i = 0; i < gameBoardComponent.Rows + 1; ++i)
		{
			for (var j = 0; j < gameBoardComponent.Columns + 1; ++j)
			{
				// Neighbour data is computed from the grid already in the context, which is why
				// corners are created last.
				var neighbours = BoardCornersLogic.SetCornerNeighbours(gameContext, j, i);
				gameContext.CreateCorner(j, i, neighbours);
			}
		}
	}

	private void AddAssetsToTokens()
	{
		// Only entities that are both Token and StandardToken are handled; other token kinds get
		// their visuals elsewhere.
		var tokenGroup = gameContext.GetGroup(GameMatcher.AllOf(GameMatcher.Token, GameMatcher.StandardToken));
		foreach (var tokenEntity in tokenGroup.GetEntities())
		{
			// Entities that already carry an asset keep it, so calling this again does not
			// duplicate visuals.
			if (tokenEntity.hasAsset)
			{
				continue;
			}

			if (tokenEntity.isArmoredToken)
			{
				gameContext.AddAssetToArmoredToken(tokenEntity, tokenEntity.tokenColor.Value);
			}
			else
			{
				gameContext.AddAssetToToken(tokenEntity, tokenEntity.tokenColor.Value);
			}
		}
	}

	private void CreateTokens(GameBoardComponent gameBoardComponent)
	{
		// Maps a level-defined token id to the colour chosen for it; it is shared between standard
		// and armored tokens, so both kinds with the same id get the same colour.
		var idToColorDict = new Dictionary<int, TokenColorId>();
		for (var row = 0; row < gameBoardComponent.Rows; row++)
		{
			// Example: with maxRows 9, data row 0 becomes board row 8 and data row 8 becomes board
			// row 0.
			var reversedRow = maxRows - row - 1; //Reversing row order to made a top-left coordinates
			for (var col = 0; col < gameBoardComponent.Columns; col++)
			{
				// These cells are left to other builders: fenced cells to CreateFences, cross
				// sections to CreateCrossSectionAffectedTokens, locked cells to CreateLocks and
				// gift boxes to CreateGiftBoxes.
				if (gridContents[col, row] == null || !gridContents[col, row].GridExists)
					continue;
				if (gridContents[col, row].HasFence)
					continue;
				if (gridContents[col, row].HasCrossSection)
					continue; // cross section handled later
				if (gridContents[col, row].KeylockId > 0)
					continue;
				if (gridContents[col, row].GiftBoxAdditionData.Exists)
				{
					continue;
				}

				GameEntity tokenEntity = null;
				switch (gridContents[col, row].TokenType)
				{
					case TokenType.Standard:
						// A TokenColor of -1 means no fixed colour; a fixed colour marks the token
						// predefined, which keeps both move passes from recolouring it.
						if (gridContents[col, row].TokenColor != -1)
						{
							tokenEntity = gameContext.CreateTokenWithoutAsset(col, reversedRow,
								(TokenColorId) gridContents[col, row].TokenColor);
							tokenEntity.isPredefinedToken = true;
						}
						else
						{
							// A positive TokenId groups cells that must share one random colour,
							// while each new id draws until its colour differs from every colour
							// already assigned to another id.
							var idToCheck = gridContents[col, row].TokenId;
							if (idToCheck > 0)
							{
								if (!idToColorDict.ContainsKey(idToCheck))
								{
									var color = TokenColorId.None;
									int safetyCheck = 0;
									// Example: ids 1, 1, 2 give both id-1 cells colour A, and id 2
									// redraws while it gets A; once more ids exist than allowed
									// colours, the 101st draw is kept even if it repeats a colour.
									do
									{
										color = gameContext.GetRandomTokenColorFromAllowedColors(allowedColorsWeights);
										safetyCheck++;
										if (safetyCheck > 100)
										{
											Debug.LogError("Safety-check hit!");
											break;
										}
									}
									while (idToColorDict.ContainsValue(color));

									idToColorDict[idToCheck] = color;
								}

								var colorToCreateToken = idToColorDict[idToCheck];
								tokenEntity = gameContext.CreateTokenWithoutAsset(col, reversedRow, colorToCreateToken);
							}
							else
							{
								// Cells with neither a fixed colour nor an id get an independent
								// weighted random colour.
								tokenEntity = gameContext.CreateRandomTokenWithoutAsset(col, reversedRow,
									allowedColorsWeights);
							}
						}

						break;

					case TokenType.Armored:
						// Same colour rules as the standard case, applied to armored tokens and
						// drawing from the same id-to-colour map.
						if (gridContents[col, row].TokenColor != -1)
						{
							tokenEntity = gameContext.CreateArmoredTokenWithoutAsset(col, reversedRow,
								(TokenColorId) gridContents[col, row].TokenColor);
							tokenEntity.isPredefinedToken = true;
						}
						else
						{
							var idToCheck = gridContents[col, row].TokenId;
							if (idToCheck > 0)
							{
								if (!idToColorDict.ContainsKey(idToCheck))
								{
									var color = TokenColorId.None;
									int safetyCheck = 0;
									do
									{
										color = gameContext.GetRandomTokenColorFromAllowedColors(allowedColorsWeights);
										safetyCheck++;
										if (safetyCheck > 100)
										{
											Debug.LogError("Safety-check hit!");
											break;
										}
									}
									while (idToColorDict.ContainsValue(color));

									idToColorDict[idToCheck] = color;
								}

								var colorToCreateToken = idToColorDict[idToCheck];
								tokenEntity = gameContext.CreateArmoredTokenWithoutAsset(col, reversedRow, colorToCreateToken);
							}
							else
							{
								tokenEntity = gameContext.CreateRandomArmoredTokenWithoutAsset(col, reversedRow,
									allowedColorsWeights);
							}
						}

						break;

					case TokenType.Ingredient:
						tokenEntity = gameContext.CreateIngredient(col, reversedRow);
						break;
					case TokenType.Empty:
						break;
					case TokenType.Mug:
						tokenEntity = gameContext.CreateMug(col, reversedRow, (TokenColorId) gridContents[col, row].TokenColor);
						break;
					case TokenType.Candle:
						// A candle with zero lives is created as invulnerable; any other lives
						// value creates a breakable candle.
						var invulnerable = gridContents[col, row].Lives == 0;
						tokenEntity = gameContext.CreateCandle(col, reversedRow,
							(TokenColorId) gridContents[col, row].TokenColor, invulnerable);
						break;
					case TokenType.Key:
						tokenEntity = gameContext.CreateKey(col, reversedRow, gridContents[col, row].KeyId);
						break;
					case TokenType.Wildcard:
						gameContext.CreateWildcard(new IntVector2(col, reversedRow),
							(TokenColorId) gridContents[col, row].TokenColor);
						break;
					// The multi-cell items are built by their own methods, which group cells by id
					// or by 2x2 footprint.
					case TokenType.BigIngredient: // created later
						break;
					case TokenType.CanToss: // created later
						break;
					case TokenType.BigPinata: // created later
						break;
					case TokenType.ColoredBottles: // created later
						break;
					case TokenType.SlicerHorizontal:
					case TokenType.SlicerVertical:
					case TokenType.Bomb:
					case TokenType.Rainbow:
						// Powerups get the board position directly and read their type and colour
						// from the cell in CreatePowerup.
						CreatePowerup(new IntVector2(col, reversedRow), gridContents[col, row]);
						break;
					case TokenType.GasStove:
						tokenEntity = gameContext.CreateGasStove(new IntVector2(col, reversedRow));
						break;
					case TokenType.SwitchyRocketHorizontal:
						tokenEntity = gameContext.CreateSwitchyRocket(new IntVector2(col, reversedRow),
							OnGridOriantation.Horizontal);
						break;
					case TokenType.SwitchyRocketVertical:
						tokenEntity = gameContext.CreateSwitchyRocket(new IntVector2(col, reversedRow),
							OnGridOriantation.Vertical);
						break;
					case TokenType.Platter:
						tokenEntity = gameContext.CreatePlatter(new IntVector2(col, reversedRow));
						break;
					case TokenType.BerryBasket:
						tokenEntity = gameContext.CreateBerryBasket(new IntVector2(col, reversedRow));
						break;
					case TokenType.Pinata:
						tokenEntity = gameContext.CreateSmallPinata(new IntVector2(col, reversedRow));
						break;
					case TokenType.PaintableBreaker:
						tokenEntity = gameContext.CreatePaintableBreaker(new IntVector2(col, reversedRow));
						break;
					case TokenType.SpreadingJelly:
						tokenEntity = gameContext.CreateSpreadingJelly(new IntVector2(col, reversedRow), true);
						break;
					case TokenType.MarmaladeJar:
						tokenEntity = gameContext.CreateMarmaladeJar(new IntVector2(col, reversedRow));
						break;
					case TokenType.Box:
						tokenEntity = gameContext.CreateBox(new IntVector2(col, reversedRow),
							(TokenColorId) gridContents[col, row].TokenColor, gridContents[col, row].Lives);
						break;
					case TokenType.None:
						break;
					case TokenType.CrossSection:
						tokenEntity = gameContext.CreateCrossSection(new IntVector2(col, reversedRow), TokenType.CrossSection);
						break;
					default:
						Debug.LogError("Trying to create a token, but no action set for given type of token!");
						break;
				}
			}
		}
	}

	/// <summary>
	/// Wraps a cell's data in a SquareBlocks so gift boxes can hold the tokens they release.
	/// </summary>
	private SquareBlocks GetTokenFromPoolData(GridContent gridContent)
	{
		var squareBlock = new SquareBlocks(gridContent);
		return squareBlock;
	}

	/// <summary>
	/// This loops until the checker finds a move, recolouring every non-predefined standard token with
	/// new random weighted colours on each pass. After 100 passes it stops and leaves the later pass to act.
	/// </summary>
	private void EnsureMovesAreAvailable()
	{
		// The group is live, but GetEntities is taken again on each pass, so every pass sees the
		// current standard tokens.
		var group = gameContext.GetGroup(GameMatcher.StandardToken);
		int safetyCheck = 0;

		while (NoMovesChecker.ThereAreNoMoves())
		{
			safetyCheck++;
			if (safetyCheck > 100)
			{
				Debug.LogError("Safety-check hit!");
				break;
			}

			Debug.Log("No moves available on start, changing tokens colors");
			foreach (var gameEntity in group.GetEntities())
			{
				if (gameEntity.isPredefinedToken)
				{
					continue;
				}

				// Each pass recolours all eligible tokens at once, so one pass can also remove
				// matches the previous one had made.
				var color = gameContext.GetRandomTokenColorFromAllowedColors(allowedColorsWeights);
				gameEntity.ReplaceTokenColor((int) color);
			}
		}
	}

	private void CreatePowerup(IntVector2 position, GridContent gridContent)
	{
		GameEntity entity = null;
		// Only the four powerup types routed here from CreateTokens are expected; any other type
		// throws.
		switch (gridContent.TokenType)
		{
			case TokenType.SlicerHorizontal:
				entity = gameContext.CreateLineKillerPowerup(position, OnGridOriantation.Horizontal);
				break;
			case TokenType.SlicerVertical:
				 entity = gameContext.CreateLineKillerPowerup(position, OnGridOriantation.Vertical);
				break;
			case TokenType.Bomb:
				 entity = gameContext.CreateAreaKillerPowerup(position);
				break;
			case TokenType.Rainbow:
				// The rainbow receives the cell's raw integer colour, which may be -1 when none is
				// set.
				entity = gameContext.CreateRainbow(position, gridContent.TokenColor, true);
				break;
			default:
				throw new ArgumentOutOfRangeException(gridContent.TokenType.ToString());
		}

		if (entity != null)
		{
			// Powerups are flagged predefined so neither move pass changes their colour.
			entity.isPredefinedToken = true;
		}
	}

	private void CreateGrid(GameBoardComponent gameboardComponent)
	{
		for (var i = 0; i < gameboardComponent.Rows; i++)
		{
			var reversedRow = maxRows - i - 1; //Reversing row order to made a top-left coordinates
			for (var j = 0; j < gameboardComponent.Columns; j++)
			{
				// Guards against a board larger than the array; both come from the same level
				// size, so they normally match.
				if (gridContents.GetLength(0) <= j || gridContents.GetLength(1) <= i)
					continue;
				if (gridContents[j, i] == null || !gridContents[j, i].GridExists)
					continue;
				gameContext.CreateGridElement(j, reversedRow);
			}
		}
	}

	private void CreateFences(GameBoardComponent gameboardComponent)
	{
		for (var i = 0; i < gameboardComponent.Rows; i++)
		{
			var reversedRow = maxRows - i - 1;
			for (var j = 0; j < gameboardComponent.Columns; j++)
			{
				// CreateTokens skips fenced cells, so the fence call also receives the cell's
				// token type, colour, key id and lives to build what sits under it.
				if (gridContents[j, i] != null && gridContents[j, i].HasFence)
					gameContext.CreateFence(j, reversedRow, gridContents[j, i].TokenType,
						(TokenColorId) gridContents[j, i].TokenColor, gridContents[j, i].KeyId, gridContents[j, i].Lives,
						allowedColorsWeights);
			}
		}
	}

	private void CreateLocks(GameBoardComponent gameboardComponent)
	{
		for (var i = 0; i < gameboardComponent.Rows; i++)
		{
			var reversedRow = maxRows - i - 1;
			for (var j = 0; j < gameboardComponent.Columns; j++)
			{
				// A KeylockId above zero marks a locked cell; as with fences, the token data of
				// the cell is passed along because CreateTokens skips it.
				if (gridContents[j, i] != null && gridContents[j, i].KeylockId > 0)
					gameContext.CreateLock(j, reversedRow, gridContents[j, i].TokenType,
						(TokenColorId) gridContents[j, i].TokenColor, gridContents[j, i].KeyId, gridContents[j, i].Lives,
						allowedColorsWeights, gridContents[j, i].KeylockId);
			}
		}
	}

	private void CreateGiftBoxes(GameBoardComponent gameboardComponent)
	{
		for (var i = 0; i < gameboardComponent.Rows; i++)
		{
			var reversedRow = maxRows - i - 1;
			for (var j = 0; j < gameboardComponent.Columns; j++)
			{
				var boxData = gridContents[j, i];
				if (boxData != null && boxData.GiftBoxAdditionData.Exists)
				{
					// A small box holds just its own cell's content, placed at the cell's board
					// position.
					if (!boxData.GiftBoxAdditionData.IsBigBox)
					{
						gameContext.CreateGiftBox(new IntVector2(j, reversedRow) // These contain the actual tokens that will spawn once the gift-box pops
							, boxData.GiftBoxAdditionData.ColorId, boxData.GiftBoxAdditionData.Lives, GetTokenFromPoolData(boxData));
					}
					else
					{
						// A big box covers a 2x2 block, and only a cell with no token yet starts
						// one, so the other three cells are meant to find the box already there.
						var token = gameContext.GetTokenAt(new IntVector2(j, reversedRow));
						if (token == null)
						{
							// Footprint in board coordinates, right and down from the starting
							// cell: reversedRow - 1 is the next data row.
							var tilePositions = new List<IntVector2>()
							{
								new IntVector2(j, reversedRow),
								new IntVector2(j + 1, reversedRow),
								new IntVector2(j, reversedRow - 1),
								new IntVector2(j + 1, reversedRow - 1),
							};
							var squareBlocks = new SquareBlocks[4];
							for (var fourIndex = 0; fourIndex < squareBlocks.Length; ++fourIndex)
							{
								// Converts each board row back to a data row; with maxRows 9 and
								// start cell (3, data row 2), board row 5 maps back to data row 3.
								var posReversedRow = maxRows - tilePositions[fourIndex].y - 1;
								squareBlocks[fourIndex] = GetTokenFromPoolData(gridContents[tilePositions[fourIndex].x, posReversedRow]);
							}

							gameContext.CreateBixGiftBox(tilePositions,
								boxData.GiftBoxAdditionData.ColorId, boxData.GiftBoxAdditionData.Lives, squareBlocks);
						}
					}
				}
			}
		}
	}

	private void CreateBubbles(GameBoardComponent gameboardComponent)
	{
		for (var i = 0; i < gameboardComponent.Rows; i++)
		{
			var reversedRow = maxRows - i - 1;
			for (var j = 0; j < gameboardComponent.Columns; j++)
			{
				if (gridContents[j, i] != null && gridContents[j, i].HasBubble)
					gameContext.CreateGrass(j, reversedRow);
			}
		}
	}

	private void CreateBigIngredients(GameBoardComponent gameBoardComponent)
	{
		// Cells with the same TokenId form one big ingredient, so a single entity receives every
		// position in that group.
		Dictionary<int, List<IntVector2>> tokenIdsPositions = new Dictionary<int, List<IntVector2>>();
		for (var row = 0; row < gameBoardComponent.Rows; row++)
		{
			var reversedRow = maxRows - row - 1; //Reversing row order to made a top-left coordinates
			for (var col = 0; col < gameBoardComponent.Columns; col++)
			{
				if (gridContents[col, row] != null && gridContents[col, row].TokenType == TokenType.BigIngredient)
				{
					var ingredientId = gridContents[col, row].TokenId;
					if (!tokenIdsPositions.ContainsKey(ingredientId))
					{
						tokenIdsPositions.Add(ingredientId, new List<IntVector2>());
					}

					// Positions are stored in board coordinates, in scan order of ascending data
					// rows.
					tokenIdsPositions[ingredientId].Add(new IntVector2(col, reversedRow));
				}
			}
		}

		foreach (var tokenIdPosition in tokenIdsPositions)
		{
			gameContext.CreateBigIngredient(tokenIdPosition.Value);
		}
	}

	private void CreateColorBottles(GameBoardComponent gameBoardComponent)
	{
		for (var row = 0; row < gameBoardComponent.Rows; row++)
		{
			var reversedRow = maxRows - row - 1; //Reversing row order to made a top-left coordinates
			for (var col = 0; col < gameBoardComponent.Columns; col++)
			{
				// The first bottle cell met in the scan has no token yet and creates the whole 2x2
				// item; later cells of the same block are skipped by the GetTokenAt check.
				if (gridContents[col, row] != null
					&& gridContents[col, row].TokenType == TokenType.ColoredBottles &&
					gameContext.GetTokenAt(new IntVector2(col, reversedRow)) == null)
				{
					List<IntVector2> positions = new List<IntVector2>()
					{
						new IntVector2(col, reversedRow),
						new IntVector2(col + 1, reversedRow),
						new IntVector2(col, reversedRow - 1),
						new IntVector2(col + 1, reversedRow - 1),
					};
					// Colours come only from the starting cell of the block.
					List<TokenColorId> colors = gridContents[col, row].ColoredBottlesColors;
					gameContext.CreateColoredBottles(positions, colors);
				}
			}
		}
	}

	private void CreateCanTosses(GameBoardComponent gameBoardComponent)
	{
		// Groups can-toss cells by TokenId into one multi-cell entity per id.
		Dictionary<int, List<IntVector2>> tokenIdsPositions = new Dictionary<int, List<IntVector2>>();
		for (var row = 0; row < gameBoardComponent.Rows; row++)
		{
			var reversedRow = maxRows - row - 1; //Reversing row order to made a top-left coordinates
			for (var col = 0; col < gameBoardComponent.Columns; col++)
			{
				if (gridContents[col, row] != null && gridContents[col, row].TokenType == TokenType.CanToss)
				{
					var id = gridContents[col,row].TokenId;
					if (!tokenIdsPositions.ContainsKey(id))
					{
						tokenIdsPositions.Add(id, new List<IntVector2>());
					}

					tokenIdsPositions[id].Add( new IntVector2(col, reversedRow));
				}
			}
		}

		foreach (var tokenIdPositions in tokenIdsPositions)
		{
			// Lives are read from the group's first position after converting its board row back
			// to a data row; with maxRows 9, board position (2, 6) reads data cell (2, 2).
			var lives = gridContents[tokenIdPositions.Value[0].x, maxRows - tokenIdPositions.Value[0].y - 1].Lives;
			gameContext.CreateCanToss(tokenIdPositions.Value, lives);
		}
	}
	
	private void CreateBigPinatas(GameBoardComponent gameBoardComponent)
	{
		// Same id grouping as big ingredients, producing one big pinata entity per TokenId.
		Dictionary<int, List<IntVector2>> tokenIdsPositions = new Dictionary<int, List<IntVector2>>();
		for (var row = 0; row < gameBoardComponent.Rows; row++)
		{
			var reversedRow = maxRows - row - 1; //Reversing row order to made a top-left coordinates
			for (var col = 0; col < gameBoardComponent.Columns; col++)
			{
				if (gridContents[col, row] != null && gridContents[col, row].TokenType == TokenType.BigPinata)
				{
					var ingredientId = gridContents[col, row].TokenId;
					if (!tokenIdsPositions.ContainsKey(ingredientId))
					{
						tokenIdsPositions.Add(ingredientId, new List<IntVector2>());
					}

					tokenIdsPositions[ingredientId].Add(new IntVector2(col, reversedRow));
				}
			}
		}

		foreach (var tokenIdPositions in tokenIdsPositions)
		{
			gameContext.CreateBigPinata(tokenIdPositions.Value);
		}
	}

	private void CreatePortals(GameBoardComponent gameBoardComponent)
	{
		for (var row = 0; row < gameBoardComponent.Rows; row++)
		{
			var reversedRow = maxRows - row - 1; //Reversing row order to made a top-left coordinates
			for (var col = 0; col < gameBoardComponent.Columns; col++)
			{
				var gridContent = gridContents[col, row];
				// A cell with an entrance never creates an exit as well, because the exit check is
				// only reached when there is no entrance.
				if (gridContent != null && gridContent.PortalEntrance != PortalId.None)
				{
					gameContext.CreatePortalEnter(new IntVector2(col, reversedRow), gridContent.PortalEntrance);
				}
				else if (gridContent != null && gridContent.PortalExit != PortalId.None)
				{
					gameContext.CreatePortalExit(new IntVector2(col, reversedRow), gridContent.PortalExit);
				}
			}
		}
	}

	private void SetMugsSpawningSettings(LevelSetupSO levelSetup)
	{
		// Both mug settings are unique components, replaced when present from an earlier build and
		// set otherwise.
		if (gameContext.hasColoredMugsSpawningSettings)
		{
			gameContext.ReplaceColoredMugsSpawningSettings(
				levelSetup.SpawnColoredMugs,
				levelSetup.ColoredMugsChance,
				levelSetup.ColoredMugsWeights,
				0,
				levelSetup.ColoredMugsLimit
			);
		}
		else
		{
			gameContext.SetColoredMugsSpawningSettings(
				levelSetup.SpawnColoredMugs,
				levelSetup.ColoredMugsChance,
				levelSetup.ColoredMugsWeights,
				0,
				levelSetup.ColoredMugsLimit
			);
		}

		if (gameContext.hasColorlessMugsSpawningSettings)
		{
			gameContext.ReplaceColorlessMugsSpawningSettings(
				levelSetup.SpawnColorlessMugs,
				levelSetup.ColorlessMugsChance,
				0,
				levelSetup.ColorlessMugsLimit
			);
		}
		else
		{
			gameContext.SetColorlessMugsSpawningSettings(
				levelSetup.SpawnColorlessMugs,
				levelSetup.ColorlessMugsChance,
				0,
				levelSetup.ColorlessMugsLimit
			);
		}
	}

	public static LevelSetupSO GetFinalLevelData()
	{
		// The level number string is the key into the config's delta map.
		string levelNumberStr = GameData.CurrentLevel.ToString();

		StateEntity levelDataEntity = Contexts.sharedInstance.state.gameLevelDataEntity;

		// Base data comes from the level-data entity when present, otherwise from Resources.
		LevelSetupSO finalLevelSetup = GetLevelData(levelDataEntity);

		// When the config holds a delta for this level, the level object is round-tripped through
		// JSON: serialized, parsed into a dictionary, patched, stringified and deserialized into a
		// new LevelSetupSO.
		if (ServiceLocator.Config.Get<LevelConfig>().levelDeltas != null &&
			ServiceLocator.Config.Get<LevelConfig>().levelDeltas.ContainsKey(levelNumberStr))
		{
			///Patching scriptableObject object with delta:
			string levelJsonString = Newtonsoft.Json.JsonConvert.SerializeObject(finalLevelSetup);
			IDictionary<string, object> baseDict = gs.data.JSON.Parse<IDictionary<string, object>>(levelJsonString);
			List<object> delta = ServiceLocator.Config.Get<LevelConfig>().levelDeltas[levelNumberStr] as List<object>;
			gs.data.Data.ApplyDelta(baseDict, delta, true);
			string modifiedLevelJsonString = gs.data.JSON.Stringify(baseDict, false);
			finalLevelSetup = JsonConvert.DeserializeObject<LevelSetupSO>(modifiedLevelJsonString);
		}

		// Only a missing final setup falls back to the safety level, so every caller receives a
		// non-null setup unless that fallback is itself missing.
		if (finalLevelSetup == null)
		{
			Debug.LogError("Level that you are trying to load is not present. Level number: " + levelNumberStr);
			finalLevelSetup = SRResources.Levels.SafetyLevel;
		}

		return finalLevelSetup;
	}

	private void ProcessGameDataFromScriptableObject()
	{
		LevelSetupSO levelSetup = GetFinalLevelData();
		if (levelSetup != null)
		{
			maxCols = levelSetup.LevelSize.x;
			maxRows = levelSetup.LevelSize.y;

			// A fresh array per build, so cells from a previous level never remain.
			gridContents = new GridContent[maxCols, maxRows];

			allowedColorsWeights = levelSetup.AllowedColorsWithWeights;
			movesLimit = levelSetup.LevelLimitCount;

			if (gameContext.hasIngredientsOnLevelSetup)
			{
				gameContext.ReplaceIngredientsOnLevelSetup(levelSetup.IngredientsOnLevelSetup);
			}
			else
			{
				gameContext.SetIngredientsOnLevelSetup(levelSetup.IngredientsOnLevelSetup);
			}

			// Each goal's index in the level goals list is used as its id for both the goal entity
			// and its view-update entity.
			var goals = new List<GameEntity>(levelSetup.Goals.Length);
			for (var i = 0; i < levelSetup.Goals.Length; i++)
			{
				var levelGoal = levelSetup.Goals[i];
				var goalEntity = gameContext.CreateEntity();
				goalEntity.AddGoal(i, levelGoal.Target, levelGoal.ColorIndex, levelGoal.Count, 0);
				var goalUpdateView = gameContext.CreateEntity();
				goalUpdateView.AddUpdateGoalView(i, levelGoal.Target, levelGoal.ColorIndex, levelGoal.Count, 0);
				goals.Add(goalEntity);
			}

			// Listeners receive the goal entities just created, in level order.
			ServiceLocator.EventService.Dispatch<GoalsSetupEvent>(gameEvent => { gameEvent.Goals = goals; });

			for (var i = 0; i < levelSetup.GridContentList.Count; ++i)
			{
				// Only existing cells are stored at their level-defined position, so out-of-grid
				// cells stay null.
				if (levelSetup.GridContentList[i].GridExists)
				{
					gridContents[levelSetup.GridContentList[i].Position.x, levelSetup.GridContentList[i].Position.y] =
						levelSetup.GridContentList[i];
				}
			}

			SetMugsSpawningSettings(levelSetup);
		}
	}

	private void LoadSpawningColumns()
	{
		LevelSetupSO levelSetup = GetFinalLevelData();
		// A null or empty array from the level means every spawning column is allowed.
		if (levelSetup != null && levelSetup.SpawningInColumnAllowed != null && levelSetup.SpawningInColumnAllowed.Length > 0)
		{
			spawningColumns = levelSetup.SpawningInColumnAllowed;
		}
		else
		{
			for (int i = 0; i < spawningColumns.Length; i++)
			{
				spawningColumns[i] = true;
			}
		}

		CreateSpawningColumnsEntities();
	}

	private static LevelSetupSO GetLevelData(StateEntity levelDataEntity)
	{
		LevelSetupSO levelSetupSo;
		if (levelDataEntity != null)
		{
			levelSetupSo = levelDataEntity.gameLevelData.levelSetupSo;
		}
		else
		{
			// Loaded from the Resources path built from the current level number when no
			// level-data entity exists.
			levelSetupSo = Resources.Load<LevelSetupSO>("Levels/" + GameData.CurrentLevel);
		}

		return levelSetupSo;
	}

	private void CreateSpawningColumnsEntities()
	{
		// One entity per flag index, so the count follows the array length rather than the board
		// width.
		for (int i = 0; i < spawningColumns.Length; i++)
		{
			var spawningColumn = gameContext.CreateEntity();
			spawningColumn.AddSpawningTokensColumn(i, spawningColumns[i]);
		}
	}

	private void CreateCrossSectionAffectedTokens(GameBoardComponent gameBoardComponent)
	{
		for (var row = 0; row < gameBoardComponent.Rows; row++)
		{
			var reversedRow = maxRows - row - 1; //Reversing row order to made a top-left coordinates
			for (var col = 0; col < gameBoardComponent.Columns; col++)
			{
				// Runs after the move passes, so these cells never take part in the first
				// recolouring pass.
				if (gridContents[col, row] == null || !gridContents[col, row].HasCrossSection)
					continue;

				var gridContent = gridContents[col, row];
				gameContext.CreateCrossSectionAffectedToken(new IntVector2(col, reversedRow),
					gridContent.TokenType, (TokenColorId) gridContent.TokenColor,
					gridContent.CrossSectionIndex);
			}
		}
	}

	/// <summary>
	/// Relies on Execute having created the board entity and read movesLimit before the game is
	/// entered.
	/// </summary>
	public void OnEnterGame()
	{
		// Replace keeps a turn limit from an earlier entry from blocking the new value.
		if (gameContext.gameBoardEntity.hasTurnLimit)
		{
			gameContext.gameBoardEntity.ReplaceTurnLimit(movesLimit);
		}
		else
		{
			gameContext.gameBoardEntity.AddTurnLimit(movesLimit);
		}
	}

	private List<float> GetMostProtrudingGridPositionsXInFourCorners(GameBoardComponent gameboardComponent)
	{
		List<Vector2> allVec2 = GetCenterPositionsOfHorozintalEdgesOfTheGridRelativeToTheMiddlePoint(gameboardComponent);

		if (allVec2.Count > 0)
		{
			Vector2 topLeft = allVec2[0];
			Vector2 topRight = allVec2[0];
			Vector2 botLeft = allVec2[0];
			Vector2 botRight = allVec2[0];
			foreach (Vector2 gridPoint in allVec2)
			{
				if (gridPoint.y >= 0 && gridPoint.x <= topLeft.x)
				{
					topLeft = gridPoint;
				}

				if (gridPoint.y >= 0 && gridPoint.x >= topRight.x)
				{
					topRight = gridPoint;
				}

				if (gridPoint.y <= 0 && gridPoint.x <= botLeft.x)
				{
					botLeft = gridPoint;
				}

				if (gridPoint.y <= 0 && gridPoint.x >= botRight.x)
				{
					botRight = gridPoint;
				}
			}

			var mostProtruded = new List<float>() {Mathf.Abs(topLeft.x), Mathf.Abs(topRight.x), Mathf.Abs(botLeft.x), Mathf.Abs(botRight.x)};
			return mostProtruded;
		}

		return null;
	}

	private List<Vector2> GetCenterPositionsOfHorozintalEdgesOfTheGridRelativeToTheMiddlePoint(
		GameBoardComponent gameboardComponent)
	{
		var middlePos = new Vector2(gameboardComponent.Columns / 2.0f, gameboardComponent.Rows / 2.0f);
		var allVec2 = new List<Vector2>();

		for (var row = 0; row < gameboardComponent.Rows; row++)
		{
			var reversedRow = gameboardComponent.Rows - 1 - row; //Reversing row order to made a top-left coordinates
			for (var col = 0; col < gameboardComponent.Columns / 2; col++)
			{
				if (gridContents[col, reversedRow] != null)
				{
					allVec2.Add(new Vector2(col + 0.5f - middlePos.x, row + 0.5f - middlePos.y));
					break;
				}
			}

			for (var col = gameboardComponent.Columns - 1; col >= gameboardComponent.Columns / 2; col--)
			{
				if (gridContents[col, reversedRow] != null)
				{
					allVec2.Add(new Vector2(col + 0.5f - middlePos.x, row + 0.5f - middlePos.y));
					break;
				}
			}
		}

		return allVec2;
	}

	private void MakeSureThereAreMoves()
	{
		// Runs after every item is placed and only acts when the checker still finds no move.
		if (NoMovesChecker.ThereAreNoMoves())
		{
			var standardTokens = new List<GameEntity>();
			// Loops run over board coordinates, so the data-row flip is not needed here.
			for (int i = 0; i < contexts.game.gameBoard.Columns; ++i)
			{
				for (int j = 0; j < contexts.game.gameBoard.Rows; ++j)
				{
					GameEntity token = gameContext.GetTokenAt(new IntVector2(i, j));
					// Predefined tokens are skipped; a token counts as a candidate if it is
					// standard or has a colour.
					if (token == null || token.isPredefinedToken || (!token.isStandardToken && !token.hasTokenColor))
					{
						continue;
					}

					standardTokens.Add(token);
				}
			}

			while (NoMovesChecker.ThereAreNoMoves())
			{
				if (standardTokens.Count > 0)
				{
					// A random candidate copies the colour of a random orthogonal neighbour that
					// is a coloured standard token, e.g. a token at (4, 5) checks (5, 5), (3, 5),
					// (4, 6) and (4, 4).
					GameEntity toChange = standardTokens[UnityEngine.Random.Range(0, standardTokens.Count)];
					var coloredNeighbours = new List<GameEntity>();
					int toChangeX = toChange.position.Pos.x;
					int toChangeY = toChange.position.Pos.y;

					coloredNeighbours.Add(gameContext.GetTokenAt(new IntVector2(toChangeX + 1, toChangeY)));
					coloredNeighbours.Add(gameContext.GetTokenAt(new IntVector2(toChangeX - 1, toChangeY)));
					coloredNeighbours.Add(gameContext.GetTokenAt(new IntVector2(toChangeX, toChangeY + 1)));
					coloredNeighbours.Add(gameContext.GetTokenAt(new IntVector2(toChangeX, toChangeY - 1)));

					for (int i = coloredNeighbours.Count - 1; i >= 0; --i)
					{
						if (coloredNeighbours[i] == null || !coloredNeighbours[i].isStandardToken ||
							!coloredNeighbours[i].hasTokenColor)
						{
							coloredNeighbours.RemoveAt(i);
						}
					}

					if (coloredNeighbours.Count > 0)
					{
						toChange.ReplaceTokenColor(
							coloredNeighbours[UnityEngine.Random.Range(0, coloredNeighbours.Count)].tokenColor.Value);
						// One successful copy ends the loop; the checker is not run again
						// afterwards.
						break;
					}

					Debug.LogWarning("No colored neighbours found for the token. Removing the token from the list to try again.");
					// A candidate with no qualifying neighbour is dropped and another is tried,
					// until the list is empty.
					standardTokens.Remove(toChange);
				}
				else
				{
					Debug.LogError("No tokens eligible for color change have been found! Check you level design, level id: " +
								GameData.CurrentLevel);
					break;
				}
			}
		}
	}

	private void SetSpawningJelliesConter()
	{
		// Counts the spreading jellies placed by CreateTokens and stores the total on a new
		// tracker entity.
		var count = gameContext.GetGroup(GameMatcher.SpreadingJelly).count;
		contexts.game.CreateEntity().AddSpreadingJellyTracker(count);
	}
}
