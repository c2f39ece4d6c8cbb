/*
 * The outgame systems are grouped into one Entitas feature. They run in the order added, starting
 * with the tutorial systems and ending with the Facebook social id handler.
 */
using UnityEngine;

using Entitas;


public class OutgameSystems: Feature {
    public OutgameSystems(Contexts contexts) : base("Outgame Systems") {
        // OutgameTutorialSystems
        Add(new OutgameTutorialSystems(contexts));
        Add(new GameEventSystems(contexts));
        Add(new DialogQueueProcessSystem(contexts));
        Add(new ShowRateUsPopupSystem(contexts));
        Add(new SetUserStateSocialIdOnFbLogin(contexts));
    }
}
