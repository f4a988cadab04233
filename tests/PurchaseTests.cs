/*
 * Tests level pack buying by reading draw logs from a scripted Driver. Text is counted one draw
 * per character, and sprites are matched by name. Buying goes through toFirstPack, a tap on the
 * buy button and Billing.Store, whose paid answer is static and is switched back off at the end.
 * Purchases are checked on Game.mSavedData and again after a restart.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PurchaseTests
{
    static List<string> render(LevelSelect aPage)
    {
        // Clearing first keeps only this render's draws, and the copy returned stays fixed when a
        // later render clears the shared log.
        StandInLog.Drawn.Clear();
        aPage.render(new VectF(0, 0), null);
        return new List<string>(StandInLog.Drawn);
    }

    [Fact]
    public void APackPageDrawsTheStoresProductOrSaysItIsUnavailable()
    {
        // This Driver is built only for what its constructor sets up; the instance is not kept.
        new Driver();
        LevelSelect tListed = new LevelSelect();
        tListed.setup(0, 1, false);
        List<string> tDraws = render(tListed);
        // The title's length is the expected count, spaces included, and the ",-565 " match picks
        // only the font_32 draws at y -565.
        Assert.Equal("Level Pack 1".Length, tDraws.Count(d => d.StartsWith("draw font_64")));
        Assert.Equal("Price: $0.99".Length, tDraws.Count(d => d.StartsWith("draw font_32") && d.Contains(",-565 ")));
        Assert.True(tDraws.Count(d => d.StartsWith("draw font_32")) > 40);
        Assert.True(Driver.drawn(tDraws, "extras_buy"));

        LevelSelect tUnlisted = new LevelSelect();
        // Setting up with 4 gives a page without a listed product, so only the unavailable message
        // is drawn, with no title and no buy button.
        tUnlisted.setup(4, 1, false);
        tDraws = render(tUnlisted);
        Assert.True(Driver.drawn(tDraws, "pack_icon_3"));
        Assert.Equal("Purchase unavailable.Please try later.".Length, tDraws.Count(d => d.StartsWith("draw font_32")));
        Assert.False(Driver.drawn(tDraws, "font_64"));
        Assert.False(Driver.drawn(tDraws, "extras_buy"));
    }

    // From a locked page the level select scrolls to the first pack; its buy button is at 407,729
    static Driver toFirstPack()
    {
        Driver tD = new Driver();
        tD.run("frames 1");
        for (int i = 0; i < 5; i++)
        {
            tD.swipe();
        }
        tD.tap(206, 179);
        tD.run("frames 90");
        return tD;
    }

    [Fact]
    public void TheStoreAnswersNotPaidAndNothingUnlocks()
    {
        Driver tD = toFirstPack();
        tD.tap(407, 729);
        List<string> tDraws = tD.frame();
        Assert.True(Driver.drawn(tDraws, "extras_buy"));
        Assert.False(Driver.drawn(tDraws, "extras_owned"));
        Assert.False(BladeInAppPurchase.isBuyingInProgress());
        Assert.Equal(0, Game.mSavedData.mPurchases);

        // Five swipes after a restart still reach a closed page, so the unpaid answer saved
        // nothing.
        tD.restart();
        for (int i = 0; i < 5; i++)
        {
            tD.swipe();
        }
        Assert.Contains(tD.frame(), d => d.StartsWith("draw PageClosed at 146,"));
    }

    [Fact]
    public void APaidPackTurnsOwnedIsSavedAndUnlocksItsPages()
    {
        Driver tD = toFirstPack();
        Billing.Store.SetAnswerPaid(true);
        tD.tap(407, 729);
        List<string> tDraws = tD.frame();
        Assert.True(Driver.drawn(tDraws, "extras_owned"));
        Assert.Equal(1, Game.mSavedData.mPurchases);

        // Level pack 2, one page on, opens page 7
        tD.swipe();
        tD.tap(407, 729);
        Assert.Equal(3, Game.mSavedData.mPurchases);

        tD.restart();
        for (int i = 0; i < 7; i++)
        {
            tD.swipe();
            // Each page reached after both packs are bought must be open.
            Assert.DoesNotContain(tD.frame(), d => d.StartsWith("draw PageClosed"));
        }
        // Page 7 holds the last level, 84; a tap on the slot after it leaves the level select as it is
        tD.tap(374, 179);
        tDraws = tD.frame();
        Assert.True(Driver.drawn(tDraws, "Page8"));
        Assert.False(Driver.drawn(tDraws, "finalbutton"));
        tD.tap(206, 179);
        Assert.True(Driver.drawn(tD.frame(), "finalbutton"));
        // The store answer is static, so it is set back to not paid for the tests that follow.
        Billing.Store.SetAnswerPaid(false);
    }
}
