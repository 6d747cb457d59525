// Stand-in for DataDynamics' DDCssLib (the style-sheet library of ActiveReports 3): a named CSS-like rule.
namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string css, string name) : this(css, name, null) { }

        public StyleSheetRule(string css, string name, string parent)
        {
            Css = css;
            Name = name;
            Parent = parent;
        }

        public string Css { get; private set; }
        public string Name { get; private set; }
        public string Parent { get; private set; }
    }
}
