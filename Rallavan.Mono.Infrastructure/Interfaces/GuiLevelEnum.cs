namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// The audience an item is shown to; items that set nothing are shown to every customer.
    /// </summary>
    public enum GuiLevelEnum
    {
        Customer = 0,
        Retailer = 1,
        Specialist = 2,
        Hidden = 3,
    }
}
