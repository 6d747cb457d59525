/*
 * Contract for a localizer tied to one system id. It turns codes into form text, labels, tooltips
 * and messages. Each lookup has one overload that uses DefaultLanguageType and one that takes an
 * explicit language. Array overloads resolve several codes at once. Message lookups return either
 * a plain StarMessage or a LocalizableStarMessage whose pieces can be filled later. Paired Cache
 * and Clear methods load and empty the per-category stores. Setting DefaultLanguageType and
 * calling OnLanguageChanged are linked to the LanguageChanged event.
 */
using Jalrevio.Data;

namespace Jalrevio.Localization
{
	public interface ILocalizer
	{
		byte DefaultSystemId { get; }

		LanguageType DefaultLanguageType { get; set; }

		event LocalizeEventHandler LanguageChanged;

		void OnLanguageChanged(LanguageType languageType);

		string GetLocalizedForm(string languageCode);

		string GetLocalizedForm(LanguageType languageType, string languageCode);

		string[] GetLocalizedForm(params string[] languageCode);

		string[] GetLocalizedForm(LanguageType languageType, params string[] languageCode);

		string GetLocalizedLabel(string languageCode);

		string GetLocalizedLabel(LanguageType languageType, string languageCode);

		string[] GetLocalizedLabel(params string[] languageCodes);

		string[] GetLocalizedLabel(LanguageType languageType, params string[] languageCodes);

		string GetLocalizedTooltip(string languageCode);

		string GetLocalizedTooltip(LanguageType languageType, string languageCode);

		StarMessage GetLocalizedMessage(string languageCode);

		StarMessage GetLocalizedMessage(LanguageType languageType, string languageCode);

		/// <summary>
		/// In OleDbLocalizer each call returns a fresh message built from the looked-up text, with
		/// the code kept as MessageCode and reasonCode carried unchanged.
		/// </summary>
		LocalizableStarMessage GetLocalizableMessage(string languageCode);

		LocalizableStarMessage GetLocalizableMessage(LanguageType languageType, string languageCode);

		LocalizableStarMessage GetLocalizableMessage(string languageCode, string reasonCode);

		LocalizableStarMessage GetLocalizableMessage(LanguageType languageType, string languageCode, string reasonCode);

		void CacheAllLocalizedText();

		void ClearCachedAllLocalizedText();

		void CacheLocalizedForm();

		void ClearCachedLocalizedForm();

		void CacheLocalizedTooltip();

		void ClearCachedLocalizedTooltip();

		void CacheLocalizedMessage();

		void ClearCachedLocalizedMessage();
	}
}
