/*
 * MonoBehaviour giving static access to services in the Zenject container. Awake stores the
 * instance in a static field and, once the backend client future resolves, dispatches a game
 * balance event. Get resolves a shared service on first request and caches it by type, so later
 * calls return the same object; a few properties resolve straight from the container each time
 * instead. Accessors need an instance to exist: Get throws otherwise, while the direct-resolve
 * properties dereference the static instance without a check.
 */
using System;
using System.Collections.Generic;
using gs;
using gs.leaderboard;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Notifications;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace AldeTix.Core.Service.State
{
    public class ServiceLocator : MonoBehaviour
    {
        [Inject]
        DiContainer diContainer;

        Dictionary<Type, ISharedService> servicesCache = new Dictionary<Type, ISharedService>();

        static ServiceLocator instance;

        public static IUser UserState
        {
            get
            {
                return Get<IUser>();
            }
        }

        public static ITranslationService TranslationService
        {
            get
            {
                return Get<ITranslationService>();
            }
        }

        public static INotificationService NotificationService
        {
            get
            {
                return Get<INotificationService>();
            }
        }

        public static INotificationSettings NotificationSettings
        {
            get
            {
                INotificationSettings settingsService = instance.diContainer.Resolve<INotificationSettings>();
                return settingsService;
            }
        }

        public static IEventService EventService
        {
            get
            {
                return Get<IEventService>();
            }
        }

        public static IAssetService AssetService
        {
            get
            {
                return Get<IAssetService>();
            }
        }

		public static string ClientID
		{
			get
			{
				// Uses the future's Value rather than WithValue, so the client is read at call
				// time instead of waiting for it.
				return instance.diContainer.Resolve<Future<Client>>().Value.ClientId;
			}
		}

		public static LeaderboardManager LeaderboardManager
		{
			get
			{
				return instance.diContainer.Resolve<Future<Client>>().Value.leaderboard;
			}
		}

		public static IConfigService Config
		{
			get
			{
				return Get<IConfigService>();
			}
		}
		public static bool Initialized
		{
			get
			{
				return instance != null;
			}
		}

        public static T Get<T>() where T : ISharedService
        {
            if (instance == null)
            {
                throw new NullReferenceException("No ServiceLocator instance created");
            }

            Type typeKey = typeof(T);
            // Keyed by the requested type T, so asking for an interface and for a concrete type
            // gives two separate cache entries.
            if (!instance.servicesCache.ContainsKey(typeKey))
            {
                instance.servicesCache[typeKey] = instance.diContainer.Resolve<T>();
            }
            return (T)instance.servicesCache[typeKey];
        }

        void Awake()
        {
            // Setting instance is what makes Initialized true; a later ServiceLocator's Awake
            // replaces the earlier one.
            instance = this;
            InitialAnalytics();
        }

        void InitialAnalytics()
        {
            diContainer.Resolve<Future<Client>>().WithValue((gs.Client backend) =>
            {
                EventService.Dispatch<Aldetix.Taxonomy.GameBalanceEvent>();
            });
        }
    }
}
