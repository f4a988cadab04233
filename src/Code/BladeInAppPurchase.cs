/*
 * Maps pack indices to store product ids, reads product details, and records a paid purchase as
 * bit aPack of SavedData.mPurchases, saved at once.
 */
using Billing;

public static class BladeInAppPurchase
{
    // Pack index -> store product: level pack 1, level pack 2, dragon skin, gold skin, level pack 3
    static readonly string[] mSkus = { "levelpack1", "levelpack2", "skin_dragon", "skin_gold", "levelpack3" };

    /// <summary>
    /// True from the purchase request until the store's callback arrives, whether the item was paid
    /// for or not.
    /// </summary>
    static bool mBuying;

    public static PurchaseItemInfo getItemInfo(int aPack)
    {
        StoreProduct tProduct = Store.GetProduct(mSkus[aPack]);
        // Null when the store has no product for that id.
        if (tProduct == null)
        {
            return null;
        }
        PurchaseItemInfo tInfo = new PurchaseItemInfo();
        tInfo.sku = tProduct.Sku;
        tInfo.title = tProduct.Title;
        tInfo.price = tProduct.Price;
        tInfo.description = tProduct.Description;
        tInfo.type = tProduct.Type;
        return tInfo;
    }

    public static void buyItem(int aPack)
    {
        mBuying = true;
        Store.Purchase(mSkus[aPack], (string aSku, bool aPaid) =>
        {
            mBuying = false;
            if (aPaid)
            {
                // Pack 0 is bit value 1 and pack 4 is bit value 16; Game.isPageLocked reads bits 0
                // and 1.
                Game.mSavedData.mPurchases |= 1 << aPack;
                Game.mSavedData.save();
            }
        });
    }

    public static bool isBuyingInProgress()
    {
        return mBuying;
    }
}
