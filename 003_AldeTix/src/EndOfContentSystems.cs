/*
 * Groups the end-of-content systems into one feature; they run in the order added: initialization,
 * pool build, then next-level fetch.
 */
using Selrolor.Entitas;
using Selrolor.Entitas.Facebook;

public class EndOfContentSystems : Feature
{
	public EndOfContentSystems(Contexts contexts) : base("EndOfContent Systems")
	{
		Add(new EndOfContentInitializeSystem(contexts));
		Add(new EndOfContentPoolInitializerSystem(contexts));
		Add(new EndOfContentFetchNextLevelSystem(contexts));
	}
}
