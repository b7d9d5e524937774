// The rules that the gauge, the mark and model names, the coins and the program's start rest on.
using System;
using System.IO;
using OnePF;
using UnityEngine;
using Xunit;

public class RuleTests : App
{
	[Theory]
	[InlineData(0, "  80")]
	[InlineData(5, "  85")]
	[InlineData(30, " 1 10")]
	[InlineData(11, "  9 1")]
	[InlineData(21, " 10 1")]
	[InlineData(50, "  --")]
	[InlineData(70, " 100")]
	[InlineData(100, " 130")]
	[InlineData(81, " 1 1 1")]
	[InlineData(211, "2 1 1")]
	[InlineData(250, "250")]
	[InlineData(210, "2 10")]
	[InlineData(201, "20 1")]
	[InlineData(1200, "1200")]
	public void TheFieldStrengthTurnsIntoTheDialText(int strength, string dial)
	{
		// Each row gives a strength along x and the exact text, spaces included, that the dial
		// must show after two frames of holding start.
		Run("click Nissan", "click Golf", "compass " + strength + " 0 0", "down butstart", "frames 2");

		Assert.Equal(dial, this["cifer"].guiText.text);
	}

	[Theory]
	[InlineData(5, 0, 1, 0)]
	[InlineData(120, 0.5f, 0.5f, 0.5f)]
	[InlineData(160, 1, 0, 0)]
	public void TheCirclesTakeTheColourOfTheReading(int strength, float r, float g, float b)
	{
		// One frame held is enough for kryg2's colour; the rows check the green end, the grey
		// middle and the red end.
		Run("click Nissan", "click Golf", "compass " + strength + " 0 0", "down butstart", "frames 1");

		Assert.Equal(new Color(r, g, b, 0.3f), this["kryg2"].guiTexture.color);
	}

	[Fact]
	public void OnAScreenOfAnotherWidthStartTakesBackItsSizeWhenLetGo()
	{
		var width = Screen.width;
		// Screen.width is shared static state; finally restores it even when an assert fails.
		Screen.width = 800;
		try {
			// Both a release and the pointer leaving must give back the scale (.24, .15, 1) at a
			// width of 800.
			Run("click Nissan", "click Golf", "frames 1", "down butstart", "up butstart");
			Assert.Equal(new Vector3(.24f, .15f, 1f), this["butstart"].transform.localScale);

			Run("down butstart", "exit butstart");
			Assert.Equal(new Vector3(.24f, .15f, 1f), this["butstart"].transform.localScale);
		} finally {
			Screen.width = width;
		}
	}

	[Fact]
	public void WithNoMarkOrModelChosenStartDoesNothing()
	{
		Run("click BMW", "compass 80 0 0");

		// No output means no vibration; the dial stays empty and the button keeps its idle
		// texture.
		Assert.Equal("", Run("down butstart"));
		Run("frames 2");

		Assert.True(string.IsNullOrEmpty(this["cifer"].guiText.text));
		Assert.Equal("tex1", this["butstart"].guiTexture.texture.name);
	}

	[Theory]
	[InlineData("Kia", "mark", "   Kia")]
	[InlineData("Audi", "mark", " Audi")]
	[InlineData("Infiniti", "mark", "  Infi..")]
	[InlineData("Citroen", "mark", " Citr..")]
	[InlineData("Mercedes", "mark", "Merc..")]
	[InlineData("X5", "model", "    X5")]
	[InlineData("Golf", "model", " Golf")]
	[InlineData("Camry", "model", "Camr..")]
	public void NamesArePaddedOrShortenedToFitTheButton(string button, string label, string shown)
	{
		// Short names are padded with leading spaces; long ones are cut to four letters and two
		// dots.
		Run("click " + button);

		Assert.Equal(shown, this[label].guiText.text);
	}

	[Theory]
	[InlineData(5, 0.76f, 0.963f, 5)]
	[InlineData(50, 0.71f, 0.963f, 5)]
	[InlineData(5000, 0.62f, 0.963f, 5)]
	[InlineData(50000, 0.57f, 0.11f, 2)]
	[InlineData(500000, 0.51f, 0.11f, 2)]
	public void TheBalanceMovesByItsDigits(int coins, float x, float y, float z)
	{
		// The balance is in PlayerPrefs before the first frame lays out its label; up to four
		// digits sit at y 0.963, while five and six digits drop to y 0.11 with z 2.
		PlayerPrefs.SetInt("summa", coins);

		Run("frames 1");

		Assert.Equal(coins.ToString(), this["summa"].guiText.text);
		Assert.Equal(new Vector3(x, y, z), this["summa"].transform.position);
	}

	[Fact]
	public void APurchaseIsUnpaidAndOnlyThePressedButtonIsCredited()
	{
		// The stub answers both presses unpaid: nothing is credited and no balance key is written.
		Run("click buy", "click pokupka2", "click pokupka1", "frames 1");
		Assert.Equal("0", this["summa"].guiText.text);
		Assert.False(PlayerPrefs.HasKey("summa"));

		// Only a store confirmation credits coins, here the 10 of buy_10_coin.
		OpenIABEventManager.purchaseSucceeded(new Purchase("buy_10_coin"));
		Run("frames 1");
		Assert.Equal("10", this["summa"].guiText.text);

		// The buttons of a level that is gone credit nothing, though one was pressed.
		Run("click pokupka1", "click vmenu", "click pokupka1");
		OpenIABEventManager.purchaseSucceeded(new Purchase("buy_10_coin"));
		Run("frames 1");
		Assert.Equal("20", this["summa"].guiText.text);
	}

	[Fact]
	public void TheProgramWritesPlayerPrefsWhenItQuits()
	{
		// Program reads and writes PlayerPrefs.json in the current directory, so both runs share a
		// temporary folder.
		var folder = Directory.CreateTempSubdirectory().FullName;
		var was = Directory.GetCurrentDirectory();
		var output = new StringWriter();
		var console = Console.Out;
		try {
			Directory.SetCurrentDirectory(folder);
			Console.SetOut(output);
			// This input ends without quit, so Main leaves its loop at the end of input and still
			// saves.
			Console.SetIn(new StringReader("enter sedan_kapot\nframes 1\nclick save\nframes 1\ntype save mycar\nclick saveVvod\nclick clearsaves\n"));
			Program.Main();
			// The second run reads the file the first one wrote: slot 1 shows empty, so the
			// clearing done before the end was written.
			Console.SetIn(new StringReader("frames 1\nshow save1_text\nquit\n"));
			Program.Main();
		} finally {
			Console.SetOut(console);
			Directory.SetCurrentDirectory(was);
			Directory.Delete(folder, true);
		}

		Assert.Contains("save1_text: active=True text=\"save 01  \"", output.ToString());
	}
}
