// The rules that saving and opening an inspection rest on.
using System.Linq;
using UnityEngine;
using Xunit;

public class SaveTests : App
{
	static readonly string[] models = { "Sedan", "Hatchback", "Universal", "Suv" };
	static readonly string[] bodyKeys = { "sed", "hatch", "univ", "suv" };

	/// <summary>
	/// Builds a slot's key for a panel, with Sedan's prefix shortened: Key(3, "sedan_kapot") gives
	/// "save3_sed_kapot", while "suv_krysha" gives "save3_suv_krysha".
	/// </summary>
	static string Key(int slot, string panel)
	{
		return "save" + slot + "_" + panel.Replace("sedan_", "sed_");
	}

	// Every slot's code saves and restores every panel under its own key: six patterns, the bits of
	// each panel's number, tell any two panels apart, and each pattern is saved with another body shown.
	[Theory]
	[InlineData(1)] [InlineData(2)] [InlineData(3)] [InlineData(4)] [InlineData(5)]
	[InlineData(6)] [InlineData(7)] [InlineData(8)] [InlineData(9)] [InlineData(10)]
	[InlineData(11)] [InlineData(12)] [InlineData(13)] [InlineData(14)] [InlineData(15)]
	[InlineData(16)] [InlineData(17)] [InlineData(18)] [InlineData(19)] [InlineData(20)]
	public void EverySlotSavesAndRestoresEveryPanel(int slot)
	{
		var panels = Scene.PanelNames().ToArray();
		for (int bit = 0; bit < 6; bit++) {
			// Marking slots 1 to slot - 1 used and restarting makes the tested slot the first free
			// one that the new host sees.
			PlayerPrefs.DeleteAll();
			for (int i = 1; i < slot; i++) {
				PlayerPrefs.SetString("save" + i + "_name", "used" + i);
			}
			PlayerPrefs.Save();
			Restart();
			// The six patterns show bodies 0, 1, 2, 3, 0, 1 in turn.
			int body = bit % 4;
			Run("frames 1");
			this["Sedan"].SetActive(false);
			this[models[body]].SetActive(true);
			// Panel i is red when that bit of i + 1 is set: with bit 1, index 2 (number 3) is red
			// and index 3 (number 4) is green.
			var isRed = panels.Select((p, i) => ((i + 1) >> bit & 1) == 1).ToArray();
			foreach (var panel in panels.Where((p, i) => isRed[i])) {
				Run("enter " + panel);
			}
			// Saving through the interface prints nothing, and the slot's keys then hold the note,
			// the name, the active body and every panel's colour.
			Assert.Equal("", Run("click Zametka", "frames 10", "type Zametka note " + bit, "frames 1",
				"click save", "frames 1", "type save name " + bit, "click saveVvod"));

			Assert.Equal("name " + bit, PlayerPrefs.GetString("save" + slot + "_name"));
			Assert.Equal("note " + bit, PlayerPrefs.GetString("save" + slot));
			for (int b = 0; b < 4; b++) {
				Assert.Equal(b == body ? 1 : 0, PlayerPrefs.GetInt("save" + slot + "_" + bodyKeys[b] + "_act"));
			}
			for (int i = 0; i < panels.Length; i++) {
				Assert.Equal(isRed[i] ? "red" : "green", PlayerPrefs.GetString(Key(slot, panels[i])));
			}

			// A fresh host must rebuild the same inspection from the file alone.
			Restart();
			Assert.Equal("", Run("frames 1", "click save" + slot));
			Assert.Equal("note " + bit, Note);
			for (int b = 0; b < 4; b++) {
				Assert.Equal(b == body, this[models[b]].activeSelf);
			}
			for (int i = 0; i < panels.Length; i++) {
				Assert.Equal(isRed[i] ? red : green, this[panels[i]].renderer.material.color);
			}
		}
	}

	[Fact]
	public void WithAllTwentySlotsUsedNothingIsWritten()
	{
		// All twenty slots are named before the first frame, so the save finds none free.
		for (int i = 1; i <= 20; i++) {
			PlayerPrefs.SetString("save" + i + "_name", "used" + i);
		}
		Run("frames 1");

		SaveInspection("extra");

		// Still only the twenty name keys: the refused save adds none, not even its note or
		// colours.
		Assert.Equal(20, PlayerPrefs.entries.Count);
		Assert.Equal("used20", PlayerPrefs.GetString("save20_name"));
		Assert.False(this["saveVvod"].activeSelf);
	}

	// The save button lights for a change on any panel of the body shown, or for a note, and only then
	// opens the name field.
	[Fact]
	public void TheSaveButtonLightsOnlyAfterAChange()
	{
		Run("frames 1", "click save", "frames 1");
		Assert.Equal("tex1", this["save"].guiTexture.texture.name);
		Assert.False(this["saveVvod"].activeSelf);

		var panels = Scene.PanelNames().ToArray();
		for (int i = 0; i < panels.Length; i++) {
			var panel = panels[i];
			foreach (var model in models) {
				// Shows only the body that panel i belongs to, fifteen panels to a body: i = 17
				// shows models[1], Hatchback.
				this[model].SetActive(model == models[i / 15]);
			}
			// A touch lights the button, and touching again turns it off, so the light follows the
			// panel back to its start.
			Run("enter " + panel, "frames 1");
			Assert.Equal("tex2", this["save"].guiTexture.texture.name);
			Run("enter " + panel, "frames 1");
			Assert.Equal("tex1", this["save"].guiTexture.texture.name);
		}

		Run("click Zametka", "frames 10", "type Zametka a note", "frames 1");
		Assert.Equal("tex2", this["save"].guiTexture.texture.name);
		Run("click save", "frames 1");
		Assert.True(this["saveVvod"].activeSelf);
	}

	[Fact]
	public void AnEmptySlotOpensNothing()
	{
		SaveInspection("mycar");
		Run("click clear", "frames 1");

		// Slot 2 was never written, so clicking it keeps the list open and changes nothing.
		Run("click save2");

		Assert.True(this["saveplan"].guiTexture.enabled);
		Assert.Equal("tex1", this["save2"].guiTexture.texture.name);
		Assert.Equal("", Note);
		Assert.Equal(green, this["sedan_kapot"].renderer.material.color);
	}
}
