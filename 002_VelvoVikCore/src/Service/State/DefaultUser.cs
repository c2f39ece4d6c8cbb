/*
 * User state kept in the backend client's state. It is set up after the backend future resolves;
 * that step creates the session and tutorial handlers and dispatches UserDataPopulatedEvent. Every
 * value written through SetValue pushes a backend update and notifies listeners.
 */
using System.Collections.Generic;
using gs;
using VelvoVik.Core.Event;
using VelvoVik.Core.Model;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;
using Zenject;

namespace VelvoVik.Core.Service.State {
	public class DefaultUser : StateHandler, IUserStateService, ISharedService {
		private const string HAS_PAID = "hasPaid";
		private const string SUBSCRIBED = "subscribed";
		private const string HAS_CONNECTED_FB = "hasConnectedFacebook";

		public long HasPaid {
			get { return GetValue(HAS_PAID, 0L); }
			set {
				// Only the first nonzero value is stored, but the identifier always gets the new
				// one. Starting from 0, setting 100 stores 100; setting 200 later keeps 100 but
				// sends "200".
				if (HasPaid == 0L) {
					SetValue(HAS_PAID, value);
				}
				backend.SetIdentifier("purchasedAt", value.ToString());
			}
		}

		public bool HasConnectedFacebook {
			get { return GetValue(HAS_CONNECTED_FB, false); }
			set {
				SetValue(HAS_CONNECTED_FB, value);
			}
		}

		public ISessions Sessions { get; protected set; }

		public ITutorials Tutorials { get; protected set; }

		protected Client backend;
		protected readonly IEventService eventService;

		[Inject]
		public DefaultUser(Future<Client> futureBackend, IEventService eventService) {
			this.eventService = eventService;
			futureBackend.WithValue(backend => {
				this.backend = backend;
				Setup(backend.State);
			});
		}

		public override void Setup(IDictionary<string, object> topLevelState) {
			// The event is dispatched only after Sessions and Tutorials exist.
			base.Setup(topLevelState);
			Sessions = factory.Create<DefaultSessions>(NotifyListenersCallback);
			Tutorials = factory.Create<DefaultTutorials>(NotifyListenersCallback);
			eventService.Dispatch<UserDataPopulatedEvent>();
		}

		public virtual void Reinitialize() {
			// This needs the backend, which is only set once the backend future resolves.
			Reinitialize(backend.State);
		}

		protected override void SetValue<T>(string key, T value) {
			state[key] = (T)value;
			UpdateBackend();
			NotifyListeners();
		}

		protected virtual void UpdateBackendAndNotifyListenersCallback(Observable target) {
			UpdateBackend();
			NotifyListeners();
		}

		protected virtual void UpdateBackend() {
			backend.Update();
		}
	}
}
