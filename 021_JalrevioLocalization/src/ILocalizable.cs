/*
 * Defines a type that can refresh its own text from an ILocalizer.
 */
namespace Jalrevio.Localization
{
	public interface ILocalizable
	{
		void Localize(ILocalizer localizer);
	}
}
