/*
 * Configures the shared booster tutorial for the grater, with dialog key tut_grater and analytics
 * step 12, assigning BoosterId before SetTutorialLevel reads it.
 */
using System.Collections.Generic;

public sealed class GraterIngameTutorialSystem : BoosterIngameTutorialSystem
{
    public GraterIngameTutorialSystem( Contexts contexts )
        : base( contexts )
    {
        DialogKey = "tut_grater";
        BoosterId = BoosterId.Grater;
        SetTutorialLevel();
    }

    protected override int TUTORIAL_STEP_ID
    {
        get { return 12; }
    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        return null;
    }
}
