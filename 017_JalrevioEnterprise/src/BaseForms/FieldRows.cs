using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.BaseForms
{
    /// <summary>
    /// The layout of the plain register forms written over a DAL (RegLiftAccessGroupForm, RegVisitorTypeForm...):
    /// one row a field, its label at the left and its editor beside it, as RegFireGroupForm lays out its fields.
    /// </summary>
    internal static class FieldRows
    {
        /// <summary>Places label/editor pairs (label, editor, label, editor...) one row under the other.</summary>
        public static void Place(Control[] row)
        {
            for (int i = 0; i < row.Length; i += 2)
            {
                row[i].Location = new Point(8, 8 + i * 14);
                row[i].Size = new Size(120, 24);
                ((Label)row[i]).TextAlign = ContentAlignment.MiddleLeft;
                row[i + 1].Location = new Point(136, 8 + i * 14);
                row[i + 1].Size = new Size(422, 23);
                row[i + 1].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                row[i + 1].TabIndex = i / 2;
            }
        }
    
        /// <summary>
        /// Keeps in the form's list only the rows a search form handed over (its ticked rows, matched on the key
        /// column) and picks the first, as a register form opened for Modify does.
        /// </summary>
        public static void KeepSearchRows(Infragistics.Win.UltraWinGrid.UltraCombo list, object selectedData, string key)
        {
            if (selectedData == null)
                return;
            DataTable dt = (DataTable)list.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if ((selectedData as DataTable).Select(string.Format("{0} = '{1}'", key, row[key])).Length == 0)
                    row.Delete();
            }
            dt.AcceptChanges();
            if (list.Rows.Count > 0)
                list.Rows[0].Selected = true;
        }
}
}
