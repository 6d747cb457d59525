/*
 * Carries the localizer and new language of a language change to handlers of
 * ILocalizer.LanguageChanged. OleDbLocalizer raises it with a null sender, so handlers should read
 * the localizer from these args.
 */
using System;

namespace Jalrevio.Localization
{
	public delegate void LocalizeEventHandler(object sender, LocalizeEventArgs e);

	public sealed class LocalizeEventArgs : EventArgs
	{
		private readonly ILocalizer _localizer;
		private readonly LanguageType _languageType;

		public LocalizeEventArgs(ILocalizer localizer, LanguageType languageType)
		{
			_localizer = localizer;
			_languageType = languageType;
		}

		public ILocalizer Localizer
		{
			get { return _localizer; }
		}

		public LanguageType LanguageType
		{
			get { return _languageType; }
		}
	}
}
