/*
 * Enumerates three HTTP verbs; the zero default is GET.
 */
namespace VelvoVik.Core.Service.Facebook
{
	public enum HTTPMethod
	{
		GET,
		POST,
		DELETE
	}
}
