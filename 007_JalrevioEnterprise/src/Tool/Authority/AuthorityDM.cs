/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace Jalrevio.Enterprise.Tool.Authority
{
    public class AuthorityDM
    {
        public AuthorityDM()
        {

        }
    }
}
