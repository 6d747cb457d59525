// Describes an action handler of a form: the screen-text key of its name, the toolbar tool that runs it and
// the menu it belongs to (RegDoorForm's send action). Metadata only.
using System;

namespace Jalrevio.Enterprise.Action
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ActionDescriptionAttribute : Attribute
    {
        public ActionDescriptionAttribute(string nameKey, string toolKey, string menuId)
        {
            NameKey = nameKey;
            ToolKey = toolKey;
            MenuId = menuId;
        }

        public string NameKey { get; private set; }
        public string ToolKey { get; private set; }
        public string MenuId { get; private set; }
    }

    /// <summary>Menu IDs (C_AUTH_MENU) named in action descriptions.</summary>
    public static class Menu
    {
        public const string DoorSend = "Menu_RegDoor";
    }
}
