/*
 * Declares picture width, height, silhouette flag and URL.
 */
namespace VelvoVik.Core.Service.Facebook
{
	public interface IFacebookPictureData
	{
		int Width { get; }
		int Height { get; }
		bool IsSilhouette { get; }
		string URL { get; }
	}
}
