using System.Resources;				// for ResourceManager

namespace Infragistics.UltraGauge.Design
{
	/// <summary>
	/// AssemblyRef class declares all the assembly and resource names used by the Infragistics .NET Control Library.
	/// </summary>
	internal class AssemblyRef
	{
		/// <summary>
		/// Only the resource base name is used by the shown code.
		/// </summary>
		internal const string AssemblyPrefix = "Pelvalio";
		public const string BaseResourceName = "Infragistics.UltraGauge.Design.Strings";
	}
}
