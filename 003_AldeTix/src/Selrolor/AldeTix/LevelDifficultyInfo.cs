/*
 * Serializable pairing of a level id with its difficulty.
 */
using System;

namespace Selrolor.AldeTix {
  [Serializable]
  public struct LevelDifficultyInfo {
    public int levelId;
    public LevelDifficulty levelDifficulty;
  }
}
