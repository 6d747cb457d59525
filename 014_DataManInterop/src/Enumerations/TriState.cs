/*
 * Three-way flag where True is -1, not 1, False is 0 and UseDefault is -2.
 */
namespace DataManInterop.Enumerations
{
    public enum TriState
    {
        UseDefault   = -2,
        True         = -1,
        False        =  0
    };
}
