/*
 * Sets up the booster lesson base with a dialog key, a booster and step 13, then calls
 * SetTutorialLevel; GetCellsToHighlight returns null, so no cell list is given.
 */
using System.Collections.Generic;

public sealed class WhiskIngameTutorialSystem : BoosterIngameTutorialSystem
{
    public WhiskIngameTutorialSystem(Contexts contexts) : base(contexts)
    {
        DialogKey = "tut_whisk";
        BoosterId = BoosterId.Whisk;

        SetTutorialLevel();
    }

    protected override int TUTORIAL_STEP_ID
    {
        get { return 13; }
    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        return null;
    }
}
