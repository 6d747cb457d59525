// Stand-in for Infragistics.Win.UltraWinMaskedEdit (Infragistics WinForms 7.1): the mask modes the grid
// columns take.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    /// <summary>What a masked value holds: only the typed characters (Raw) or also literals/prompts.</summary>
    public enum MaskMode { Raw = 0, IncludeLiterals, IncludePromptChars, IncludeBoth }
}
