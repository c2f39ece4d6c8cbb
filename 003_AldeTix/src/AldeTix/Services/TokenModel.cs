/*
 * Exposes four configuration assets, fetched once in the constructor and cast to their concrete
 * types.
 */
using System;
using DG.Tweening;
using DG.Tweening.Core;
using AldeTix.Data;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace AldeTix.Services
{
    public class TokenModel : BaseModel
    {
        public TokenModel()
        {
            // Each explicit cast throws InvalidCastException if the stored object has another
            // type; Init on TokenSO and BoxesSO is not called here.
            TokenSO = ( TokenSO ) SRResources.SO.TokenSO;
            BoxesSO = ( BoxesSO ) SRResources.SO.BoxesSO;
            MugsSO = ( MugsSO ) SRResources.SO.MugsSO;
            TokenOptionsSO = ( TokenOptionsSO ) SRResources.SO.TokenOptionsSO;
        }

        public TokenSO TokenSO { get; private set; }
        public BoxesSO BoxesSO { get; private set; }
        public MugsSO MugsSO { get; private set; }
        public TokenOptionsSO TokenOptionsSO { get; private set; }
    }
}
