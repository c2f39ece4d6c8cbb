/*
 * Groups three framerate systems into one feature, run in the order added: tick requests, drop
 * expired ones, set target.
 */
using UnityEngine;




public class VariableFramerateSystems : Feature {

    public VariableFramerateSystems(Contexts contexts) : base("VariableFramerate Systems") {
        Add(new TickFramerateRequestsSystem(contexts));
        Add(new DestroyExpiredFramerateRequestsSystem(contexts));
        Add(new SetTargetFramerateSystem(contexts));
    }
}
