/*
 * Lets the designer edit a ToolCollection in a collection dialog where a new tool can be created
 * only as a Button or a LinkButton.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// Collection editor for the tools of a ToolCollection.
	/// </summary>
	public class ToolsTypeEditor:CollectionEditor
	{
		/// <summary>
		/// Returned as-is by CreateNewItemTypes, so these are the only types offered when adding a
		/// tool.
		/// </summary>
		private Type[] types = new Type[] {typeof(Button), typeof(LinkButton)};

		public ToolsTypeEditor( Type type ):base( type ) 
		{
		}

		protected override Type[] CreateNewItemTypes()
		{
			return types;
		}

		protected override object CreateInstance(Type type) 
		{
			return base.CreateInstance (type);
		}//End CreateInstance

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			// Opens a modal dialog when a component instance is being edited; otherwise the base
			// editor picks the style.
			if ( context != null && context.Instance != null ) 
				return UITypeEditorEditStyle.Modal;
		
			return base.GetEditStyle(context);
		}
	}
}
