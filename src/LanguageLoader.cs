/*
 * Keeps the game's interface strings in three languages and an English dialog script, and copies
 * the set for the chosen language into PlayerPrefs, where other code reads them by key. Start
 * sizes every static table to the inspector value IndexSize, fills the tables, stores per-scene
 * dialog counts, picks the saved or default language and raises AppCount.LanguageChanged. The next
 * Update sees that flag, writes one language's strings under keys built from the key tables, saves
 * the choice and clears the flag, so the writes happen once per language change. All tables are
 * static, so every script sees the arrays from the most recent Start.
 */
using UnityEngine;

public class LanguageLoader : MonoBehaviour {
	/// <summary>
	/// Maps each interface-string index to the number appended to "LANG" in its PlayerPrefs key;
	/// most entries map to their own index, while several share the value 99.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG;
	/// <summary>
	/// Interface strings by index, one array per language; index i is stored under the key chosen
	/// by UN_KEY_COMMONLANG[i].
	/// </summary>
	public static string[] USA;
	public static string[] Spanish;
	public static string[] Portuguese;
	/// <summary>
	/// Scene number of each dialog line, used as the prefix of its PlayerPrefs keys in the English
	/// branch.
	/// </summary>
	public static int [] SceenKey;
	/// <summary>
	/// Position of each dialog line within its scene, counting from 0, used as the suffix of its
	/// keys.
	/// </summary>
	public static int [] UN_KEY; 
	/// <summary>
	/// Per-line values written under "Dialogterm" keys in the Spanish and Portuguese branches;
	/// Start allocates this array but sets no entry.
	/// </summary>
	public static int [] CH_TEM; 
	/// <summary>
	/// Per-line value from 1 to 4 stored under the "CharGet" key beside each English dialog line.
	/// </summary>
	public static int [] Character;
	/// <summary>
	/// Length of every table, set in the inspector; it must be at least 57 because Start writes
	/// index 56, otherwise the assignments throw IndexOutOfRangeException.
	/// </summary>
	public int IndexSize;
	/// <summary>
	/// English dialog text per line, written by Update under
	/// "&lt;scene&gt;DialogGet&lt;position&gt;" keys.
	/// </summary>
	public static string[] USA_Dialogs;
	/// <summary>
	/// Start allocates the Spanish and Portuguese dialog arrays but fills neither; Update reads
	/// them in language cases 2 and 3.
	/// </summary>
	public static string[] Spanish_Dialogs;
	public static string[] Portuguese_Dialogs;
	/// <summary>
	/// Set to true for each interface-string index once Update has written it for the current
	/// language.
	/// </summary>
	public static bool[] UpdateLanguageComplete;
	// Use this for initialization
	void  Start (){
		// Allocating here replaces whatever arrays the static fields held before, so the last
		// LanguageLoader to start decides the tables every script sees.
		UpdateLanguageComplete=new bool[IndexSize];
		USA=new string[IndexSize];
		Spanish=new string[IndexSize];
		Portuguese=new string[IndexSize];
		UN_KEY=new int[IndexSize];
		Character=new int[IndexSize];
		SceenKey=new int[IndexSize];
		CH_TEM=new int[IndexSize];
		USA_Dialogs=new string[IndexSize];
		Spanish_Dialogs=new string[IndexSize];
		Portuguese_Dialogs=new string[IndexSize];

		// Entries 1, 8, 10, 16, 17, 46 and 47 share key 99, so Update writes "LANG99" seven times
		// in a row and only the string at index 47 remains; any index past 56 stays 0.
		UN_KEY_COMMONLANG=new int[IndexSize];
		UN_KEY_COMMONLANG[0]=0; 
		UN_KEY_COMMONLANG[1]=99; 
		UN_KEY_COMMONLANG[2]=2; 
		UN_KEY_COMMONLANG[3]=3; 
		UN_KEY_COMMONLANG[4]=4; 
		UN_KEY_COMMONLANG[5]=5; 
		UN_KEY_COMMONLANG[6]=6; 
		UN_KEY_COMMONLANG[7]=7; 
		UN_KEY_COMMONLANG[8]=99; 
		UN_KEY_COMMONLANG[9]=9; 
		UN_KEY_COMMONLANG[10]=99; 
		UN_KEY_COMMONLANG[11]=11; 
		UN_KEY_COMMONLANG[12]=12; 
		UN_KEY_COMMONLANG[13]=13; 
		UN_KEY_COMMONLANG[14]=14; 
		UN_KEY_COMMONLANG[15]=15; 
		UN_KEY_COMMONLANG[16]=99; 
		UN_KEY_COMMONLANG[17]=99; 
		UN_KEY_COMMONLANG[18]=18; 
		UN_KEY_COMMONLANG[19]=19; 
		UN_KEY_COMMONLANG[20]=20; 
		UN_KEY_COMMONLANG[21]=21; 
		UN_KEY_COMMONLANG[22]=22; 
		UN_KEY_COMMONLANG[23]=23; 
		UN_KEY_COMMONLANG[24]=24; 
		UN_KEY_COMMONLANG[25]=25; 
		UN_KEY_COMMONLANG[26]=26; 
		UN_KEY_COMMONLANG[27]=27; 
		UN_KEY_COMMONLANG[28]=28; 
		UN_KEY_COMMONLANG[29]=29; 
		UN_KEY_COMMONLANG[30]=30; 
		UN_KEY_COMMONLANG[31]=31;
		UN_KEY_COMMONLANG[32]=32; 
		UN_KEY_COMMONLANG[33]=33; 
		UN_KEY_COMMONLANG[34]=34; 
		UN_KEY_COMMONLANG[35]=35; 
		UN_KEY_COMMONLANG[36]=36; 
		UN_KEY_COMMONLANG[37]=37; 
		UN_KEY_COMMONLANG[38]=38; 
		UN_KEY_COMMONLANG[39]=39; 
		UN_KEY_COMMONLANG[40]=40;
		UN_KEY_COMMONLANG[41]=41; 
		UN_KEY_COMMONLANG[42]=42; 
		UN_KEY_COMMONLANG[43]=43; 
		UN_KEY_COMMONLANG[44]=44; 
		UN_KEY_COMMONLANG[45]=45; 
		UN_KEY_COMMONLANG[46]=99;
		UN_KEY_COMMONLANG[47]=99;
		UN_KEY_COMMONLANG[48]=48;
		UN_KEY_COMMONLANG[49]=49;
		UN_KEY_COMMONLANG[50]=50;
		UN_KEY_COMMONLANG[51]=51;
		UN_KEY_COMMONLANG[52]=52;
		UN_KEY_COMMONLANG[53]=53;
		UN_KEY_COMMONLANG[54]=54;
		UN_KEY_COMMONLANG[55]=55;
		UN_KEY_COMMONLANG[56]=56;
		UN_KEY_COMMONLANG[56]=57;
		//USA
		USA[0]="Play";
		// Interface strings use the same index in all three languages, so index 5 is "Language",
		// "Idioma" and "Línguas"; trailing tabs inside some strings are stored as they are.
		USA[1]="Quit";
		USA[2]="Feedback";
		USA[3]="Options";
		USA[4]="Next Episode";
		USA[5]="Language";
		USA[6]="Cancel";
		USA[7]="Save";
		USA[8]="Reset";
		USA[9]="Sound";
		USA[10]="Display";
		USA[11]="Touch Sensitivity";
		USA[12]="Music Volume";
		USA[13]="SFX Volume";
		USA[14]="Voice Volume";
		USA[15]="Run in Background";
		USA[16]="Adjust Zoom Sensitivity";
		USA[17]="Analog Controller";
		USA[18]="Light";
		USA[19]="Brightness";
		USA[20]="Contrast";
		USA[21]="Select Language";
		
		
		USA[22]="Go Back";
		USA[23]="Next Episode";
		USA[24]="Skip";
		USA[25]="Casual";
		USA[26]="Medium";
		USA[27]="Challenging";
		USA[28]="Best Time";
		USA[29]="Best Score";
		USA[30]="Clue Collected";
		USA[31]="Yes";
		USA[32]="No";
		
		USA[33]="Min";
		USA[34]="Sec";
		USA[35]="Score";
		USA[36]="Time";
		USA[37]="Hint";
		USA[38]="Items Left";
		USA[39]="Clue";
		USA[40]="Pause";
		USA[41]="Retry";
		USA[42]="Main Menu"; 
		USA[43]="Resume";
		USA[44]="Next Level";
		USA[45]="Diary Pages Collected	";
		USA[46]="Total Time";
		USA[47]="Total Score";
		USA[48]="Best Time";
		USA[49]="Best Score";
		USA[50]="Next";
		USA[51]="Collect all 8 Diary Pages in different scenes to unlock the next episode";
		USA[52]="Mystery Asylum – Chapter 5: Mystery Town coming soon	";
		USA[53]="Are You Sure You Want To Exit";
		USA[54]="Play";
		USA[55]="Congratulations";
		USA[56]="Times Up";
		USA[56]="Previous Episode";
		//Spanish
		Spanish[0]="Jugar";
		Spanish[1]="Salir";
		Spanish[2]="Feedback";
		Spanish[3]="Opciones";
		Spanish[4]="Próximo Episodio";
		Spanish[5]="Idioma";
		Spanish[6]="Cancelar";
		Spanish[7]="Guardar";
		Spanish[8]="Reiniciar";
		Spanish[9]="Sonido";
		Spanish[10]="Video";
		Spanish[11]="Sensibilidad";
		Spanish[12]="Volumen Música";
		Spanish[13]="Volumen SFX";
		Spanish[14]="Volumen Voces";
		Spanish[15]="Correr en el Fondo";
		Spanish[16]="Ajustar Sensiblidad del Zoom";
		Spanish[17]="Control Análogo";
		Spanish[18]="Luz";
		Spanish[19]="Brillo";
		Spanish[20]="Contraste";
		Spanish[21]="Seleccionar Idioma";
		
		
		Spanish[22]="Volver";
		Spanish[23]="Próximo Episodio";
		Spanish[24]="Saltar";
		Spanish[25]="Casual";
		Spanish[26]="Medio";
		Spanish[27]="Desafiante";
		Spanish[28]="Mejor Tiempo";
		Spanish[29]="Mejor Puntaje";
		Spanish[30]="páginas Recogido";
		Spanish[31]="Si";
		Spanish[32]="No";
		
		Spanish[33]="Min";
		Spanish[34]="Sec";
		Spanish[35]="Puntaje";
		Spanish[36]="Tiempo";
		Spanish[37]="Indicio";
		Spanish[38]="Objetos Restantes";
		Spanish[39]="páginas";
		Spanish[40]="Pausa";
		Spanish[41]="Volver a Intentar";
		Spanish[42]="Menu Principal"; 
		Spanish[43]="Reanudar";
		Spanish[44]="P'roximo Nivel";
		Spanish[45]="páginas Recogido";
		Spanish[46]="Tiempo Total";
		Spanish[47]="Puntaje Total";
		Spanish[48]="Mejor Tiempo";
		Spanish[49]="Mejor Puntaje";
		Spanish[50]="P'roximo";
		Spanish[51]="Recoger los  carta escondidas  en las diferentes escenas para desbloquear el próximo episódio";
		Spanish[52]="Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
		Spanish[53]="Salida";
		Spanish[54]="Jugar";
		Spanish[55]="Enhorabuena";
		Spanish[56]="Se acabó el tiempo";
		Spanish[56]="Anterior Episodio";
		//Brasilian
		Portuguese[0]="Jogar";
		Portuguese[1]="Abandonar";
		Portuguese[2]="Comentarios";
		Portuguese[3]="Opções";
		Portuguese[4]="Próximo Episódio";
		Portuguese[5]="Línguas";
		Portuguese[6]="Cancelar";
		Portuguese[7]="Guardar";
		Portuguese[8]="Reinicializar";
		Portuguese[9]="Som";
		Portuguese[10]="Video";
		Portuguese[11]="Sensibilidade";
		Portuguese[12]="Volumen Música";
		Portuguese[13]="Volumen SFX";
		Portuguese[14]="Volumen Voces";
		Portuguese[15]="Executar em Segundo Plano";
		Portuguese[16]="Ajustar Sensiblidad del Zoom";
		Portuguese[17]="Control Análogo";
		Portuguese[18]="Exposição";
		Portuguese[19]="Brilho";
		Portuguese[20]="Contraste";
		Portuguese[21]="Escolha o Idioma";
		
		
		Portuguese[22]="Voltar";
		Portuguese[23]="Próximo Episódio";
		Portuguese[24]="Saltar";
		Portuguese[25]="Casual";
		Portuguese[26]="Medio";
		Portuguese[27]="Desafiante";
		Portuguese[28]="Melhor Tempo";
		Portuguese[29]="Melhor Pontuação";
		Portuguese[30]="páginas Colectado";
		Portuguese[31]="Sim";
		Portuguese[32]="Ñao";
		
		Portuguese[33]="Min";
		Portuguese[34]="Sec";
		Portuguese[35]="Pontuação";
		Portuguese[36]="Tempo";
		Portuguese[37]="Sugestão";
		Portuguese[38]="Restantes";
		Portuguese[39]="páginas";
		Portuguese[40]="Pausa";
		Portuguese[41]="Tentar Novamente";
		Portuguese[42]="Menu Principal"; 
		Portuguese[43]="Reanudar";
		Portuguese[44]="Próximo Nível";
		Portuguese[45]="páginas Recolectado";
		Portuguese[46]="Tempo Total";
		Portuguese[47]="Pontuação Total";
		Portuguese[48]="Melhor Tiempo";
		Portuguese[49]="Melhor Pontuação";
		Portuguese[50]="Próximo";
		Portuguese[51]="Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o próximo episódio";
		Portuguese[52]="Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
		Portuguese[53]="Saída";
		Portuguese[54]="Jogar";
		Portuguese[55]="Parabéns";
		Portuguese[56]="Tiempo Esgotado";
		Portuguese[56]="Anterior Episódio";
		//KEY		
		UN_KEY[0]=0;
		// Numbering restarts at 0 with each new scene: entries 10 to 19 belong to scene 4 and run
		// 0 to 9, matching GetTotalDialog4 = 10.
		UN_KEY[1]=1;
		UN_KEY[2]=0;
		UN_KEY[3]=1;
		UN_KEY[4]=0;
		UN_KEY[5]=0;
		UN_KEY[6]=1;
		UN_KEY[7]=0;
		UN_KEY[8]=0;
		UN_KEY[9]=1;
		UN_KEY[10]=0;
		UN_KEY[11]=1;
		UN_KEY[12]=2;
		UN_KEY[13]=3;
		UN_KEY[14]=4;
		UN_KEY[15]=5;
		UN_KEY[16]=6;
		UN_KEY[17]=7;
		UN_KEY[18]=8;
		UN_KEY[19]=9;
		UN_KEY[20]=0;
		UN_KEY[21]=0;
		UN_KEY[22]=1;
		UN_KEY[23]=0;
		UN_KEY[24]=1;
		UN_KEY[25]=2;
		UN_KEY[26]=0;
		UN_KEY[27]=1;
		UN_KEY[28]=2;
		UN_KEY[29]=3;
		UN_KEY[30]=4;
		UN_KEY[31]=5;
		UN_KEY[32]=6;
		UN_KEY[33]=7;
		UN_KEY[34]=0;
		UN_KEY[35]=1;
		UN_KEY[36]=2;
		UN_KEY[37]=0;
		UN_KEY[38]=1;
		UN_KEY[39]=2;
		UN_KEY[40]=3;
		UN_KEY[41]=4;
		UN_KEY[42]=5;
		UN_KEY[43]=6;
		UN_KEY[44]=0;
		UN_KEY[45]=1;
		UN_KEY[46]=0;
		UN_KEY[47]=0;
		UN_KEY[48]=1;
		UN_KEY[49]=2;
		UN_KEY[50]=3;
		//Character
		Character[0]=1;
		Character[1]=1;
		Character[2]=1;
		Character[3]=1;
		Character[4]=1;
		Character[5]=1;
		Character[6]=1;
		Character[7]=1;
		Character[8]=1;
		Character[9]=1;
		Character[10]=1;
		Character[11]=2;
		Character[12]=1;
		Character[13]=2;
		Character[14]=1;
		Character[15]=2;
		Character[16]=2;
		Character[17]=1;
		Character[18]=2;
		Character[19]=1;
		Character[20]=1;
		Character[21]=1;
		Character[22]=1;
		Character[23]=1;
		Character[24]=1;
		Character[25]=1;
		Character[26]=1;
		Character[27]=1;
		Character[28]=3;
		Character[29]=1;
		Character[30]=3;
		Character[31]=1;
		Character[32]=3;
		Character[33]=1;
		Character[34]=1;
		Character[35]=1;
		Character[36]=1;
		Character[37]=1;
		Character[38]=4;
		Character[39]=1;
		Character[40]=4;
		Character[41]=1;
		Character[42]=4;
		Character[43]=1;
		Character[44]=1;
		Character[45]=1;
		Character[46]=1;
		Character[47]=1;
		Character[48]=1;
		Character[49]=1;
		Character[50]=1;
		// Scene numbers run 1 to 8 and 11 to 18, and equal numbers sit next to each other, so each
		// scene's lines form one unbroken run of indices.
		SceenKey[0]=1;
		SceenKey[1]=1;
		SceenKey[2]=11;
		SceenKey[3]=11;
		SceenKey[4]=2;
		SceenKey[5]=12;
		SceenKey[6]=12;
		SceenKey[7]=3;
		SceenKey[8]=13;
		SceenKey[9]=13;
		SceenKey[10]=4;
		SceenKey[11]=4;
		SceenKey[12]=4;
		SceenKey[13]=4;
		SceenKey[14]=4;
		SceenKey[15]=4;
		SceenKey[16]=4;
		SceenKey[17]=4;
		SceenKey[18]=4;
		SceenKey[19]=4;
		SceenKey[20]=14;
		SceenKey[21]=5;
		SceenKey[22]=5;
		SceenKey[23]=15;
		SceenKey[24]=15;
		SceenKey[25]=15;
		SceenKey[26]=6;
		SceenKey[27]=6;
		SceenKey[28]=6;
		SceenKey[29]=6;
		SceenKey[30]=6;
		SceenKey[31]=6;
		SceenKey[32]=6;
		SceenKey[33]=6;
		SceenKey[34]=16;
		SceenKey[35]=16;
		SceenKey[36]=16;
		SceenKey[37]=7;
		SceenKey[38]=7;
		SceenKey[39]=7;
		SceenKey[40]=7;
		SceenKey[41]=7;
		SceenKey[42]=7;
		SceenKey[43]=7;
		SceenKey[44]=17;
		SceenKey[45]=17;
		SceenKey[46]=8;
		SceenKey[47]=18;
		SceenKey[48]=18;
		SceenKey[49]=18;
		SceenKey[50]=18;
		//USA_Dialogs
		USA_Dialogs[0]="She was stabbed from behind and fell into the pool. The amount of blood signifies that she was murdered right here.	";
		USA_Dialogs[1]="Does not look like a mugging job but I should look around just to be sure.       ";
		USA_Dialogs[2]="I wonder what she was doing here in this part of the town so late at night. Her apartment and studio are on the opposite ends.   	";
		USA_Dialogs[3]="I should go check her apartment. Might find something useful there. 	";
		USA_Dialogs[4]="The house is in perfect order. Let`s see what I can find here.  	";
		USA_Dialogs[5]="From the looks of it, they seem pretty close to each other. Maybe Mr. Myer can help me shed some light on the case.    ";
		USA_Dialogs[6]="I should go talk to him.  	";
		USA_Dialogs[7]="Mr. Myer is on set right now. Let`s see if I can find something useful here.   ";
		USA_Dialogs[8]="If he is engaged to Ms. Lyle, how can he be in a relationship with the victim? Or was he cheating on his fiance?   ";
		USA_Dialogs[9]="I have to talk to him.	";
		USA_Dialogs[10]="Hello I am Detective Ray Bennet. I was looking for Mr. Myers.	  ";
		USA_Dialogs[11]="Hello detective. I am Erica Myers, Jeremy`s mother. May I know what this is about?  	";
		USA_Dialogs[12]="Mrs. Myers, your co-star Ms. Krista Bard has been murdered. I wanted to talk to your son about it.	";
		USA_Dialogs[13]="I am sorry to hear that but I do not understand how Jeremy can help you.  	";
		USA_Dialogs[14]="Mrs. Myers, your son is engaged yet he was having an affair with the victim. That makes him a possible suspect.	";
		USA_Dialogs[15]="Suspect? You are way off detective. First of all, the wedding is for our TV show only. Just to give the ratings a boost. Everyone knows that. 	";
		USA_Dialogs[16]="Secondly, if anyone should be a suspect, it should be Krista`s brother. He was here the other day threatening her.	  ";
		USA_Dialogs[17]="Hmmmn!! Do you know what happened between them?  	";
		USA_Dialogs[18]="Sorry cannot help you there but he made quite a scene detective. Krista was much shaken and did not come out of her room the whole day. 	";
		USA_Dialogs[19]="Hmmmn!! Thank you for your help Mrs. Myer. 	";
		USA_Dialogs[20]="Anyways I should get back on the case. Let`s go check out Mr. Bard`s dressing room.    ";
		USA_Dialogs[21]="From what I read, Ms. Bard comes from a closely knit family. But her family wasn`t very supportive of her coming into showbiz. 	";
		USA_Dialogs[22]="But is that motive enough for murder? I doubt. 	";
		USA_Dialogs[23]="In the letter he writes about how her role as a home-wrecker in a third rate reality series is brining shame to her family.	";
		USA_Dialogs[24]="Her brother wanted her to leave the show. He writes that she will regret it if she continues working in the show.  	";
		USA_Dialogs[25]="Wow!! He really meant business. I should go talk to him. 	";
		USA_Dialogs[26]="Mr. Bard`s office is not very far from where her sister was found. Here he is. 	";
		USA_Dialogs[27]="Hello Mr. Bard. I am Detective Ray Bennet. I am investigating the murder of your sister.	";
		USA_Dialogs[28]="Hello detective. Do you have any leads?   ";
		USA_Dialogs[29]="A few. We are working on them. Tell me, why you wanted your sister to leave the show. 	  ";
		USA_Dialogs[30]="Detective, Krista was a very bright girl. She had a degree in law from Duke University. Yet she settled to work in a show that portrayed her as a gold digger.    ";
		USA_Dialogs[31]="That did not mean you can threaten her or force her to leave the show.  ";
		USA_Dialogs[32]="I know detective. She left a message on my answering machine a few days back. When you hear it you will know why I was so concerned.    ";
		USA_Dialogs[33]="Hmmmn!!	  ";
		USA_Dialogs[34]="She says that this world is not what it seems to be. She wanted to leave the show but could not because of her contract.	   ";
		USA_Dialogs[35]="She was asking her brother for help. 	   ";
		USA_Dialogs[36]="Hmmmn!! Mr. Bard was telling the truth. She does sound genuinely upset. I should go talk to the show`s producer Brandon Lyle.	   ";
		USA_Dialogs[37]="Hello there. I am looking for Brandon Lyle.   	";
		USA_Dialogs[38]="I am Susan Lyle, his daughter. Dad has gone to Chicago for a few days. How may I help you?   ";
		USA_Dialogs[39]="Susan Lyle? You are on the show as well, right? You are engaged to Mr. Myer.  	";
		USA_Dialogs[40]="Yes but that was just for the show. In reality Jeremy just had eyes for Krista. Too bad some people did not want to see her happy. 	";
		USA_Dialogs[41]="What people? What are you talking about? 	  ";
		USA_Dialogs[42]="Excuse me detective. I just remembered I have to be somewhere. 	  ";
		USA_Dialogs[43]="I wonder what she was talking about. What is that?	  ";
		USA_Dialogs[44]="Along with it is a letter from Ms. Bard which states that this will be her last season on the show. The letter is dated a week before the murder.	  ";
		USA_Dialogs[45]="Hmmmn!! This case is getting very confusing. I do not have any leads or suspect. I guess I should call it a day.  ";
		USA_Dialogs[46]="Maybe tomorrow, I will be able to see things clearly. For now I am beat.	  ";
		USA_Dialogs[47]="The note states, I know who killed Krista. Come meet me at the town library at 09:00 PM tonight.	  ";
		USA_Dialogs[48]="Let`s see if this is just a false lead or the clue that will help me crack the case. We will have to wait and see.	  ";
		USA_Dialogs[49]="Congratulations!! You have finished The Reality Stars Part One.     ";
		USA_Dialogs[50]="If you want to know who killed Ms. Krista Bard, download the second episode. 	  ";
		// Each GetTotalDialogN equals how many dialog entries have SceenKey N, for example 2 for
		// scene 1 (entries 0 and 1) and 4 for scene 18 (entries 47 to 50), so a reader can step
		// the position from 0 to that count minus 1 and find every key of the scene. These counts
		// are rewritten on every Start, whatever language is chosen.
		PlayerPrefs.SetInt("GetTotalDialog1",2);
		PlayerPrefs.SetInt("GetTotalDialog2",1);
		PlayerPrefs.SetInt("GetTotalDialog3",1);
		PlayerPrefs.SetInt("GetTotalDialog4",10);
		PlayerPrefs.SetInt("GetTotalDialog5",2);
		PlayerPrefs.SetInt("GetTotalDialog6",8);
		PlayerPrefs.SetInt("GetTotalDialog7",7);
		PlayerPrefs.SetInt("GetTotalDialog8",1);
		PlayerPrefs.SetInt("GetTotalDialog11",2);
		PlayerPrefs.SetInt("GetTotalDialog12",2);
		PlayerPrefs.SetInt("GetTotalDialog13",2);
		PlayerPrefs.SetInt("GetTotalDialog14",1);
		PlayerPrefs.SetInt("GetTotalDialog15",3);
		PlayerPrefs.SetInt("GetTotalDialog16",3);
		PlayerPrefs.SetInt("GetTotalDialog17",2);
		PlayerPrefs.SetInt("GetTotalDialog18",4);
		// PlayerPrefs.GetInt returns 0 for a missing key, so while "GLC" has never been set,
		// English (1) is forced and saved regardless of any stored choice.
		if(PlayerPrefs.GetInt("GLC")==0){
			// AppCount.LanguageSelected is the shared selection Update switches on: 1 reads the
			// English arrays, 2 the Spanish ones and 3 the Portuguese ones.
			AppCount.LanguageSelected=1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}else{
			// A stored choice of 0 means none was saved yet, so this case also falls back to 1.
			if(PlayerPrefs.GetInt("SelectedLanuuage")==0){
				AppCount.LanguageSelected=1;
				PlayerPrefs.SetInt("SelectedLanuuage",1);
			}else{
				// Any other saved value is used as is; values outside 1 to 3 match no case in
				// Update, so no strings are written for them.
				AppCount.LanguageSelected=PlayerPrefs.GetInt("SelectedLanuuage");
			}
		}
		// Raising the flag makes the next Update write the chosen language; Unity runs Start
		// before this object's first Update, so the tables are filled by then.
		AppCount.LanguageChanged=true;
	}
	
	// Update is called once per frame
	void  Update (){
		// Doing the work only while the flag is set limits the PlayerPrefs writes to one frame per
		// language change.
		if(AppCount.LanguageChanged){
			switch(AppCount.LanguageSelected){
				case 1:
					// UN_KEY_COMMONLANG.Length is IndexSize, so this covers every slot, including
					// any past 56.
					for(int i=0;i<UN_KEY_COMMONLANG.Length;i++){
			// Example: index 5 maps to 5, so "LANG5" becomes "Language"; index 1 maps to 99 and is
			// later overwritten by index 47.
			PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(),USA[i]);
							UpdateLanguageComplete[i]=true;
						}
						// UN_KEY.Length is also IndexSize, while the dialog tables are filled only
						// up to index 50, so later slots hold 0 and null.
						for(int i=0;i<UN_KEY.Length;i++){
							// The int and string operands join as text, so entry 20 (scene 14,
							// position 0) is stored under "14DialogGet0" and its Character value
							// under "14CharGet0".
							PlayerPrefs.SetString(SceenKey[i]+"DialogGet"+UN_KEY[i],USA_Dialogs[i]);
							PlayerPrefs.SetInt(SceenKey[i]+"CharGet"+UN_KEY[i],Character[i]);
							// Logs both keys and the Character value to the Unity console for each
							// entry on every English write.
							print("Key = "+SceenKey[i]+"DialogGet"+UN_KEY[i]);
							print("Char = "+SceenKey[i]+"CharGet"+UN_KEY[i]+" <> Rate = "+Character[i]);
						}
					break;
				// Cases 2 and 3 write interface strings the same way as case 1, only from the
				// Spanish or Portuguese array.
				case 2:
					for(int i=0;i<UN_KEY_COMMONLANG.Length;i++){
						PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(),Spanish[i]);
						UpdateLanguageComplete[i]=true;
						}
						for(int i=0;i<UN_KEY.Length;i++){
							// These dialog keys carry no scene prefix, such as "Dialog0", so
							// entries sharing a UN_KEY value write the same key in turn and the
							// highest such index keeps it; they also differ in shape from the
							// English "DialogGet" keys.
							PlayerPrefs.SetString("Dialogterm"+UN_KEY[i],CH_TEM[i].ToString());
							PlayerPrefs.SetString("Dialog"+UN_KEY[i],Spanish_Dialogs[i]);
						}
					break;
				case 3:
					for(int i=0;i<UN_KEY_COMMONLANG.Length;i++){
						PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(),Portuguese[i]);
						UpdateLanguageComplete[i]=true;
						}
						for(int i=0;i<UN_KEY.Length;i++){
							PlayerPrefs.SetString("Dialogterm"+UN_KEY[i],CH_TEM[i].ToString());
							PlayerPrefs.SetString("Dialog"+UN_KEY[i],Portuguese_Dialogs[i]);
						}
					break;
			}
			// The choice is saved even when no case matched, and clearing the flag stops further
			// writes until other code sets AppCount.LanguageChanged again.
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			AppCount.LanguageChanged=false;
		}
	}
}
