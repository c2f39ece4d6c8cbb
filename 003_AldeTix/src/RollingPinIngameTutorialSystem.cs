/*
 * Configures the shared booster tutorial for the rolling pin, with dialog key tut_rollingpin and
 * analytics step 11, setting BoosterId before SetTutorialLevel looks up the unlock level.
 */
using System.Collections.Generic;

public sealed class RollingPinIngameTutorialSystem : BoosterIngameTutorialSystem
{
    public RollingPinIngameTutorialSystem( Contexts contexts )
        : base( contexts )
    {
        DialogKey = "tut_rollingpin";
        BoosterId = BoosterId.RollingPin;
        SetTutorialLevel();
    }

    protected override int TUTORIAL_STEP_ID
    {
        get { return 11; }
    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        return null;
    }
}
