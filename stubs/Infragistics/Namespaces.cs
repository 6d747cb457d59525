// Stand-in for Infragistics WinForms 7.1 namespaces that the code imports but from which it uses no type
// (status bar, explorer bar, chart, tabs, formatted link label, printing, tabbed MDI, info bar, grid
// docking and excel export, gauge meter, Infragistics.Excel, AppStyling.Runtime): each exists so the
// imports bind; nothing in them is called.
namespace Infragistics.Win.UltraWinStatusBar { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinExplorerBar { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinChart { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabs { internal static class NamespaceMarker { } }
namespace Infragistics.Win.FormattedLinkLabel { internal static class NamespaceMarker { } }
namespace Infragistics.Win.Printing { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabbedMdi { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinInfoBar { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinGrid.Docking { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinGrid.ExcelExport { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinGauge.Meter { internal static class NamespaceMarker { } }
namespace Infragistics.Excel { internal static class NamespaceMarker { } }
namespace Infragistics.Win.AppStyling.Runtime { internal static class NamespaceMarker { } }
