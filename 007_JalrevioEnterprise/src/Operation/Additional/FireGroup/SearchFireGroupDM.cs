/*
 * An internal class with only an empty public constructor; it holds no state.
 */
namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
  class SearchFireGroupDM
  {
    public SearchFireGroupDM()
    {

    }
  }
}
