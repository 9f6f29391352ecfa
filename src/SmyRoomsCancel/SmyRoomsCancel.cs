/*
 * A cancellation result with locator, integer status and price, using a Price type separate from
 * the identically shaped ones elsewhere.
 */
namespace SmyRoomsCancel
{
    public class Price
    {
        public string Currency { get; set; }
        public double Amount { get; set; }
        public bool Binding { get; set; }
        public double Commission { get; set; }
    }

    public class Root
    {
        public string ProviderLocator { get; set; }
        public Price Price { get; set; }
        public int Status { get; set; }
    }
    
}
