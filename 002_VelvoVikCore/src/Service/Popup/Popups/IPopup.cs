using System;
using VelvoVik.Core.Service.Popup.Config;

namespace VelvoVik.Core.Service.Popup.Popups
{
	/// <summary>
	/// A Popup is essentially a wrapper around a GameObject which handles
	/// showing itself to the user. It contains basic details about the
	/// GameObject it represents. A Popup instance may be reused if the underlying
	/// GameObject supports this and exactly represents the same state.
	/// </summary>
	public interface IPopup
	{
		/// <summary>
		/// Details about this popup provided during creation.
		/// </summary>
		PopupConfig PopupConfig { get; }

		/// <summary>
		/// The next popup. Used by different managers for special handling.
		/// </summary>
		PopupConfig NextPopup { get; }

		/// <summary>
		/// The actual GameObject handled by this Popup.
		/// </summary>
		UnityEngine.GameObject GameObject { get; }
                
        /// <summary>
        /// Whether this Popup is hiding (playing its Hide animation
        /// if it has one)
        /// </summary>
        bool Hiding { get; }

		/// <summary>
		/// Setup the popup with the given details.
		/// </summary>
		/// <param name="config"></param>
		void Setup(PopupConfig config);

		/// <summary>
		/// Called when the popup should be displayed.
		/// </summary>
		void Display();

		/// <summary>
		/// Informs this Popup that an affirmative gesture has been made.
		/// </summary>
		void Affirmative();

		/// <summary>
		/// Informs this Popup that a negative gesture has been made.
		/// </summary>
		void Close();

        /// <summary>
        /// Informs this Popup that it should hide itself
        /// </summary>
        /// <param name="action">The action to invoke when the hide has completed</param>
        void Hide(Action action);
    }
}
