using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Level-select screen. CurrentScene is the map index 0 to 3 and is kept in PlayerPrefs
/// "SceneNumber". Each map n has its own keys: "SceneLock_"+n (1 means unlocked), "Levels"+n (saved
/// level index 0 to 14) and "SMode_"+n (1 mission, 2 endless, 3 clear area).
/// </summary>
public class SceneLevelManager : MonoBehaviour {
	
	/// <summary>
	/// SceneArray, SceneLockArray and SceneUnLockArray are indexed by map number and need an entry
	/// for every CurrentScene reached. SceneArray.Length also sets the last map that Next can
	/// reach.
	/// </summary>
	public GameObject[] SceneArray;
	public GameObject[] SceneLockArray;
	public GameObject[] SceneUnLockArray;

	public GameObject NextButton;
	public GameObject PreviousButton;
	public GameObject ObjectivePanel;
	public GameObject PlayButton;
	public GameObject LoadingPanel;
	public GameObject ObjectiveLevelText;
	public GameObject Loadingsplash;

	public AudioSource BtnClickSound;
	public AudioSource BgSound;

	/// <summary>
	/// One progress slider per map. Start, Next and Prev fill only the shown map's slider, from its
	/// Levels key.
	/// </summary>
	public Slider Level_Slider1;
	public Slider Level_Slider2;
	public Slider Level_Slider3;
	public Slider Level_Slider4;
	/// <summary>
	/// maxValue sets the length of the loading bar, since the value grows about one unit per
	/// second.
	/// </summary>
	public Slider LoadingSlider;

	public Text ObjectiveText;
	public Text ModeNameText;
	public Text LevelNumberText;
	public Text SceneNameText;
	/// <summary>
	/// NonSerialized keeps these fields out of scene data, so they start at C# defaults each time
	/// the menu loads and are set only in code. StngObjective stays null until an objective branch
	/// sets it.
	/// </summary>
	[System.NonSerialized]

	public string StngObjective;

	[System.NonSerialized]
	public int CurrentScene;
	[System.NonSerialized]
	public int CurrentLevel;
	[System.NonSerialized]
	public int lockNum;
	[System.NonSerialized]
	public bool Loading;

	// Use this for initialization
	void Start () {

		// WaitForSeconds and Time.deltaTime both follow timeScale. If a previous scene left it at
		// 0, the splash wait would never end and the loading bar would never fill.
		Time.timeScale = 1;
		
		
		// The second argument false leaves Unity Ads test mode off.
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		// Requested when the menu opens, so it has at least the 2 s splash to load before LoadAds
		// shows it.
		GoogleMobileAdsDemoScript.instance.RequestInterstitial ();


		//*******************************************************BG_Sound*****************************************

		//bg play only if music on 
		if (PlayerPrefs.GetInt("music") == 1) { BgSound.Play(); }

		//*******************************************************Loading line*****************************************
		Loading = true;



		//*******************************************************Game Mode line*****************************************

		//Unlock 1st Scene only
		PlayerPrefs.SetInt ("SceneLock_0", 1);
		//Enable Play button
		PlayButton.GetComponent<Button> ().interactable = true;








		//********************************************//get number of rcent level game played according to scene (every scene has its 15 levels)
		CurrentScene = PlayerPrefs.GetInt ("SceneNumber");



		//********************************//Activation of Mode1             
		PlayerPrefs.SetInt ("SMode_"+CurrentScene,1);
		//Enable Level Number
		ObjectiveLevelText.SetActive (true);
		//Change Text of Mode
		ModeNameText.text  = "Mission Mode";
		//Enable Objective text
		ObjectiveText.enabled = true;






		//*************************************Current Scene is activated***************************************************
		SceneArray [CurrentScene].SetActive (true);





		//Show slider Level wise,, when a level is clear, its slider will loaded also,, if user returns to scene
		//this backup will help him to restore the clear level (by default he cant return to scene by klick back bt)
		if (CurrentScene == 0) {
			// A key that was never saved reads as 0, so a new map shows level 1. A SceneNumber
			// outside 0 to 3 matches no branch and leaves CurrentLevel at 0.
			Level_Slider1.value = PlayerPrefs.GetInt ("Levels"+CurrentScene);
			CurrentLevel = PlayerPrefs.GetInt ("Levels" + CurrentScene);
		} else if (CurrentScene == 1) {
			Level_Slider2.value = PlayerPrefs.GetInt ("Levels"+CurrentScene);
			CurrentLevel = PlayerPrefs.GetInt ("Levels" + CurrentScene);
		} else if (CurrentScene == 2) {
			Level_Slider3.value = PlayerPrefs.GetInt ("Levels"+CurrentScene);
			CurrentLevel = PlayerPrefs.GetInt ("Levels" + CurrentScene);
		} else if (CurrentScene == 3) {
			Level_Slider4.value = PlayerPrefs.GetInt ("Levels"+CurrentScene);
			CurrentLevel = PlayerPrefs.GetInt ("Levels" + CurrentScene);
		} 




		//Current level Number...,, not same as slider because slider starts from 0 and level from 1
		LevelNumberText.text = (CurrentLevel + 1).ToString();



		//Change objective of game according to level Number
		ObjectivesTextMode1();
	

		//enable level Number
		ObjectiveLevelText.SetActive (true);

		//ChangeSceneName and text
		SceneName ();





		//According to Scene disable/enable lock/unlock
		for (int i=0; i<=SceneArray.Length-1; i++) {
			// Only the current map is shown. A locked map hides ObjectivePanel and shows its lock
			// object instead. The same block is repeated in Next and Prev, so a change to lock
			// display belongs in all three.
			if (i == CurrentScene) {
				SceneArray [i].SetActive (true);

				// Any value other than 1 shows the map locked, including the 0 returned for a
				// missing key. Start writes 1 for map 0 on every menu open, so the first map is
				// always unlocked.
				if (PlayerPrefs.GetInt("SceneLock_"+CurrentScene)== 1) {
					ObjectivePanel.SetActive (true);
					SceneLockArray [CurrentScene].SetActive (false);
					SceneUnLockArray [CurrentScene].SetActive (true);
				} else {
					ObjectivePanel.SetActive (false);
					SceneLockArray [CurrentScene].SetActive (true);
					SceneUnLockArray [CurrentScene].SetActive (false);
				}

			} else {
				SceneArray [i].SetActive (false);
			}
		}
	}






	
	// Update is called once per frame
	void Update () {
		
	}





	


//***************************************Btn_ClickEvents*******************************
	//Change Game Mode
	public void Btn_ClickEvents(string name)
	{

//***************************************Change Game Mode*******************************
		if (name == "Mode1") {

			//Sound
			if (PlayerPrefs.GetInt ("sound") == 1) { BtnClickSound.Play (); }

			//Acctivate mode 1
			CurrentScene = PlayerPrefs.GetInt ("SceneNumber");
			// Start also writes 1 for the current map on every menu open, so mission mode is the
			// default each time.
			PlayerPrefs.SetInt ("SMode_"+CurrentScene,1);

			//enable number of level
			ObjectiveLevelText.SetActive (true);
			//Enable Mode Name
			ModeNameText.text = "Mission Mode";
			//again enable play bt as it would be disbled in other mode, meaning deactivate to chnge mode
			PlayButton.GetComponent<Button> ().interactable = true;
			//again enable text as it would be disbled in other mode, meaning deactivate to chnge mode
			ObjectiveText.enabled = true;

			//call function for objective text change acording to mode
			ObjectivesTextMode1 ();

		} else if (name == "Mode2") {//***************************************Change Game Mode*******************************

			//Sound
			if (PlayerPrefs.GetInt ("sound") == 1) { BtnClickSound.Play (); }

			//Acctivate mode 2
			CurrentScene = PlayerPrefs.GetInt ("SceneNumber");
			// The mode must be saved before ObjectivesTextOtherModes runs, because it reads the
			// mode back from SMode_n.
			PlayerPrefs.SetInt ("SMode_"+CurrentScene, 2);

			//disable number of level
			ObjectiveLevelText.SetActive (false);
			//Enable Mode Name
			ModeNameText.text = "EndLess Mode";

			//again enable play bt as it would be disbled in other mode, meaning deactivate to chnge mode
			PlayButton.GetComponent<Button> ().interactable = true;
			//again enable text as it would be disbled in other mode, meaning deactivate to chnge mode
			ObjectiveText.enabled = true;

			//call function for objective text change acording to mode
			ObjectivesTextOtherModes ();

		} else if (name == "Mode3") {

			//Sound
			if (PlayerPrefs.GetInt ("sound") == 1) { BtnClickSound.Play (); }

			//Acctivate mode 3
			CurrentScene = PlayerPrefs.GetInt ("SceneNumber");
			PlayerPrefs.SetInt ("SMode_"+CurrentScene, 3);

			//disable number of level
			ObjectiveLevelText.SetActive (false);
			//Enable Mode Name
			ModeNameText.text = "   Clear Area";

			//again enable play bt as it would be disbled in other mode, meaning deactivate to chnge mode
			PlayButton.GetComponent<Button> ().interactable = true;
			//again enable text as it would be disbled in other mode, meaning deactivate to chnge mode
			ObjectiveText.enabled = true;

			//call function for objective text change acording to mode
			ObjectivesTextOtherModes ();


		}



//***************************************Play*******************************
		else if (name == "Play") {
			
			//Sound
			if (PlayerPrefs.GetInt ("sound") == 1) { BtnClickSound.Play (); }

			//Loading screen
			StartCoroutine (LoadAds ());
		}



//***************************************Back Button*******************************
		else if (name == "Back") {
			
			//Sound
			if (PlayerPrefs.GetInt ("sound") == 1) { BtnClickSound.Play (); }

			//Main menu
			Application.LoadLevel ("MainMenu");
		}





//***************************************Next button*******************************
		else if (name == "Next") {
		
			//Load next Scene
			if (CurrentScene < SceneArray.Length - 1) { 
				// The guard keeps CurrentScene inside SceneArray. At the last map a Next press
				// only refreshes the texts.
				CurrentScene++;

				// Saved at once because the Mode buttons re-read CurrentScene from SceneNumber;
				// without it they would act on the previous map.
				PlayerPrefs.SetInt ("SceneNumber", CurrentScene);




				//disable previous scene, activate current, accordingly enable/disable levels list
				for (int i = 0; i <= SceneArray.Length - 1; i++) {
					if (i == CurrentScene) {
						SceneArray [i].SetActive (true);

						//activate/deactivate lock accordingly
						if (PlayerPrefs.GetInt("SceneLock_"+CurrentScene) == 1) {
							ObjectivePanel.SetActive (true);
							SceneLockArray [CurrentScene].SetActive (false);
							SceneUnLockArray [CurrentScene].SetActive (true);
						} else {
							ObjectivePanel.SetActive (false);
							SceneLockArray [CurrentScene].SetActive (true);
							SceneUnLockArray [CurrentScene].SetActive (false);
						}

					} else {
						SceneArray [i].SetActive (false);
					}
				}
			}




			//Sound
			if (PlayerPrefs.GetInt ("sound") == 1) { BtnClickSound.Play (); }

			//ChangeSceneName and text
			SceneName ();

			//Restore this map's saved level: its slider and number, as Start does
			CurrentLevel = PlayerPrefs.GetInt ("Levels" + CurrentScene);
			if (CurrentScene == 0) { Level_Slider1.value = CurrentLevel; }
			else if (CurrentScene == 1) { Level_Slider2.value = CurrentLevel; }
			else if (CurrentScene == 2) { Level_Slider3.value = CurrentLevel; }
			else if (CurrentScene == 3) { Level_Slider4.value = CurrentLevel; }
			LevelNumberText.text = (CurrentLevel + 1).ToString();

			//call function for objective text change acording to mode
			ObjectivesTextMode1 ();// Text

			//enable number of level
			ObjectiveLevelText.SetActive (true);

			//Enable Mode Name
			ModeNameText.text = "Mission Mode";
			//Save Mission Mode for this map, as the screen shows it
			PlayerPrefs.SetInt ("SMode_"+CurrentScene,1);

		}




//***************************************Prev button*******************************
		else if (name == "Prev") {
		
			//Sound
			if (PlayerPrefs.GetInt ("sound") == 1) { BtnClickSound.Play (); }

			//Load previous Scene
			if (CurrentScene > 0) { 
				CurrentScene--;

				// Saved for the same reason as in Next.
				PlayerPrefs.SetInt ("SceneNumber", CurrentScene);

				//disable/enable scene, level lock,unlock according to scene
				for (int i = 0; i <= SceneArray.Length - 1; i++) {
					if (i == CurrentScene) {
						SceneArray [i].SetActive (true);

						//activate/deactivate lock acording to level unlocks
						if (PlayerPrefs.GetInt("SceneLock_"+CurrentScene) == 1) {
							ObjectivePanel.SetActive (true);
							SceneLockArray [CurrentScene].SetActive (false);
							SceneUnLockArray [CurrentScene].SetActive (true);
						} else {
							ObjectivePanel.SetActive (false);
							SceneLockArray [CurrentScene].SetActive (true);
							SceneUnLockArray [CurrentScene].SetActive (false);
						}

					} else {
						SceneArray [i].SetActive (false);
					}
				}
			}
			//ChangeSceneName and text
			SceneName ();

			//Restore this map's saved level: its slider and number, as Start does
			CurrentLevel = PlayerPrefs.GetInt ("Levels" + CurrentScene);
			if (CurrentScene == 0) { Level_Slider1.value = CurrentLevel; }
			else if (CurrentScene == 1) { Level_Slider2.value = CurrentLevel; }
			else if (CurrentScene == 2) { Level_Slider3.value = CurrentLevel; }
			else if (CurrentScene == 3) { Level_Slider4.value = CurrentLevel; }
			LevelNumberText.text = (CurrentLevel + 1).ToString();

			//change objective acording to scene name
			ObjectivesTextMode1 ();// Text

			//enable level Number
			ObjectiveLevelText.SetActive (true);

			//Name of Mode
			ModeNameText.text = "Mission Mode";
			//Save Mission Mode for this map, as the screen shows it
			PlayerPrefs.SetInt ("SMode_"+CurrentScene,1);

		}








//*************************************Next button disable if last Scene********************************
		//playerprefs:last current played scene
		if (CurrentScene == SceneArray.Length - 1) {
			
			// This block runs after every button, modes and Play included, and is where the arrows
			// follow SceneArray.Length. Start never reaches it.
			NextButton.SetActive (false);

		} else {
			NextButton.SetActive (true);

		}


//*************************************Prev button disable at scene 1********************************
		//current scene starts from 0,but playe pref will load from last used level
		if (CurrentScene == 0) {
			
			PreviousButton.SetActive (false);

		} else {
			PreviousButton.SetActive (true);

		}

	}












//Change Scene Name on Basis of Scene_Number
	void SceneName(){
		
	
		// For Start this is the only place the arrows are hidden, and only on maps 0 and 3. Names
		// exist for maps 0 to 3 only.
		if (CurrentScene == 0) {
			SceneNameText.text = " Aztec";
			PreviousButton.SetActive(false);
		}else if (CurrentScene == 1) {
			SceneNameText.text = "  Dust";
		}else if (CurrentScene == 2) {
			SceneNameText.text = "  Nuke";
		}else if (CurrentScene == 3) {
			SceneNameText.text = "Vertigo";
			NextButton.SetActive(false);
		}

	}






//*****************************Loading Level*****************************
	public void LoadingFun(){
		
		//Load Level
		if (Loading) {
			//Set active Loading Panel
			LoadingPanel.SetActive(true);//Set active Loading Panel
			// The splash shown by LoadAds is hidden once the loading panel takes over.
			Loadingsplash.SetActive(false);//Deactivate before loading
			LoadingDelayEM();//Call Loading Delay
		}
	}




	/// <summary>
	/// Starts one step of the loading bar; EnumLoadingDelay calls back here for each following
	/// step.
	/// </summary>
	public void LoadingDelayEM(){
		StartCoroutine(EnumLoadingDelay());
	}




	//For delay
	public IEnumerator LoadAds(){
		
		// Play sequence: splash for 2 s, interstitial, 0.5 s more, then the loading bar. These
		// waits use scaled time, which Start sets to 1.
		Loadingsplash.SetActive(true);
		yield return new WaitForSeconds(2.0f);
		GoogleMobileAdsDemoScript.instance.ShowInterstitial ();
		yield return new WaitForSeconds(0.5f);
		LoadingFun ();

	}

	/// <summary>
	/// Each step waits 0.01 s, adds the frame's Time.deltaTime and then starts a fresh copy of this
	/// coroutine through LoadingDelayEM. The bar therefore fills at about one slider unit per
	/// second of real time. With maxValue 5 that is roughly five seconds, plus any pauses.
	/// </summary>
	public IEnumerator EnumLoadingDelay(){
		if (Loading) {
			if(LoadingSlider.value < LoadingSlider.maxValue){
				int rand = Random.Range(1,4);
				yield return new WaitForSeconds(0.01f);
				LoadingSlider.value = LoadingSlider.value + Time.deltaTime;

				// rand is drawn anew on every step from 1, 2 or 3, since the int Range leaves out
				// 4. The one-second pause happens only when that roll equals the whole number the
				// value has just passed, within 0.05. A maxValue below 1 never pauses.
				if(LoadingSlider.value >= rand && LoadingSlider.value <= rand+0.05f) {
					yield return new WaitForSeconds(1);
				}
				LoadingDelayEM();
			}

			// The copy that started the final one resumes after it and tests this condition too.
			// Loading, cleared by the final copy, keeps IsLevelLoad from running a second time.
			if(LoadingSlider.value >= LoadingSlider.maxValue && !Application.isLoadingLevel && Loading)
			{
				//Call Back scene
				IsLevelLoad();
				// Once this is false, LoadingFun and this coroutine do nothing more, so the map
				// load is asked for only once.
				Loading = false;
			}
		}
	}


	public void IsLevelLoad(){


		//load Scene on  basis of Player pref (hold last scene number
		if (CurrentScene == 0) {
			// Scene names must match scenes in the build. A CurrentScene outside 0 to 3 loads
			// nothing, yet Loading is still cleared afterwards.
			Application.LoadLevel ("Aztec");
		} else if(CurrentScene == 1) {
			Application.LoadLevel ("Dust");
		} else if(CurrentScene == 2) {
			Application.LoadLevel ("Nuke");
		}else if(CurrentScene == 3) { 
			Application.LoadLevel ("Vertigo");
		}

	}







//************************************************CHANGE OBJECTIVE ACCORDING TO MODES**************************************

//mode 2 3   for   all scenes
	public void ObjectivesTextOtherModes(){



		if (CurrentScene == 0) {//Aztec


			// Only modes 2 and 3 set a text here; any other SMode value leaves the previous
			// StngObjective. All four map branches set the same two strings.
			if (PlayerPrefs.GetInt ("SMode_"+CurrentScene) == 2) {
				StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";


			} else if (PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3) {
				StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

			}



		} else if (CurrentScene == 1) {//Dust


			if (PlayerPrefs.GetInt ("SMode_"+CurrentScene) == 2) {
				StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";


			} else if (PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3) {
				StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

			}




		} else if (CurrentScene == 2) {//Nuke


			if (PlayerPrefs.GetInt ("SMode_"+CurrentScene) == 2) {
				StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";


			} else if (PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3) {
				StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

			}



		} else if (CurrentScene == 3) {//vertigo


			if (PlayerPrefs.GetInt ("SMode_"+CurrentScene) == 2) {
				StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";

			} else if (PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3) {
				StngObjective = "Enemy Soldiers forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

			}

		}


		//text to ui
		ObjectiveText.text = StngObjective.ToString ();

	}








//mode 1 for all scenes
	public void ObjectivesTextMode1(){


		//FOR first scene

		if (CurrentScene == 0) {//Aztec

			

			// Levels 0 to 14 are the 15 missions of a map. A value outside that range matches no
			// branch and keeps the previous StngObjective. On the first call from Start the field
			// is still null, so ToString below would throw.
			if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 0){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 1){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 2){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 3){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 4){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 5){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 6){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 7){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 8){
				StngObjective = "Complete 3 more missions to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 9){
				StngObjective = "Complete 2 more missions to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 10){
				StngObjective = "You Are 1 step behind to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 11){
				StngObjective = "Missions are getting Hard Now, Be carefull !!";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 12){
				StngObjective = "You need to move & kill enimies Fast Now";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 13){
				StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 14){
				StngObjective = "Final STage ...!!  ";

			}

			//text to ui
			ObjectiveText.text = StngObjective.ToString();
		}//end first if










		//FOR 2nd scene

		if (CurrentScene == 1) {//Dust

			

			if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 0){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 1){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 2){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 3){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 4){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 5){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 6){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 7){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 8){
				StngObjective = "Complete 3 more missions to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 9){
				StngObjective = "Complete 2 more missions to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 10){
				StngObjective = "You Are 1 step behind to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 11){
				StngObjective = "Missions are getting Hard Now, Be carefull !!";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 12){
				StngObjective = "You need to move & kill enimies Fast Now";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 13){
				StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 14){
				StngObjective = "Final STage ...!!  ";

			}
			//mode 2 3
			else if (PlayerPrefs.GetInt ("SMode_"+CurrentScene) == 2) {
				// Reached only when Levels is outside 0 to 14, since every value in that range is
				// caught above. Maps 0 and 3 have no such branch.
				StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";


			} else if (PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3) {
				StngObjective = "Enemy Soldiers forcly occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

			}



			//text to ui
			ObjectiveText.text = StngObjective.ToString();
		}//end 2nd if












		//FOR 3rd scene

		if (CurrentScene == 2) {//nuke

			if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 0){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 1){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 2){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 3){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 4){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 5){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 6){

				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 7){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 8){
				StngObjective = "Complete 3 more missions to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 9){
				StngObjective = "Complete 2 more missions to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 10){
				StngObjective = "You Are 1 step behind to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 11){
				StngObjective = "Missions are getting Hard Now, Be carefull !!";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 12){
				StngObjective = "You need to move & kill enimies Fast Now";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 13){
				StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 14){
				StngObjective = "Final STage ...!!  ";

			}
			//mode 2 3
			else if (PlayerPrefs.GetInt ("SMode_"+CurrentScene) == 2) {
				StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";

			} else if (PlayerPrefs.GetInt("SMode_"+CurrentScene) == 3) {
				StngObjective = "Enemy Soldiers forcly occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";

			}

			//text to ui
			ObjectiveText.text = StngObjective.ToString();
		}//end 3rd if










		//FOR 4th scene

		if (CurrentScene == 3) {//vertigo
			
			if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 0){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 1){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 2){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 3){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 4){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 5){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 6){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 7){
				StngObjective = "Kill Enimies in given Time To Complete Mission";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 8){
				StngObjective = "Complete 3 more missions to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 9){
				StngObjective = "Complete 2 more missions to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 10){
				StngObjective = "You Are 1 step behind to unlock next Scene";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 11){
				StngObjective = "Missions are getting Hard Now, Be carefull !!";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 12){
				StngObjective = "You need to move & kill enimies Fast Now";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 13){
				StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";

			}else if(PlayerPrefs.GetInt("Levels"+CurrentScene) == 14){
				StngObjective = "Final STage ...!!  ";

			}


			//text to ui
			ObjectiveText.text = StngObjective.ToString();
		}//end 4th if


	}//mode1 funvtion end
	


}//class end
