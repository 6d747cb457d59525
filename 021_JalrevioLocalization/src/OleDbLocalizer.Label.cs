namespace Jalrevio.Localization
{
	public sealed partial class OleDbLocalizer
	{
		/// <summary>
		/// The labels of several codes, in their order: as GetLocalizedLabel of one code, " :" follows
		/// each text that was translated; an untranslated code comes back as itself.
		/// </summary>
		public string[] GetLocalizedLabel(LanguageType languageType, params string[] languageCodes)
		{
			string[] texts = GetLocalizedForm(languageType, languageCodes);

			for (int i = 0; texts != null && i < texts.Length; i++)
			{
				if (texts[i] != languageCodes[i])
				{
					texts[i] += " :";
				}
			}

			return texts;
		}
	}
}
