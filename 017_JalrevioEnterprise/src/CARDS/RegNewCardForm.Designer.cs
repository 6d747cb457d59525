namespace Jalrevio.Enterprise.CARDS
{
    partial class RegNewCardForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {
        public enum Tool_Status { None, Arrow, Line, Rectangle, Circle, Text, Image, Bar1D,Bar2D }
    }
}
