/*
 * Declares a profile picture wrapper holding its picture data.
 */
namespace VelvoVik.Core.Service.Facebook
{
	public interface IFacebookPicture
	{
		IFacebookPictureData Data { get; }
	}
}
