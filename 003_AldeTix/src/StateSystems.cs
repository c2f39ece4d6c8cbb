/*
 * The state-level systems are collected into one feature, which Entitas runs in the order added.
 * End-of-content and round initialization come before powerup clearing and tutorial completion,
 * transactions precede the analytics systems, and pause-event destruction precedes connectivity,
 * sync, back-button, exit and dialog-request handling.
 */
using UnityEngine;
using AldeTix.Services;

public class StateSystems : Feature {
    public StateSystems(Contexts contexts) : base("State Systems") {
        Add(new EndOfContentSystems(contexts));
        Add(new GameRoundIntializeSystem(contexts));
        Add(new PowerupClearSystem(contexts));
        Add(new TutorialFTUEFinishSystem(contexts));

        Add(new TransactionSystems(contexts));

        Add(new TaxonomyEventSystems(contexts));
        Add(new AdjustEventSystems(contexts));

        Add(new DestroyOnApplicationPauseEventsSystem(contexts));
        Add(new InternetLostShowSystem(contexts));
        Add(new UserStateSyncShowSystem(contexts));
        Add(new BackButtonListenerSystem(contexts));
        Add(new ExitGameSystem(contexts));
        Add(new DialogRequestProcessSystem(contexts));
    }
}
