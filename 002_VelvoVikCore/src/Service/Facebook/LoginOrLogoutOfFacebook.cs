/*
 * ToggleOnStateChange subclass adding no members; all behavior is inherited.
 */
using VelvoVik.Core.Component;

namespace VelvoVik.Core.Service.Facebook
{
    public class LoginOrLogoutOfFacebook : ToggleOnStateChange { }
}
