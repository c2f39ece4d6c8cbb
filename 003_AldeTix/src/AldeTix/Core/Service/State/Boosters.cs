/*
 * Records, per booster name under the "Boosters" key, whether its initial grant was received;
 * unknown names read as false and Reset clears all flags.
 */
using VelvoVik.Core.State;

namespace AldeTix.Core.Service.State 
{
	public class Boosters : StateHandler 
	{
		public override string Key
		{
			get
			{
				return "Boosters";
			}
		}

		public bool HasReceivedInitial(string boosterName)
		{
			return GetValue(boosterName,  false);
		}
	
		public void MarkReceived(string boosterName)
		{
			SetValue(boosterName, true);
		}

		public void Reset()
		{
			state.Clear();
		}
	}
}
