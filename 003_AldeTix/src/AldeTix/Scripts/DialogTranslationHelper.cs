/*
 * Turns a dialog line into display text through the translation service and fills in the player's
 * name.
 */
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using System;

namespace AldeTix.Scripts
{
	public class DialogTranslationHelper
	{
		private const string KEY_START = "[";
		private const string KEY_END = "]";

		public static string TranslateMessage(string messageAndOrKey)
		{
			ITranslationService translationService = ServiceLocator.TranslationService;

			// if key and message, translate key
			int keyStartIndex = messageAndOrKey.IndexOf(KEY_START, StringComparison.Ordinal);
			int keyEndIndex = messageAndOrKey.IndexOf(KEY_END, StringComparison.Ordinal);

			string translation = null;

			// If the line has both brackets, only the text between the first '[' and the first ']'
			// is translated, and text outside them is dropped. For example, "Hello [greet_key]"
			// gives start 6 and end 16, so Substring(7, 9) yields "greet_key". The first ']' must
			// come after the first '['.
			if (keyStartIndex >= 0 && keyEndIndex >= 0)
			{
				string key = messageAndOrKey.Substring (keyStartIndex + 1, keyEndIndex - keyStartIndex - 1);
				translation = translationService.Translate (key);
			}
			else
			{
				translation = translationService.Translate (messageAndOrKey);
			}

			if(translation.Contains(CharactersConstants.USERS_NAME_KEY))
			{
				translation = translation.Replace (CharactersConstants.USERS_NAME_KEY, GameData.UsersName);
			}
			
			return translation;
		}
	}
}
