// Stand-in for Infragistics.Win.AppStyling (Infragistics WinForms 7.1): the application style library.
// No theme file is loaded here, so a new library has no style sets; loading from the style manager gives
// its (at first empty) default style set, and role styles the code adds are kept there.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.AppStyling
{
    public enum RoleState { Normal = 0, HotTracked, Pressed, Selected, Disabled, Focused, Active }

    public partial class StateSettings
    {
        public Infragistics.Win.Appearance Appearance { get; } = new Infragistics.Win.Appearance();
    }

    public partial class StateSettingsCollection
    {
        private readonly Dictionary<RoleState, StateSettings> states = new Dictionary<RoleState, StateSettings>();

        public bool Exists(RoleState state) { return states.ContainsKey(state); }
        public StateSettings this[RoleState state] { get { return states[state]; } }

        public StateSettings Add(RoleState state)
        {
            StateSettings s;
            if (!states.TryGetValue(state, out s)) states[state] = s = new StateSettings();
            return s;
        }
    }

    public partial class RoleStyle
    {
        internal RoleStyle(string role) { Role = role; }
        public string Role { get; }
        public StateSettingsCollection States { get; } = new StateSettingsCollection();
    }

    public partial class RoleStylesCollection
    {
        private readonly Dictionary<string, RoleStyle> roles = new Dictionary<string, RoleStyle>(StringComparer.OrdinalIgnoreCase);

        public bool Exists(string role) { return roles.ContainsKey(role); }
        public RoleStyle this[string role] { get { return roles[role]; } }

        public RoleStyle Add(string role)
        {
            RoleStyle r;
            if (!roles.TryGetValue(role, out r)) roles[role] = r = new RoleStyle(role);
            return r;
        }
    }

    public partial class StyleSet
    {
        internal StyleSet(string name) { Name = name; }
        public string Name { get; }
        public RoleStylesCollection RoleStyles { get; } = new RoleStylesCollection();
    }

    public partial class StyleSetsCollection : IEnumerable
    {
        private readonly List<StyleSet> sets = new List<StyleSet>();

        public int Count { get { return sets.Count; } }
        public StyleSet this[int index] { get { return sets[index]; } }
        public IEnumerator GetEnumerator() { return sets.GetEnumerator(); }
        internal void Reset(IEnumerable<StyleSet> newSets) { sets.Clear(); sets.AddRange(newSets); }
        internal List<StyleSet> All { get { return sets; } }
    }

    /// <summary>The application's style manager: it holds the loaded style sets (a default, empty one when no theme is loaded).</summary>
    public static partial class StyleManager
    {
        internal static readonly List<StyleSet> StyleSets = new List<StyleSet> { new StyleSet("Default") };
    }

    public partial class ApplicationStyleLibrary
    {
        public StyleSetsCollection StyleSets { get; } = new StyleSetsCollection();

        /// <summary>Takes the style manager's style sets.</summary>
        public void LoadFromStyleManager() { StyleSets.Reset(StyleManager.StyleSets); }

        /// <summary>Hands the library's style sets back to the style manager.</summary>
        public void UpdateStyleManager()
        {
            StyleManager.StyleSets.Clear();
            StyleManager.StyleSets.AddRange(StyleSets.All);
        }
    }
}
