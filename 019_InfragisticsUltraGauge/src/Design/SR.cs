using System.Resources;

namespace Infragistics.UltraGauge.Design
{
	/// <summary>
	/// Localized strings of this assembly, read from its "Strings" resources. A name with no
	/// resource behind it comes back as the name itself.
	/// </summary>
	internal static class SR
	{
		private static readonly ResourceManager resources =
			new ResourceManager(AssemblyRef.BaseResourceName, typeof(SR).Assembly);

		public static string GetString(string name)
		{
			try
			{
				return resources.GetString(name) ?? name;
			}
			catch (MissingManifestResourceException)
			{
				return name;
			}
		}
	}
}
