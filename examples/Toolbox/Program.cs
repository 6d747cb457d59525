// Example of a caller of the ActiveReports designer toolbox (005), run by examples/run.sh Toolbox: a
// report designer puts its controls into the toolbox by category (a control put in twice is kept once),
// the user picks one (the toolbox opens its category and arms it) and places it on the report (the item
// is used up), and an item dragged elsewhere is serialized and read back.
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Design.Toolbox;

public static class Program
{
    [STAThread]
    public static void Main()
    {
        Toolbox toolbox = new Toolbox { Dock = DockStyle.Fill };
        Form designer = new Form { Text = "Report designer", Size = new Size(240, 400) };
        designer.Controls.Add(toolbox);

        foreach (Type control in new[] { typeof(Label), typeof(TextBox), typeof(PictureBox) })
            toolbox.AddToolboxItem(new ToolboxItem(control) { Bitmap = new Bitmap(16, 16) }, "Report");
        toolbox.AddToolboxItem(new ToolboxItem(typeof(CheckBox)) { Bitmap = new Bitmap(16, 16) }, "Extra");
        toolbox.AddToolboxItem(new ToolboxItem(typeof(Label)) { Bitmap = new Bitmap(16, 16) }, "Report");
        foreach (string category in toolbox.CategoryNames)
        {
            Console.Write("category {0}:", category);
            foreach (ToolboxItem item in toolbox.GetToolboxItems(category))
                Console.Write(" {0}", item.DisplayName);
            Console.WriteLine();
        }

        toolbox.SelectedCategory = "Report";
        toolbox.SetSelectedToolboxItem(toolbox.GetToolboxItems("Extra")[0]);
        Console.WriteLine("picked {0}: category {1} opened", toolbox.GetSelectedToolboxItem().DisplayName, toolbox.SelectedCategory);
        toolbox.SelectedToolboxItemUsed();
        Console.WriteLine("placed on the report: selected item now {0}", toolbox.GetSelectedToolboxItem() == null ? "none" : "still armed");

        object dragged = toolbox.SerializeToolboxItem(toolbox.GetToolboxItems("Report")[1]);
        Console.WriteLine("dragged data is a toolbox item: {0}, {1}", toolbox.IsToolboxItem(dragged), toolbox.DeserializeToolboxItem(dragged).DisplayName);
    }
}
