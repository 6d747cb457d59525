/*
 * Languages a localizer can serve; OleDbLocalizer uses each member's name as the database column
 * holding that language's text.
 */
namespace Jalrevio.Localization
{
	public enum LanguageType : int
	{
		None = 0,
		ENG_LANG = 1,
		KOR_LANG = 2,
		USER_LANG1 = 3,
		USER_LANG2 = 4,
		USER_LANG3 = 5,
		USER_LANG4 = 6,
		USER_LANG5 = 7,
		USER_LANG6 = 8,
		USER_LANG7 = 9,
		USER_LANG8 = 10,
		USER_LANG9 = 11,
		USER_LANG10 = 12
	}
}
