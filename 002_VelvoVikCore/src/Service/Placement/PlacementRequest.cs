/*
 * Describes one placement request: the numeric ID the dispatcher looks up, optional success and
 * failure callbacks, and a Reward slot. PlacementDispatcher calls exactly one of Succeed or Fail
 * for each Request.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Service.Placement;
using VelvoVik.Core.Service.Reward;
using VelvoVik.Core.Service.Tutorial;
using Newtonsoft.Json.Linq;
using System;
using UnityEngine;
using UnityEngine.Events;
using Zenject;

namespace VelvoVik.Core.Service.Placement
{
    public sealed class PlacementRequest
    {
        public PlacementRequest(int id)
        {
            ID = id;
        }

        public Action OnSuccess { get; set; }

        public Action OnFailure { get; set; }

        public IReward Reward { get; set; }

        public int ID { get; private set; }

        public void Succeed()
        {
            OnSuccess.SafeInvoke();
        }

        public void Fail()
        {
            OnFailure.SafeInvoke();
        }
    }
}
