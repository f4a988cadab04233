/*
 * Keeps progress in PlayerPrefs: the purchase mask loads on construction and is stored only by
 * save, while each level flag is read and saved directly under its own key.
 */
using UnityEngine;

public class SavedData
{
    // One bit per pack bought.
    public int mPurchases;

    public SavedData()
    {
        mPurchases = PlayerPrefs.GetInt("Purchases", 0);
    }

    // Level aNdx cleared.
    public bool isBit(int aNdx)
    {
        return PlayerPrefs.GetInt("Level" + aNdx, 0) != 0;
    }

    public void setBit(int aNdx)
    {
        PlayerPrefs.SetInt("Level" + aNdx, 1);
        PlayerPrefs.Save();
    }

    public void save()
    {
        PlayerPrefs.SetInt("Purchases", mPurchases);
        PlayerPrefs.Save();
    }
}
