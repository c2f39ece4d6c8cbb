/*
 * Passes the inspector-chosen user and friends types and the friends page size to FacebookProfile
 * as named bindings.
 */
using UnityEngine;
using VelvoVik.Core.Utilities.Attributes;
using VelvoVik.Core.Service.Facebook;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "FacebookProfileInstaller", menuName = "UC/Service/Installers/FacebookProfileInstaller")]
	public class FacebookProfileInstaller : InertServiceInstaller<FacebookProfileInstaller>
	{
		[SerializeField, SelectType(typeof(IFacebookUser))]
		protected string userType;
		[SerializeField, SelectType(typeof(IFacebookFriends))]
		protected string friendsType;
		/// <summary>
		/// Default page size for the friends request, 500.
		/// </summary>
		[SerializeField]
		protected int friendsLimit = 500;

		protected override void BindDependencies() {
			base.BindDependencies();

			// The ids must match the Inject Id names on FacebookProfile's constructor. An
			// unresolved type name gives null.
			Container.Bind<System.Type>().WithId("userType").FromInstance(System.Type.GetType(userType))
				.WhenInjectedInto<FacebookProfile>();
			Container.Bind<System.Type>().WithId("friendsType").FromInstance(System.Type.GetType(friendsType))
				.WhenInjectedInto<FacebookProfile>();

			Container.Bind<int>().WithId("friendsLimit").FromInstance(friendsLimit)
				.WhenInjectedInto<FacebookProfile>();
		}
	}
}
