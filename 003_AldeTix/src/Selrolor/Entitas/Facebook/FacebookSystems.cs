/*
 * Registers the Facebook systems as one feature, executed in the order added. Systems that create
 * requests come before FBCreateApiRequestSystem, which sends the Graph calls.
 * FBApiResultValidationSystem and the finishing systems follow, and FBClearSystem comes last to
 * destroy entities flagged during the pass.
 */
using Selrolor.Entitas;

namespace Selrolor.Entitas.Facebook
{
	public class FacebookSystems : Feature
	{
		public FacebookSystems( Contexts context ) : base( "Facebook Systems" )
		{
			Add( new FBInitializationSystem( context ) );
			Add( new FBLoginSystem( context ) );
			Add( new FBStatusValidationSystem( context ) );
			Add( new FBGetFriendsSystem( context ) );
			Add( new FBGetFriendsAvatarSystem( context ) );
			Add( new FBSendDataToFriendsSystem( context ) );
			Add( new FBGetRequestsFromFriendsSystem( context ) );
			Add( new FBDeleteRequestsSystem( context ) );
			Add( new FBCreateApiRequestSystem( context ) );
			// Its flags are what the finishing systems below react to, so it must stay ahead of
			// them.
			Add( new FBApiResultValidationSystem( context ) );
			Add( new FBInitializationFinishedSystem( context ) );
			Add( new FBLoginFinishedSystem( context ) );
			Add( new FBFetchUserNameAndIdSystem( context ) );
			Add( new AdjustFacebookConnectedSystem( context ) );
			Add( new UserStateSyncedSystem( context ) );
			Add( new FBUserNameSaveSystem( context ) );
			Add( new FBGetFriendsFinishedSystem( context ) );
			Add( new FBGetFriendsAvatarFinishedSystem( context ) );
			Add( new FBSendDataToFriendsFinishedSystem( context ) );
			Add( new FBGetRequestsFromFriendsFinishedSystem( context ) );
			Add( new FBDeleteRequestsFinishedSystem( context ) );
			// Kept last so that FBDestroyed flags set earlier in the pass are cleared before the
			// next pass.
			Add( new FBClearSystem( context ) );
		}
	}
}
