// Builds the one scene that the scripts run in (what the engine loads from its scene files in
// Unity): the objects, the scripts on them, and each script's fields pointed at its objects.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Holds objects twice: in a list in creation order, which is the order Host sends messages in, and
/// by name for lookup.
/// </summary>
public class Scene
{
	/// <summary>
	/// Mark and model names serve as sprite names and, with "_text" added, as label names whose
	/// text is the name itself.
	/// </summary>
	static readonly string[] marks = { "BMW", "Kia", "Audi", "Infiniti", "Citroen", "Nissan", "Mercedes" };
	static readonly string[] models = { "X5", "Rio", "Golf", "Camry" };
	/// <summary>
	/// Each body joined to each panel with an underscore names a painted panel object: 4 bodies by
	/// 15 panels give 60.
	/// </summary>
	static readonly string[] panels = { "kapot", "pervodkrylo", "perpaskrylo", "perbamper", "voddverb", "pasdverb",
		"zadvoddverb", "zadpasdverb", "zadvodkrylo", "zadpaskrylo", "bagajnik", "zadbamper", "vodstoika", "passtoika", "krysha" };
	/// <summary>
	/// Parallel arrays: bodies[i] names a sprite and modelNames[i] the plain object of that body,
	/// so "hatch" at index 1 maps to "Hatchback" in Target.
	/// </summary>
	static readonly string[] bodies = { "sedan", "hatch", "univ", "suv" };
	static readonly string[] modelNames = { "Sedan", "Hatchback", "Universal", "Suv" };

	public readonly List<GameObject> objects = new List<GameObject>();
	/// <summary>
	/// New overwrites a repeated name here, so the later object wins lookups while the list keeps
	/// both.
	/// </summary>
	readonly Dictionary<string, GameObject> byName = new Dictionary<string, GameObject>();

	public GameObject this[string name]
	{
		// Unknown names give null rather than throwing; Host turns that into "no object" errors,
		// while Build expects every name it uses to exist.
		get { GameObject obj; return byName.TryGetValue(name, out obj) ? obj : null; }
	}

	public static Scene Build()
	{
		var scene = new Scene();
		// All objects exist before any script is added, so every GameObject field can be resolved
		// whatever the order of Scripts.
		scene.Create();
		foreach (var script in Scripts()) {
			scene.Add(script.Key, script.Value);
		}
		scene["zametkaVyezd"].transform.position = new Vector3(0.5f, 0.7f, -1);
		scene["str1"].transform.position = new Vector3(0.5f, 0.5f, 0);
		scene["str2"].transform.position = new Vector3(2, 0.5f, 0);
		scene["str3"].transform.position = new Vector3(2, 0.5f, 0);
		scene["russianText"].transform.position = new Vector3(0.5f, 0.45f, 1);
		scene["englishText"].transform.position = new Vector3(0.5f, 0.45f, 1);
		// Inactive, so it gets no messages and touches on it are refused.
		scene["pokupka"].SetActive(false);
		foreach (var name in new[] { "sedan", "hatch", "univ", "suv", "scroll", "rus", "rusgalka", "eng", "enggalka" }) {
			scene[name].guiTexture.enabled = false;
		}
		foreach (var name in new[] { "sedanText", "hatchText", "univText", "suvText", "russian", "english" }) {
			scene[name].guiText.enabled = false;
		}
		return scene;
	}

	// Every object, with the part that shows it: a label, a sprite, a painted panel or none.
	void Create()
	{
		var labels = new List<string> { "mark", "model", "cifer", "Schet", "kyzov", "lang", "russian", "english", "summa",
			"saves_text", "clearsaves_text", "mark_m", "mark_a", "mark_r", "mark_k", "model_m", "model_o", "model_d", "model_e", "model_l" };
		var sprites = new List<string> { "Zametka", "zametkaVyezd", "save", "saveVvod", "saveplan", "back", "clear", "clearsaves",
			"Strelka", "strelkaNaz", "str1", "str2", "str3", "butstart", "kryg1", "kryg2", "kryg3", "body", "strelkaLev", "strelkaPrav",
			"buy", "pokupka1", "pokupka2", "pokupka3", "langScroll", "englishLang", "scroll", "rus", "rusgalka", "eng", "enggalka",
			"strelka", "strelkaVverx", "str", "strelkaNiz", "strNiz", "markaMenu", "butAbout", "backPaint", "vmenu" };
		foreach (var body in bodies) {
			labels.Add(body + "Text");
			sprites.Add(body);
		}
		foreach (var name in marks) {
			sprites.Add(name);
			labels.Add(name + "_text");
		}
		foreach (var name in models) {
			sprites.Add(name);
			labels.Add(name + "_text");
		}
		for (int i = 1; i <= 20; i++) {
			sprites.Add("save" + i);
			labels.Add("save" + i + "_text");
		}
		// stroka1 to stroka33 each get a label, but the eng labels stop at stroka30eng.
		for (int i = 1; i <= 33; i++) {
			labels.Add("stroka" + i);
			if (i <= 30) {
				labels.Add("stroka" + i + "eng");
			}
		}
		foreach (var name in labels) {
			New(name).AddComponent<GUIText>();
		}
		foreach (var name in sprites) {
			New(name).AddComponent<GUITexture>();
		}
		foreach (var name in PanelNames()) {
			New(name).AddComponent<Renderer>();
		}
		foreach (var name in new[] { "Sedan", "Hatchback", "Universal", "Suv", "all", "russianText", "englishText", "pokupka" }) {
			New(name);
		}
		// Mark and model labels start out showing their own names, e.g. BMW_text reads BMW.
		foreach (var name in marks) {
			this[name + "_text"].guiText.text = name;
		}
		foreach (var name in models) {
			this[name + "_text"].guiText.text = name;
		}
	}

	public static IEnumerable<string> PanelNames()
	{
		// Body-major order: all fifteen sedan panels from sedan_kapot, then hatch, univ and suv;
		// Create and Scripts both use it, so each panel gets a Renderer and a SmenaCveta.
		foreach (var body in bodies) {
			foreach (var panel in panels) {
				yield return body + "_" + panel;
			}
		}
	}

	// Which script sits on which object.
	static IEnumerable<KeyValuePair<string, Type>> Scripts()
	{
		// A list, not a dictionary, since one object may carry several scripts: body gets Body and
		// then SaveUpdate, added in list order.
		var on = new List<KeyValuePair<string, Type>>();
		Action<string, Type> put = (name, type) => on.Add(new KeyValuePair<string, Type>(name, type));
		foreach (var name in marks) {
			put(name, typeof(ChMark));
		}
		foreach (var name in models) {
			put(name, typeof(ChModel));
		}
		put("mark", typeof(ButMark));
		put("model", typeof(ButModel));
		put("mark_m", typeof(MarkAnim));
		put("model_m", typeof(ModelAnim));
		put("Strelka", typeof(Marks));
		put("strelkaNaz", typeof(StrelkaNaz));
		put("butstart", typeof(ButStart));
		put("cifer", typeof(Ciferblat));
		put("kryg1", typeof(MKrygAnim));
		put("kryg2", typeof(MKrygAnim));
		put("kryg3", typeof(MKrygAnim));
		put("body", typeof(Body));
		put("body", typeof(SaveUpdate));
		put("sedan", typeof(Sedan));
		put("hatch", typeof(Hatchback));
		put("univ", typeof(Universal));
		put("strelkaLev", typeof(StrelkaLev));
		put("strelkaPrav", typeof(StrelkaPrav));
		foreach (var name in PanelNames()) {
			put(name, typeof(SmenaCveta));
		}
		put("Zametka", typeof(Zametka));
		put("save", typeof(Save));
		put("saveVvod", typeof(ButtonSave));
		for (int i = 1; i <= 20; i++) {
			// Save1 to Save20 are found by name in the Assembly-CSharp assembly.
			put("save" + i, Type.GetType("Save" + i + ", Assembly-CSharp"));
		}
		put("clear", typeof(Clear));
		put("clearsaves", typeof(ClearSaves));
		put("buy", typeof(Buy));
		put("pokupka1", typeof(pokupka1));
		put("pokupka2", typeof(pokupka2));
		put("pokupka3", typeof(pokupka3));
		put("summa", typeof(Summa));
		put("langScroll", typeof(AboutLangScroll));
		put("englishLang", typeof(EnglishLang));
		put("strelkaNiz", typeof(AboutTextNiz));
		put("strelkaVverx", typeof(AboutTextVverx));
		put("markaMenu", typeof(MarkaMenu));
		put("butAbout", typeof(ButAbout));
		put("backPaint", typeof(BackPaint));
		put("vmenu", typeof(Vmenu));
		return on;
	}

	GameObject New(string name)
	{
		var obj = new GameObject(name);
		objects.Add(obj);
		byName[name] = obj;
		return obj;
	}

	// Sets the fields as the engine does from the scene: public strings are never null.
	void Add(string name, Type type)
	{
		// A GameObject field gets the object Target names, or null if there is none; a Texture2D a
		// new 1 by 1 texture named after the field, which Show prints; a null string becomes
		// empty, while one set by an initializer is kept; any other field called speed gets 4.
		var script = this[name].AddComponent(type);
		foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			if (field.FieldType == typeof(GameObject)) {
				field.SetValue(script, this[Target(type, name, field.Name)]);
			} else if (field.FieldType == typeof(Texture2D)) {
				field.SetValue(script, new Texture2D(1, 1) { name = field.Name });
			} else if (field.FieldType == typeof(string) && field.GetValue(script) == null) {
				field.SetValue(script, "");
			} else if (field.Name == "speed") {
				field.SetValue(script, 4f);
			}
		}
	}

	// The object that a script's field points at: the one of its own name, but for these.
	static string Target(Type type, string own, string field)
	{
		if (field == "texture" || field == "button" || field == "butstart" || (type == typeof(ButtonSave) && field == "save")) {
			return own;
		}
		// ChMark on BMW: marka gives BMW_text, any other field the object of its own name.
		if (type == typeof(ChMark) || type == typeof(ChModel)) {
			return field == "marka" ? own + "_text" : field;
		}
		if (type == typeof(Ciferblat)) {
			return "cifer";
		}
		if (type == typeof(AboutTextNiz) || type == typeof(AboutTextVverx)) {
			if (field == "russian" || field == "english") {
				return field + "Text";
			}
		}
		// Strips Model or model and looks the rest up in bodies: sedanModel gives sedan, index 0,
		// so Sedan. A field named just sedan gives Sedan too, except on Body, Sedan, Hatchback and
		// Universal, where it falls through to the sprite sedan.
		int model = Array.IndexOf(bodies, field.Replace("Model", "").Replace("model", ""));
		bool listSprites = type == typeof(Body) || type == typeof(Sedan) || type == typeof(Hatchback) || type == typeof(Universal);
		if (model >= 0 && (field != bodies[model] || !listSprites)) {
			return modelNames[model];
		}
		// Any type whose name starts with Save except Save itself, SaveUpdate included: Save7's
		// save7 field gives save7_text, Save20 also maps save2 to save20_text, and zametk gives
		// Zametka.
		if (type.Name.StartsWith("Save") && type != typeof(Save)) {
			if (field == "save" + type.Name.Substring(4) || (type == typeof(Save20) && field == "save2")) {
				return own + "_text";
			}
			if (field == "zametk") {
				return "Zametka";
			}
		}
		return field;
	}
}
