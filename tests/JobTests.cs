// One test a job of ../shared/JOBS.md, run through the example's scene as a person would run it.
using System.IO;
using System.Linq;
using OnePF;
using UnityEngine;
using Xunit;

public class JobTests : App
{
	[Fact]
	public void ChoosingAMarkShowsItAndAsksForTheModel()
	{
		// MarkAnim writes its labels only in Update, so a frame must run before mark_m holds "m".
		Run("frames 1");
		Assert.Equal("m", this["mark_m"].guiText.text);

		Assert.Contains("level 0", Run("click BMW"));
		// A frame lets MarkAnim and ModelAnim copy the new statics to their labels.
		Run("frames 1");

		Assert.Equal(" BMW", this["mark"].guiText.text);
		Assert.Equal("", this["mark_m"].guiText.text);
		// The mark prompt is cleared and the model prompt takes its place, its letters keeping
		// their leading spaces.
		Assert.Equal("    o", this["model_o"].guiText.text);
		Assert.Equal(" ", ButModel.butModel);
	}

	[Fact]
	public void ChoosingAModelShowsItAndClearsThePrompt()
	{
		Run("click BMW", "click Rio", "frames 1");

		Assert.Equal("   Rio", this["model"].guiText.text);
		Assert.Equal("", this["model_m"].guiText.text);
	}

	[Fact]
	public void TheArrowsPageTheMarkList()
	{
		// Thirty frames let a page change finish: page 2 moves str1 from x 0.5 to -1, and the back
		// arrow appears.
		Run("frames 1", "click Strelka", "frames 30");
		Assert.Equal("2 / 3", this["Schet"].guiText.text);
		Assert.Equal(new Vector3(-1, 0.5f, 0), this["str1"].transform.position);
		Assert.True(this["strelkaNaz"].guiTexture.enabled);

		Run("click Strelka", "frames 30");
		Assert.Equal("3 / 3", this["Schet"].guiText.text);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0), this["str3"].transform.position);
		Assert.False(this["Strelka"].guiTexture.enabled);

		// Two backward steps return to page one, where str1 is back at 0.5 and the back arrow is
		// hidden.
		Run("click strelkaNaz", "frames 30", "click strelkaNaz", "frames 30");
		Assert.Equal("1 / 3", this["Schet"].guiText.text);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0), this["str1"].transform.position);
		Assert.False(this["strelkaNaz"].guiTexture.enabled);
	}

	[Fact]
	public void HoldingStartShowsTheReadingOnTheDial()
	{
		// Start needs a mark and a model chosen; here the reading lies along z, while RuleTests
		// put it along x.
		Run("click Kia", "click Golf", "frames 1", "compass 0 0 80");
		// The dial's idle angle, kept to show that holding start stops its turning.
		var idle = this["kryg1"].transform.rotation.eulerAngles;

		Assert.Contains("vibrate", Run("down butstart"));
		Run("frames 2");
		Assert.Equal(" 1 10", this["cifer"].guiText.text);
		Assert.Equal(new Color(1, 0, 0, 0.5f), this["kryg1"].guiTexture.color);
		Assert.Equal(idle, this["kryg1"].transform.rotation.eulerAngles);

		// Once start is released, the dial is emptied and kryg1 turns again, so its angle leaves
		// the idle one.
		Run("up butstart", "frames 2");
		Assert.Equal("", this["cifer"].guiText.text);
		Assert.NotEqual(idle, this["kryg1"].transform.rotation.eulerAngles);
	}

	[Fact]
	public void TheBodyListShowsTheChosenModel()
	{
		string[] sprites = { "hatch", "univ", "sedan" }, models = { "Hatchback", "Universal", "Sedan" };
		Run("frames 1");
		Assert.Equal("Sedan", new[] { "Sedan", "Hatchback", "Universal", "Suv" }.Single(m => this[m].activeSelf));
		Assert.Equal(new Color(0, 0.5f, 0, 1), this["sedanText"].guiText.color);

		// Only the first three bodies are picked from the list; Suv is only checked to stay
		// hidden.
		for (int i = 0; i < 3; i++) {
			Run("click body");
			Assert.Equal(Color.black, this["kyzov"].guiText.color);
			Assert.True(this[sprites[i]].guiTexture.enabled);

			Run("click " + sprites[i], "frames 1");
			// Picking shows that model alone, turned to 220 degrees about y, marks its entry green
			// and closes the list.
			Assert.True(this[models[i]].activeSelf);
			Assert.Single(new[] { "Sedan", "Hatchback", "Universal", "Suv" }, m => this[m].activeSelf);
			Assert.Equal(220, this[models[i]].transform.rotation.eulerAngles.y);
			Assert.Equal(new Color(0, 0.5f, 0, 1), this[sprites[i] + "Text"].guiText.color);
			Assert.False(this[sprites[i]].guiTexture.enabled);
			Assert.Equal(Color.white, this["kyzov"].guiText.color);
		}
	}

	[Fact]
	public void TheArrowsTurnTheCarWhileHeld()
	{
		Run("down strelkaLev", "frames 5", "up strelkaLev", "frames 5");
		// The 0.4 comes from the five held frames alone; the five frames after the release add
		// nothing.
		Assert.Equal(0.4f, this["Sedan"].transform.rotation.eulerAngles.y, 3);

		Run("down strelkaPrav", "frames 10", "exit strelkaPrav", "frames 5");
		// Ten frames to the right undo the 0.4 and go as far again, 0.08 a frame as on the left;
		// the pointer leaving stops the turn as a release does.
		Assert.Equal(-0.4f, this["Sedan"].transform.rotation.eulerAngles.y, 3);
	}

	[Fact]
	public void TouchingAPanelTogglesItBetweenGreenAndRed()
	{
		Assert.Equal(green, this["suv_krysha"].renderer.material.color);
		Run("enter suv_krysha");
		Assert.Equal(red, this["suv_krysha"].renderer.material.color);
		Run("enter suv_krysha");
		Assert.Equal(green, this["suv_krysha"].renderer.material.color);
	}

	[Fact]
	public void TheNotePanelOpensForTextAndCloses()
	{
		Assert.Contains("shows no text field", Run("type Zametka early"));

		Run("click Zametka", "frames 10");
		Assert.Equal(new Vector3(0.5f, 0.333f, -1), this["zametkaVyezd"].transform.position);
		Run("type Zametka " + new string('a', 700));
		// GUI.Take cuts typed text to the control's limit, so the note field keeps 600 of the 700
		// characters.
		Assert.Equal(600, Note.Length);

		Run("click Zametka", "frames 10");
		// A second click slides the panel back to y 0.7, and the field is gone again.
		Assert.Equal(new Vector3(0.5f, 0.7f, -1), this["zametkaVyezd"].transform.position);
		Assert.Contains("shows no text field", Run("type Zametka late"));
	}

	[Fact]
	public void SavingWritesTheInspectionToTheFirstFreeSlot()
	{
		Assert.Equal("", SaveInspection("mycar12345"));

		// The name keeps its first eight characters; the note is saved whole.
		Assert.Equal("mycar123", PlayerPrefs.GetString("save1_name"));
		Assert.Equal("note of mycar12345", PlayerPrefs.GetString("save1"));
		Assert.Equal(1, PlayerPrefs.GetInt("save1_sed_act"));
		Assert.Equal("red", PlayerPrefs.GetString("save1_sed_kapot"));
		Assert.Equal("green", PlayerPrefs.GetString("save1_suv_krysha"));
		Assert.False(this["saveVvod"].activeSelf);
		// The file exists, so saving writes PlayerPrefs to disk and not only to memory.
		Assert.True(File.Exists(prefsFile));
	}

	[Fact]
	public void ASavedInspectionOpensAfterARestart()
	{
		SaveInspection("mycar");
		// Restart keeps only what reached the file, so everything below is read back from disk.
		Restart();
		Run("frames 1");
		Assert.Equal("mycar", this["save1_text"].guiText.text);
		Assert.Equal("save 02  ", this["save2_text"].guiText.text);

		Run("click save1");

		Assert.False(this["saveplan"].guiTexture.enabled);
		Assert.False(this["save1_text"].guiText.enabled);
		Assert.Equal("note of mycar", Note);
		Assert.Equal(red, this["sedan_kapot"].renderer.material.color);
		Assert.True(this["Sedan"].activeSelf);
	}

	[Fact]
	public void ClearEmptiesTheInspection()
	{
		Run("enter sedan_kapot", "enter hatch_zadbamper", "click Zametka", "frames 10", "type Zametka note", "frames 1",
			"click save", "frames 1", "type save name");

		Run("click clear");

		Assert.All(Scene.PanelNames(), p => Assert.Equal(green, this[p].renderer.material.color));
		Assert.Equal("", Note);
		Assert.Equal("", this["save"].GetComponent<Save>().stringToEdit);
	}

	[Fact]
	public void ClearSavesDeletesEverySlot()
	{
		SaveInspection("mycar");

		Run("click clearsaves", "frames 1");

		Assert.Equal("save 01  ", this["save1_text"].guiText.text);
		// Clearing the slots empties PlayerPrefs entirely, not only the slot keys.
		Assert.Empty(PlayerPrefs.entries);
	}

	[Fact]
	public void EachPurchaseButtonAddsItsCoinsOncePaid()
	{
		Run("click buy");
		Assert.True(this["pokupka"].activeSelf);

		string[] skus = { "buy_10_coin", "buy_50_coin", "buy_100_coin" };
		for (int i = 0; i < 3; i++) {
			// The store stub answers every purchase unpaid, so the test confirms each one as the
			// store would.
			Run("click pokupka" + (i + 1));
			OpenIABEventManager.purchaseSucceeded(new Purchase(skus[i]));
		}
		Run("frames 1");

		// The balance is 10 + 50 + 100 coins; a three-digit balance sits between the places
		// RuleTests give for two and four digits.
		Assert.Equal("160", this["summa"].guiText.text);
		Assert.Equal(new Vector3(0.66f, 0.963f, 5), this["summa"].transform.position);
	}

	[Fact]
	public void TheAboutTextSwitchesToEnglishAndScrolls()
	{
		Run("frames 1", "click langScroll");
		Assert.True(this["scroll"].guiTexture.enabled);
		Run("click langScroll");
		Assert.False(this["scroll"].guiTexture.enabled);

		// A line's height at a time: each line that scrolls off gives its place to the next, sixteen show until the stops.
		this["strelkaNiz"].GetComponent<AboutTextNiz>().speed = 1;
		// Counts how many lines of one language are enabled, from stroka1 up to the given number,
		// each with that language's suffix.
		System.Func<int, string, int> shown = (lines, language) => Enumerable.Range(1, lines).Count(i => this["stroka" + i + language].guiText.enabled);
		Run("down strelkaNiz", "frames 3");
		Assert.True(this["russianText"].transform.position.y > 0.46f);
		Assert.True(this["stroka17"].guiText.enabled);
		Assert.False(this["stroka1"].guiText.enabled);
		for (int frame = 3; frame < 25; frame++) {
			Run("frames 1");
			Assert.Equal(16, shown(33, ""));
		}
		Run("frames 20", "up strelkaNiz", "frames 1");
		// Held past the end, the text stops at y 1 and the down arrow hides.
		Assert.Equal(1, this["russianText"].transform.position.y);
		Assert.False(this["strelkaNiz"].guiTexture.enabled);

		Run("down strelkaVverx", "frames 30", "up strelkaVverx", "frames 1");
		Assert.Equal(0.45f, this["russianText"].transform.position.y);
		Assert.False(this["strelkaVverx"].guiTexture.enabled);

		Run("click langScroll", "click englishLang", "frames 1");
		Assert.Equal("English", this["lang"].guiText.text);
		Assert.True(this["englishText"].activeSelf);
		Assert.False(this["russianText"].activeSelf);

		// The up arrow hid itself before its release, which still reached it: it no longer pulls the text down.
		Run("down strelkaNiz");
		for (int frame = 0; frame < 21; frame++) {
			Run("frames 1");
			Assert.Equal(16, shown(30, "eng"));
		}
		Run("frames 30", "up strelkaNiz", "frames 1");
		Assert.Equal(0.89f, this["englishText"].transform.position.y);
	}

	[Fact]
	public void TheMenuButtonsLoadTheirLevels()
	{
		Run("down markaMenu");
		// Pressing a menu button shrinks it; its level loads only on release, and the output is
		// exactly that one line.
		Assert.Equal(new Vector3(0.36f, 0.11f, 1), this["markaMenu"].transform.localScale);
		Assert.Equal("level 1\n", Run("up markaMenu"));
		Assert.Equal("level 28\n", Run("click butAbout"));

		Run("down backPaint");
		Assert.Equal("tex2", this["backPaint"].guiTexture.texture.name);
		Assert.Equal("level 29\n", Run("up backPaint"));
		Assert.Equal("level 0\n", Run("click vmenu"));
	}
}
