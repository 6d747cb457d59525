// The finger templates the card-holder send step (BaseSendCardHolderForm: SendCardHolderForm and the card tab of
// SendInfoForm) gives to readers (Common.FDATemplate over the person's stored fingers); the card-holder and visitor
// screens convert through the same NITGEN steps (FillMacFingers, ToSDKTemplate, ToFDATemplate).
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
            SendCardHolderForm.FillMacFingers(new CardHolderDAL().GetPsnFingerPrintInfoInSearch(psnid), dic2MacIndexFpData);
        }
    }

    partial class SendCardHolderForm
    {
        /// <summary>Finger index to SDK template for each stored finger of the finger rows (CODEVALUE).</summary>
        internal static void FillMacFingers(System.Data.DataTable fingerRows, System.Collections.Generic.Dictionary<string, string> fingers)
        {
            fingers.Clear();
            foreach (string codeValue in FDATemplate.CodeValues(fingerRows))
                fingers[FDATemplate.Index(codeValue)] = ToSDKTemplate(codeValue);
        }

        /// <summary>A stored finger as the SDK template (through the NITGEN converter) a MAC1000 reader takes.</summary>
        internal static string ToSDKTemplate(string codeValue)
        {
            NGN_FDA_TEMPLATE fda;
            NGN_TEMPLATE sdk;
            fda.FDATemplate = FDATemplate.Fit(FDATemplate.Template(codeValue), FDATemplate.FDA_SIZE);
            sdk.Template = new byte[FDATemplate.SDK_SIZE];
            NGN_ConvertToSDKTemplate(ref fda, ref sdk);
            return FDATemplate.Encrypt(sdk.Template);
        }

        /// <summary>A MAC1000 reader's SDK template turned into a stored FDA template (without index).</summary>
        internal static string ToFDATemplate(string fingerData)
        {
            NGN_TEMPLATE sdk;
            NGN_FDA_TEMPLATE fda;
            sdk.Template = FDATemplate.Fit(FDATemplate.Decrypt(fingerData), FDATemplate.SDK_SIZE);
            fda.FDATemplate = new byte[FDATemplate.FDA_SIZE];
            NGN_ConvertToFDATemplate(ref sdk, ref fda);
            return FDATemplate.Encrypt(fda.FDATemplate);
        }
    }
}
