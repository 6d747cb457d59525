/*
 * Empty class that holds no data; its only member is a public parameterless constructor.
 */
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.CARDS
{
    public class CardDesignDM
    {

        public CardDesignDM()
        { }
    }
}
