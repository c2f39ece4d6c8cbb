/*
 * Login success event; on it, handlers complete login and may show popups.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Facebook
{
    public class LoginSuccessEvent : IGameEvent
    {
        public string ID { get; set; }

        public void Reset()
        {
            ID = null;
        }
    }
}
