/*
 * Registers the timebox bindings in Zenject: a singleton persistent state and a singleton tracker.
 * It also binds the strategy list, given only to ITimeboxService, and the update validator, given
 * only to TimeboxConfigMonitor.
 */
using System;
using System.Linq;
using UnityEngine;
using Zenject;

using VelvoVik.Core.Service.Timebox;

using VelvoVik.Core.Service.Installers;
using VelvoVik.Core.Service.Timebox.State;
using VelvoVik.Core.Utilities.Validators;

namespace VelvoVik.Core.Service.Timebox
{
    [CreateAssetMenu(fileName = "TimeboxServiceInstaller", menuName = "UC/Service/Installers/Timeboxed Events")]
    public sealed class TimeboxServiceInstaller : AbstractServiceInstaller<ITimeboxService, TimeboxService, TimeboxServiceInstaller>
    {
        [SerializeField]
        private TimeboxEventStrategy[] eventStrategies;
        [SerializeField]
        private ScriptableValidator configUpdateValidator;

        protected override void BindDependencies()
        {
            base.BindDependencies();

            Container.Bind<ITimeboxState>().FromMethod(context =>
            {
                var state = Container.Instantiate<PersistentTimeboxState>();
                // Setup(null) is called before the state is returned to any consumer.
                state.Setup(null);
                return state;
            }).AsSingle();

            Container.Bind<TimeboxTracker>().ToSelf().AsSingle();

            Container.Bind<TimeboxEventStrategy>().FromMethodMultiple(context =>
            {
                return eventStrategies.Select(item =>
                {
                    // Instantiate clones the asset, so runtime changes touch the copy and not the
                    // project asset. Inject then fills its injected fields such as popupService.
                    var strategy = UnityEngine.Object.Instantiate(item);
                    Container.Inject(strategy);
                    return strategy;
                });
            }).WhenInjectedInto<ITimeboxService>();

            Container.Bind<IActionValidator>().FromMethod(context =>
            {
                // Cloned and injected the same way as the strategies.
                var validator = UnityEngine.Object.Instantiate(configUpdateValidator);
                Container.Inject(validator);
                return validator;
            }).WhenInjectedInto<TimeboxConfigMonitor>();
        }
    }
}
