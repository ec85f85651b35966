public class AVInAppID
{
    public string ProductId;

    public AVInAppID(string productId)
    {
        ProductId = productId;
    }
}
