/*
 * Forwards tilt tutorial requests to the HandTutorialController in Controller, which the
 * controller assigns to itself in Start. If no controller has been assigned, these calls throw
 * NullReferenceException.
 */
using AldeTix.Ingame.UI;
using UnityEngine;
using In = UnityEngine.Input;

namespace AldeTix.Services
{
    public class HandTutorialService : BaseService
    {
        public HandTutorialController Controller;

        public void StartTiltTutorial(Vector2 handPlacement, bool forcePosition = false)
        {          
            Controller.StartTiltTutorial(handPlacement, forcePosition);
        }

        public void StopTiltTutorial()
        {
            Controller.StopTiltTutorial();
        }
    }
}
