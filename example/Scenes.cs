// The game's two scenes, built from its real components and wired as the scene files would
// wire them: the menu (build index 0) and the gameplay (build index 1). Prefabs are kept under
// an inactive holder, so only their copies run.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the two scenes that Engine.Load runs by build index. Each builder only makes and wires
/// objects: Load wakes the active ones after the builder returns, and the next Frame starts them.
/// </summary>
public static class Scenes
{
    public static void Menu()
    {
        // Load destroys every object before it builds, so each scene makes its own Analytics
        // object, and that object's GoogleAnalytics Awake overwrites the static instance.
        Make("Analytics").AddComponent<GoogleAnalytics>();
        Make("MenuAnalytics").AddComponent<GoogleAnlzMenu>();
        Make("Resources").AddComponent<ResourceManager>();
        Make("Banner").AddComponent<bannersView>();
        Make("Interstitial").AddComponent<fullScreenView>();
        Make("LeaderBoardButton").AddComponent<LeaderBoard>();
        // The holder is inactive while its children stay active themselves. Frame skips anything
        // not active in hierarchy, but Engine.Copy gives a copy no parent and keeps the original's
        // own active flag, so copies of these children run.
        GameObject prefabs = Make("Prefabs", null, 0, 0, false);
        GameObject clickSound = Make("ClickSound", prefabs);

        // Each display label carries its own script, and that script's text field points at the
        // Text on the same object.
        Text coins = Label("Coins");
        coins.gameObject.AddComponent<ShowCoinPointMenu>().coinPoinTxt = coins;
        Text bestKills = Label("BestKills");
        bestKills.gameObject.AddComponent<MaxKillDisp>().killText = bestKills;
        Text bestStage = Label("BestStage");
        bestStage.gameObject.AddComponent<MaxStageDisp>().stageText = bestStage;
        Text ammoItems = Label("AmmoItems");
        ammoItems.gameObject.AddComponent<MenuAmmoItem>().menuAmmoCountTxt = ammoItems;
        Text healthItems = Label("HealthItems");
        healthItems.gameObject.AddComponent<MenuHealthItem>().menuHealthText = healthItems;
        Text mantanceItems = Label("MantanceItems");
        mantanceItems.gameObject.AddComponent<MenuMantanceItem>().menuMantanceText = mantanceItems;

        // Codes 1 to 3 go to both the slot's MaxUpgrade and its upgrade button. The price label is
        // made as a child of the slot, so show prints it indented under the slot.
        Text handgunPrice = Label("HandgunPrice", Weapon(1, "Handgun"));
        handgunPrice.gameObject.AddComponent<HanGunUpgradePrice>().priceUpgrade = handgunPrice;
        Text shotgunPrice = Label("ShotgunPrice", Weapon(2, "Shotgun"));
        shotgunPrice.gameObject.AddComponent<ShotGunUpgradePrice>().priceUpgrade = shotgunPrice;
        Text m16Price = Label("M16Price", Weapon(3, "M16"));
        m16Price.gameObject.AddComponent<M16UpgradePrice>().priceUpgrade = m16Price;

        // The prices are 1000, 1500 and 2000. Each confirm panel starts inactive as a child of its
        // shop object.
        BuyAmmoItem ammoShop = Make("AmmoShop").AddComponent<BuyAmmoItem>();
        ammoShop.itemPrice = 1000;
        ammoShop.buyAmmoItemPanel = Make("AmmoPanel", ammoShop.gameObject, 0, 0, false);
        BuyHealthItem healthShop = Make("HealthShop").AddComponent<BuyHealthItem>();
        healthShop.itemPrice = 1500;
        healthShop.buyHealthItemPanel = Make("HealthPanel", healthShop.gameObject, 0, 0, false);
        BuyMantanceItem mantanceShop = Make("MantanceShop").AddComponent<BuyMantanceItem>();
        mantanceShop.itemPrice = 2000;
        mantanceShop.mantanceItemPanel = Make("MantancePanel", mantanceShop.gameObject, 0, 0, false);

        // One inactive panel is shared by six scripts. AddCoin and CoinShop hold it from outside,
        // while the four packs sit inside it, so Frame gives the packs no Start or Update until
        // the panel is active.
        GameObject coinPanel = Make("CoinPanel", null, 0, 0, false);
        Make("AddCoin").AddComponent<addcoin>().buyCoinPanel = coinPanel;
        Make("CoinShop").AddComponent<buyCoinBtn>().buyCoinPanel = coinPanel;
        Make("Pack1", coinPanel).AddComponent<BuyCoinSucces1>().buyCoinPanel = coinPanel;
        Make("Pack2", coinPanel).AddComponent<BuyCoinSucces2>().buyCoinPanel = coinPanel;
        Make("Pack3", coinPanel).AddComponent<BuyCoinSucces3>().buyCoinPanel = coinPanel;
        Make("Pack4", coinPanel).AddComponent<BuyCoinSucces4>().buyCoinPanel = coinPanel;

        Make("SoundButton").AddComponent<SoundOnOff>();
        // SoundOn and SoundOff both start as active children of the Sound object.
        soundControl sound = Make("Sound").AddComponent<soundControl>();
        sound.audioOn = Make("SoundOn", sound.gameObject);
        sound.audioOff = Make("SoundOff", sound.gameObject);

        // ExitGame sits on the inactive panel it controls, so it gets no Start until that panel is
        // active. ExitConfirm holds the same panel.
        GameObject exitPanel = Make("ExitPanel", null, 0, 0, false);
        exitPanel.AddComponent<ExitGame>().ExitPanel = exitPanel;
        Make("ExitConfirm").AddComponent<ExitGameConfirm>().ExitConfirmPanel = exitPanel;

        // The click sound is the prefab under the inactive holder, not a running object.
        GameObject play = Make("PlayButton");
        play.AddComponent<playBtnClick>();
        play.AddComponent<MenuClickSound>().sound = clickSound;
        Make("ResetButton").AddComponent<reset>();
    }

    public static void Gameplay()
    {
        Make("Analytics").AddComponent<GoogleAnalytics>();
        Make("GameplayAnalytics").AddComponent<GoogleAnalysisGamePlay>();
        // The three manager scripts share one object.
        GameObject manager = Make("GameManager");
        manager.AddComponent<GM>();
        manager.AddComponent<ScoreManager>();
        manager.AddComponent<StateManager>();

        GameObject prefabs = Make("Prefabs", null, 0, 0, false);
        GameObject biteSound = Make("BiteSound", prefabs);
        GameObject shotSound = Make("ShotSound", prefabs);
        GameObject emptySound = Make("EmptySound", prefabs);
        GameObject reloadSound = Make("ReloadSound", prefabs);
        GameObject stageUpSound = Make("StageUpSound", prefabs);
        GameObject newBestSound = Make("NewBestSound", prefabs);
        GameObject gameOverSound = Make("GameOverSound", prefabs);
        GameObject coin = Make("Coin", prefabs);
        // Kind k goes to index k - 1, so the array holds kinds 1 to 7 in order for the spawners.
        GameObject[] zombies = new GameObject[7];
        for (int kind = 1; kind <= 7; kind++) zombies[kind - 1] = Zombie(kind, prefabs, coin);

        Text coins = Label("Coins");
        coins.gameObject.AddComponent<CoinPoint>().coinPoinTxt = coins;
        Text kills = Label("Kills");
        kills.gameObject.AddComponent<HeadPoint>().headpointTxt = kills;

        // One inactive stage-up label is held by three scripts: the stage output, newScoreControl
        // and newStateControl.
        Text stageUp = Label("StageUp", null, "", false);
        stageUp.gameObject.AddComponent<StateUpControl>().stateText = stageUp;
        StateAllOutputMananger stage = Make("Stage").AddComponent<StateAllOutputMananger>();
        stage.stateText = Label("StageText", stage.gameObject);
        stage.nextstatePointText = Label("TargetText", stage.gameObject);
        stage.nextSteteEffect = stageUp.gameObject;
        stage.sound = stageUpSound;
        stage.soundPoint = stage.transform;

        // Both banners start inactive. Each of the two controls below holds both banners, its own
        // and the other one.
        GameObject newScoreBanner = Label("NewScoreBanner", null, "New best kills", false).gameObject;
        GameObject newStageBanner = Label("NewStageBanner", null, "New best stage", false).gameObject;
        newScoreControl newScore = Make("NewScore").AddComponent<newScoreControl>();
        newScore.newScoreActiveObj = newScoreBanner;
        newScore.newStateActive = newStageBanner;
        newScore.stateUpActive = stageUp.gameObject;
        newScore.sound = newBestSound;
        newScore.soundPoint = newScore.transform;
        newStateControl newStage = Make("NewStage").AddComponent<newStateControl>();
        newStage.stateActiveObj = newStageBanner;
        newStage.newScoreActive = newScoreBanner;
        newStage.stateUpActive = stageUp.gameObject;
        newStage.sound = newBestSound;
        newStage.soundPoint = newStage.transform;

        GameObject pausePanel = Label("PausePanel", null, "Paused", false).gameObject;
        Make("Pause").AddComponent<GamePlayPuase>().pausePanel = pausePanel;

        // The game-over panel and everything made in it start inactive. The soldier's script holds
        // the panel as scoreScene.
        GameObject gameOver = Make("GameOver", null, 0, 0, false);
        GameOverControl over = gameOver.AddComponent<GameOverControl>();
        over.soundFxGameOver = gameOverSound;
        over.headPointText = Label("OverKills", gameOver, "", false);
        over.HeadPoint = over.headPointText.gameObject;
        over.HeadPointLabel = Label("OverKillsLabel", gameOver, "Kills", false).gameObject;
        over.coinText = Label("OverCoins", gameOver, "", false);
        over.CoinPoint = over.coinText.gameObject;
        over.CoinLabel = Label("OverCoinsLabel", gameOver, "Coins", false).gameObject;
        over.OkBtn = Make("OkButton", gameOver, 0, 0, false);
        over.OkBtn.AddComponent<OKbuttonControl>();

        // This Animator is given no clips, so it only keeps triggers and bools.
        GameObject bunker = Box("Bunker", "bunker", 6, 2);
        bunker.AddComponent<Animator>();
        BunkerControl bunkerControl = bunker.AddComponent<BunkerControl>();
        bunkerControl.soundBite = biteSound;
        // Sound points are children one unit above their object.
        bunkerControl.soundPoint = Make("BunkerSoundPoint", bunker, 0, 1);
        bunkerControl.slide = Bar("BunkerBar");

        GameObject soldier = Box("Soldier", "soldier1", 1, 2);
        soldier.AddComponent<Animator>();
        charactorControl character = soldier.AddComponent<charactorControl>();
        character.soundBite = biteSound;
        character.soundPoint = Make("SoldierSoundPoint", soldier, 0, 1);
        character.scoreScene = gameOver;
        character.healthSlide = Bar("HealthBar");

        fireScript fire = Make("FireButton").AddComponent<fireScript>();
        fire.soldier = soldier;
        fire.handgun = Make("Handgun", soldier);
        // Only the handgun and its ammo label start active. GunActive below is handed these same
        // objects, so switching and firing act on one set.
        fire.shotgun = Make("Shotgun", soldier, 0, 0, false);
        fire.m16gun = Make("M16", soldier, 0, 0, false);
        // The shoot points are children of the soldier, so they move with it. The three shotgun
        // points stand 0.9 ahead, at heights 0.3, 0.2 and 0.1.
        fire.handgunShootPoint = Make("HandgunShootPoint", soldier, 0.8f, 0.2f).transform;
        fire.shotgunShootPoint1 = Make("ShotgunShootPoint1", soldier, 0.9f, 0.3f).transform;
        fire.shotgunShootPoint2 = Make("ShotgunShootPoint2", soldier, 0.9f, 0.2f).transform;
        fire.shotgunShootPoint3 = Make("ShotgunShootPoint3", soldier, 0.9f, 0.1f).transform;
        fire.m16shootPoint = Make("M16ShootPoint", soldier, 1, 0.2f).transform;
        // All three bullets share the shot sound, and Bullet places each one under the inactive
        // prefab holder.
        fire.handGunbullet = Bullet("HandgunBullet", "handgunbullet", prefabs, shotSound);
        fire.shotGunbullet = Bullet("ShotgunBullet", "shotgunbullet", prefabs, shotSound);
        fire.m16bullet = Bullet("M16Bullet", "m16bullet", prefabs, shotSound);
        fire.handGunflash = Make("HandgunFlash", prefabs);
        fire.shotGunflash = Make("ShotgunFlash", prefabs);
        fire.m16flash = Make("M16Flash", prefabs);
        fire.gunNullSound = emptySound;
        fire.handgunInfo = Label("HandgunAmmo");
        fire.shotgunInfo = Label("ShotgunAmmo", null, "", false);
        fire.m16Info = Label("M16Ammo", null, "", false);

        GunActive guns = Make("SwitchButton").AddComponent<GunActive>();
        guns.handGun = fire.handgun;
        guns.shotGun = fire.shotgun;
        guns.m16 = fire.m16gun;
        guns.handGunInfo = fire.handgunInfo.gameObject;
        guns.shotGunInfo = fire.shotgunInfo.gameObject;
        guns.m16gunInfo = fire.m16Info.gameObject;
        guns.reloadSound = reloadSound;
        Make("LeftButton").AddComponent<LeftBtn>().soldier = soldier;
        Make("RightButton").AddComponent<RightBtn>().soldier = soldier;

        // Each item's count label is its child, but its countdown is a separate inactive root
        // object.
        HealthItemClick healthItem = Make("HealthItem").AddComponent<HealthItemClick>();
        healthItem.healthTxt = Label("HealthCount", healthItem.gameObject);
        healthItem.objActive = Countdown("HealthReload");
        AmmoItemClick ammoItem = Make("AmmoItem").AddComponent<AmmoItemClick>();
        ammoItem.ammoTxt = Label("AmmoCount", ammoItem.gameObject);
        ammoItem.ojbActive = Countdown("AmmoReload");
        mantanceItemClick mantanceItem = Make("MantanceItem").AddComponent<mantanceItemClick>();
        mantanceItem.ItemCountTxt = Label("MantanceCount", mantanceItem.gameObject);
        mantanceItem.objActive = Countdown("MantanceReload");

        // Both spawners get the same seven prefabs. The turn strings are used as given.
        Spawner("RightSpawner", 9, "moveLeft", zombies);
        Spawner("LeftSpawner", -9, "moveRigth", zombies);
    }

    static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0, bool active = true)
    {
        GameObject o = new GameObject(name);
        if (parent != null) o.transform.parent = parent.transform;
        // Position is set after parenting, so x and y are relative to the parent, or world
        // coordinates when there is no parent. The active flag is set last.
        o.transform.localPosition = new Vector3(x, y);
        o.SetActive(active);
        return o;
    }

    /// <summary>A tagged object with a box collider of that size.</summary>
    static GameObject Box(string name, string tag, float width, float height, GameObject parent = null, float x = 0, float y = 0)
    {
        GameObject o = Make(name, parent, x, y);
        o.tag = tag;
        // The size is the full width and height passed in. Each physics step, Engine.Step tests
        // every pair of active colliders and sends the trigger messages to both objects.
        o.AddComponent<Collider2D>().size = new Vector2(width, height);
        return o;
    }

    static Text Label(string name, GameObject parent = null, string text = "", bool active = true)
    {
        // The Text sits on a new object with the label's name, and callers reach that object
        // through the returned Text's gameObject.
        Text label = Make(name, parent, 0, 0, active).AddComponent<Text>();
        label.text = text;
        return label;
    }

    /// <summary>A menu weapon slot: the upgrade button, swapped for its MAX label at level 4.</summary>
    static GameObject Weapon(int code, string gun)
    {
        GameObject slot = Make(gun + "Slot");
        MaxUpgrade max = slot.AddComponent<MaxUpgrade>();
        max.itemSource = code;
        max.btnUpgrade = Make(gun + "Upgrade", slot);
        max.btnUpgrade.AddComponent<UpgradeBtn>().upgradeSource = code;
        // The MAX label starts inactive while the upgrade button starts active.
        max.maxLbl = Label(gun + "Max", slot, "MAX", false).gameObject;
        return slot;
    }

    /// <summary>A health bar whose fill turns yellow and red as it empties.</summary>
    static Slider Bar(string name)
    {
        Slider bar = Make(name).AddComponent<Slider>();
        GameObject fill = Make(name + "Fill", bar.gameObject);
        // The fill is a child of the bar that starts pure green. fillChangeColor on the fill holds
        // the slider.
        fill.AddComponent<Image>().color = new Color(0, 1, 0);
        fill.AddComponent<fillChangeColor>().slide = bar;
        return bar;
    }

    /// <summary>An item's 3-2-1-0 countdown, shown while the item reloads.</summary>
    static GameObject Countdown(string name)
    {
        Text label = Label(name, null, "", false);
        reloadItem reload = label.gameObject.AddComponent<reloadItem>();
        // Both fields point at the countdown's own label, which starts inactive, so it gets no
        // Start or Update until something activates it.
        reload.reloadText = label;
        reload.objActive = label.gameObject;
        return label.gameObject;
    }

    static GameObject Bullet(string name, string tag, GameObject prefabs, GameObject sound)
    {
        GameObject bullet = Box(name, tag, 0.2f, 0.2f, prefabs);
        // Step moves each active body by its velocity times frameTime; for example, a velocity of
        // 10 moves a copy 0.2 units a frame. The sound lies outside the bullet, so every copy
        // keeps pointing at the shared prefab.
        bullet.AddComponent<Rigidbody2D>();
        bullet.AddComponent<bulletRemove>().sound = sound;
        return bullet;
    }

    /// <summary>Zombie kinds 1 to 7: stronger and faster by kind, hands of level 1 to 4; the attack swings the hand about once a second.</summary>
    static GameObject Zombie(int kind, GameObject prefabs, GameObject coin)
    {
        GameObject zombie = Box("Zombie" + kind, "zombie1body", 1, 2, prefabs);
        // Integer division gives hand levels 1, 1, 2, 2, 3, 3, 4 for kinds 1 to 7.
        Box("Hand", "zomHandLv" + (kind + 1) / 2, 0.3f, 0.3f, zombie, -0.6f, 0.3f);
        // Animator.Play moves the direct child named Hand. With length 1 and speed 1, clipTime % 1
        // stays below 0.5 for 25 frames, so the hand stands at (0, 0.3). For the next 25 frames it
        // stands at (-0.6, 0.3), its starting place. The clip runs only while zomAttack is the
        // last trigger, and copies share this clip dictionary.
        zombie.AddComponent<Animator>().clips["zomAttack"] = new AnimationClip { path = "Hand", first = new Vector3(0, 0.3f), second = new Vector3(-0.6f, 0.3f), length = 1 };
        zombieControl control = zombie.AddComponent<zombieControl>();
        control.coin = coin;
        // CoinPoint is inside the zombie, so Engine.Copy remaps it to the copy's own point. The
        // coin lies outside the zombie and stays the shared prefab.
        control.coinPoint = Make("CoinPoint", zombie, 0, 1).transform;
        // Kind 1 gets 100 life and speed 0.010; kind 7 gets 400 life and speed 0.022.
        control.zombieLive = 50 + 50 * kind;
        control.moveSpeed = 0.008f + 0.002f * kind;
        return zombie;
    }

    /// <summary>A spawner with its spawn point inside the turn trigger, so a new zombie turns on its first step.</summary>
    static void Spawner(string name, float x, string turn, GameObject[] zombies)
    {
        // With no parent, x is a world position: 9 for the right spawner and -9 for the left.
        zombieBone bone = Make(name, null, x, 0).AddComponent<zombieBone>();
        bone.zombie1 = zombies[0];
        bone.zombie2 = zombies[1];
        bone.zombie3 = zombies[2];
        bone.zombie4 = zombies[3];
        bone.zombie5 = zombies[4];
        bone.zombie6 = zombies[5];
        bone.zombie7 = zombies[6];
        // The spawn point and the turn box are both children at local (0, 0). The box, 1 by 4, is
        // both named and tagged with the turn string.
        bone.bonePoint = Make("SpawnPoint", bone.gameObject).transform;
        Box(turn, turn, 1, 4, bone.gameObject);
    }
}
