/*
 * Scriptable assets that each own one configuration root. They hold serialized base data and, when
 * asked, rebuild it with remote values found under rootName. An optional validator gates the
 * rebuild, and the return value tells the caller whether this handler is done.
 */
using UnityEngine;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Utilities.Validators;
using gs.configurationv2;

namespace VelvoVik.Core.Service.Config.Modular
{
    public abstract class ConfigRootHandler : ScriptableObject
    {
        protected string RootName => rootName;
        protected IActionValidator UpdateValidator => updateValidator;

        [SerializeField]
        protected bool development = false;
        [SerializeField]
        private string rootName = null;
        [SerializeField]
        private ScriptableValidator updateValidator = null;

        public abstract bool UpdateRoot(ConfigurationV2 config);
    }

    public abstract class ConfigRootHandler<T> : ConfigRootHandler where T : class, IConfigRoot, new()
    {
        public virtual T Data { get; protected set; }

        [SerializeField]
        protected T baseData = default(T);

        public override bool UpdateRoot(ConfigurationV2 config)
        {
            // Without a validator the handler counts as updated and Data keeps its value. With
            // one, it returns false while the validator fails or while development is set.
            bool updated = UpdateValidator == null;
            
            if (!updated && UpdateValidator.IsValid() && !development)
            {
                // The JSON round trip makes a deep copy, so populating remote values never writes
                // into baseData.
                Data = baseData != null
                    ? Newtonsoft.Json.JsonConvert.DeserializeObject<T>(Newtonsoft.Json.JsonConvert.SerializeObject(baseData))
                    : null;

                T resultingConfig = config.GetConfig<T>(RootName);
                if (resultingConfig != null)
                {
                    string resultingConfigJSON = Newtonsoft.Json.JsonConvert.SerializeObject(resultingConfig);
                    Newtonsoft.Json.JsonConvert.PopulateObject(resultingConfigJSON, Data);
                }

                updated = true;
            }

            return updated;
        }

        protected void OnEnable()
        {
            Data = baseData != null ? (T)baseData.ShallowCopy() : null;
        }
    }
}
