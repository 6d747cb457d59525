// The finger templates the card-holder send step (BaseSendCardHolderForm: SendCardHolderForm and the card tab of
// SendInfoForm) gives to readers, built as the card-holder screens do (Common.FDATemplate over the person's stored fingers).
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Common;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    partial class BaseSendCardHolderForm
    {
        /// <summary>The person's two first fingers as the template block a reader takes.</summary>
        private string EncryptBioData2DeviceWithOutMac1000(int psnid)
        {
            return FDATemplate.Join(FDATemplate.CodeValues(new CardHolderDAL().GetPsnFingerPrintInfoInSearch(psnid)));
        }

        /// <summary>Fills dic2MacIndexFpData with the person's fingers (index to SDK template) for MAC1000 readers.</summary>
        private void EncryptBioData2DeviceWithMac1000(int psnid)
        {
            SendCardHolderForm.FillMacFingers(psnid, dic2MacIndexFpData);
        }
    }

    partial class SendCardHolderForm
    {
        /// <summary>Finger index to SDK template (through the NITGEN converter) for each stored finger of the person.</summary>
        internal static void FillMacFingers(int psnid, System.Collections.Generic.Dictionary<string, string> fingers)
        {
            fingers.Clear();
            foreach (string codeValue in FDATemplate.CodeValues(new CardHolderDAL().GetPsnFingerPrintInfoInSearch(psnid)))
            {
                NGN_FDA_TEMPLATE fda;
                NGN_TEMPLATE sdk;
                fda.FDATemplate = FDATemplate.Fit(FDATemplate.Template(codeValue), FDATemplate.FDA_SIZE);
                sdk.Template = new byte[FDATemplate.SDK_SIZE];
                NGN_ConvertToSDKTemplate(ref fda, ref sdk);
                fingers[FDATemplate.Index(codeValue)] = FDATemplate.Encrypt(sdk.Template);
            }
        }
    }
}
