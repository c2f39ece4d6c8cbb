using System;
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Config;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Utilities;
using gs;
using gs.data;
using JSON = gs.data.JSON;
using Newtonsoft.Json;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Backend {
  public class GSBackend : IBackendService {
    public const string DEFAULT_CONFIG = "config0";
    public const string DEFAULT_STATE = "state0";

    public GSBackend(PlatformData platformData,
      EnvironmentData environmentData,
      IBlockadeService blockade,
      BlockadeToken token,
      List<string> currencies,
      Future<Client> backend,
      [Inject(Id = DEFAULT_CONFIG)] Dictionary<string, object> baseConfig,
      [Inject(Id = DEFAULT_STATE)] Dictionary<string, object> baseState) {
      var descriptor = JSON.Parse<Dictionary<string, object>>(JsonUtility.ToJson(environmentData));

      descriptor["di"] = new Dictionary<string, object>();
      environmentData.di.ForEach(diObject =>
        (descriptor["di"] as Dictionary<string, object>)[diObject.gsInterface] = diObject.gsClass);

      descriptor[DEFAULT_CONFIG] = baseConfig;
      descriptor[DEFAULT_STATE] = baseState;

      var wallet = new Dictionary<string, object>();
      currencies.ForEach(currency => wallet[currency] = new Dictionary<string, object>());
      (descriptor[DEFAULT_STATE] as Dictionary<string, object>)["wallet"] = wallet;

      if (descriptor["version"].Equals(1L)) {
        descriptor["syncOps"] = environmentData.syncOps.ToDictionary(o => o.opName, o => (object) new Dictionary<string, object> {{"class", o.opClass}});
      }
      else {
        descriptor.Remove("syncOps");
      }

      foreach (var field in JSON.Parse<Dictionary<string, object>>(JsonConvert.SerializeObject(platformData))) {
        descriptor[field.Key] = field.Value;
      }

      descriptor["appVersion"] = Application.version;
      descriptor["locale"] = GetLocale();

      descriptor["config"] = new Dictionary<string, object> {
        {"baseFP", environmentData.configV2.fingerprint},
        {"getTokenUrl", environmentData.configV2.getTokenURL},
        {"redeemUrl", environmentData.configV2.redeemURL}
      };

      GS.Init(descriptor, () => {
        GS.Api.SetIdentifier<string>("store", (string) descriptor["store"]);
        GS.Api.SetIdentifier<string>("locale", (string) descriptor["locale"]);
        GS.Api.Update();

        backend.Value = GS.Api;
        blockade.Remove(token);
      });
    }

    private string GetLocale() {
      var locale = Application.systemLanguage.ToString();

      #if UNITY_ANDROID
        locale = new AndroidJavaClass("java/util/Locale").CallStatic<AndroidJavaObject>("getDefault").Call<string>("toString");
      #endif
      return locale;
    }
  }
}
