using System.Windows.Forms;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>
	/// The selection (arrow) tool's shape slot in the card designer. The form keeps fields of this type beside
	/// the drawn shapes but draws nothing with it.
	/// </summary>
	public class Shape_Arrow : PictureBox
	{
	}
}
