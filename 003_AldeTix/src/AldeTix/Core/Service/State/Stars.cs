/*
 * Keeps the player's star balance in client state together with two running counters, stars ever
 * gained and stars spent. Setting the balance adds the difference to one of the counters before
 * the new balance is stored, and Reset sets all three values to zero.
 */
using VelvoVik.Core.State;
using UnityEngine;

namespace AldeTix.Core.Service.State
{
  /// <summary>
  /// Star related data from client state.
  /// </summary>
  public class Stars : StateHandler
  {
    public const string CURRENT_STARS = "Current_Stars";
    public const string TOTAL_STARS = "Total_Stars";
    public const string USED_STARS = "Used_Stars";

    public override string Key
    {
      get { return "Stars"; }
    }

    public int CurrentStars
    {
      get
      {
        return (int)GetValue(CURRENT_STARS, 0L);
      }
      set
      {
        var currentValue = CurrentStars;

        // Example: changing the balance from 5 to 8 adds 3 to Total_Stars, changing it back to 6
        // adds 2 to Used_Stars, and setting an equal value touches neither counter.
        if (value > currentValue)
        {
          var totalStars = (int)GetValue(TOTAL_STARS, 0L);
          var newTotal = totalStars + (value - currentValue);
          SetValue(TOTAL_STARS, (long)newTotal);
        }
        else if (value < currentValue)
        {
          var usedStars = (int)GetValue(USED_STARS, 0L);
          var newTotal = usedStars + (currentValue - value);
          SetValue(USED_STARS, (long)newTotal);
        }

        SetValue(CURRENT_STARS, (long)value);
      }
    }

    public void Reset()
    {
      SetValue(CURRENT_STARS, 0L);
      SetValue(USED_STARS, 0L);
      SetValue(TOTAL_STARS, 0L);
    }
  }
}
