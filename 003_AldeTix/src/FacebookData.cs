/*
 * Holds shared Facebook constants and entity helpers. FacebookData gathers permission names,
 * response keys, the parts of the lives payload and the avatar size. FacebookExtensions creates
 * entities in the shared library context that describe a request. Each one is marked with
 * isFBRequest plus a flag or component giving the kind of request, for the systems that carry it
 * out.
 */
using System.Collections.Generic;
using Selrolor.Entitas.Facebook;
using Facebook.Unity;
using UnityEngine;
using AldeTix.Facebook;

public static class FacebookData
{
	public static bool REQUEST_USERS_PERMISSION = false;

	public static string PublicProfilePermision = "public_profile";
	public static string EmailPermissionKey = "email";
	public const string USER_FRIENDS_PERMISSION_KEY = "user_friends";
	public const string USER_AGE_RANGE = "user_photos";

	public static readonly string SourceKey = "from";
	public const string DATA_KEY = "data";
	public const string APPLICATION_KEY = "application";
	public const string NAME_KEY = "name";
	public const string ID_KEY = "id";
	/// <summary>
	/// Lives payloads are built by concatenation: LIVES_KEY + SEND_KEY gives "LivesSend" and
	/// LIVES_KEY + REQUEST_KEY gives "LivesRequest".
	/// </summary>
	public const string LIVES_KEY = "Lives";
	public const string SEND_KEY = "Send";
	public const string REQUEST_KEY = "Request";

	/// <summary>
	/// Used as the width and height of the sprite rectangle cut from a friend's avatar texture.
	/// </summary>
	public const int PROFILES_AVATAR_WIDTH = 100;
	public const int PROFILES_AVATAR_HEIGHT = 100;
}

public static class FacebookExtensions
{
	/// <summary>
	/// Each helper creates a new entity and returns it. The helpers differ only in the flag or
	/// component that says what kind of request it is.
	/// </summary>
	public static SharedLibraryEntity CreateGetFriendsRequestEntity(this SharedLibraryContext context)
	{
		var request = context.CreateEntity();
		request.isFBFriendsProfilesRequest = true;
		request.isFBRequest = true;

		return request;
	}

	/// <summary>
	/// The component carries the friend id whose avatar should be fetched.
	/// </summary>
	public static SharedLibraryEntity CreateGetFriendsAvatarEntity(this SharedLibraryContext context, string friendsId)
	{
		var request = context.CreateEntity();
		request.AddFBFriendsAvatarRequest(friendsId);
		request.isFBRequest = true;
		return request;
	}

	/// <summary>
	/// The same FBRequestData goes to every id in friendsIds.
	/// </summary>
	public static SharedLibraryEntity CreateSendDataToFriendsEntity(this SharedLibraryContext context, List<string> friendsIds, FBRequestData requestData)
	{
		var request = context.CreateEntity();
		request.AddFBSendDataToFriends(requestData.MessageTitle, requestData.MessageBody, friendsIds, requestData.Data);
		request.isFBRequest = true;
		return request;
	}

	public static SharedLibraryEntity CreateGetRequestsFromFriendsEntity(this SharedLibraryContext context)
	{
		var request = context.CreateEntity();
		request.isFBGetRequestsFromFriends = true;
		request.isFBRequest = true;

		return request;
	}

	/// <summary>
	/// Carries the ids of requests already read, as collected by FacebookRequestsReader.
	/// </summary>
	public static SharedLibraryEntity CreateDeleteRequestsEntity(this SharedLibraryContext context, List<string> requestsIds)
	{
		var request = context.CreateEntity();
		request.AddFBDeleteRequests(requestsIds);
		request.isFBRequest = true;
		return request;
	}
}

public static class FacebookLogs
{
	public static void LogMessage(string message, LogType logType)
	{
	}
}
