/*
 * The tutorial initializer and the powerup tutorial reactive system are bundled into one feature.
 */
using Entitas;

public class OutgameTutorialSystems: Feature {
    public OutgameTutorialSystems(Contexts contexts) : base("Outgame Tutorial systems") {
        Add(new OutgameTutorialInitializeSystem(contexts));
        Add(new OutgamePowerupTutorialSystem(contexts));
    }
}
