using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each job run through the example's stage, as the start command runs it, from an empty stage.
public class Jobs {

	/// <summary>
	/// TextWriter.Null discards the printed steps; asserting on Run makes a misspelled word fail
	/// here rather than at a later assertion.
	/// </summary>
	static Stage Play (params string[] words) {
		Stage stage = new Stage (TextWriter.Null);
		Assert.True (stage.Run (words));
		return stage;
	}

	/// <summary>
	/// Single throws if the type was added twice or not at all.
	/// </summary>
	static T Script<T> (Stage stage) where T : MonoBehaviour {
		return stage.scripts.OfType<T> ().Single ();
	}

	[Fact]
	public void SkillShopBuysTheChosenSkillsAndGoesToBattle () {
		// The expected balance means 1000 - 400 = 600 gems taken for the chosen skills.
		ger_loja shop = Script<ger_loja> (Play ("gema=1000", "ger_loja", "posi2", "b3", "posi4", "f1", "buy", "battle"));
		Assert.Equal (400, PlayerPrefs.GetInt ("gema"));
		Assert.True (shop.bom3b.active && shop.fire1d.active && shop.indicador4.active && shop.hand4.active);
		Assert.False (shop.indicador2.active);
		Assert.Equal ("MapScene", Application.loadedLevelName);
	}

	[Fact]
	public void SkillShopTakesABalanceEqualToTheTotal () {
		// 650 falling to exactly 0 shows that a balance equal to the total is accepted.
		ger_loja shop = Script<ger_loja> (Play ("gema=650", "ger_loja", "b1", "posi3", "b3", "buy"));
		Assert.Equal (0, PlayerPrefs.GetInt ("gema"));
		Assert.Equal (1, shop.equip);
	}

	[Fact]
	public void SkillShopRefusesTooFewGemsAndEmptiesEverySlot () {
		ger_loja shop = Script<ger_loja> (Play ("gema=100", "ger_loja", "b1", "posi2", "e1", "posi3", "s1", "posi4", "t1", "buy"));
		Assert.Equal (100, PlayerPrefs.GetInt ("gema"));
		Assert.Equal (new[] { 0, 0, 0, 0 }, new[] { shop.habilidade1, shop.habilidade2, shop.habilidade3, shop.habilidade4 });
		Assert.False (shop.bom1.active || shop.emb1b.active || shop.susg1cc.active || shop.tem1d.active);
		Assert.Equal ("You do not have sufficient gem!", shop.fala1.text + " " + shop.fala2.text);
	}

	[Fact]
	public void SkillShopUndoEmptiesOnlyTheChosenSlotAndLetsBattleGoOn () {
		// No gema word is given, so the shop starts with a balance that GetInt reads as 0.
		Stage stage = Play ("ger_loja", "b1", "posi2", "b2", "undo");
		ger_loja shop = Script<ger_loja> (stage);
		Assert.Equal (1, PlayerPrefs.GetInt ("habilidade1"));
		Assert.Equal (0, PlayerPrefs.GetInt ("habilidade2"));
		Assert.True (shop.bom1.active);
		Assert.False (shop.bom2b.active);
		stage.Run ("battle");
		Assert.Equal ("MapScene", Application.loadedLevelName);
	}

	[Fact]
	public void SkillShopBattleWithNothingChosenGoesOn () {
		Play ("ger_loja", "battle");
		Assert.Equal ("MapScene", Application.loadedLevelName);
	}

	[Fact]
	public void SkillShopBattleWithASkillNotBoughtRefuses () {
		ger_loja shop = Script<ger_loja> (Play ("gema=1000", "ger_loja", "posi3", "f3", "battle"));
		// Still null because the Stage's reset cleared loadedLevelName and no level was loaded.
		Assert.Null (Application.loadedLevelName);
		Assert.Equal ("You need to equip your hero", shop.fala1.text + " " + shop.fala2.text);
		Assert.Equal (0, PlayerPrefs.GetInt ("habilidade3"));
		Assert.False (shop.fire3c.active);
		Assert.Equal (1000, PlayerPrefs.GetInt ("gema"));
	}

	[Fact]
	public void SkillShopHintReplacesTheTextsAfterFourSeconds () {
		// wait:3.8 is 122 frames; with the one frame each of ger_loja and posi2, the clock reads
		// 124/32 = 3.875 s.
		Stage stage = Play ("ger_loja", "posi2", "wait:3.8");
		ger_loja shop = Script<ger_loja> (stage);
		Assert.Equal ("Equipment 2", shop.fala1.text);
		// wait:0.2 adds 6 frames, taking the clock to 130/32 = 4.0625 s, past the four seconds.
		stage.Run ("wait:0.2");
		Assert.Equal ("Confirm your skills in equip", shop.fala1.text);
		Assert.Equal ("button after that choose ALL", shop.fala2.text);
	}

	[Fact]
	public void EquippedSkillsShowOneIconForEachSlotFromOneToSixteen () {
		// Slot values 0 and 17 fall outside one to sixteen, so only the first two slots light an
		// icon.
		gerenc_magic m = Script<gerenc_magic> (Play ("habilidade1=5", "habilidade2=16", "habilidade3=0", "habilidade4=17", "gerenc_magic"));
		string[] on = typeof (gerenc_magic).GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where (f => f.FieldType == typeof (GameObject) && ((GameObject) f.GetValue (m)).active).Select (f => f.Name).ToArray ();
		Assert.Equal (new[] { "fire2", "emb4b" }, on);
	}

	[Fact]
	public void SummonBuysAHeroAndShowsItAfterFiveSeconds () {
		// 250 to 50 is a cost of 200; wait:4.9 is 157 frames, just short of the five seconds.
		Stage stage = Play ("gema=250", "controledeavatar", "summon", "b2=off", "newhero", "wait:4.9");
		summon s = Script<summon> (stage);
		Assert.Equal (50, PlayerPrefs.GetInt ("gema"));
		Assert.True (s.b2.active && !s.b3.active && s.bum.plays == 1);
		// Each wait:0.1 is 3 frames, so these add 6 frames and pass the five seconds.
		stage.Run ("wait:0.1", "wait:0.1");
		Assert.True (s.b3.active && s.mao2.active && !s.b2.active && s.voz.plays == 1);
		int hero = PlayerPrefs.GetInt ("avatar_menu");
		// InRange is inclusive at both ends.
		Assert.InRange (hero, 0, 36);
		Assert.Equal ("avatar" + hero, Script<controledeavatar> (stage).myImage.sprite.name);
		stage.Run ("next");
		Assert.Equal ("world", Application.loadedLevelName);
	}

	[Fact]
	public void SummonTakesExactlyTwoHundred () {
		Play ("gema=200", "summon", "b2=off", "newhero");
		Assert.Equal (0, PlayerPrefs.GetInt ("gema"));
	}

	[Fact]
	public void SummonBelowTwoHundredSpendsNothing () {
		summon s = Script<summon> (Play ("gema=199", "tutor=2", "summon", "b2=off", "newhero"));
		Assert.Equal (199, PlayerPrefs.GetInt ("gema"));
		Assert.Equal (1, s.liberar);
		Assert.Equal ("You do Not Have to summon hero Gem", s.sum.text);
		Assert.False (s.but1.active || s.mao1.active);
		Assert.True (s.mao2.active);
	}

	[Fact]
	public void SummonWithNoTutorSavedForcesTheFirstHand () {
		// No tutor word is given, so GetInt reads the missing tutor key as 0.
		summon s = Script<summon> (Play ("gema=199", "summon", "b2=off"));
		Assert.True (s.mao1.active);
		Assert.False (s.mao2.active);
	}

	[Fact]
	public void ShownHeroIsTheSavedAvatar () {
		Assert.Equal ("avatar12", Script<controledeavatar> (Play ("avatar_menu=12", "controledeavatar")).myImage.sprite.name);
	}

	[Fact]
	public void WorldHubShowsTheSavedCountsAndOpensPanelsAndScenes () {
		Stage stage = Play ("gema=300", "level=4", "geworld", "block1=off", "block2=off", "block3=off", "chamar_mer", "chamar_arena");
		geworld w = Script<geworld> (stage);
		Assert.Equal ("300 4", w.gem.text + " " + w.le.text);
		// Two panel calls, each counted once by the stub's play counter.
		Assert.True (w.block1.active && w.block2.active && w.bum2.plays == 2);
		stage.Run ("fechar");
		Assert.False (w.block1.active || w.block2.active || w.block3.active);
		Assert.Equal (1, w.bum.plays);
		stage.Run ("chamar_equip");
		Assert.Equal ("equipar", Application.loadedLevelName);
	}

	[Fact]
	public void AlbumTurnsItsPagesAndLeaves () {
		Stage stage = Play ("ger_artt", "next", "next");
		ger_artt a = Script<ger_artt> (stage);
		Assert.Equal ("Page 3/6", a.pa.text);
		Assert.True (a.page3.active);
		Assert.False (a.page1.active || a.page2.active || a.page4.active);
		stage.Run ("sair1");
		Assert.Equal ("equipar", Application.loadedLevelName);
	}

	[Fact]
	public void AlbumStaysWithinItsSixPages () {
		// Going back from page 1 leaves the album on page 1.
		Stage stage = Play ("ger_artt", "preview");
		ger_artt a = Script<ger_artt> (stage);
		Assert.Equal (1, a.pagina);
		// Six turns from page 1 would reach 7, so the page stops at 6.
		stage.Run ("next", "next", "next", "next", "next", "next");
		Assert.Equal (6, a.pagina);
		Assert.Equal ("Page 6/6", a.pa.text);
	}

	[Fact]
	public void AlbumEntryIsWhiteOnlyWhenItsPrizeIsSavedAsTwo () {
		// wait:0.1 runs 3 frames, giving the entry's Update time to read the saved prize.
		Assert.Equal (Color.white, Script<artefattopadrao> (Play ("art7=2", "artefattopadrao", "premio=art7", "wait:0.1")).premio.color);
		Assert.Equal (Color.black, Script<artefattopadrao> (Play ("art7=1", "artefattopadrao", "premio=art7", "wait:0.1")).premio.color);
	}

	[Fact]
	public void ArtifactRewardShowsOneArtifactAndSavesItAfterTheDelay () {
		// wait:1.4 is 45 frames; the artifact is shown but is expected not to be saved yet.
		Stage stage = Play ("artefatos", "take1", "wait:1.4");
		artefatos a = Script<artefatos> (stage);
		Assert.Equal ("art" + a.arte_menu, a.myImage.sprite.name);
		Assert.Equal (a.myImage.sprite, a.myImage2.sprite);
		// ContainsKey is used because GetInt would give 0 for a missing key and could not tell it
		// from a saved 0.
		Assert.False (Engine.prefs.ContainsKey ("artefatos"));
		stage.Run ("wait:0.1");
		Assert.Equal (a.arte_menu, PlayerPrefs.GetInt ("artefatos"));
	}

	[Fact]
	public void SavedArtifactIsShown () {
		Assert.Equal ("art42", Script<artefatos2> (Play ("artefatos=42", "artefatos2")).myImage.sprite.name);
	}

	[Fact]
	public void PrizeUnlockLightsItsAlbumEntry () {
		// Each script gets its own premio field, set by the key=value word that follows it.
		Stage stage = Play ("valordoartefato", "premio=art7", "artefattopadrao", "premio=art7", "wait:0.1");
		Assert.Equal (2, PlayerPrefs.GetInt ("art7"));
		Assert.Equal (Color.white, Script<artefattopadrao> (stage).premio.color);
	}

	[Fact]
	public void StartingGemsAreOneHundredFifty () {
		Play ("gema=5", "dinheiro");
		Assert.Equal (150, PlayerPrefs.GetInt ("gema"));
	}

	[Fact]
	public void HeroAttackPlaysAndSpawnsAnEffectThatRemovesItself () {
		// objectToAnimate=2,0,1 places that object at (2, 0, 1) before the click; wait:0.3 is 10
		// frames.
		Stage stage = Play ("Button", "objectToAnimate=2,0,1", "OnMouseDown", "wait:0.3");
		Assert.Equal (new[] { "attack", "idle (queued)" }, Script<Button> (stage).objectToAnimate.animation.clips);
		Assert.DoesNotContain (Engine.objects, o => o.name == "effectToPlay(Clone)");
		stage.Run ("wait:0.2");
		GameObject effect = Engine.objects.Single (o => o.name == "effectToPlay(Clone)");
		// The expected text follows the stub's Vector3 printing, which writes -9 without decimals.
		Assert.Equal ("(0.5, 1.2, -9)", effect.transform.position.ToString ());
		// wait:4.9 is 157 frames; the effect is expected to survive them and to be gone after 6
		// more.
		stage.Run ("wait:4.9");
		Assert.Contains (effect, Engine.objects);
		stage.Run ("wait:0.2");
		Assert.DoesNotContain (effect, Engine.objects);
	}

	[Fact]
	public void ScreenFitScalesTheWidth () {
		// The size word must come before the script, since Stage reads sizes only while no script
		// has been added.
		Assert.Equal (0.9375f, Script<MultiResolution> (Play ("1080x1920", "MultiResolution")).transform.localScale.x);
	}

	[Fact]
	public void AnimationStops () {
		Assert.False (Script<glass> (Play ("glass", "DisableAnimator")).amin.enabled);
	}
}
