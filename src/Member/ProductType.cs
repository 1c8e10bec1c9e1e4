/*
 * Enumerates product types; only one value is defined.
 */
namespace ProjectApp.Member
{
    public enum ProductType
    {
        /// <summary>
        /// Zero makes this the default for unassigned ProductType values.
        /// </summary>
        ModularQs = 0
    }
}
