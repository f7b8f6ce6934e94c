/*
 * Covers the home-screen shop: items bought with coins or diamonds, the prompts opened when the
 * balance is short, one-time task rewards, paid buttons that only record billing requests, and
 * closing prompts back to the home page. Each test builds the home scene with GameManager, util,
 * sounds and pageManager. It then sends OnClick to buttons whose object names select what is
 * bought.
 */
using UnityEngine;
using Xunit;

// Buying with coins and diamonds, paid purchases through the billing stand-in, closing prompts.
public class ShopTests : Scene
{
    [Fact]
    public void ItemsCostCoinsOrDiamondsAndTooFewOpenThePromptSpendingNothing()
    {
        GameObject shop = Obj("page-daoju");
        Home(shop);
        // Coins are set to 1200 and diamonds are raised through the second part.
        GameManager.Instance.setJinBi1(1200);
        GameManager.Instance.setJinBi2(0);
        GameManager.Instance.setZuanShi2(80);
        GameObject pause = Button<daojuGouMai>("zanting-goumai");
        GameObject fireRain = Button<daojuGouMai>("huoyu-goumai");
        GameObject heart = Button<daojuGouMai>("hongxin-goumai");

        // The two purchases take 1000 coins and leave 50 diamonds, and each item count rises from
        // the starting 2 to 3.
        pause.SendMessage("OnClick");
        fireRain.SendMessage("OnClick");
        Assert.Equal(200, Coins());
        Assert.Equal(50, Diamonds());
        Assert.Equal(3, GameManager.Instance.getZanTingDaoJu1() + GameManager.Instance.getZanTingDaoJu2());
        Assert.Equal(3, GameManager.Instance.getHuoyuDaoJu1() + GameManager.Instance.getHuoyuDaoJu2());
        Assert.True(GameManager.Instance.getDaoJuGMOK());

        // The hongxin item spends the remaining 50 diamonds.
        heart.SendMessage("OnClick");
        Assert.Equal(0, Diamonds());
        Assert.Equal(3, GameManager.Instance.getHongXinDaoju1() + GameManager.Instance.getHongXinDaoju2());

        // With 200 coins left the purchase fails: the coin prompt opens, the shop page is hidden
        // and nothing is spent.
        pause.SendMessage("OnClick");
        Assert.True(util.Instance.noJBTishiKuang.activeSelf);
        Assert.False(shop.activeSelf);
        Assert.Equal(200, Coins());
        Assert.Equal(3, GameManager.Instance.getZanTingDaoJu1() + GameManager.Instance.getZanTingDaoJu2());

        // With no diamonds, the diamond prompt opens and the coin prompt closes.
        heart.SendMessage("OnClick");
        Assert.True(util.Instance.noZSTishiKuang.activeSelf);
        Assert.False(util.Instance.noJBTishiKuang.activeSelf);
        Assert.Equal(3, GameManager.Instance.getHongXinDaoju1() + GameManager.Instance.getHongXinDaoju2());
    }

    [Fact]
    public void HeartsCostTheirDiamondsOrOpenThePrompt()
    {
        Home();
        // 5-20 spends the starting 20 diamonds for 5; 10-40 then finds too few and opens the
        // prompt.
        Button<goumaiHongXin>("5-20").SendMessage("OnClick");
        Assert.Equal(0, Diamonds());
        Assert.Equal(5, GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2());

        Button<goumaiHongXin>("10-40").SendMessage("OnClick");
        Assert.True(util.Instance.noZSTishiKuang.activeSelf);
        Assert.Equal(5, GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2());
    }

    [Fact]
    public void TaskRewardsGive2000CoinsOnceAndTheChestOfferOpens()
    {
        Home();
        GameObject itemTask = Button<getDaoJuRenWu>("daojuRenWu");
        GameObject heroTask = Button<getHeroRenWu>("heroRenWu");
        // Each task pays 2000 once (500 + 2 × 2000 = 4500), then disables its collider and greys
        // its sprite to 0.6.
        itemTask.SendMessage("OnClick");
        heroTask.SendMessage("OnClick");
        Assert.Equal(4500, Coins());
        Assert.False(itemTask.GetComponent<Collider>().enabled);
        Assert.False(heroTask.GetComponent<Collider>().enabled);
        Assert.Equal(new Color(0.6f, 0.6f, 0.6f, 1f), itemTask.GetComponent<SpriteRenderer>().color);

        GameObject offer = Obj("baoxiangTishi", null, false);
        Make<baoXiangGouMai>("baoxiang", b => b.baoxiangTishi = offer).gameObject.SendMessage("OnClick");
        Assert.True(offer.activeSelf);
    }

    [Fact]
    public void PaidPurchasesGoToTheBillingActivityAndNothingIsGranted()
    {
        Home();
        foreach (string pack in new[] { "20-6", "45-12", "70-18", "100-25", "150-30" })
        {
            // Each paid button only records its billing request, in click order. No coins,
            // diamonds, HongXin, hero or chest are granted, and time stays stopped after the fuhuo
            // request.
            Button<addZuanShi>(pack).SendMessage("OnClick");
        }
        Button<heroGouMai>("huluwa-goumai").SendMessage("OnClick");
        Button<goumaiHongXin>("RMB-hongxin").SendMessage("OnClick");
        GameObject offer = Obj("page-baoxiang");
        Make<closePage>("goumai", c => c.page = offer).gameObject.SendMessage("OnClick");
        Make<gameZantingTishiGuanbi>("fuhuoButton").gameObject.SendMessage("OnMouseDown");

        Assert.Equal(new[] { "baoshi20", "baoshi45", "baoshi70", "baoshi100", "baoshi150", "huluwa", "hongXinMAX", "jinJiDaLiBao", "fuhuo" },
            PlayerLoop.billingRequests);
        Assert.Equal(500, Coins());
        Assert.Equal(20, Diamonds());
        Assert.Equal(0, GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2());
        Assert.False(GameManager.Instance.getHuluwanIsopen());
        Assert.False(GameManager.Instance.getBaoXiang());
        Assert.False(offer.activeSelf);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void TheSecondHeroNeedsTheFirstAtLevelFiveElseTheUnlockPromptSlidesIn()
    {
        Home();
        moveTo unlock = Make<moveTo>("jieSuoTiShi", m => { m.targetPosition = new Vector3(0, 2, 0); m.time = 0.5f; });
        GameObject buy = Obj("xiaomonv-goumai");
        Add<heroGouMai>(buy).jieSuoTiShi = unlock.gameObject;
        // Without Huluwa open at level 5, no request is made and the unlock prompt slides to y 2
        // over 0.5 s.
        buy.SendMessage("OnClick");
        Wait(0.6f);
        Assert.Empty(PlayerLoop.billingRequests);
        Assert.Equal(2f, unlock.transform.position.y, 3);

        GameManager.Instance.setHuluwaIsopen(true);
        GameManager.Instance.setHuluwaLevel2(5);
        // Once both hold, the request is made, but the click itself does not open Xiaomonv.
        buy.SendMessage("OnClick");
        Assert.Equal(new[] { "xiaomonv" }, PlayerLoop.billingRequests);
        Assert.False(GameManager.Instance.getXiaomonvIsopen());
    }

    static scalePageTween ShopPage(GameObject page)
    {
        return Make<scalePageTween>("open-shop", s => { s.pageGo = page; s.isOpen = true; s.scaleX = s.scaleY = 1; });
    }

    [Fact]
    public void ClosingAPromptBringsBackTheHomePageAndTheHeartsPromptReopensItsShop()
    {
        GameObject heartShop = Obj("page-hongxin", null, false);
        Home(heartShop);
        pageManager pm = pageManager.instance;
        pm.closeAllCollider();
        pm.closeAllWenzi();

        GameObject prompt = util.Instance.noHongXinTiShiKuang;
        prompt.SetActive(true);
        // Confirming the HongXin prompt hides it, restores the home page, colliders and texts, and
        // opens the shop page through messagePage.
        Make<closePage>("queding", c => { c.page = prompt; c.messagePage = ShopPage(heartShop).gameObject; }).gameObject.SendMessage("OnClick");
        Assert.False(prompt.activeSelf);
        Assert.True(pm.homePage.activeSelf);
        Assert.All(pm.allCollider, c => Assert.True(c.enabled));
        Assert.All(pm.allWenzi, w => Assert.True(w.activeSelf));
        Assert.True(heartShop.activeSelf);

        GameObject diamondShop = Obj("page-zuanshi", null, false);
        prompt = util.Instance.noZSTishiKuang;
        prompt.SetActive(true);
        pm.closeAllCollider();
        // The diamond prompt likewise opens its shop and turns the colliders back on.
        Make<closePage>("queding", c => { c.page = prompt; c.messagePage = ShopPage(diamondShop).gameObject; }).gameObject.SendMessage("OnClick");
        Assert.False(prompt.activeSelf);
        Assert.True(diamondShop.activeSelf);
        Assert.All(pm.allCollider, c => Assert.True(c.enabled));

        GameObject page = Obj("page-shezhi");
        pm.closeAllCollider();
        pm.closeAllWenzi();
        // A close button without messagePage still restores colliders and texts, and no billing
        // requests arise.
        Make<closePage>("guanbi", c => c.page = page).gameObject.SendMessage("OnClick");
        Assert.False(page.activeSelf);
        Assert.All(pm.allCollider, c => Assert.True(c.enabled));
        Assert.All(pm.allWenzi, w => Assert.True(w.activeSelf));
        Assert.Empty(PlayerLoop.billingRequests);
    }
}
