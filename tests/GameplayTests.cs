// Jobs 11 to 25 of the gameplay scene, played through the example, and the rules they rest on.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Plays the gameplay scene through Play, which takes steps written as strings ("click Object
/// Method", "frames n", "key Escape"), then reads objects by name, HUD texts and bar fills to check
/// each rule. Play.Gameplay takes (key, value) pairs that seed PlayerPrefs ints before the run, and
/// several tests move the counters directly through ScoreManager and GM instead of playing for
/// them. A destroyed object is checked through the implicit bool of UnityEngine.Object. An
/// Assert.Equal with a third argument compares floats rounded to that many decimal places.
/// </summary>
public class GameplayTests
{
    /// <summary>
    /// Returns the first zombie on the chosen side, once one exists. `x &gt; 0 == right` parses as
    /// `(x &gt; 0) == right`, so right picks positive x and left picks zero or negative x.
    /// </summary>
    static GameObject FirstZombie(bool right = true)
    {
        Play.Until(() => Play.All("Zombie").Any(z => z.transform.position.x > 0 == right));
        return Play.All("Zombie").First(z => z.transform.position.x > 0 == right);
    }

    /// <summary>
    /// Looked up on every read, because GameObject.Find returns only active objects and the
    /// FireButton can change between steps.
    /// </summary>
    static fireScript Fire
    {
        get { return GameObject.Find("FireButton").GetComponent<fireScript>(); }
    }

    [Fact]
    public void PlayButtonClicksAndLoadsTheRun()
    {
        // Starts from the menu scene, not from Play.Gameplay, so the PlayButton exists.
        Play play = new Play();
        play.Run("click PlayButton clickSound");
        Assert.True(Play.Shown("ClickSound(Clone)"));
        // The click-sound clone must be gone within 50 frames; the second click, playClick, must
        // then load the run and hide the menu.
        play.Run("frames 50");
        Assert.False(Play.Shown("ClickSound(Clone)"));
        play.Run("click PlayButton playClick");
        Assert.True(Play.Shown("Soldier") && Play.Shown("Bunker") && !Play.Shown("PlayButton"));
    }

    [Fact]
    public void RunStartsAtStageOneWithTheSavedAmmo()
    {
        Play.Gameplay();
        // The defaults with nothing seeded: stage 1 with a target of 20 kills, no coins or kills,
        // and handgun ammo 300 of 500.
        Assert.Equal(new[] { "Stage 1", "20 Kill", "0", "0", "300/500" }, new[] { "StageText", "TargetText", "Coins", "Kills", "HandgunAmmo" }.Select(Play.Text));
        Assert.Equal(("25/50", "100/200"), (Fire.shotgunInfo.text, Fire.m16Info.text));
    }

    [Fact]
    public void EachSpawnerSendsZombiesUpToTenAlive()
    {
        Play play = Play.Gameplay();
        play.Run("frames 50");
        // After 50 frames there is one Zombie1 from each side, at x of about -9 and 9. The
        // positions are rounded and sorted so that the spawn order doesn't matter.
        Assert.Equal(new[] { -9.0, 9.0 }, Play.All("Zombie1(Clone)").Select(z => System.Math.Round(z.transform.position.x)).Order());
        Play.Until(() => Play.All("Zombie").Length == 10);
        play.Run("frames 500");
        // The count is still 10 after 500 more frames, so spawning stops at ten zombies alive.
        Assert.Equal(10, Play.All("Zombie").Length);
    }

    [Fact]
    public void StageChoosesTheZombieKind()
    {
        // Pairs of stage and expected zombie kind: stage 4 spawns Zombie2, stage 10 spawns Zombie4
        // and stage 18 spawns Zombie7. Two spawns means one from each spawner.
        foreach ((int stage, int kind) in new[] { (4, 2), (10, 4), (18, 7) })
        {
            Play play = Play.Gameplay();
            // Set before any frame runs, so that the first spawns already use this stage.
            GM.SetState(stage);
            play.Run("frames 50");
            Assert.Equal(2, Play.All("Zombie" + kind + "(Clone)").Length);
        }
    }

    [Fact]
    public void HoldingFireShootsAtTheCooldownUntilReleased()
    {
        Play play = Play.Gameplay();
        play.Run("click FireButton OnPointerDown");
        GameObject bullet = Play.All("HandgunBullet(Clone)").Single();
        play.Run("frames 1");
        // The press alone fires a bullet, and one frame later it is at x 1.8.
        Assert.Equal(1.8f, bullet.transform.position.x, 3);
        play.Run("frames 98");
        // 300 − 293 = 7 rounds are used by holding through the press and 99 frames.
        Assert.Equal("293/500", Play.Text("HandgunAmmo"));
        play.Run("click FireButton OnPointerExit", "frames 100");
        // After the pointer leaves, the count stays at 293 for 100 frames, so firing stops on
        // release.
        Assert.Equal("293/500", Play.Text("HandgunAmmo"));
    }

    [Fact]
    public void EachGunHasItsCooldownAndShotgunFiresThreePellets()
    {
        Play play = Play.Gameplay();
        play.Run("click SwitchButton gunActive", "click FireButton OnPointerDown");
        // One shotgun press gives three pellets, but the next assertion shows only one round used
        // per shot.
        Assert.Equal(3, Play.All("ShotgunBullet(Clone)").Length);
        play.Run("frames 99", "click SwitchButton gunActive", "frames 99");
        // Shotgun 25 → 23 is two shots in its 99 frames. M16 100 → 90 is ten shots in the same
        // span, so the M16's cooldown is much shorter.
        Assert.Equal(("23/50", "90/200"), (Fire.shotgunInfo.text, Fire.m16Info.text));
    }

    [Fact]
    public void EmptyGunPlaysTheEmptySound()
    {
        Play play = Play.Gameplay(("handgun_ammo", 0));
        play.Run("click FireButton OnPointerDown");
        // With 0 handgun rounds, pressing fire makes one EmptySound and no bullet. The next check
        // shows a second EmptySound 15 frames later while fire is still held.
        Assert.Equal(("0/500", 1, 0), (Play.Text("HandgunAmmo"), Play.All("EmptySound").Length, Play.All("HandgunBullet").Length));
        play.Run("frames 15");
        Assert.Equal(2, Play.All("EmptySound").Length);
    }

    [Fact]
    public void SwitchCyclesShotgunM16Handgun()
    {
        Play play = Play.Gameplay();
        foreach (string gun in new[] { "Shotgun", "M16", "Handgun", "Shotgun" })
        {
            play.Run("click SwitchButton gunActive");
            // Exactly one gun and its ammo text are shown after each switch. The cycle runs
            // Handgun → Shotgun → M16 → Handgun.
            Assert.Equal(gun, new[] { "Handgun", "Shotgun", "M16" }.Single(Play.Shown));
            Assert.Equal(gun + "Ammo", new[] { "HandgunAmmo", "ShotgunAmmo", "M16Ammo" }.Single(Play.Shown));
        }
    }

    [Fact]
    public void TurningLeftShootsLeft()
    {
        Play play = Play.Gameplay();
        play.Run("click LeftButton leftControl", "click FireButton OnPointerDown", "frames 1");
        Assert.Equal(-1.8f, Play.All("HandgunBullet(Clone)").Single().transform.position.x, 3);
        play.Run("click FireButton OnPointerExit", "click RightButton rightControl", "frames 15", "click FireButton OnPointerDown", "frames 1");
        Assert.Equal(1.8f, Play.All("HandgunBullet(Clone)").Single(b => b.transform.position.x > 0).transform.position.x, 3);
    }

    [Fact]
    public void ShotZombieDiesWithCoinsAndAKillAndIsRemoved()
    {
        Play play = Play.Gameplay();
        GameObject zombie = FirstZombie();
        play.Run("click FireButton OnPointerDown");
        Play.Until(() => Play.Text("Kills") == "1");
        // A kill pays 25 or 50 coins, and the total always equals 25 per Coin clone, so one or two
        // coins drop.
        Assert.Contains(Play.Text("Coins"), new[] { "25", "50" });
        Assert.Equal(Play.Text("Coins"), (25 * Play.All("Coin(Clone)").Length).ToString());
        // The dead zombie is still an object 148 frames after the kill frame, and is destroyed on
        // the 149th.
        play.Run("frames 148");
        Assert.True(zombie);
        play.Run("frames 1");
        Assert.False(zombie);
    }

    [Fact]
    public void BulletVanishesOnAZombieBody()
    {
        Play play = Play.Gameplay();
        GameObject zombie = FirstZombie();
        play.Run("click FireButton OnPointerDown", "click FireButton OnPointerExit");
        GameObject bullet = Play.All("HandgunBullet(Clone)").Single();
        // Waits until the bullet object is destroyed. Its last position, read afterwards, must lie
        // within 0.6 of the zombie's x.
        Play.Until(() => !bullet);
        Assert.True(System.Math.Abs(zombie.transform.position.x - bullet.transform.position.x) < 0.6f);
        // At the default weapon level, one handgun hit takes zombieLive down to 50.
        Assert.Equal(50, zombie.GetComponent<zombieControl>().zombieLive);
    }

    [Fact]
    public void DamageFollowsTheWeaponLevelAndAMissingLevelDealsNone()
    {
        // A handgun_level of 3 leaves 20 life. A level of 0 leaves the full 100, so that level
        // deals no damage.
        foreach ((int level, int left) in new[] { (3, 20), (0, 100) })
        {
            Play play = Play.Gameplay(("handgun_level", level));
            zombieControl zombie = FirstZombie().GetComponent<zombieControl>();
            play.Run("click FireButton OnPointerDown", "click FireButton OnPointerExit");
            Play.Until(() => Play.All("HandgunBullet(Clone)").Length == 0);
            Assert.Equal(left, zombie.zombieLive);
        }
    }

    [Fact]
    public void HitZombieStopsBrieflyAndShotgunKnocksItBack()
    {
        Play play = Play.Gameplay(("handgun_level", 0));
        GameObject zombie = FirstZombie();
        // Waits until the zombie is inside x 5, so that the bullet reaches it soon.
        Play.Until(() => zombie.transform.position.x < 5);
        play.Run("click FireButton OnPointerDown", "click FireButton OnPointerExit");
        Play.Until(() => zombie.GetComponent<zombieControl>().moveSpeed == 0);
        float x = zombie.transform.position.x;
        play.Run("frames 9");
        // Speed is 0 after the hit, and the x is unchanged for 9 frames.
        Assert.Equal(x, zombie.transform.position.x);
        play.Run("frames 2");
        // By frame 11 the zombie walks left again.
        Assert.True(zombie.transform.position.x < x);
        play.Run("click SwitchButton gunActive", "click FireButton OnPointerDown", "click FireButton OnPointerExit");
        x = zombie.transform.position.x;
        Play.Until(() => Play.All("ShotgunBullet(Clone)").Length == 0);
        // A shotgun hit pushes the zombie 3 units away from the bunker side, checked to one
        // decimal place.
        Assert.Equal(x + 3, zombie.transform.position.x, 1);
    }

    [Fact]
    public void ZombieStopsAtTheBunkerAndAttacksAndSpeedsUpWithTheStage()
    {
        Play play = Play.Gameplay();
        GameObject zombie = FirstZombie();
        play.Run("frames 1");
        // A right-side zombie moves at -0.011 per frame at the start. After GM.SetStatePoint(50)
        // the speed is -0.012.
        Assert.Equal(-0.011f, zombie.GetComponent<zombieControl>().moveSpeed, 4);
        GM.SetStatePoint(50);
        play.Run("frames 1");
        Assert.Equal(-0.012f, zombie.GetComponent<zombieControl>().moveSpeed, 4);
        Play.Until(() => Play.State(zombie) == "zomAttack");
        play.Run("frames 100");
        // Once zomAttack plays, the zombie holds at x 3.5 and the bunker bar drops.
        Assert.Equal(3.5f, zombie.transform.position.x, 1);
        Assert.True(Play.Bar("BunkerBar") < 1);
    }

    [Fact]
    public void TwentyKillsBringStageTwoWithItsEffect()
    {
        Play play = Play.Gameplay();
        // Twenty kills meet the stage 1 target of 20.
        for (int i = 0; i < 20; i++) ScoreManager.SetHeadPoint();
        play.Run("frames 2");
        // The StageUp text keeps its trailing space. The stage-up banner is hidden again within
        // 100 frames.
        Assert.Equal(new[] { "Stage 2", "50 Kill", "Next stage 50 Kill " }, new[] { "StageText", "TargetText", "StageUp" }.Select(Play.Text));
        Assert.True(Play.Shown("StageUpSound(Clone)"));
        play.Run("frames 100");
        Assert.False(Play.Shown("StageUp"));
    }

    [Fact]
    public void StagesFollowTheKillThresholds()
    {
        Play play = Play.Gameplay();
        // Kill counts and the stage and target they must show, for example 199 kills give stage 4
        // with a target of 200, and 4500 kills give stage 20 with 5000. The while loop only adds
        // kills, so the list must stay in ascending order.
        foreach ((int kills, string stage, string target) in new[] { (19, "1", "20"), (20, "2", "50"), (50, "3", "100"), (199, "4", "200"), (600, "9", "700"), (1000, "13", "1500"), (4499, "19", "4500"), (4500, "20", "5000") })
        {
            while (ScoreManager.GetHeadPoint() < kills) ScoreManager.SetHeadPoint();
            play.Run("frames 1");
            Assert.Equal(("Stage " + stage, target + " Kill"), (Play.Text("StageText"), Play.Text("TargetText")));
        }
    }

    [Fact]
    public void HudShowsTheRunsCoinsAndKillsAndColoursTheBars()
    {
        Play play = Play.Gameplay();
        ScoreManager.SetHeadPoint();
        ScoreManager.SetCoinPoint();
        play.Run("frames 1");
        // One kill and one coin pickup show as 25 coins and 1 kill.
        Assert.Equal(("25", "1"), (Play.Text("Coins"), Play.Text("Kills")));
        UnityEngine.UI.Image fill = GameObject.Find("BunkerBarFill").GetComponent<UnityEngine.UI.Image>();
        // Fill colour by bar value: 0.7 and above is green, 0.41 to 0.69 is yellow, and 0.4 and
        // below is red.
        foreach ((float value, Color colour) in new[] { (0.7f, new Color(0, 1, 0)), (0.69f, Color.yellow), (0.41f, Color.yellow), (0.4f, Color.red) })
        {
            GameObject.Find("BunkerBar").GetComponent<UnityEngine.UI.Slider>().value = value;
            play.Run("frames 1");
            Assert.Equal(colour, fill.color);
        }
    }

    [Fact]
    public void BunkerBarShowsWhatIsLeftAfterEachHit()
    {
        Play.Gameplay();
        Play.Until(() => Play.Shown("BiteSound(Clone)"));
        // Each bite takes 1/100 of the bunker bar. For example, 3 bites leave 0.97.
        Assert.Equal(1 - Play.All("BiteSound(Clone)").Length / 100f, Play.Bar("BunkerBar"), 3);
    }

    [Fact]
    public void BunkerLooksWorseByThresholdsAndFallsBelowZero()
    {
        Play play = Play.Gameplay(("handgun_level", 0));
        GameObject bunker = GameObject.Find("Bunker");
        BunkerControl control = bunker.GetComponent<BunkerControl>();
        string[] seen = new string[0];
        while (bunker.transform.position.y == 0)
        {
            play.Run("frames 1");
            float left = Play.Bar("BunkerBar") * 100;
            // Expected look by percent left: at least 66.67 shows none, at least 33.33 shows
            // state1, at least 25 shows state2, and anything below shows state3. It is checked
            // only while the bunker still sits at y 0.
            string expected = left >= 100 / 1.5f ? "" : left >= 100 / 3f ? "state1" : left >= 25 ? "state2" : "state3";
            if (bunker.transform.position.y == 0) Assert.Equal(expected, Play.State(bunker));
        }
        // Once the bunker starts to sink it shows state4 and ends at y -10 or lower, and it is
        // destroyed within 25 more frames.
        Assert.True(Play.State(bunker) == "state4" && bunker.transform.position.y <= -10);
        play.Run("frames 25");
        Assert.False(bunker);
    }

    [Fact]
    public void SoldierLosesHealthToHandsAndHisDeathOpensGameOver()
    {
        Play play = Play.Gameplay();
        Play.Until(() => Play.Bar("HealthBar") < 1);
        // Each bite takes 5/300 of the health bar. For example, 3 bites leave 1 − 15/300 = 0.95.
        Assert.Equal(1 - 5 * Play.All("BiteSound(Clone)").Length / 300f, Play.Bar("HealthBar"), 3);
        Play.Until(() => Play.Bar("HealthBar") == 0);
        // At zero health the GameOver panel is not shown at once; within 50 frames it is, and the
        // Soldier is hidden.
        Assert.False(Play.Shown("GameOver"));
        play.Run("frames 50");
        Assert.True(Play.Shown("GameOver") && !Play.Shown("Soldier"));
    }

    [Fact]
    public void AmmoItemRefillsTheGunsAndCountsDown()
    {
        Play play = Play.Gameplay();
        play.Run("click FireButton OnPointerDown", "click FireButton OnPointerExit", "click AmmoItem ItemClick");
        // The item refills every gun to full, even after one shot. The item count drops from 3 to
        // 2 on screen and in PlayerPrefs.
        Assert.Equal(("500/500", "50/50", "200/200", "2", 2), (Play.Text("HandgunAmmo"), Fire.shotgunInfo.text, Fire.m16Info.text, Play.Text("AmmoCount"), PlayerPrefs.GetInt("ammo_item")));
        foreach (string count in new[] { "3", "2", "1", "0" })
        {
            // The reload counter reads 3, 2, 1, 0 at 50-frame steps and is then hidden.
            Assert.Equal(count, Play.Text("AmmoReload"));
            play.Run("frames 50");
        }
        Assert.False(Play.Shown("AmmoReload"));
    }

    [Fact]
    public void HealthAndRepairItemsRestoreSoldierAndBunker()
    {
        Play play = Play.Gameplay();
        Play.Until(() => Play.Bar("BunkerBar") < 0.8f);
        // Repair lifts a bar that was below 0.8 above 0.95, drops its count to 2 and starts its
        // reload at 3.
        play.Run("click MantanceItem mantanceClick");
        Assert.True(Play.Bar("BunkerBar") > 0.95f);
        Assert.Equal(("2", "3"), (Play.Text("MantanceCount"), Play.Text("MantanceReload")));
        Play.Until(() => Play.Bar("HealthBar") < 0.9f);
        play.Run("click HealthItem healthItemclick", "frames 1");
        // After one frame the health item restores the bar to exactly 1 and saves the count of 2.
        Assert.Equal((1f, "2", 2), (Play.Bar("HealthBar"), Play.Text("HealthCount"), PlayerPrefs.GetInt("health_item")));
    }

    [Fact]
    public void ItemsWithNoneLeftDoNothing()
    {
        Play play = Play.Gameplay(("health_item", 0), ("ammo_item", 0), ("mantance_item", 0));
        play.Run("click FireButton OnPointerDown", "click FireButton OnPointerExit");
        play.Run("click HealthItem healthItemclick", "click AmmoItem ItemClick", "click MantanceItem mantanceClick");
        // With zero of each item, a click starts no reload and leaves mantanceItemClick false.
        // 299/500 shows the one shot fired was not refilled.
        Assert.False(Play.Shown("HealthReload") || Play.Shown("AmmoReload") || Play.Shown("MantanceReload") || BunkerControl.mantanceItemClick);
        Assert.Equal(new[] { "0", "0", "0", "299/500" }, new[] { "HealthCount", "AmmoCount", "MantanceCount", "HandgunAmmo" }.Select(Play.Text));
    }

    [Fact]
    public void EscapePausesZombiesBulletsAndTimers()
    {
        Play play = Play.Gameplay();
        GameObject zombie = FirstZombie();
        // Escape comes right after the shot, so the bullet is still in flight when the game
        // pauses.
        play.Run("click FireButton OnPointerDown", "click FireButton OnPointerExit", "key Escape");
        GameObject bullet = Play.All("HandgunBullet(Clone)").Single();
        float x = zombie.transform.position.x, bulletX = bullet.transform.position.x;
        int zombies = Play.All("Zombie").Length;
        play.Run("frames 500");
        Assert.True(Play.Shown("PausePanel"));
        // Across 500 paused frames the zombie, the bullet and the zombie count don't change.
        Assert.Equal((x, bulletX, zombies), (zombie.transform.position.x, bullet.transform.position.x, Play.All("Zombie").Length));
        play.Run("key Escape", "frames 1");
        Assert.False(Play.Shown("PausePanel"));
        // One frame after the second Escape, both move again: the bullet to the right, and the
        // zombie to the left toward the bunker.
        Assert.True(bullet.transform.position.x > bulletX && zombie.transform.position.x < x);
    }

    [Fact]
    public void PausePanelResumesOrLeavesForTheMenu()
    {
        Play play = Play.Gameplay();
        play.Run("key Escape", "click Pause ResumeGamePlay");
        // Resume must leave timeScale at 1.
        Assert.Equal((false, 1f), (Play.Shown("PausePanel"), Time.timeScale));
        play.Run("key Escape", "click Pause ExitToMenu");
        // Time.timeScale survives a scene load, so the test checks that leaving for the menu sets
        // it back to 1 as well.
        Assert.Equal((true, 1f), (Play.Shown("PlayButton"), Time.timeScale));
    }

    [Fact]
    public void NewBestBannersShowWhenTheRunPassesTheSavedBests()
    {
        // The saved bests are 19 kills and stage 1, so 20 kills and stage 2 beat both.
        Play play = Play.Gameplay(("high_score", 19), ("high_state", 1));
        for (int i = 0; i < 20; i++) ScoreManager.SetHeadPoint();
        play.Run("frames 1");
        // On the stage-up frame neither best banner is shown yet. The two banners then come one
        // after the other, never together, and both are gone within 50 frames.
        Assert.True(Play.Shown("StageUp") && !Play.Shown("NewScoreBanner") && !Play.Shown("NewStageBanner"));
        Play.Until(() => Play.Shown("NewScoreBanner"));
        Assert.False(Play.Shown("NewStageBanner"));
        Play.Until(() => Play.Shown("NewStageBanner"));
        Assert.False(Play.Shown("NewScoreBanner"));
        play.Run("frames 50");
        Assert.False(Play.Shown("NewScoreBanner") || Play.Shown("NewStageBanner"));
    }

    [Fact]
    public void NoBannerAgainstASavedZero()
    {
        // Nothing is seeded, so both bests read as 0, and no banner may appear in 200 frames.
        Play play = Play.Gameplay();
        for (int i = 0; i < 20; i++) ScoreManager.SetHeadPoint();
        for (int frame = 0; frame < 200; frame++)
        {
            play.Run("frames 1");
            Assert.False(Play.Shown("NewScoreBanner") || Play.Shown("NewStageBanner"));
        }
    }

    [Fact]
    public void GameOverBanksTheRunAndOkReturnsToTheMenu()
    {
        Play play = Play.Gameplay(("total_zombie_kill", 5));
        for (int i = 0; i < 20; i++) ScoreManager.SetHeadPoint();
        ScoreManager.SetCoinPoint();
        // Play.Until waits for GameOver with no input, as the zombies wear the soldier down.
        Play.Until(() => Play.Shown("GameOver"));
        Assert.Equal(15025, PlayerPrefs.GetInt("total_coin"));
        GameOverControl over = GameObject.Find("GameOver").GetComponent<GameOverControl>();
        // Both texts keep a leading " = ".
        Assert.Equal((" = 20", " = 25"), (over.headPointText.text, over.coinText.text));
        string[] reveal = { "OverKills", "OverKillsLabel", "OverCoins", "OverCoinsLabel", "OkButton" };
        // The parts are revealed in this order. Before step n appears, exactly n of them are
        // shown.
        for (int step = 0; step < reveal.Length; step++)
        {
            Assert.Equal(step, reveal.Count(Play.Shown));
            Play.Until(() => Play.Shown(reveal[step]));
        }
        // 20 kills and stage 2 become the bests, and the run's 20 kills are added to the seeded 5,
        // making 25.
        Assert.Equal((20, 2, 25), (PlayerPrefs.GetInt("high_score"), PlayerPrefs.GetInt("high_state"), PlayerPrefs.GetInt("total_zombie_kill")));
        play.Run("key Escape", "click OkButton OkBtnClick");
        // The menu shows the banked coins and the new bests, and timeScale is back at 1.
        Assert.Equal(new[] { "15025", "20", "2" }, new[] { "Coins", "BestKills", "BestStage" }.Select(Play.Text));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void BestScoresReplaceASavedZeroOrALowerBestOnly()
    {
        // Pairs of saved best and expected best after 3 kills: a saved 0 is replaced, a lower 2 is
        // replaced, and a higher 9 stays.
        foreach ((int saved, int best) in new[] { (0, 3), (2, 3), (9, 9) })
        {
            Play.Gameplay(("high_score", saved));
            for (int i = 0; i < 3; i++) ScoreManager.SetHeadPoint();
            Play.Until(() => Play.Shown("OkButton"));
            Assert.Equal(best, PlayerPrefs.GetInt("high_score"));
        }
    }
}
