/*
 * Runs a 10×10 word search: it fills a letter grid with 18 words from a word database, lets the
 * player drag across cells to find them, and keeps the grid and progress in PlayerPrefs. Start
 * maps the cell objects into a grid, initWordSearchFunGame allocates state and save keys, and
 * startGame then either restores a save or builds a puzzle through initNewGame, addWordSize,
 * addWord and the putWord/insertWord pairs. Each touch move runs checkMarkWord, which checks the
 * line, reads its letters and, on a match, marks, saves and tests for game over. The Letters grid,
 * WordList and the vecStart/vecEnd cell pointers are shared by all these paths.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;
using System.Collections;


public class GameMain : MonoBehaviour {
	private const String TAG = "UnityWSF";

	/// <summary>
	/// LOADING covers puzzle generation, WORDSEARCHFUN is the only state in which touches start a
	/// selection and highlights are drawn, and GAMEOVER is entered 500 ms after the last word is
	/// found.
	/// </summary>
	public enum GameState {LOADING, WORDSEARCHFUN, GAMEOVER};
	
	private GameState gameState;
	
	public const int MaxWords = 18;
	
	private ArrayList WordDB;

	/// <summary>
	/// Cell letters indexed [column, row], 0..9 each. During generation an empty string marks a
	/// free cell; after initNewGame every cell holds one capital letter.
	/// </summary>
	string[,] Letters;

	/// <summary>
	/// The 18 puzzle words with their found flags and start/end cell coordinates, read by the word
	/// list labels, the highlight drawing and the save code.
	/// </summary>
	Word[] WordList;
	
	SelectedWord textSelected;
	
	public GameObject[] LetterObjTmp = new GameObject[100];
	
	/// <summary>
	/// Cell objects indexed [column, row], filled in Start from the flat LetterObjTmp array.
	/// </summary>
	public GameObject[,] LetterObjs = new GameObject[10,10];

	bool isNewGame = true;
	
	public GameObject[] DrawFound = new GameObject[MaxWords];
	public GameObject[] DrawFoundShadow = new GameObject[MaxWords];
	public GUISkin mySkin;
	
	bool isInputPaused;
	/// <summary>
	/// Placement direction, 1 to 6, chosen at random per puzzle and advanced by addWordSize after
	/// every pass so that successive words tend to run in different directions.
	/// </summary>
	int Angle = 1;
	bool isDisplayAd = false;
	double DisplayAdTimer = 0;
	bool InitAdsReady = false;

	double gameOverTimer;
	double InitAdTimer;
	bool pauseInput;
	
	/// <summary>
	/// vecStart and vecEnd hold the cell coordinates of the current drag; -1 in any component means
	/// no selection, and updateSelectedWord and checkMarkWord both test for it.
	/// </summary>
	Vector2 vecStart;
	Vector2 vecEnd;

	public GameObject GameOverLabel;
	public GameObject DrawSelected;
	public GameObject DrawShadow;

	public AudioClip SwooshSound;
    public AudioClip ClickSound;
	/// <summary>
	/// WHITE is passed to makeToast as the text colour; BLACK is not passed by any call in this
	/// class.
	/// </summary>
	const int WHITE = 18;
	const int BLACK = 19;
	bool isMouseDown;
	GameObject selectedWord;
	bool isGameOver;
	
	const string GAME_PREF_CURRENT_WORD_COUNT = "Current_Word_Count_500";

	/// <summary>
	/// These arrays hold PlayerPrefs key names, not game data; loadSaveGameLabels fills them, and
	/// both loadGameSettings and saveGameSettings need them filled first.
	/// </summary>
	string[] SaveFound = new string[MaxWords];
	string[,] SaveStartPath = new string[MaxWords,2];
	string[,] SaveEndPath = new string[MaxWords,2];
	string[,] SaveLetters = new string[10, 10];
	string[] SaveWord = new string[MaxWords];

	const string GamePrefs = "WordSearchFun500";
	
	/// <summary>
	/// Count of words found in the current puzzle; updateSelectedWord stops drawing the drag
	/// highlight once it reaches MaxWords.
	/// </summary>
	int currentWordCount;
	
	bool IsGameSaved = false;

	//	Achievements and Leaderboard
	public const string LeaderboardId = "puzzles_solved";
	public const string LeaderboardIdThreeMinute = "three_minute_challenge_tournament";
	public const string LeaderboardIdSixMinute = "six_minute_challange_tournament";
	public const string HighScore = "Puzzles_Solved";
	public const string ThreeMinuteHighScore = "Three_Minute_Challenge_Tournament";
	public const string SixMinuteHighScore = "Six_Minute_Challenge_Tournament";
	
	const String ONE_SPACE = " ";
	const String EMPTY_SPACE = "";	
	
	// Notification
	private bool showDialog = false;
	string toastMessage;
	double toastTime;
	/// <summary>
	/// Milliseconds that OnGUI keeps the last toast message on screen.
	/// </summary>
	const double TOAST_LENGTH = 2000;
	
	/// <summary>
	/// Awake runs before any Start, so the ad manager is initialised before Start asks it for a
	/// banner.
	/// </summary>
	void Awake()
	{
		Debug.Log("Awake UIPhoneManage");
		UM_AdManager.instance.Init();
	}
	
	// Use this for initialization
	void Start()
	{
		UM_AdManager.instance.CreateAdBanner(TextAnchor.UpperCenter);
		
		// Seeding from the clock gives each launch a different puzzle.
		StaticGameControl.SetRandomSeed((long)GetCurrentMillis());
		
		Debug.Log("Starting Word Search Fun Classic!");   
		
		InitAdTimer = GetCurrentMillis();

		Screen.sleepTimeout = SleepTimeout.NeverSleep;
				
		// Only a stored value other than FALSE_BOOL counts as a saved game; a missing key falls
		// back to FALSE_BOOL and so starts a new game.
		if (PlayerPrefs.GetString(StaticGameControl.GamePrefIsGameSaved, StaticGameControl.FALSE_BOOL) == StaticGameControl.FALSE_BOOL) {
			isNewGame = true;
		} else {
			isNewGame = false;
		}

		// The flat LetterObjTmp array is laid out row by row: cell X=3, Y=2 is element 2*10+3 =
		// 23. Each cell first shows a random character code from the 65–90 (ASCII capitals) range
		// until the real board is loaded.
		for (int Y = 0; Y < 10; Y++) {
			for (int X = 0; X < 10; X++) {
				LetterObjs[X,Y] = LetterObjTmp[Y*10 + X];
				LetterObjs[X,Y].GetComponent<LetterScript>().Letter = ((char)StaticGameControl.GetRndNum(65, 90)).ToString();
				Vector3 LocalPosition = LetterObjs[X,Y].transform.localPosition;
				Vector3 LocalScale = LetterObjs[X,Y].transform.localScale;
				float Delta = 0;
				LetterObjs[X,Y].transform.localPosition = new Vector3(LocalPosition.x + Delta, LocalPosition.y + Delta, 0);
				LetterObjs[X,Y].transform.localScale = new Vector3(LocalScale.x - 2 * Delta, LocalScale.y - 2 * Delta, 1);
			}
		}
		
		// Order matters: initWordSearchFunGame creates Letters, WordList and the save key names
		// that startGame and loadGameSettings read.
		initWordSearchFunGame();
		startGame();
	}


	//	Save Game Code
	//.................................................
	private void loadSaveGameLabels () {

		// Each coordinate is one digit, so "Letter" + X + Y gives 100 distinct keys: X=3, Y=7
		// becomes "Letter37".
		for (int Y = 0; Y < 10; Y ++) {
			for (int X = 0; X < 10; X ++) {
				SaveLetters[X,Y] = "Letter" + X + Y;
			}
		}	
		for (int Index = 0; Index < MaxWords; Index ++) {
			SaveWord[Index] = "Word" + Index;
			SaveFound[Index] = "Found" + Index;
			SaveStartPath[Index,0] = "StartPathX" + Index;
			SaveStartPath[Index,1] = "StartPathY" + Index;
			SaveEndPath[Index,0] = "EndPathX" + Index;
			SaveEndPath[Index,1] = "EndPathY" + Index;
		}	
	}
	
	// Update is called once per frame
	void Update () { 
		
		// Input is handled before the highlights are redrawn, so a word found by this frame's
		// touch is already drawn as found in the same frame.
		updateMouse();
		updateRender();
		drawRender();
					
	}
	
	private void updateMouse() {
		// pauseInput keeps Application.Quit from being called again while the Escape key stays
		// held.
		if(Input.GetKey(KeyCode.Escape) && !pauseInput) { 
			pauseInput = true;
			Application.Quit(); 
			 
		}
		else if (Input.touchCount > 0)
		{
			float UiTouchX, UiTouchY;

			// Only the first touch is read; its phase chooses between starting, extending and
			// ending a selection.
			UiTouchX = Input.GetTouch (0).position.x;
			UiTouchY = Input.GetTouch (0).position.y;

			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				inputTouchDown (UiTouchX, UiTouchY);
			}

			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				inputTouchUp (UiTouchX, UiTouchY);
			}

			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				inputTouchMoved (UiTouchX, UiTouchY);
			}
			
			if (Input.GetTouch(0).phase == TouchPhase.Stationary)
			{
				
			}
			
			if (Input.GetTouch(0).phase == TouchPhase.Canceled)
			{

			}
		}
	}
	
	void PlayClick() {
      GetComponent<AudioSource>().clip = ClickSound;
      GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// Starts a drag only when no drag is active, the game is in play, generation has finished and
	/// no dialog is open. Each cell's collider bounds are tested against the touch's screen x and
	/// y, with z set to the collider's own max z so the depth test always passes; the cell hit
	/// becomes both ends of the selection. The return value is always false.
	/// </summary>
	bool inputTouchDown(float mouseX, float mouseY) {
		Debug.Log ("touch");
		
		if (isMouseDown == false && gameState == GameState.WORDSEARCHFUN && isInputPaused == false && showDialog == false) {
			isMouseDown = true;
			for (int Y = 0; Y < 10; Y++) {
				for (int X = 0; X < 10; X++) {
					Bounds TempBounds = LetterObjs[X,Y].GetComponent<BoxCollider>().bounds;
					if (TempBounds.Contains(new Vector3(mouseX, mouseY, LetterObjs[X,Y].GetComponent<BoxCollider>().bounds.max.z))) {
						vecStart.x = X;
						vecStart.y = Y;
						vecEnd.x = X;
						vecEnd.y = Y;
					}
				}
			}
		}
		// Any touch after the last word is found starts a new puzzle, even during the 500 ms
		// before updateRender switches to GAMEOVER.
		if (isGameOver == true)
		{
			restartGame();
		}
		return false;
	}
	
	/// <summary>
	/// Lifting the finger ends the drag without checking for a word; words are matched while the
	/// finger moves.
	/// </summary>
	public bool inputTouchUp(float mouseX, float mouseY) {
		Debug.Log ("touch up");
		isMouseDown = false;
		vecStart.x = -1;
		vecStart.y = -1;
		vecEnd.x = -1;
		vecEnd.y = -1;
		hideSelectedWord();
		return false;
	}
	
	/// <summary>
	/// Each move sets the selection end to the touched cell and checks the line from the start cell
	/// at once, so a word is found as soon as the drag reaches its last letter. After a match
	/// resetPointers clears isMouseDown, so later moves are ignored until the next touch down.
	/// </summary>
	public bool inputTouchMoved(float mouseX, float mouseY) {
		if (isMouseDown == true) {
			for (int Y = 0; Y < 10; Y++) {
				for (int X = 0; X < 10; X++) {
					Bounds TempBounds = LetterObjs[X,Y].GetComponent<BoxCollider>().bounds;
					if (TempBounds.Contains(new Vector3(mouseX, mouseY, LetterObjs[X,Y].GetComponent<BoxCollider>().bounds.max.z))) {

						int mousePosX = (int)vecStart.x, mousePosY = (int)vecStart.y;

						vecEnd.x = X;
						vecEnd.y = Y;
						checkMarkWord(mousePosX, mousePosY, X, Y);


					}
				}
			}
		}
		return false;
	}
	
	void OnGUI() {
		// The GUI matrix from guiScale scales the fixed label rectangles below to the current
		// screen.
		GUI.matrix = gameObject.GetComponent<guiScale>().GetGUIMatrix();

		string styleToUse = "textStyle";
		// The word list is drawn as three columns of six (slots 0–5, 6–11, 12–17) at x 25, 207 and
		// 360, 28 pixels apart from y 840; found words use the gray style.
		for (int Index=0;Index<6;Index++) {
			if (WordList[Index].isFound() == true) {
				styleToUse = "textStyleGray";
			} else {
				styleToUse = "textStyle";
			}
			GUI.Label(new Rect(25, 840 + Index * 28, 100, 20), WordList[Index].getWord(), mySkin.GetStyle(styleToUse));
		}
		for (int Index=0;Index<6;Index++) {
			if (WordList[Index + 6].isFound() == true) {
				styleToUse = "textStyleGray";
			} else {
				styleToUse = "textStyle";
			}
			GUI.Label(new Rect(207, 840 + Index * 28, 100, 20), WordList[Index + 6].getWord(), mySkin.GetStyle(styleToUse));
		}
		for (int Index=0;Index<6;Index++) {
			if (WordList[Index + 12].isFound() == true) {
				styleToUse = "textStyleGray";
			} else {
				styleToUse = "textStyle";
			}
			GUI.Label(new Rect(360, 840 + Index * 28, 100, 20), WordList[Index + 12].getWord(), mySkin.GetStyle(styleToUse));
		}
		// The toast of a found word shows for a short time between the grid and the word list.
		if (toastMessage != null && GetCurrentMillis() - toastTime < TOAST_LENGTH) {
			GUI.Label(new Rect(25, 790, 550, 30), toastMessage, mySkin.GetStyle("textStyle"));
		}
	}

	/// <summary>
	/// Highlights are redrawn every frame only while the game is in play, so found and selected
	/// words are not updated during loading or after game over.
	/// </summary>
	void drawRender() {
		switch (gameState) 
		{
			case GameState.LOADING:			
				break;
			
			case GameState.WORDSEARCHFUN:			
				updateFoundWords();
				updateSelectedWord();				
				break;
				
			case GameState.GAMEOVER:
				break;
		}
	}
		
	/// <summary>
	/// Game over is entered 500 ms after checkIfGameOver set isGameOver, so the last word's
	/// highlight has time to show. RecordGamePlayed decides whether to arm the ad timer.
	/// </summary>
	void updateRender() {
		if (isGameOver && gameState != GameState.GAMEOVER && GetCurrentMillis() - gameOverTimer > 500) {
			gameState = GameState.GAMEOVER;
			// The label is moved into view here and back off screen to x -600 by restartGame.
			GameOverLabel.GetComponent<Transform>().localPosition = Library.ScaledVector3(300, 500, -400);
		    if (StaticGameControl.RecordGamePlayed()) {
    			DisplayAdTimer = GetCurrentMillis();
    			isDisplayAd = true;
    		}
  	  	}
	
	}
		
	/// <summary>
	/// Resets the selection, flags and word objects and loads the word database; it does not place
	/// words, which startGame does afterwards.
	/// </summary>
	private void initWordSearchFunGame() {
		gameState = GameState.LOADING;
		
		Letters = new String[10,10];
			
		vecStart = new Vector2(-1,-1);
		vecEnd = new Vector2(-1,-1);
		
		loadVariables();
		
		WordDB = Database.GetWordDB();

		loadArrays();
		
		loadSaveGameLabels();
	}
	
	private void loadVariables() {
		gameOverTimer = GetCurrentMillis();
		isGameOver = false;
		isInputPaused = false;
		IsGameSaved = false;
		isMouseDown = false;
	}
	
	/// <summary>
	/// Replaces every Word object, so references to earlier words are dropped.
	/// </summary>
	private void loadArrays() {
		WordList = new Word[MaxWords];
		textSelected = new SelectedWord();
		
		for (int Index = 0; Index < MaxWords; Index++) {
			WordList[Index] = new Word();
		}
	}

	private double GetCurrentMillis() {
		
		return StaticGameControl.GetCurrentMilliseconds();
	}

    /// <summary>
    /// loadGameSettings sets IsGameSaved to true only after restoring a board, so a saved puzzle is
    /// resumed only if one was stored and Start also found the saved flag set.
    /// </summary>
    public void startGame() {
		Debug.Log("StartGame");
		loadGameSettings();
		if (IsGameSaved == true && isNewGame == false) {
		    gameState = GameState.WORDSEARCHFUN;
			isInputPaused = false;
  	  	} else {
  		    initNewGame();
  		}
	}

	/// <summary>
	/// Target lengths of the 18 words, longest first: two of 8, two of 7, three of 6, four of 5 and
	/// seven of 4 letters.
	/// </summary>
	void initNewGame () {
		currentWordCount = 0;
		gameState = GameState.LOADING;
		// Input stays paused while the grid is rebuilt; inputTouchDown ignores touches until the
		// end of this method clears the flag.
		isInputPaused = true;
		int[] wordSize = new int[MaxWords];
		wordSize[0] = 8;
		wordSize[1] = 8;
		wordSize[2] = 7;
		wordSize[3] = 7;
		wordSize[4] = 6;
		wordSize[5] = 6;
		wordSize[6] = 6;
		wordSize[7] = 5;
		wordSize[8] = 5;
		wordSize[9] = 5;
		wordSize[10] = 5;
		wordSize[11] = 4;
		wordSize[12] = 4;
		wordSize[13] = 4;
		wordSize[14] = 4;
		wordSize[15] = 4;
		wordSize[16] = 4;
		wordSize[17] = 4;

		resetLetters();	
		resetWordList();
		resetPointers();
		
		Angle = StaticGameControl.GetRndNum(1, 6);

		int index = 0;
		
		int TimeOut = 30000; // 30 Sec
		double BeginTime = GetCurrentMillis();
		double nowTime = BeginTime;
		
		// Retries until all 18 slots hold a placed, non-overlapping word. After 30000 ms without
		// finishing, the list and the grid are cleared and placement starts over from the first slot.
		do {
				if (nowTime - BeginTime > TimeOut) {					
					resetLetters();
					resetWordList();
					index = 0;
					BeginTime = GetCurrentMillis();
				}			
				nowTime = GetCurrentMillis();
				string word = addWordSize(index, wordSize[index]);
				// A word is kept only if placement succeeded and it neither repeats nor contains,
				// nor is contained in, an earlier word, read in either direction.
				if (!checkIfRepeat(word, index) && word.Length > 0) {
					WordList[index].setWord(word);
					index++;
				}

		} while (index < MaxWords);

		sortWordList();

		for (int Y = 0; Y < 10; Y++) {
			for (int X = 0; X < 10; X++) {
				// Cells not covered by any word get random filler letters; loadGameBoard then
				// shows every cell, filler or not.
				if (Letters[X,Y].Equals(System.String.Empty)) {
					Letters[X,Y] = ((char)StaticGameControl.GetRndNum(65, 90)).ToString();
				} 
				loadGameBoard(X, Y);
			}
		}

		resetPointers();
		// The new puzzle is saved at once, so closing the app before any find still resumes this
		// puzzle.
		saveGameSettings();
		gameState = GameState.WORDSEARCHFUN;
		isInputPaused = false;
	}
		
	void resetPointers() {
		vecStart.x = -1.0f;
		vecStart.y = -1.0f;
		vecEnd.x = -1.0f;
		vecEnd.y = -1.0f;
		isMouseDown = false;
	}
	
	/// <summary>
	/// Copies the cell's letter to its object and loads the material named after the lower-case
	/// letter from Resources, so each capital letter needs a matching material.
	/// </summary>
	void loadGameBoard(int X, int Y) {

		String CellLetter = Letters[X,Y];		
		LetterObjs[X,Y].GetComponent<LetterScript>().Letter = CellLetter;
		LetterObjs[X,Y].GetComponent<LetterScript>().Empty = false;

		Material TempMaterial = Resources.Load(CellLetter.Trim().ToLower(), typeof(Material)) as Material;

		LetterObjs[X,Y].GetComponent<MeshRenderer>().GetComponent<Renderer>().material = TempMaterial;

	}
	
	/// <summary>
	/// Clears the grid for generation: every cell becomes empty, is flagged Empty and shows the
	/// material named "0", while its object holds a random letter.
	/// </summary>
	void resetLetters() {
		for (int Y = 0; Y < 10; Y++) {
			for (int X = 0; X < 10; X++) {
				
				Letters[X,Y] = System.String.Empty;
				
				LetterObjs[X,Y].GetComponent<LetterScript>().Letter = ((char)StaticGameControl.GetRndNum(65, 90)).ToString();
				LetterObjs[X,Y].GetComponent<LetterScript>().Empty = true;
				
				Material TempMaterial = Resources.Load("0", typeof(Material)) as Material;
				LetterObjs[X,Y].GetComponent<MeshRenderer>().GetComponent<Renderer>().material = TempMaterial;
			}
		}
	}
	
	void resetWordList() {
		hideFoundWords();
		
		for (int Index = 0; Index < MaxWords; Index++) {
			WordList[Index].reset();
		}
	}
	
	/// <summary>
	/// Exchange sort by length, longest first; the Word objects move whole, so each keeps its found
	/// flag and cell coordinates.
	/// </summary>
	void sortWordList() {
		
		for (int Index1 = 0; Index1 < MaxWords - 1; Index1++) {
			for (int Index2 = Index1 + 1; Index2 < MaxWords; Index2++) {
				if (WordList[Index2].getWord().Length > WordList[Index1].getWord().Length) {
					Word Temp = WordList[Index2];
					WordList[Index2] = WordList[Index1];
					WordList[Index1] = Temp;
				}
			}
		}
	}
	
	/// <summary>
	/// Tries up to six directions for one slot. For each it scans the database from a random start
	/// to the end and returns the first word of the wanted length that addWord can place; Angle
	/// advances after every success or failed pass and wraps from 7 back to 1. An empty string
	/// means no word fitted in any direction.
	/// </summary>
	string addWordSize(int indexWord, int size) {
		int RndWord = StaticGameControl.GetRndNum(0, WordDB.Count - 1);
		
		for (int Index=0; Index<6; Index++) {
			if (Angle > 6) {
				Angle = 1;
			}
			
			for (int Index1 = RndWord; Index1 < WordDB.Count; Index1++) {
				String Temp = (String) WordDB[Index1];
				Temp = Temp.Trim();
				if (Temp.Length == size) {
					if (addWord(indexWord, Temp)) {
					Angle++;
						return Temp;
					}
				}
			}
			Angle++;
		}
		return System.String.Empty;
	}
	
	/// <summary>
	/// Reverses the word when GetRndNum returns 1, so words can read backwards in the grid.
	/// </summary>
	string rndFlipWord(String word) {
		int rnd = StaticGameControl.GetRndNum(1, 2);
		String strTmp = string.Empty;
		
		if (rnd == 1) {
			for (int X = word.Length - 1; X >= 0; X--) {
				strTmp = strTmp + word.Substring(X, 1);
			}			
		} else {
			return word;
		}
		return strTmp;
	}
	
	/// <summary>
	/// Returns the column top to bottom as a 10-character string with a space for each free cell,
	/// the form putWordColumn tests against.
	/// </summary>
	String getColumn(int X) {
		string strTmp = System.String.Empty;
		for	(int Y = 0; Y < 10; Y++) {
			if (Letters[X,Y].Equals(System.String.Empty)) {
				strTmp = strTmp + ONE_SPACE;
			} else {
				strTmp = strTmp + Letters[X,Y];
			}
		}
		return strTmp;
	}

	String getRow(int Y) {
		string strTmp = System.String.Empty;
		for	(int X = 0; X < 10; X++) {
			if (Letters[X,Y].Equals(System.String.Empty)) {
				strTmp = strTmp + ONE_SPACE;
			} else {
				strTmp = strTmp + Letters[X,Y];
			}
		}
		return strTmp;
	}
	
	/// <summary>
	/// Angle chooses the line: 1 column, 2 row, 3 down-right diagonal, 4 down-left, 5 up-right, and
	/// 6 or any other value up-left. Each case makes two rounds, passing the word through
	/// rndFlipWord each time, and tries every start line in turn; the first placement that fits
	/// wins and writes the letters into the grid.
	/// </summary>
	bool addWord(int indexWord, String word) {
		if (word.Equals(System.String.Empty)) { return false; }
		word = word.ToUpper();
		
		switch (Angle) {
			case 1: 
				for (int Index=0; Index<2; Index++) {
					word = rndFlipWord(word);
					
					for (int X = 0; X < 10; X++) {
						if (putWordColumn(indexWord, X, word, getColumn(X))) {
							return true;
						}
					}
				}
				break;
			
			case 2:
				for (int Index=0; Index<2; Index++) {
					word = rndFlipWord(word);
				
					for (int Y = 0; Y < 10; Y++) {
						if (putWordRow(indexWord, Y, word, getRow(Y))) {
							return true;
						}
					}
				}
				break;
					
			case 3:
				for (int Index =0; Index < 2; Index++) {
					word = rndFlipWord(word);
					for (int StartX = 0; StartX < 10; StartX++) {
						if (putWordDRAngle(indexWord, StartX, word)) {
							return true;
						}
					}
				}
				break;		
				
			case 4:
				for (int Index=0;Index<2; Index++) {
					word = rndFlipWord(word);

					for (int StartX = 9; StartX >= 0; StartX--) {
						if (putWordDLAngle(indexWord, StartX, word)) {
							return true;
						}
					}
				}
				break;	
				
			case 5:
				for (int Index=0; Index<2; Index++) {
					word = rndFlipWord(word);
					for (int StartX = 0; StartX < 10; StartX++) {
						if (putWordURAngle(indexWord, StartX, word)) {
							return true;
						}
					}
				}
				break;		
				
			case 6:
			default:
				for (int Index=0; Index<2; Index++) {
					word = rndFlipWord(word);
					for (int StartX = 9; StartX >= 0; StartX--) {
						if (putWordULAngle(indexWord, StartX, word)) {
							return true;
						}
					}
				}
				break;			
		}
		
		// nothing worked!
		return false;
	}
	
	/// <summary>
	/// Compares only with the first numberOfWords slots, those already filled. For example "CAT" is
	/// a repeat of "CATCH" because the longer word contains it, and "TAC" is a repeat of "CAT"
	/// because it is its reverse.
	/// </summary>
	bool checkIfRepeat(string str, int numberOfWords) {
		for (int Index=0; Index<numberOfWords; Index++) {
			if (!WordList[Index].getWord().Equals(System.String.Empty)) {
				if (WordList[Index].getWord().Equals(str)) {
					return true;
				}
				if (WordList[Index].getWord().Equals(flipWord(str))) {
					return true;
				}
				if (WordList[Index].getWord().Length > str.Length) {
					if (WordList[Index].getWord().Contains(str)) {
						return true;
					}
				} else {
					if (str.Contains(WordList[Index].getWord())) {
						return true;
					}
				}
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Picks one random offset and checks every cell from there: a cell fits if it is free (a
	/// space) or already holds the same letter, so words may cross on a shared letter. A conflict
	/// rejects the whole column without trying another offset.
	/// </summary>
	bool putWordColumn(int indexWord, int X, string word, string column) {
		int yOffset = StaticGameControl.GetRndNum(0, 10 - word.Length);

		for (int Y=yOffset; Y<yOffset+word.Length; Y++) {
			if (!column.Substring(Y,1).Equals(ONE_SPACE) && !column.Substring(Y,1).Equals(word.Substring(Y-yOffset,1))) {
				return false;
			}
		}
		
		insertWordColumn(indexWord, X, yOffset, word);
		return true;
	}
	
	bool putWordRow(int indexWord, int Y, string word, string row) {
		int xOffset = StaticGameControl.GetRndNum(0, 10 - word.Length);

		for (int X=xOffset; X<xOffset+word.Length; X++) {
			if (!row.Substring(X,1).Equals(ONE_SPACE) && !row.Substring(X,1).Equals(word.Substring(X-xOffset,1))) {
				return false;
			}
		}
		
		insertWordRow(indexWord, xOffset, Y, word);
		return true;
	}

	/// <summary>
	/// The diagonal runs from (startX, 0) down and to the left, so it has startX + 1 cells; a word
	/// longer than that cannot fit. Position i of strTmp is cell (startX - i, i); for example
	/// startX 6 gives cells (6,0), (5,1) … (0,6).
	/// </summary>
	bool putWordDLAngle(int indexWord, int startX, string word) {
		if (word.Length > startX + 1) {
			return false;
		}
		
		int Y=0;
		string strTmp = System.String.Empty;
		
		for (int X = startX; X >=0 ; X--) {
			if (Letters[X,Y] == System.String.Empty) {
				strTmp = strTmp + ONE_SPACE; 
			} else {
				strTmp = strTmp + Letters[X,Y];
			}			
			Y++;
		}
		
		int yOffset=StaticGameControl.GetRndNum(0, strTmp.Length - word.Length);

		for (int Index=yOffset; Index<yOffset+word.Length; Index++) {
			if (!strTmp.Substring(Index,1).Equals(ONE_SPACE) && !strTmp.Substring(Index,1).Equals(word.Substring(Index-yOffset,1))) {
				return false;
			}
		}
		
		insertWordDLColumn(indexWord, startX, yOffset, word);
		return true;
	}
	
	/// <summary>
	/// The diagonal runs from (startX, 0) down and to the right and has 10 - startX cells; position
	/// i of strTmp is cell (startX + i, i).
	/// </summary>
	bool putWordDRAngle(int indexWord, int startX, string word) {
		if (startX + word.Length > 10) { 
			return false;
		}
		
		int Y=0;
		string strTmp = System.String.Empty;
		
		for (int X = startX; X < 10 ; X++) {
			if (Letters[X,Y] == System.String.Empty) {
				strTmp = strTmp + ONE_SPACE;
			} else {
				strTmp = strTmp + Letters[X,Y];
			}	
			Y++;
		}

		int yOffset=StaticGameControl.GetRndNum(0,strTmp.Length - word.Length);
				
		for (int Index=yOffset; Index<yOffset+word.Length; Index++) {
			if (!strTmp.Substring(Index,1).Equals(ONE_SPACE) && !strTmp.Substring(Index,1).Equals(word.Substring(Index-yOffset,1))) {
				return false;
			}
		}
		
		insertWordDRColumn(indexWord, startX, yOffset, word);
		return true;
	}
	
	/// <summary>
	/// The diagonal runs from (startX, 9) up and to the left with startX + 1 cells; position i of
	/// strTmp is cell (startX - i, 9 - i).
	/// </summary>
	bool putWordULAngle(int indexWord, int startX, string word) {
		if (word.Length > startX + 1) {
			return false;
		}
		
		int Y = 9;
		string strTmp = System.String.Empty;
		
		for (int X = startX; X >= 0 ; X--) {
			if (Letters[X,Y] == System.String.Empty) {
				strTmp = strTmp + ONE_SPACE;
			} else {
				strTmp = strTmp + Letters[X,Y];
			}	
			Y--;
		}
		
		int yOffset=StaticGameControl.GetRndNum(0,strTmp.Length - word.Length);
				
		for (int Index=yOffset; Index<yOffset+word.Length; Index++) {
			if (!strTmp.Substring(Index,1).Equals(ONE_SPACE) && !strTmp.Substring(Index,1).Equals(word.Substring(Index-yOffset,1))) {
				return false;
			}
		}
		
		insertWordULColumn(indexWord, startX, yOffset, word);
		return true;
	}
	
	/// <summary>
	/// The diagonal runs from (startX, 9) up and to the right with 10 - startX cells; position i of
	/// strTmp is cell (startX + i, 9 - i).
	/// </summary>
	bool putWordURAngle(int indexWord, int startX, string word) {
		if (startX + word.Length > 10) {
			return false;
		}
		
		int Y = 9;
		string strTmp = System.String.Empty;
		
		for (int X = startX; X < 10 ; X++) {
			if (Letters[X,Y] == System.String.Empty) {
				strTmp = strTmp + ONE_SPACE;
			} else {
				strTmp = strTmp + Letters[X,Y];
			}	
			Y--;
		}
		
		int yOffset=StaticGameControl.GetRndNum(0,strTmp.Length - word.Length);
				
		for (int Index=yOffset; Index<yOffset+word.Length; Index++) {
			if (!strTmp.Substring(Index,1).Equals(ONE_SPACE) && !strTmp.Substring(Index,1).Equals(word.Substring(Index-yOffset,1))) {
				return false;
			}
		}
		
		insertWordURColumn(indexWord, startX, yOffset, word);
		return true;
	}
	
//	******************************
	
	void insertWordColumn(int indexWord, int X, int yOffset, string word) {
		int letterIndex = 0;
		for (int Y=yOffset; Y<yOffset+word.Length; Y++) {
			Letters[X,Y] = word.Substring(letterIndex,1);
			letterIndex++;
		}
		
		// The word's first and last cells are stored as its coordinates; checkMarkWord replaces
		// them with the player's drag ends once the word is found.
		Vector2 Vec1cr = new Vector2(X, yOffset);
		Vector2 Vec2cr = new Vector2(X, yOffset+word.Length-1);
		WordList[indexWord].SetVectorsCR(Vec1cr, Vec2cr);
		
	}
	
	void insertWordRow(int indexWord, int xOffset, int Y, string word) {
		int letterIndex = 0;

		for (int X=xOffset; X<xOffset+word.Length; X++) {
			Letters[X,Y] = word.Substring(letterIndex,1);
			letterIndex++;
		}
		
		Vector2 Vec1cr = new Vector2(xOffset, Y);
		Vector2 Vec2cr = new Vector2(xOffset+word.Length-1, Y);
		WordList[indexWord].SetVectorsCR(Vec1cr, Vec2cr);
	}

	void insertWordDLColumn(int indexWord, int startX, int yOffset, string word) {
		int Y = yOffset;
		// yOffset is the position along the diagonal from putWordDLAngle, so the first letter sits
		// at (startX - yOffset, yOffset). For example startX 6 and yOffset 2 put "DOG" at (4,2),
		// (3,3), (2,4).
		startX = startX - yOffset;
		for (int X = startX; X > startX-word.Length; X--) {
			Letters[X,Y] = word.Substring(Y-yOffset,1);
			Y++;
		}
		
		Vector2 Vec1cr = new Vector2(startX, yOffset);
		Vector2 Vec2cr = new Vector2(startX - word.Length + 1, yOffset + word.Length - 1);
		WordList[indexWord].SetVectorsCR(Vec1cr, Vec2cr);
	}
	
	void insertWordDRColumn(int indexWord, int startX, int yOffset, string word) {
		int Y = yOffset;
		// The first letter sits at (startX + yOffset, yOffset), the same cell as position yOffset
		// of putWordDRAngle's string.
		startX = startX + yOffset;
		for (int X = startX; X < startX+word.Length; X++) {
			Letters[X,Y] = word.Substring(Y-yOffset,1);
			Y++;
		}
		
		Vector2 Vec1cr = new Vector2(startX, yOffset);
		Vector2 Vec2cr = new Vector2(startX + word.Length - 1, yOffset + word.Length - 1);
		WordList[indexWord].SetVectorsCR(Vec1cr, Vec2cr);
	}
	
	void insertWordULColumn(int indexWord, int startX, int yOffset, string word) {
		// Writing starts at row 9 - yOffset and climbs; 9 - yOffset - Y counts the letters written
		// so far. For example startX 5 and yOffset 1 put "CAT" at (4,8), (3,7), (2,6).
		int Y = 9 - yOffset;
		startX = startX - yOffset;
		for (int X = startX; X > startX-word.Length; X--) {
			Letters[X,Y] = word.Substring(9 - yOffset - Y,1);
			Y--;
		}
		
		Vector2 Vec1cr = new Vector2(startX, 9-yOffset);
		Vector2 Vec2cr = new Vector2(startX - word.Length + 1, 9 - yOffset- word.Length + 1);
		WordList[indexWord].SetVectorsCR(Vec1cr, Vec2cr);
	}
	
	void insertWordURColumn(int indexWord, int startX, int yOffset, string word) {
		int Y = 9 - yOffset;
		// The first letter sits at (startX + yOffset, 9 - yOffset), matching position yOffset of
		// putWordURAngle's string.
		startX = startX + yOffset;
		for (int X = startX; X < startX+word.Length; X++) {
			Letters[X,Y] = word.Substring(9 - yOffset - Y,1);
			Y--;
		}
		
		Vector2 Vec1cr = new Vector2(startX, 9-yOffset);
		Vector2 Vec2cr = new Vector2(startX + word.Length - 1, 9 - yOffset - word.Length + 1);
		WordList[indexWord].SetVectorsCR(Vec1cr, Vec2cr);
	}
	
//	************************
	
	void restartGame() {
		currentWordCount = 0;
		isNewGame = true;
		isGameOver = false;
		IsGameSaved = false;
		GameOverLabel.GetComponent<Transform>().localPosition = Library.ScaledVector3(-600, 500, -400);
		initNewGame();
	}
	
	void hideSelectedWord() {
		textSelected.hide(DrawSelected);
		textSelected.hide(DrawShadow);	
	}
	
	void updateSelectedWord() {
		// The drag highlight is drawn only while a touch is down and both ends are real cells.
		if (currentWordCount < MaxWords && (isMouseDown == true && vecStart.x != -1 && vecStart.y != -1 && vecEnd.x != -1 && vecEnd.y != -1)) {
			textSelected.update(DrawSelected, DrawShadow, vecStart, vecEnd);
		}
	}
	
	void hideFoundWords() {
		for (int Index = 0; Index<MaxWords; Index++) {
			textSelected.hide(DrawFound[Index]);
			textSelected.hide(DrawFoundShadow[Index]);
		}
	}
	
	/// <summary>
	/// Every found word is redrawn each frame from its stored start and end cells.
	/// </summary>
	void updateFoundWords() {
		for (int Index = 0; Index<MaxWords; Index++) {
			if (WordList[Index].isFound() == true) {
				textSelected.update(DrawFound[Index], DrawFoundShadow[Index], WordList[Index].getVec1cr(), WordList[Index].getVec2cr());
			}
		}
	}

	public void makeToastOriginal(string message) {
  	}
  
	public void makeWSFToast(string message) {
  	}
  
  	public void makeToast(string message) {
  	}
  
  	/// <summary>
  	/// The only makeToast overload here that stores anything: the message and the time it was set,
  	/// which OnGUI uses to show it for TOAST_LENGTH ms. The colour arguments are not used.
  	/// </summary>
  	public void makeToast(string message, int textColor, int backColor) {
		toastMessage = message;
		toastTime = GetCurrentMillis();
  	}
  
 	public void makeToast(string message, double textSize, int fromTop, int colorText, int colorBackground, bool isLongToast) {
   	}
  
  	public void makeToast(string message, int textColor, int backColor, int borderColor) {
  	}
  
  	public void makeToast(string message, double textSize, int fromTop, int colorText, int colorBackground, int colorBorder, bool isLongToast) {
  	}

	/// <summary>
	/// Runs on every drag move. A match needs a straight line (checkSelection) whose letters equal
	/// a puzzle word or its reverse (checkWord). getWLNumber uses the same test as matchWord, so a
	/// non-empty word always has an index. A word already found is ignored, so dragging it again
	/// adds no count.
	/// </summary>
	void checkMarkWord(int startX, int startY, int endX, int endY) {
		if (startX != -1 && startY != -1 && endX != -1 && endY != -1) {
			if (checkSelection(startX, startY, endX, endY) == true) {
				String word = checkWord(startX, startY, endX, endY);
				if (word.Length > 0) {
					int WordNumber = getWLNumber(word);
					
					if (WordList[WordNumber].isFound() == false) {
						PlaySwoosh();
						
						WordList[WordNumber].setFound(true);
						// The drag ends replace the placement ends, so a word found from its last
						// letter to its first is highlighted in that direction.
						WordList[WordNumber].SetVectorsCR(new Vector2(startX, startY), new Vector2(endX, endY));
						WordList[WordNumber].setTextColor(Color.gray);
						hideSelectedWord();
						currentWordCount = currentWordCount + 1;
						resetPointers();
						makeToast(WordList[WordNumber].getWord(), WHITE, WordNumber);
						// Each find is saved before the game over check, so progress survives a
						// restart.
						saveGameSettings();
						checkIfGameOver();
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns at the first unfound word; only when all 18 are found does it pause input, record
	/// the time for updateRender's 500 ms delay, clear the saved flag so the next launch builds a
	/// new puzzle, and start an interstitial ad.
	/// </summary>
	void checkIfGameOver() {
		for (int Index=0; Index < MaxWords; Index++) {
			if (WordList[Index].isFound() == false) {
				return;
			}
		}
		isInputPaused = true;
		gameOverTimer = GetCurrentMillis();
		Debug.Log("checkIfGameOver");
		isGameOver = true;
		IsGameSaved = false;
		PlayerPrefs.SetString(StaticGameControl.GamePrefIsGameSaved, StaticGameControl.FALSE_BOOL);
		
		PlayerPrefs.Save();
    	UM_AdManager.instance.StartInterstitialAd();			
	}

	/// <summary>
	/// Accepts a line between two distinct cells that is horizontal, vertical or an exact 45°
	/// diagonal. For example (2,5) to (5,2) passes because both differences are 3, while (2,5) to
	/// (5,3) fails. The Right and Left labels name the cases where the start column is larger or
	/// smaller than the end column.
	/// </summary>
	bool checkSelection(int startColumn, int startRow, int endColumn, int endRow) {
		if (startRow > endRow) {					// Up
			if (startColumn > endColumn) {			// Right
				if (startColumn - endColumn == startRow - endRow) {
				 	return true;
				}
				else {
					return false;
				}
			}
			else if (startColumn < endColumn) {		// Left
				if (endColumn - startColumn == startRow - endRow) {
				 	return true;
				}
				else {
					return false;
				}
			}
			else if (startColumn == endColumn) {	// Equal
				if (startRow != endRow) {
				 	return true;
				}
				else {
					return false;
				}
			}
		}
		else if (startRow < endRow) {				// Down
			if (startColumn > endColumn) {			// Right
				if (startColumn - endColumn == endRow - startRow) {
				 	return true;				
				}
				else {
					return false;
				}
			}
			else if (startColumn < endColumn) {		// Left
				if (endColumn - startColumn == endRow - startRow) {
				 	return true;
				}
				else {
					return false;
				}
			}
			else if (startColumn == endColumn) {	// Equal
				if (startRow != endRow) {
				 	return true;
				}
				else {
					return false;
				}
			}
		}
		else if (startRow == endRow) {				// Equal
			if (startColumn != endColumn) {
				return true;
			}
			else {
				return false;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Letters are always read from the smaller row to the larger, or in a row from the smaller
	/// column to the larger, so the result may run opposite to the drag; matchWord accepts either
	/// direction. For example a drag from (5,2) to (2,5) reads (2,5), (3,4), (4,3), (5,2). An empty
	/// string means no match.
	/// </summary>
	string checkWord ( int startX, int startY, int endX, int endY) {
		if ( startY > endY ) {
			if ( startX > endX) {
				if ( startX - endX == startY - endY ) {
					String strTmp1 = string.Empty;
					int index = 0;
					// Reading starts at the end cell, which has the smaller row and column, and
					// steps down and right to the start cell.
					for (int Y=endY; Y<=startY; Y++) {
						strTmp1 = strTmp1 + Letters[endX + index,Y];
						index++;
					}
					if (matchWord(strTmp1)) {
						return strTmp1;
					} else {
						return string.Empty;
					}
				} else {
					return string.Empty;
				}
			} else if ( startX < endX ) {
				if ( endX - startX == startY - endY ) {
					String strTmp1 = string.Empty;
					int index = 0;
					// The end cell is the top-right one here, so reading steps down and left to
					// the start cell.
					for ( int Y=endY; Y<=startY; Y++ ) {
						strTmp1 = strTmp1 + Letters[endX - index,Y];
						index++;
					}
					if (matchWord(strTmp1)) {
						return strTmp1;
					} else {
						return string.Empty;
					}
				} else {
					return string.Empty;
				}
			} else if ( startX == endX ) {
				if ( startY != endY ) { // Can't be = since startRow != endRow and startColumn != endColumn for this to be called
					String strTmp1 = string.Empty;
					int index = 0;
					// Vertical line: index stays 0, so every letter comes from the start column.
					for ( int Y=endY; Y<=startY; Y++ ) {
						strTmp1 = strTmp1 + Letters[startX + index,Y];
					}
					if (matchWord(strTmp1)) {
						return strTmp1;
					} else {
						return string.Empty;
					}
				} else {
					return string.Empty;
				}
			}
		} else if ( startY < endY ) {
			if ( startX > endX ) {
				if ( startX - endX == endY - startY ) {
					String strTmp1 = string.Empty;
					int index = 0;
					for ( int Y = startY; Y <= endY; Y++ ) {
						strTmp1 = strTmp1 + Letters[startX - index,Y];
						index++;
					}
					if (matchWord(strTmp1)) {
						return strTmp1;
					} else {
						return string.Empty;
					}	
				} else {
					return string.Empty;
				}
			} else if ( startX < endX ) {
				if ( endX - startX == endY - startY ) {
					String strTmp1 = string.Empty;
					int index = 0;
					for ( int Y = startY; Y <= endY; Y++ ) {
						strTmp1 = strTmp1 + Letters[startX + index,Y];
						index++;
					}
					if (matchWord(strTmp1)) {
						return strTmp1;
					} else {
						return string.Empty;
					}
				} else {
					return string.Empty;
				}
			} else if ( startX == endX ) {
				if ( startY != endY ) { // Can't be = since startRow != endRow and startColumn != endColumn for this to be called
					String strTmp1 = string.Empty;
					int index = 0;
					for ( int Y = startY; Y <= endY; Y++ ) {
						strTmp1 = strTmp1 + Letters[startX + index,Y];
					}
					if (matchWord(strTmp1)) {
						return strTmp1;
					} else {
						return string.Empty;
					}
				} else {
					return string.Empty;
				}
			}
		} else if ( startY == endY ) {
			if ( startX > endX ) {
				String strTmp1 = string.Empty;
				// Horizontal drag to the left: letters are read left to right from the end cell.
				for ( int X = endX; X <= startX; X++ ) {
					strTmp1 = strTmp1 + Letters[X,startY];
				}
				if (matchWord(strTmp1)) {
					return strTmp1;
				} else {
					return string.Empty;
				}
			} else if ( startX < endX ) {
				String strTmp1 = string.Empty;
				for ( int X = startX; X <= endX; X++ ) {
					strTmp1 = strTmp1 + Letters[X,startY];
				}
				if (matchWord(strTmp1)) {
					return strTmp1;
				} else {
					return string.Empty;
				}
			} else {
				return string.Empty;
			}
		}	
		return string.Empty;
	}
	
	/// <summary>
	/// Returns the slot whose word equals the text or its reverse, or -1 if none does.
	/// </summary>
	int getWLNumber(String word) {
		String TempFlip = flipWord(word);
		for (int Index=0; Index<MaxWords; Index++) {
			if (WordList[Index].getWord().Equals(word) || WordList[Index].getWord().Equals(TempFlip)) {
				return Index;
			}
		}
		
		return -1;
	}
	
	string flipWord(String word) {
		String tmp = System.String.Empty;
		for (int Index=word.Length-1; Index>=0; Index--) {
			tmp = tmp + word.Substring(Index,1);
		}
		
		return tmp;
	}
	
	bool matchWord(String word) {
		String TempFlip = flipWord(word);
		for (int Index=0; Index<MaxWords; Index++) {
			if (WordList[Index].getWord().Equals(word) || WordList[Index].getWord().Equals(TempFlip)) {
				return true;
			}

		}
		return false;
	}

	void PlaySwoosh() {
		// Stops whatever is playing so repeated finds restart the swoosh instead of being ignored.
		if (GetComponent<AudioSource>().isPlaying != false) {
			GetComponent<AudioSource>().Stop();
		}
		
		GetComponent<AudioSource>().clip = SwooshSound;
		GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// Returns true when nothing was loaded and false after a restore; callers read IsGameSaved
	/// instead. Missing keys fall back to empty strings, FALSE_BOOL and 0, and each restored cell
	/// is shown at once through loadGameBoard.
	/// </summary>
	bool loadGameSettings() {
  		if (PlayerPrefs.GetString(StaticGameControl.GamePrefIsGameSaved, StaticGameControl.FALSE_BOOL) == StaticGameControl.FALSE_BOOL) {
			IsGameSaved = false;
			return !IsGameSaved;
		}
		
		currentWordCount = PlayerPrefs.GetInt(GAME_PREF_CURRENT_WORD_COUNT, 0);
		
		for (int Y=0; Y<10; Y++) {
			for (int X=0; X<10; X++) {
				Letters[X,Y] = PlayerPrefs.GetString(SaveLetters[X,Y], string.Empty);
				loadGameBoard(X, Y);
			}			
		}

		for (int Index=0; Index<MaxWords; Index++) {
			// Fresh Word objects are created before restoring, so no state from the previous
			// puzzle carries over.
			WordList[Index] = new Word();
		}
		
		for (int Index=0; Index<MaxWords; Index++) {			
			WordList[Index].setWord(PlayerPrefs.GetString(SaveWord[Index], string.Empty));
			if (PlayerPrefs.GetString(SaveFound[Index], StaticGameControl.FALSE_BOOL) == StaticGameControl.FALSE_BOOL) {
				WordList[Index].setFound(false);
			} else {
				WordList[Index].setFound(true);
			}
			WordList[Index].SetVectorsCR( 
				new Vector2(
					PlayerPrefs.GetFloat(SaveStartPath[Index,0], 0), 
					PlayerPrefs.GetFloat(SaveStartPath[Index,1], 0)
				), 
				new Vector2(
					PlayerPrefs.GetFloat(SaveEndPath[Index,0], 0), 
					PlayerPrefs.GetFloat(SaveEndPath[Index,1], 0)
				) 
			);
			// Found words get the gray text colour they had when first found.
			if (WordList[Index].isFound() == true) {
				WordList[Index].setTextColor(Color.gray);
			}

		}
		
		IsGameSaved = true;
		return !IsGameSaved;
	}
	
	/// <summary>
	/// Writes the word count, all 100 letters and each word's text, found flag and end coordinates
	/// under the keys from loadSaveGameLabels. The saved flag is written last, just before
	/// PlayerPrefs.Save.
	/// </summary>
	void saveGameSettings() {
		IsGameSaved = false;
		
		PlayerPrefs.SetInt(GAME_PREF_CURRENT_WORD_COUNT, currentWordCount);
		
		for (int Y=0; Y<10; Y++) {
			for (int X=0; X<10; X++) {
				PlayerPrefs.SetString(SaveLetters[X,Y], Letters[X,Y]);
			}	
		}
		
		for (int Index=0; Index<MaxWords; Index++) {
			PlayerPrefs.SetString(SaveWord[Index], WordList[Index].getWord());
			if (WordList[Index].isFound() == true) {
				PlayerPrefs.SetString(SaveFound[Index], StaticGameControl.TRUE_BOOL);
			} else {
				PlayerPrefs.SetString(SaveFound[Index], StaticGameControl.FALSE_BOOL);
			}

			PlayerPrefs.SetFloat(SaveStartPath[Index,0], WordList[Index].getVec1cr().x);
			PlayerPrefs.SetFloat(SaveStartPath[Index,1], WordList[Index].getVec1cr().y);
			
			PlayerPrefs.SetFloat(SaveEndPath[Index,0], WordList[Index].getVec2cr().x);
			PlayerPrefs.SetFloat(SaveEndPath[Index,1], WordList[Index].getVec2cr().y);
		}
		PlayerPrefs.SetString(StaticGameControl.GamePrefIsGameSaved, StaticGameControl.TRUE_BOOL);
		PlayerPrefs.Save();
		
		IsGameSaved = true;
	}
}
