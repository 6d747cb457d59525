// Extension forms of Func.ConvStr / Func.ConvInt, as the Enterprise code calls them (x.ConvStr(), x.ConvInt()).
namespace Jalrevio.Functions
{
    public static class FuncExtensions
    {
        public static string ConvStr(this object objData)
        {
            return Func.ConvStr(objData);
        }

        public static int ConvInt(this object objData)
        {
            return Func.ConvInt(objData);
        }
    }
}
