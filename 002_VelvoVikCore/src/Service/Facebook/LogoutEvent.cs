/*
 * Payload-free event; handlers clear the backend social ID unless the token expired.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Facebook
{
    public sealed class LogoutEvent : ContextlessEvent { }
}
