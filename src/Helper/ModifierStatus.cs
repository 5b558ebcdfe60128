/*
 * Names the status of a combo step; the number read from JSON is kept as it is.
 */
namespace Models.Helper
{
    public enum ModifierStatus
    {
    }
}
