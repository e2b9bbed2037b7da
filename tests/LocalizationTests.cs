/*
 * Tests two localization paths. languageSetup saves a language name in PlayerPrefs and fills Text
 * labels that carry setLanguageText. LanguageHandler keeps a static language index and pushes text
 * and sprites to observer components when the index changes. Make and Label set fields on inactive
 * objects so those values are in place before activation runs the components.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LocalizationTests : Fresh
{
	/// <summary>
	/// Creates the object inactive, adds T, runs setup, then applies the requested active state, so
	/// keys and targets are set before the component is enabled.
	/// </summary>
	static T Make<T>(string name, System.Action<T> setup = null, bool active = true) where T : Component
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		T component = go.AddComponent<T>();
		setup?.Invoke(component);
		go.SetActive(active);
		return component;
	}

	static Text Label(string name, string text = "", string attribute = "", bool isFB = false, bool active = true)
	{
		// Created inactive so the setLanguageText fields below are set before the label is
		// activated.
		Text label = Make<Text>(name, t => t.text = text, false);
		setLanguageText setter = label.gameObject.AddComponent<setLanguageText>();
		setter.txtAttribute = attribute;
		setter.isFB_Txt = isFB;
		label.gameObject.SetActive(active);
		return label;
	}

	[Fact]
	public void FirstRunSavesTheSystemLanguageAndLabelsShowItsTexts()
	{
		Application.systemLanguage = SystemLanguage.German;
		Make<languageSetup>("Language");
		// Three lookup cases: the object name acts as the key, the label text acts as the key when
		// isFB is set, and an unknown attribute keeps the label's text unchanged.
		Text byName = Label("destroy");
		Text byContent = Label("Caption", "people", isFB: true);
		Text absent = Label("Caption", "kept", "nosuchkey");
		Engine.Frame(0.05f);

		Assert.Equal("German", PlayerPrefs.GetString("selectedLanguage"));
		Assert.Equal(new[] { "English", "German", "French", "Portuguese", "Russian", "Indonesian", "Spanish", "Turkish" }, languageSetup.Instance.languagesList);
		Assert.Equal("Zerstöre", byName.text);
		Assert.Equal("Menschen", byContent.text);
		Assert.Equal("kept", absent.text);
	}

	[Theory]
	[InlineData("Russian or German", "Zerstöre")]
	[InlineData("Japanese", "Destroy")]
	public void ALaterRunUsesTheSavedValueByTheFirstLanguageItContains(string saved, string destroy)
	{
		// Candidates are checked in languagesList order. "Russian or German" yields German text
		// because German comes before Russian; "Japanese" matches nothing and falls back to
		// English. The saved string stays as written, and the French system language is ignored.
		PlayerPrefs.SetString("selectedLanguage", saved);
		Application.systemLanguage = SystemLanguage.French;
		Make<languageSetup>("Language");

		Assert.Equal(destroy, languageSetup.Instance.getTxtFromXml("destroy"));
		Assert.Equal(saved, PlayerPrefs.GetString("selectedLanguage"));
	}

	[Fact]
	public void UnderscoresBecomeLineBreaksAndABlankTextLeavesTheLabel()
	{
		Make<languageSetup>("Language");
		// Edits the loaded attribute values directly. Each underscore must become a newline, and
		// an empty value must leave the label's existing text.
		languageSetup.Instance.selectedLanguage.Attributes["destroy"].Value = "Play_Again_Now";
		languageSetup.Instance.selectedLanguage.Attributes["people"].Value = "";
		Text split = Label("destroy");
		Text blank = Label("people", "as it was");
		Engine.Frame(0.05f);

		Assert.Equal("Play\nAgain\nNow", split.text);
		Assert.Equal("as it was", blank.text);
	}

	[Fact]
	public void SwitchingLanguageRefreshesEnabledLabelsOnly()
	{
		Make<languageSetup>("Language");
		Text shown = Label("tree");
		Text hidden = Label("vehicles");
		Engine.Frame(0.05f);
		// Hidden after the first fill, so the later switch to French skips it and it keeps
		// "Vehicles".
		hidden.gameObject.SetActive(false);

		languageSetup.Instance.setLanguage("French");

		Assert.Equal("Arbres", shown.text);
		Assert.Equal("Vehicles", hidden.text);
	}

	[Fact]
	public void CountHelpersPutTheCountAfterALineBreak()
	{
		Make<languageSetup>("Language");

		// The count follows a newline, for example 3 gives "Destroy\n3X Hydrants".
		Assert.Equal("Destroy\n3X Hydrants", languageSetup.Instance.getHydrants(3));
		Assert.Equal("Play\n2 levels to unlock", languageSetup.Instance.getDinoUnlocktext(2));
	}

	[Fact]
	public void LanguageHandlerSwitchesEveryObserver()
	{
		Make<LanguageHandler>("Languages");
		// Three separate sprites so index 0 (English) and index 1 (German) can be told apart by
		// reference.
		Sprite[] sprites = { new Sprite(), new Sprite(), new Sprite() };
		UITextObserver ui = Make<UITextObserver>("UI", o => { o.key = "destroy"; o.textHolder = Make<Text>("Label"); });
		TextObserver mesh = Make<TextObserver>("Mesh", o => { o.key = "tree"; o.textHolder = Make<TextMesh>("Mesh"); });
		ImageObserver image = Make<ImageObserver>("Image", o => { o.targetImg = Make<Image>("Img"); o.sourceSprites = sprites; });
		SpriteeObserver sprite = Make<SpriteeObserver>("Sprite", o => { o.targetImg = Make<SpriteRenderer>("Renderer"); o.sourceSprites = sprites; });
		Assert.Equal("Destroy", ui.textHolder.text);
		Assert.Equal("Trees", mesh.textHolder.text);
		Assert.Same(sprites[0], image.targetImg.sprite);

		// Mixed case and a trailing space still select German, index 1.
		LanguageHandler.Instance.SetLanguageIndex("german ");

		Assert.Equal(1, LanguageHandler.currentLanguageIndex);
		Assert.Equal("Zerstöre", ui.textHolder.text);
		Assert.Equal("Bäume", mesh.textHolder.text);
		Assert.Same(sprites[1], image.targetImg.sprite);
		Assert.Same(sprites[1], sprite.targetImg.sprite);
		// A missing key yields an empty string.
		Assert.Equal("", LanguageHandler.GetCurrentLanguageText("nosuchkey"));
	}

	[Fact]
	public void AnUnknownNameKeepsTheLanguageAndADisabledObserverIsNotTold()
	{
		Make<LanguageHandler>("Languages");
		UITextObserver off = Make<UITextObserver>("Off", o => { o.key = "destroy"; o.textHolder = Make<Text>("Label"); });
		off.enabled = false;

		// An unknown name leaves the index at 0.
		LanguageHandler.Instance.SetLanguageIndex("Klingon");
		Assert.Equal(0, LanguageHandler.currentLanguageIndex);
		LanguageHandler.Instance.SetLanguageIndex("French");

		// The observer was filled in English when it was created and then disabled, so the French
		// switch does not reach it.
		Assert.Equal("Destroy", off.textHolder.text);
	}

	[Fact]
	public void ObserversThatEnableWhileLoadingWaitForTheLanguages()
	{
		// Enabled before any LanguageHandler exists, so the label still reads "waiting" until the
		// handler is created and fills it.
		UITextObserver early = Make<UITextObserver>("Early", o => { o.key = "people"; o.textHolder = Make<Text>("Label", t => t.text = "waiting"); });
		Assert.Equal("waiting", early.textHolder.text);

		Make<LanguageHandler>("Languages");

		Assert.Equal("People", early.textHolder.text);
	}

	[Fact]
	public void TheDropdownShowsTheIndexAndItsCaptionPicksTheLanguage()
	{
		Make<LanguageHandler>("Languages");
		LanguageHandler.Instance.SetLanguageIndex("Spanish");
		UITextObserver ui = Make<UITextObserver>("UI", o => { o.key = "destroy"; o.textHolder = Make<Text>("Label"); });
		SelectLanguageHandler select = Make<SelectLanguageHandler>("Select", s => s.dropDownListMultiLanguage = Make<Dropdown>("Dropdown", d => d.captionText = Make<Text>("Caption")));
		// Spanish is index 6 in the handler's order, and the dropdown shows that value once the
		// selector is active.
		Assert.Equal(6, select.dropDownListMultiLanguage.value);

		// The language is taken from the caption text; the dropdown value still says Spanish.
		select.dropDownListMultiLanguage.captionText.text = "German";
		select.SelectLanguage();

		Assert.Equal("Zerstöre", ui.textHolder.text);
	}
}
