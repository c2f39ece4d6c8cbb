/*
 * When friends are populated, sends their IDs to the backend as an async operation and lets a
 * subclass decide whether the response is announced as BackendFriendsPopulatedEvent. The operation
 * name and request key come from serialized fields.
 */
using System.Collections.Generic;
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Facebook;
using VelvoVik.Core.Utilities;
using gs;
using gs.data;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Backend {
  public abstract class BackendFriendsHandler : AbstractBootableObject {
    [SerializeField] protected string asyncOperation;
    [SerializeField] protected string key;

    [Inject] protected IFacebookProfileService facebookProfile;
    [Inject] protected IEventService eventService;
    [Inject] protected Future<Client> futureBackend;

    protected Client backend;

    public override void OnBoot() {
      // Keeps the resolved backend for later use.
      futureBackend.WithValue(backend => this.backend = backend);

      eventService.Persistent.AddEventHandler<FriendsPopulatedEvent>(OnFriendsPopulated);
    }

    public virtual void OnFriendsPopulated(FriendsPopulatedEvent gameEvent) {
      // The request is a single-field object in which key maps to the friend ID list.
      var request = Data.Obj(
        key, facebookProfile.Friends.IDs
      );

      futureBackend.WithValue(client => client.AsyncOp(asyncOperation, request, PopulateFriends));
    }

    /// <summary>
    /// Returning true dispatches BackendFriendsPopulatedEvent carrying the raw response.
    /// </summary>
    public abstract bool ProcessFriendsData(IDictionary<string, object> data);

    public virtual void PopulateFriends(IDictionary<string, object> data) {
      if (ProcessFriendsData(data)) {
        eventService.Dispatch<BackendFriendsPopulatedEvent>(e => e.Data = data);
      }
    }
  }

  public class BackendFriendsPopulatedEvent : IGameEvent {
    public IDictionary<string, object> Data { get; set; }

    public void Reset() {
      Data = null;
    }
  }
}
