/*
 * Turns a tap on an idle, interactive powerup into either a single activation or a combination.
 * For each tapped powerup it asks CollapseMatchLogic for the group to collapse. A group of two or
 * more is sorted into a combined type by which components it holds, and the tokens' views fly to
 * the tapped cell. Then, after BombCombineDuration, one delayed-action entity creates the combined
 * powerup and another destroys the group. A lone powerup is damaged at once instead. Each
 * delayed-action entity marks itself destroyed inside its own callback.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using UnityEngine;


public class PowerupUseSystem : ReactiveSystem<GameEntity> {
  /// <summary>
  /// Component indices passed to HasComponent in GetPowerupType to count each kind of powerup in
  /// the group.
  /// </summary>
  private const int AreaKillerComponentIndex = 29;
  private const int LineKillerComponentIndex = 57;
  private const int SwitchyRocketComponentIndex = 74;
  private const int RainbowComponentIndex = 141;

  private readonly GameContext gameContext;
  private readonly SettingsService.TokenOptionsSetting tokenOptionsSo;
  public static GenericAction<bool, string[]> AreaKillerFused;

  public PowerupUseSystem(Contexts context) : base(context.game) {
    gameContext = context.game;
    tokenOptionsSo = SettingsService.TokenOptions;
  }

  protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
    // The collector reacts only when Tapped is added, so a token that keeps its Tapped component
    // is not processed again.
    return context.CreateCollector(GameMatcher.Tapped.Added());
  }

  protected override bool Filter(GameEntity entity) {
    // Tokens that are falling, already destroyed or not interactive are ignored.
    return entity.isPowerup && !entity.isDestroyed && !entity.hasFallingIteration && !entity.hasFalling &&
           entity.isInteractive;
  }

  protected override void Execute(List<GameEntity> entities) {
    foreach (var entity in entities) {
      var powerupsToCollapse = CollapseMatchLogic.FindPowerupsToCollapse(entity);
      if (powerupsToCollapse.Count > 1) {
        var tapPosition = entity.position.Pos;
        // The combination's position is the tapped token's cell.
        var powerupType = GetPowerupType(powerupsToCollapse, entity.position.Pos);
        // Stays 0 unless one of these four types is chosen and the group holds a rainbow.
        var rainbowsColor = 0;
        if (powerupType == PowerupType.BombRainbow || powerupType == PowerupType.SlicerRainbow ||
            powerupType == PowerupType.SwitchyBomb || powerupType == PowerupType.SwitchyRainbow) {
          rainbowsColor = GetRainbowColorFromPowerups(powerupsToCollapse);
        }

        CreateCombinedPowerupAfterDelay(powerupType, tapPosition, rainbowsColor);

        // Lasts BombCombineDuration + 0.1, outlasting both delayed actions, which fire at
        // BombCombineDuration.
        gameContext.CreateFallingHolder(tokenOptionsSo.BombCombineDuration + 0.1f);
        foreach (var token in powerupsToCollapse) {
          token.isCreatingBigPowerup = true;
          if (token.hasViewLink) {
            token.viewLink.ViewLinkGameObject.gameObject.transform.DOMove(new Vector2(entity.position.Pos.x, entity.position.Pos.y),
              tokenOptionsSo.BombCombineDuration);
          }
        }
      }

      // Every token in the group gets these, including a lone one, e.g. a pair gets Collapsing(2).
      foreach (var token in powerupsToCollapse) {
        token.isToBeDamaged = true;
        token.AddCollapsing(powerupsToCollapse.Count);
      }

      if (powerupsToCollapse.Count > 1) {
        // Uses the same delay as CreateCombinedPowerupAfterDelay, so the group is destroyed at the
        // moment the combined powerup is created.
        var delayEnt = gameContext.CreateEntity();
        delayEnt.AddDelayedAction(tokenOptionsSo.BombCombineDuration, delayEnt, token => {
          foreach (var tok in powerupsToCollapse) {
            tok.isDestroyed = true;
          }

          delayEnt.isDestroyed = true;
        });
      } else {
        // A lone powerup is activated through damage with an amount of 0 rather than through the
        // combine path.
        foreach (var token in powerupsToCollapse) {
          token.AddDamageToToken(0);
        }
      }
    }
  }

  private void CreateCombinedPowerupAfterDelay(PowerupType powerupType, IntVector2 tapPosition,
    int rainbowsColor) {
    var delayEnt = gameContext.CreateEntity();
    // The lambda captures type, position and color, so they are read when the delay expires, not
    // now.
    delayEnt.AddDelayedAction(tokenOptionsSo.BombCombineDuration, delayEnt, entity => {
        if (powerupType == PowerupType.DoubleBomb) {
          AreaKillerFused.Invoke(false, new[] {"SFX_Soda_Bomb_Explosion_Fuse"});
        }

        CreateCombinedPowerup(powerupType, tapPosition,
          rainbowsColor);
        delayEnt.isDestroyed = true;
      }
    );
  }

  /// <summary>
  /// Returns ColorToRemove of the first rainbow in list order, or 0 if the group has none.
  /// </summary>
  private int GetRainbowColorFromPowerups(List<GameEntity> powerupsToCollapse) {
    foreach (var powerup in powerupsToCollapse) {
      if (powerup.hasRainbow) {
        return powerup.rainbow.ColorToRemove;
      }
    }

    return 0;
  }

  /// <summary>
  /// Checks run by priority: rainbow, then area killer, then switchy rocket, then line killer, each
  /// time testing the pair form first. Example: area killer, switchy rocket and line killer give
  /// SwitchyBomb, because switchy is tested before line killer.
  /// </summary>
  private PowerupType GetPowerupType(List<GameEntity> powerupsToCollapse, IntVector2 positionPos) {
    if (ListHasAmountOfComponents(RainbowComponentIndex, powerupsToCollapse, 1)) {
      if (ListHasAmountOfComponents(RainbowComponentIndex, powerupsToCollapse, 2)) {
        return PowerupType.DoubleRainbow;
      }

      if (ListHasAmountOfComponents(AreaKillerComponentIndex, powerupsToCollapse, 1)) {
        return PowerupType.BombRainbow;
      }

      if (ListHasAmountOfComponents(SwitchyRocketComponentIndex, powerupsToCollapse, 1)) {
        return PowerupType.SwitchyRainbow;
      }

      if (ListHasAmountOfComponents(LineKillerComponentIndex, powerupsToCollapse, 1)) {
        return PowerupType.SlicerRainbow;
      }

      // When no second known kind is found, an error is logged and DoubleSlicer is returned.
      Debug.LogError("Powerups combination has only one token!");
      return PowerupType.DoubleSlicer;
    }

    if (ListHasAmountOfComponents(AreaKillerComponentIndex, powerupsToCollapse, 1)) {
      if (ListHasAmountOfComponents(AreaKillerComponentIndex, powerupsToCollapse, 2)) {
        return PowerupType.DoubleBomb;
      }

      if (ListHasAmountOfComponents(SwitchyRocketComponentIndex, powerupsToCollapse, 1)) {
        return PowerupType.SwitchyBomb;
      }

      if (ListHasAmountOfComponents(LineKillerComponentIndex, powerupsToCollapse, 1)) {
        return PowerupType.SlicerBomb;
      }

      Debug.LogError("Powerups combination has only one token!");
      return PowerupType.DoubleSlicer;
    }

    // Two switchy rockets are tested before one, so a pair of them gives DoubleSwitchy rather than
    // SwitchySlicer.
    if (ListHasAmountOfComponents(SwitchyRocketComponentIndex, powerupsToCollapse, 2)) {
      return PowerupType.DoubleSwitchy;
    }

    if (ListHasAmountOfComponents(SwitchyRocketComponentIndex, powerupsToCollapse, 1)) {
      return PowerupType.SwitchySlicer;
    }

    if (ListHasAmountOfComponents(LineKillerComponentIndex, powerupsToCollapse, 2)) {
      return PowerupType.DoubleSlicer;
    }

    Debug.LogError("Powerups combination has only one token!");
    return PowerupType.DoubleSlicer;
  }

  /// <summary>
  /// Only the three mixed-rainbow cases use rainbowsColor. The -1 default never applies here
  /// because the only caller always passes a value.
  /// </summary>
  private void CreateCombinedPowerup(PowerupType type, IntVector2 position, int rainbowsColor = -1) {
    switch (type) {
      case PowerupType.DoubleSlicer:
        gameContext.CreateDoubleLineKillerPowerup(position);
        break;

      case PowerupType.SwitchySlicer:
        gameContext.CreateMixSwitchyRocketLineKillerPowerup(position);
        break;

      case PowerupType.DoubleSwitchy:
        gameContext.CreateDoubleSwitchyRocketPowerup(position);
        break;

      case PowerupType.DoubleBomb:
        gameContext.CreateBigAreaKillerPowerup(position);
        break;

      case PowerupType.SwitchyBomb:
        gameContext.CreateMultipleSwitchyRocketPowerup(position);
        break;

      case PowerupType.SlicerBomb:
        gameContext.CreateMultipleLinesKillerPowerup(position);
        break;

      case PowerupType.SwitchyRainbow:
        gameContext.CreateMixRainbowSwitchyRocketPowerup(position, rainbowsColor);
        break;

      case PowerupType.SlicerRainbow:
        gameContext.CreateMixRainbowLineKillerPowerup(position, rainbowsColor);
        break;

      case PowerupType.BombRainbow:
        gameContext.CreateMixRainbowAreaKillerPowerup(position, rainbowsColor);
        break;

      case PowerupType.DoubleRainbow:
        gameContext.CreateDoubleRainbowPowerup(position);
        break;
    }
  }

  /// <summary>
  /// Means "at least amount", not "exactly": the loop returns as soon as the running count reaches
  /// amount. Example: with two rainbows and amount 2, it returns true on the second one. An empty
  /// list returns false.
  /// </summary>
  private bool ListHasAmountOfComponents(int componentsIndex, List<GameEntity> powerupsToCollapse, int amount) {
    var count = 0;
    foreach (var entity in powerupsToCollapse) {
      if (entity.HasComponent(componentsIndex)) {
        count++;
      }

      if (count >= amount) {
        return true;
      }
    }

    return false;
  }
}
