#region Assembly reference constants

/// <summary>Constants used to identify, and perform binds to, external assemblies.</summary>
/// <remarks>
/// <p class="body">These constants are for internal use only, not to be used as part of your application. They 
/// are a necessary part of licensing and version management schemes.</p>
/// </remarks>
internal class AssemblyRef
{
	/// <summary>Resource name prefix used when loading an assembly.</summary>
	public const string BaseResourceName	= "Infragistics.Win.UltraWinCalcManager.FormulaBuilder" + ".strings";

	/// <summary>
	/// Every name built from this prefix shifts when it changes, so AssemblyName and
	/// AssemblyProduct change together.
	/// </summary>
	private const string AssemblyPrefix			= "Infragistics2";

	/// <summary>
	/// The version segment "v7.1" is part of the name itself, so a release with a different version
	/// must change this constant as well.
	/// </summary>
	internal const string AssemblyName				= AssemblyPrefix + ".Win.UltraWinCalcManager" + "." + "v7.1" + "." + "FormulaBuilder";

	internal const string AssemblyProduct				= AssemblyPrefix + ".Win.UltraWinCalcManager";

	internal const string AssemblyDescriptionBase			= "Infragistics UltraCalcManager component designer library";

	/// <summary>
	/// A fixed string, so the same value is reported whatever build configuration was used.
	/// </summary>
	internal const string Configuration					= "Release";

	/// <summary>
	/// Being empty, this adds nothing wherever it is appended to a title.
	/// </summary>
	internal const string ProductTitleSuffix				= "";
}

#endregion // Assembly Reference Constants

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
	#region Assembly Path
		using System.IO;
		using System.Reflection;
		using System.Resources;
		using Infragistics.Win;

	#endregion // Assembly Path


	#region OperandInitializingEventArgs

	/// <summary>
	/// Event arguments passed to handlers of the <see cref="OperandSelector.OperandInitializing"/> event.
	/// </summary>
	public class OperandInitializingEventArgs : System.ComponentModel.CancelEventArgs
	{
		/// <summary>
		/// Set only by the constructor, so a handler sees read-only data and can only act through
		/// Cancel.
		/// </summary>
		private string operandName;
		private object operandContext;
		/// <summary>
		/// Stored as given with no null check, so a handler must allow for a null provider.
		/// </summary>
		private Infragistics.Win.CalcEngine.IFormulaProvider formulaProvider;
		/// <summary>
		/// Initializes new instance of the <see cref="OperandInitializingEventArgs"/> class.
		/// </summary>
		/// <param name="operandName">Name of the first operand in the list</param>
		/// <param name="operandContext">Operand context(s)</param>
		/// <param name="formulaProvider">Formula provider object used to provide context(s) to external references</param>
		public OperandInitializingEventArgs(string operandName, object operandContext, Infragistics.Win.CalcEngine.IFormulaProvider formulaProvider)
		{
			this.operandName = operandName;
			// Kept as object because it may hold one context or several, and handlers must test
			// its type before use.
			this.operandContext = operandContext;
			this.formulaProvider = formulaProvider;
		}

		/// <summary>
		/// Gets name of the first operand in the list
		/// </summary>
		public string OperandName
		{
			get { return this.operandName; }
		}

		/// <summary>
		/// Gets operand context(s)
		/// </summary>
		public object OperandContext
		{
			get { return this.operandContext; }
		}

		/// <summary>
		/// Gets formula provider object used to provide context(s) to external references
		/// </summary>
		public Infragistics.Win.CalcEngine.IFormulaProvider FormulaProvider
		{
			get { return this.formulaProvider; }
		}
	}

	#endregion // OperandInitializingEventArgs

	#region FunctionInitializingEventArgs

	/// <summary>
	/// Event arguments passed to handlers of the <see cref="FunctionSelector.FunctionInitializing"/> event.
	/// </summary>
	public class FunctionInitializingEventArgs : System.ComponentModel.CancelEventArgs
	{
		/// <summary>
		/// Like the operand arguments, the function and provider are fixed at construction and only
		/// Cancel can be changed by a handler.
		/// </summary>
		private Infragistics.Win.CalcEngine.UltraCalcFunction function;
		private Infragistics.Win.CalcEngine.IFormulaProvider formulaProvider;

		/// <summary>
		/// Initializes new instance of the <see cref="FunctionInitializingEventArgs"/> class.
		/// </summary>
		/// <param name="function">Function instance</param>
		/// <param name="formulaProvider">Formula provider object</param>
		public FunctionInitializingEventArgs(Infragistics.Win.CalcEngine.UltraCalcFunction function, Infragistics.Win.CalcEngine.IFormulaProvider formulaProvider)
		{
			// Not checked for null, so the event raises with whatever instance the caller passes.
			this.function = function;
			this.formulaProvider = formulaProvider;
		}

		/// <summary>
		/// Gets function instance
		/// </summary>
		public Infragistics.Win.CalcEngine.UltraCalcFunction Function
		{
			get { return this.function; }
		}

		/// <summary>
		/// Gets formula provider object
		/// </summary>
		public Infragistics.Win.CalcEngine.IFormulaProvider FormulaProvider
		{
			get { return this.formulaProvider; }
		}
	}

	#endregion // FunctionInitializingEventArgs

}
