namespace Jalrevio.Enterprise.Management.InitDevice
{
    using Jalrevio.Enterprise.BaseForms;

    public partial class SendInfoForm : BaseSendCardHolderForm
    {
    }
}
