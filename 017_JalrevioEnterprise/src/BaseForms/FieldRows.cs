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
    }
}
