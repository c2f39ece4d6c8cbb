/*
 * Groups the in-game tutorial systems into one Entitas Feature, built from the same Contexts so
 * they run together.
 */
using Entitas;

public class IngameTutorialSystems : Feature
{
  public IngameTutorialSystems(Contexts contexts) : base("Ingame Tutorial Systems")
  {
    // A Feature runs its children in the order they are added, so these systems execute top to
    // bottom in this list. Reordering changes which one reacts first to the same state.
    Add(new CollapsingTokensIngameTutorialSystem(contexts));
    Add(new LineKillerIngameTutorialSystem(contexts));
    Add(new AreaKillerIngameTutorialSystem(contexts));
    Add(new RainbowIngameTutorialSystem(contexts));
    Add(new MixLineKillerRainbowTutorialSystem(contexts));
    Add(new MugIngameTutorialSystem(contexts));
    Add(new OilJarIngameTutorialSystem(contexts));
    Add(new CrateTutorialSystem(contexts));
    Add(new BerryBasketIngameTutorialSystem(contexts));
    Add(new GasStoveIngameTutorialSystem(contexts));
    Add(new CoconutIngameTutorialSystem(contexts));
    Add(new BubbleIngameTutorialSystem(contexts));
    Add(new ColoredMugTutorialSystem(contexts));
    Add(new JellyIngameTutorialSystem(contexts));
    Add(new ColoredCrateTutorialSystem(contexts));
    Add(new CageTutorialSystem(contexts));
    Add(new FlowerTutorialSystem(contexts));
    Add(new MuffinTossTutorialSystem(contexts));
    Add(new BigCakeIngameTutorialSystem(contexts));
    Add(new ClocheIngameTutorialSystem(contexts));
    Add(new HammerIngameTutorialSystem(contexts));
    Add(new RollingPinIngameTutorialSystem(contexts));
    Add(new WhiskIngameTutorialSystem(contexts));
    Add(new GraterIngameTutorialSystem(contexts));
  }  
}
