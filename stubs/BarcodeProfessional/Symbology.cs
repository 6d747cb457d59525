// Stand-in for the Neodynamic Barcode Professional control's Symbology list: the symbologies the
// Enterprise card designer (017 RegNewCardForm) names as its 1D codes, and the 2D codes it offers
// besides. The card layouts keep the value as a number (BARCODETYPE), so the numbers stay as written.
namespace Neodynamic.WinControls.BarcodeProfessional
{
    public enum Symbology
    {
        Code39WithChecksum = 0,
        EAN8 = 1,
        EAN13 = 2,
        UPCDisplayA = 3,
        Interleaved2of5WithChecksum = 4,
        Standard2of5WithChecksum = 5,
        Matrix2of5WithChecksum = 6,
        Postnet = 7,
        LAPostnet = 8,
        IntelligentMail = 9,
        QRCode = 10,
        DataMatrix = 11,
        PDF417 = 12,
    }
}
