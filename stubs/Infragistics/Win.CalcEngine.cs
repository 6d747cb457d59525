// Stand-in for Infragistics.Win.CalcEngine (Infragistics WinForms 7.1): the formula provider and function
// types the formula builder's event arguments carry.
namespace Infragistics.Win.CalcEngine
{
    /// <summary>An object whose formulas the calculation engine evaluates.</summary>
    public interface IFormulaProvider
    {
    }

    /// <summary>A function formulas can call.</summary>
    public abstract partial class UltraCalcFunction
    {
    }
}
