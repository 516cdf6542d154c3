// Plays the engine's part for one scene: an optional saved language number, then Start and two
// frames of Update on LanguageLoader, then what it stored in PlayerPrefs.
using System.Linq;
using UnityEngine;

if(args.Length>0){
	PlayerPrefs.SetInt("GLC",1);
	PlayerPrefs.SetInt("SelectedLanuuage",int.Parse(args[0]));
}
LanguageLoader loader=new LanguageLoader();
loader.IndexSize=57;
loader.SendMessage("Start");
loader.SendMessage("Update");
loader.SendMessage("Update");
foreach(int key in LanguageLoader.UN_KEY_COMMONLANG.Distinct()){
	System.Console.WriteLine("LANG"+key+" = "+PlayerPrefs.GetString("LANG"+key));
}
System.Console.WriteLine("SelectedLanuuage = "+PlayerPrefs.GetInt("SelectedLanuuage"));
