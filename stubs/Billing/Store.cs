// Stand-in for the app store's billing service (no store can be reached here).
// Product queries are answered from catalogue.txt beside it; every purchase is answered "not paid".
// Only a test's own call (SetAnswerPaid, internal to the Tests assembly) can make it answer paid.
using System;
using System.Collections.Generic;
using System.IO;

namespace Billing
{
    public class StoreProduct
    {
        public string Sku;
        public string Title;
        public string Price;
        public string Description;
        public string Type;
    }

    public static class Store
    {
        static Dictionary<string, StoreProduct> mCatalogue;
        static bool mAnswerPaid;

        internal static void SetAnswerPaid(bool aPaid)
        {
            mAnswerPaid = aPaid;
        }

        // null when the store doesn't list the product
        public static StoreProduct GetProduct(string aSku)
        {
            if (mCatalogue == null)
            {
                mCatalogue = new Dictionary<string, StoreProduct>();
                string tFile = Path.Combine(AppContext.BaseDirectory, "catalogue.txt");
                foreach (string tLine in File.Exists(tFile) ? File.ReadAllLines(tFile) : new string[0])
                {
                    string[] tF = tLine.Split('|');
                    if (tLine.StartsWith("#") || tF.Length < 5)
                    {
                        continue;
                    }
                    mCatalogue[tF[0]] = new StoreProduct { Sku = tF[0], Title = tF[1], Price = tF[2], Description = tF[3], Type = tF[4] };
                }
            }
            StoreProduct tP;
            return mCatalogue.TryGetValue(aSku, out tP) ? tP : null;
        }

        // Answers through aDone(sku, paid): paid only for a listed product and only when a test asked for it.
        public static void Purchase(string aSku, Action<string, bool> aDone)
        {
            aDone(aSku, mAnswerPaid && GetProduct(aSku) != null);
        }
    }
}
