/*
 * Represents one player in a PVP group, with standing derived through the injected PVP service.
 * Progress is currentVal minus initialVal, and ProgressDifference subtracts the local player's
 * Progress from this user's. Position is the 1-based index in the service's sorted Positions, and
 * OrdinalPosition localizes that number.
 */
using Zenject;
using System.Collections.Generic;

namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class User
    {
        [Inject]
        private IPVPService pvpService;

        [Inject]
        private ITranslationService translationService;

        public long initialVal;
        public long currentVal;

        public long Progress
        {
            get
            {
                return currentVal - initialVal;
            }
        }

        public long ProgressDifference
        {
            get
            {
                return Progress - pvpService.User.Progress;
            }
        }

        public long Position
        {
            get
            {
                // Returns 0 when this user is not in Positions, because IndexOf gives -1.
                return pvpService.Positions.IndexOf(this) + 1;
            }
        }

        public long PositionIndex
        {
            get
            {
                return pvpService.Positions.IndexOf(this);
            }
        }

        public string OrdinalPosition
        {
            get
            {
                return translationService.GetLocalizedOrdinal(Position);
            }
        }

        public Display display;

        [System.Serializable]
        public class Display
        {
            public string image;
            public string name;
            public Dictionary<string, object> data;
        }
    }
}
