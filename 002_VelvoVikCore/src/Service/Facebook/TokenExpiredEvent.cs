/*
 * Flags the token as expired, so a following logout keeps the backend social ID.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Facebook
{
    public sealed class TokenExpiredEvent : ContextlessEvent { }
}
