// Example of a caller of the UltraWinCalcManager formula builder (013), run by examples/run.sh
// FormulaBuilder: the builder asks, through OperandInitializing and FunctionInitializing events, which of
// a formula provider's operands and functions it is to offer; the caller's handlers cancel those the user
// must not pick (operands of the hidden columns, a function the reports don't allow).
using System;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinCalcManager.FormulaBuilder;

public static class Program
{
    private sealed class Provider : IFormulaProvider { }

    private sealed class Function : UltraCalcFunction
    {
        public readonly string Name;
        public Function(string name) { Name = name; }
    }

    public static void Main()
    {
        IFormulaProvider provider = new Provider();
        string[] hidden = { "[Cost]" };

        foreach (string operand in new[] { "[Total]", "[Tax]", "[Cost]" })
        {
            OperandInitializingEventArgs e = new OperandInitializingEventArgs(operand, "Invoice", provider);
            OnOperandInitializing(e, hidden);
            Console.WriteLine("operand {0} of {1}: {2}", e.OperandName, e.OperandContext, e.Cancel ? "left out" : "offered");
        }
        foreach (string name in new[] { "SUM", "ROUND", "RAND" })
        {
            FunctionInitializingEventArgs e = new FunctionInitializingEventArgs(new Function(name), provider);
            OnFunctionInitializing(e, "RAND");
            Console.WriteLine("function {0}: {1}", name, e.Cancel ? "left out" : "offered");
        }
    }

    private static void OnOperandInitializing(OperandInitializingEventArgs e, string[] hidden)
    {
        e.Cancel = Array.IndexOf(hidden, e.OperandName) >= 0;
    }

    private static void OnFunctionInitializing(FunctionInitializingEventArgs e, string forbidden)
    {
        e.Cancel = ((Function)e.Function).Name == forbidden;
    }
}
