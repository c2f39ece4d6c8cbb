/*
 * Registered initialize system whose constructor and Initialize do nothing.
 */
using Entitas;
using Selrolor.Entitas.Facebook;

public class EndOfContentInitializeSystem : IInitializeSystem
{
	public EndOfContentInitializeSystem(Contexts contexts)
	{
	}

	public void Initialize()
	{
	}
}
