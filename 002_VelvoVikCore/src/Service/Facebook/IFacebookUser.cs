/*
 * Declares a user's ID, full and first name, email and picture.
 */
namespace VelvoVik.Core.Service.Facebook
{
	public interface IFacebookUser
	{
		string ID { get; }

		string FullName { get; }

		string FirstName { get; }

		string Email { get; }

		IFacebookPicture Picture { get; }
	}
}
