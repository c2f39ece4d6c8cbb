/*
 * Declares translation by key with optional format arguments, key checks, localized ordinals for
 * int or long, and a settable locale beside a LocaleChanged event.
 */
using System;

namespace VelvoVik.Core.Service
{
	public interface ITranslationService : ISharedService
	{
		event Action LocaleChanged;

		string CurrentLocale { get; set; }

		string Translate(string key);
		string Translate(string key, params object[] arguments);
		string GetLocalizedOrdinal(int position);
		string GetLocalizedOrdinal(long position);
		bool HasKey(string key);
	}
}
