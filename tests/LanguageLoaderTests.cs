/*
 * Drives LanguageLoader through SendMessage, calling Start and then Update as the engine would,
 * and then reads what it left in PlayerPrefs. Each test first seeds the GLC and SelectedLanuuage
 * keys or AppCount's static fields. It then checks the translated words under LANG keys, the
 * dialog lines under scene-numbered keys and the stored language number.
 */
using System;
using UnityEngine;
using Xunit;

// LanguageLoader keeps its state in static fields, so every test lives in this one class and
// starts from empty PlayerPrefs.
public class LanguageLoaderTests {
	public LanguageLoaderTests(){
		// PlayerPrefs is one static dictionary, so without clearing it a language saved by one
		// test would carry into the next.
		PlayerPrefs.DeleteAll();
	}

	// Runs the scene as the engine does: Start, then the first frame's Update.
	static LanguageLoader StartScene(){
		LanguageLoader loader=new LanguageLoader();
		// 57 is the smallest size that works here; IndexSizeBelow57Throws shows that 56 makes
		// Start throw.
		loader.IndexSize=57;
		loader.SendMessage("Start");
		loader.SendMessage("Update");
		return loader;
	}

	static void SaveLanguage(int language){
		// GLC must be set alongside the number, since StartFallsBackToEnglish shows that a saved
		// choice without GLC is ignored.
		PlayerPrefs.SetInt("GLC",1);
		PlayerPrefs.SetInt("SelectedLanuuage",language);
	}

	[Fact]
	public void StartWithNothingSavedWritesEnglish(){
		StartScene();
		Assert.Equal("Play",PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Total Score",PlayerPrefs.GetString("LANG99"));
		Assert.StartsWith("She was stabbed from behind",PlayerPrefs.GetString("1DialogGet0"));
		Assert.Equal(10,PlayerPrefs.GetInt("GetTotalDialog4"));
		Assert.Equal(1,PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Theory]
	[InlineData(2,"Jugar")]
	[InlineData(3,"Jogar")]
	public void SavedChoiceWritesThatLanguage(int language,string play){
		SaveLanguage(language);
		StartScene();
		Assert.Equal(play,PlayerPrefs.GetString("LANG0"));
		Assert.Equal(language,PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void RaisingTheFlagSwitchesTheLanguage(){
		LanguageLoader loader=StartScene();
		AppCount.LanguageSelected=3;
		AppCount.LanguageChanged=true;
		// This Update is the first one after the flag was raised, so it is the one that must pick
		// up AppCount.LanguageSelected.
		loader.SendMessage("Update");
		Assert.Equal("Jogar",PlayerPrefs.GetString("LANG0"));
		Assert.Equal(3,PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	// GLC unset overrides a saved Spanish choice; GLC set with a saved 0 falls back to English.
	[Theory]
	[InlineData(false,2)]
	[InlineData(true,0)]
	public void StartFallsBackToEnglish(bool glc,int saved){
		PlayerPrefs.SetInt("SelectedLanuuage",saved);
		if(glc){
			PlayerPrefs.SetInt("GLC",1);
		}
		StartScene();
		Assert.Equal("Play",PlayerPrefs.GetString("LANG0"));
		Assert.Equal(1,PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void UnknownLanguageWritesNoWordButIsStored(){
		SaveLanguage(4);
		StartScene();
		Assert.Equal("",PlayerPrefs.GetString("LANG0"));
		Assert.Equal(4,PlayerPrefs.GetInt("SelectedLanuuage"));
		// The flag must be cleared even though language 4 produced no words.
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void ClearedFlagStopsRewriting(){
		LanguageLoader loader=StartScene();
		PlayerPrefs.SetString("LANG0","changed");
		loader.SendMessage("Update");
		Assert.Equal("changed",PlayerPrefs.GetString("LANG0"));
	}

	[Fact]
	public void EachSceneCountMatchesItsWrittenLines(){
		StartScene();
		for(int scene=1;scene<=18;scene++){
			int count=PlayerPrefs.GetInt("GetTotalDialog"+scene);
			for(int line=0;line<count;line++){
				Assert.NotEmpty(PlayerPrefs.GetString(scene+"DialogGet"+line));
			}
			Assert.Equal("",PlayerPrefs.GetString(scene+"DialogGet"+count));
		}
	}

	[Fact]
	public void IndexSizeBelow57Throws(){
		LanguageLoader loader=new LanguageLoader();
		loader.IndexSize=56;
		Assert.Throws<IndexOutOfRangeException>(()=>loader.SendMessage("Start"));
	}
}
