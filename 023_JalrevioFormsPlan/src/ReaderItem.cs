/*
 * A card-reader marker that adds only its type code, 'R', to the base device item. It keeps no
 * state-dependent icons.
 */
namespace Jalrevio.Forms.Plan
{
	public sealed class ReaderItem : DeviceItemBase
	{
		public ReaderItem(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, System.Drawing.Image icon, System.Drawing.PointF actualCenterPoint)
			: base(siteId, loopId, controllerId, deviceIndex, itemIndex, text, icon, actualCenterPoint)
		{
		}

		public override char DeviceTypeCode
		{
			get
			{
				return 'R';
			}
		}
	}
}
