// Jobs 1 to 10 of the menu scene, played through the example, and the rules they rest on.
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts its own Play, and most start it on a fresh temporary save file, so every test
/// begins from the starting save; the tests run one at a time because they share the static
/// PlayerPrefs, Engine and Console output.
/// </summary>
public class MenuTests
{
    [Fact]
    public void FirstLaunchWritesTheStartingSave()
    {
        // Without a path, Play opens a new, empty save file under a unique name, so starting the
        // game here is a first launch.
        new Play();
        Assert.Equal(15000, PlayerPrefs.GetInt("total_coin"));
        foreach (string item in new[] { "ammo_item", "health_item", "mantance_item" }) Assert.Equal(3, PlayerPrefs.GetInt(item));
        foreach (string gun in new[] { "handgun", "shotgun", "m16" }) Assert.Equal(1, PlayerPrefs.GetInt(gun + "_level"));
        // Each gun has a current and a maximum ammo count; the first launch writes 300/500 for the
        // handgun, 25/50 for the shotgun and 100/200 for the m16.
        Assert.Equal(new[] { 300, 500, 25, 50, 100, 200 }, new[] { "handgun_ammo", "handgun_max_ammo", "shotgun_ammo", "shotgun_max_ammo", "m16_ammo", "m16_max_ammo" }.Select(PlayerPrefs.GetInt));
        Assert.Equal(1, PlayerPrefs.GetInt("sound_on"));
    }

    [Fact]
    public void ALaterStartKeepsTheSaveUntilReset()
    {
        Play play = new Play();
        play.Run("click HandgunUpgrade UpgradeClick");
        // The save is written to the file before a second Play is opened on the same path, so the
        // restart starts from what was stored.
        PlayerPrefs.Save();
        new Play(play.save);
        // One handgun upgrade took 5000 from the starting 15000, and the restart keeps that
        // balance and level 2 instead of writing the starting save again.
        Assert.Equal("10000", Play.Text("Coins"));
        Assert.Equal(2, PlayerPrefs.GetInt("handgun_level"));
        play.Run("click ResetButton resetBtn");
        PlayerPrefs.Save();
        new Play(play.save);
        Assert.Equal("15000", Play.Text("Coins"));
        Assert.Equal(1, PlayerPrefs.GetInt("handgun_level"));
    }

    [Fact]
    public void MenuShowsTheSave()
    {
        Play play = new Play();
        PlayerPrefs.SetInt("high_score", 42);
        PlayerPrefs.SetInt("high_state", 3);
        PlayerPrefs.SetInt("health_item", 5);
        // The values are set after start, and the frame that runs next is what brings them onto
        // the labels; high_state is shown as BestStage.
        play.Run("frames 1");
        Assert.Equal(new[] { "15000", "42", "3", "3", "5", "3" }, new[] { "Coins", "BestKills", "BestStage", "AmmoItems", "HealthItems", "MantanceItems" }.Select(Play.Text));
    }

    [Fact]
    public void UpgradesCostTheShownPriceUpToMax()
    {
        Play play = new Play();
        PlayerPrefs.SetInt("total_coin", 45000);
        // The price label is read before any frame runs, so it still shows the level-2 price.
        Assert.Equal("5000", Play.Text("M16Price"));
        play.Run("click M16Upgrade UpgradeClick");
        // The three upgrades cost 5000, 10000 and 30000, which adds up to exactly the 45000 given,
        // and the first one adds 50 to both m16 ammo counts.
        Assert.Equal(("10000", 40000, 150, 250), (Play.Text("M16Price"), PlayerPrefs.GetInt("total_coin"), PlayerPrefs.GetInt("m16_ammo"), PlayerPrefs.GetInt("m16_max_ammo")));
        play.Run("click M16Upgrade UpgradeClick");
        Assert.Equal(("30000", 30000), (Play.Text("M16Price"), PlayerPrefs.GetInt("total_coin")));
        play.Run("click M16Upgrade UpgradeClick");
        // At level 4 the price label is emptied, the coins are spent down to 0, and M16Max shows
        // MAX in its place.
        Assert.Equal(("", 0, 4), (Play.Text("M16Price"), PlayerPrefs.GetInt("total_coin"), PlayerPrefs.GetInt("m16_level")));
        Assert.Equal("MAX", Play.Text("M16Max"));
    }

    [Fact]
    public void UpgradeShortOfCoinsChangesNothing()
    {
        Play play = new Play();
        // 4999 is one coin short of the 5000 a handgun upgrade costs, and the shotgun click fails
        // on it too, so coins, both levels and shotgun ammo stay unchanged.
        PlayerPrefs.SetInt("total_coin", 4999);
        play.Run("click ShotgunUpgrade UpgradeClick", "click HandgunUpgrade UpgradeClick");
        Assert.Equal((4999, 1, 1, 25), (PlayerPrefs.GetInt("total_coin"), PlayerPrefs.GetInt("shotgun_level"), PlayerPrefs.GetInt("handgun_level"), PlayerPrefs.GetInt("shotgun_ammo")));
    }

    [Fact]
    public void LevelFourShowsMaxAndBuysNothingMore()
    {
        Play play = new Play();
        PlayerPrefs.SetInt("shotgun_level", 4);
        play.Run("frames 1");
        Assert.True(Play.Shown("ShotgunMax"));
        // At level 4 the upgrade button is no longer active, so the click is refused with a
        // message instead of reaching UpgradeClick.
        Assert.Contains("no active object ShotgunUpgrade", play.Run("click ShotgunUpgrade UpgradeClick"));
        Assert.Equal(15000, PlayerPrefs.GetInt("total_coin"));
    }

    [Fact]
    public void ItemShopSellsOneItemAtItsPrice()
    {
        Play play = new Play();
        play.Run("click AmmoShop ShowBuyAmmoItem");
        Assert.True(Play.Shown("AmmoPanel"));
        // Each shop opens its panel first and then buys from it, and each purchase closes its
        // panel.
        play.Run("click AmmoShop BuyItem", "click HealthShop ShowHealthItemPanel", "click HealthShop BuyItem", "click MantanceShop ShowMantanceItemPanel", "click MantanceShop BuyItem");
        Assert.Equal(new[] { "4", "4", "4" }, new[] { "AmmoItems", "HealthItems", "MantanceItems" }.Select(Play.Text));
        // Together the three items cost 4500, taking 15000 down to 10500.
        Assert.Equal("10500", Play.Text("Coins"));
        Assert.False(Play.Shown("AmmoPanel") || Play.Shown("HealthPanel") || Play.Shown("MantancePanel"));
    }

    [Fact]
    public void ItemShopShortOfCoinsClosesThePanelAndSellsNothing()
    {
        Play play = new Play();
        // 999 coins buys none of the three items, but each panel still closes after its Buy click.
        PlayerPrefs.SetInt("total_coin", 999);
        play.Run("click AmmoShop ShowBuyAmmoItem", "click AmmoShop BuyItem", "click HealthShop ShowHealthItemPanel", "click HealthShop BuyItem", "click MantanceShop ShowMantanceItemPanel", "click MantanceShop BuyItem");
        Assert.Equal(new[] { "3", "3", "3", "999" }, new[] { "AmmoItems", "HealthItems", "MantanceItems", "Coins" }.Select(Play.Text));
        Assert.False(Play.Shown("AmmoPanel") || Play.Shown("HealthPanel") || Play.Shown("MantancePanel"));
    }

    [Fact]
    public void CoinPacksAddCoinsAndClose()
    {
        Play play = new Play();
        play.Run("click CoinShop ShowPanel", "click CoinShop HidePanel");
        Assert.False(Play.Shown("CoinPanel"));
        foreach (string pack in new[] { "Pack1", "Pack2", "Pack3", "Pack4" })
        {
            // A coin pack is bought from the panel that AddCoin opens, and the purchase closes
            // that panel again.
            play.Run("click AddCoin ShowPanel", "click " + pack + " BuyCoin");
            Assert.False(Play.Shown("CoinPanel"));
        }
        // Together the four packs add 1700000 to the starting 15000.
        Assert.Equal("1715000", Play.Text("Coins"));
    }

    [Fact]
    public void SoundButtonTurnsSoundOffAndOn()
    {
        Play play = new Play();
        // The game starts with sound on and with AudioListener.pause false.
        Assert.True(Play.Shown("SoundOn") && !AudioListener.pause);
        play.Run("click SoundButton SoundSwape");
        Assert.True(Play.Shown("SoundOff") && !Play.Shown("SoundOn") && AudioListener.pause);
        Assert.Equal(0, PlayerPrefs.GetInt("sound_on"));
        play.Run("click SoundButton SoundSwape");
        Assert.True(Play.Shown("SoundOn") && !Play.Shown("SoundOff") && !AudioListener.pause);
    }

    [Fact]
    public void EscapeOpensTheExitPanelAndQuitEndsTheGame()
    {
        Play play = new Play();
        play.Run("key Escape");
        Assert.True(Play.Shown("ExitPanel"));
        play.Run("click ExitPanel ExitGameClick");
        // Engine.quit records that the game was asked to quit.
        Assert.True(Engine.quit);
    }

    [Fact]
    public void EscapeAgainOrStayClosesTheExitPanel()
    {
        Play play = new Play();
        // A second Escape closes the panel that the first one opened.
        play.Run("key Escape", "key Escape");
        Assert.False(Play.Shown("ExitPanel"));
        play.Run("key Escape", "click ExitPanel HidePanel");
        Assert.False(Play.Shown("ExitPanel") || Engine.quit);
    }

    [Fact]
    public void LeaderBoardReportsTheBestScoreAndShowsTheBoard()
    {
        Play play = new Play();
        PlayerPrefs.SetInt("high_score", 77);
        string said = play.Run("click LeaderBoardButton ShowLeaderBoard");
        // The score reported is the stored high_score, and it is reported before the board is
        // shown.
        Assert.Contains("[Play Games] score 77 reported to YOUR_LEADERBOARD_ID", said);
        Assert.Contains("[Play Games] leaderboard YOUR_LEADERBOARD_ID: best 77", said);
    }

    [Fact]
    public void RefusedSignInReportsAndShowsNothing()
    {
        Play play = new Play();
        // refuseSignIn belongs to the shared platform instance, so the finally block clears it
        // again and later tests are not left unable to sign in.
        PlayGamesPlatform.Instance.refuseSignIn = true;
        try
        {
            string said = play.Run("click LeaderBoardButton ShowLeaderBoard");
            Assert.Contains("Login failer", said);
            Assert.DoesNotContain("reported", said);
            Assert.DoesNotContain("leaderboard", said);
        }
        finally
        {
            PlayGamesPlatform.Instance.refuseSignIn = false;
        }
    }

    [Fact]
    public void ScreenViewsAreLogged()
    {
        Play play = new Play();
        // started holds everything that was printed while the game started.
        Assert.Contains("[Analytics] screen Main Menu", play.started);
        Assert.Contains("[Analytics] screen gameplay", play.Run("click PlayButton playClick"));
    }

    [Fact]
    public void BannerAndInterstitialLoadAtStartAndShowOnClick()
    {
        Play play = new Play();
        Assert.Contains("[Ads] banner ca-app-pub-0000000000000000/0000000000 320x50 created at the bottom\n[Ads] banner loaded", play.started);
        Assert.Contains("[Ads] interstitial loaded", play.started);
        Assert.Equal("[Ads] banner hidden\n", play.Run("click Banner HideBanner"));
        Assert.Equal("[Ads] interstitial shown\n", play.Run("click Interstitial showInter"));
        // The first click used up the interstitial loaded at start, so a second click prints
        // nothing.
        Assert.Equal("", play.Run("click Interstitial showInter"));
    }
}
