/*
 * Builds a fresh LanguageDescript holding all user-facing strings for one GameLanguage, chosen by
 * a switch in the static factory LoadText, with English and Russian as the two filled cases. Each
 * case assigns fixed text to the public fields and fills every array slot. It then builds
 * composite strings by concatenating entries already assigned, so within a case the name and
 * difficulty arrays must be set before the lines that read them. After the switch, a step shared
 * by both languages reads the current tournament level and profile counters through static calls
 * on MenuCurator and ProfileAccount, and freezes them into textProfileValue. The returned object
 * is a snapshot: later changes to level or scores show up only after LoadText is called again.
 */
using System;
using System.Linq;

/// <summary>
/// Holder of public, mutable string fields and fixed-size string arrays with no logic beyond
/// LoadText; none of the fields is readonly, so anyone holding an instance can reassign any string
/// or array.
/// </summary>
public class LanguageDescript {
	
	public string 		textSwipeForMore;
	/// <summary>
	/// Seven slots, one name per index. Slot 0 is spliced into tutorial and story text in both
	/// languages, slot 3 into English dialogue, and slots 1 to 5 into Russian story text, so each
	/// slot must be assigned before those lines in the same case.
	/// </summary>
	public string[]		textNamePerson = new string[7];
	/// <summary>
	/// Six arena names at indices 0 to 5; both cases fill every slot, and any index outside 0 to 5
	/// throws IndexOutOfRangeException.
	/// </summary>
	public string[]		textNameArena = new string[6];
	/// <summary>
	/// Three difficulty names. The value from MenuCurator.getTournamentLevel() is used directly as
	/// an index here, both in textMessage5 and in textProfileValue, so that value must be 0, 1 or 2
	/// or LoadText throws IndexOutOfRangeException.
	/// </summary>
	public string[]		textNameDifficulty = new string[3];
	/// <summary>
	/// Button captions are plain literals in both cases; no other string in LoadText reads them.
	/// </summary>
	public string 		textBack, textNext, textFight;
	public string 		textSpeed, textPower, textDefense;
	
	public string 		textSelectGameMode,textOptions,textExtras;
	public string 		textSelectPlayer1,textSelectPlayer2,textSelectArena;
	public string 		textTournament,textFreeSparring,textSurvival,textTraining;
	public string 		textTutorial,textProfile,textMoreApp;
	public string 		textLoading,textOk, textYes, textNo, textCancel;
	public string 		textContinue,textNewGame;
	/// <summary>
	/// Eleven tutorial prompts at indices 0 to 10, filled in both cases; only the last one embeds
	/// another field, textNamePerson[0].
	/// </summary>
	public string[]		textTutorialMessage = new string[11];
	/// <summary>
	/// Fifteen story headers at indices 0 to 14. In both languages, 0 and 1 set up the story, even
	/// slots 2 to 12 introduce an opponent, odd slots 3 to 13 follow each win, and 14 closes it.
	/// </summary>
	public string[]		textStoryHeader = new string[15]; 
	/// <summary>
	/// Twenty-four dialogue lines at indices 0 to 23, each with embedded \n breaks; several splice
	/// in textNamePerson entries when loaded.
	/// </summary>
	public string[]		textStoryDialog = new string[24]; 
	/// <summary>
	/// Of the numbered messages, textMessage5 is the only one built from other fields and game
	/// state at load time; the rest are plain literals.
	/// </summary>
	public string		textMessage1,textMessage2,textMessage3,textMessage4,textMessage5;
	public string		textMessage6,textMessage7,textMessage8,textMessage9,textMessage10;
	public string		textMessage11,textMessage12,textMessage13;  
	/// <summary>
	/// textEnglish and textRussian name the two languages LoadText fills; each case gives both
	/// names in its own language rather than each in itself.
	/// </summary>
	public string		textSound,textLanguage,textEnglish,textRussian,textGraphics,textVibration;
	public string		textLow,textGood,textBest;
	public string		textOn,textOff;
	/// <summary>
	/// textProfileText holds the labels and textProfileValue the matching numbers, laid out so that
	/// each number falls on the same line index as its label (traced where textProfileValue is
	/// built).
	/// </summary>
	public string		textProfileValue,textProfileText,textProfileResetMessage;
	public string		textResetScore;
	/// <summary>
	/// textExtrasText carries the mode help and a Moves list; textExtrasPoints carries point values
	/// that pair line by line with that Moves list.
	/// </summary>
	public string		textExtrasText,textExtrasPoints,textExtrasCommand;
	public string		textCoinsFree,textSkip,textEnd;
	public string		textResume,textRestart,textMainMenu,textRetry;
	public string		textScore,textBestScore,textNewBestScore;
	/// <summary>
	/// Store and server strings are fixed literals and do not depend on game state.
	/// </summary>
	public string		textConnectServerNo,textStore;
	
	/// <summary>
	/// Empty constructor: the arrays already exist from their field initializers with every element
	/// null, and every scalar string stays null until LoadText assigns it.
	/// </summary>
	public LanguageDescript() {
	}

	/// <summary>
	/// Allocates a new instance on each call, fills it for currLanguage and returns it. The result
	/// depends on the language and on tournament and profile state at the moment of the call, so a
	/// caller holding an older instance keeps older text and older numbers.
	/// </summary>
	static public LanguageDescript LoadText (GameLanguage currLanguage) 
	{
		// Fresh object per call; this class keeps no cached or shared instance.
		LanguageDescript descript = new LanguageDescript();
	
		// Only ENGLISH and RUSSIAN have cases, and there is no default. Any other value skips
		// every assignment below and leaves those fields and array elements null. Control then
		// goes straight to building textProfileValue, where a null difficulty name concatenates as
		// an empty string.
		switch (currLanguage)
		{
		// Order matters in this case: names and difficulties are assigned first, and later strings
		// copy their current values by concatenation. Moving an array assignment below its readers
		// would splice null, which appears as an empty string, into those lines.
		case GameLanguage.ENGLISH:
				descript.textSwipeForMore 		= "Swipe for more";
			
				descript.textBack 				= "back";
				descript.textNext 				= "next";	
				descript.textFight	 			= "Fight";
			
				// Both cases fill the same seven indices, so a caller reading a given index gets a
				// name in either language.
				descript.textNamePerson[0] 		= "Uni";
				descript.textNamePerson[1] 		= "Pin";
				descript.textNamePerson[2] 		= "Bravo";
				descript.textNamePerson[3] 		= "Jaag";
				descript.textNamePerson[4] 		= "Kuck";
				descript.textNamePerson[5] 		= "Archi";
				descript.textNamePerson[6] 		= "Anti Uni";

				descript.textNameArena[0] 		= "China";
				descript.textNameArena[1] 		= "Italy";
				descript.textNameArena[2] 		= "Egypt";
				descript.textNameArena[3] 		= "Australia";
				descript.textNameArena[4] 		= "USA";
				descript.textNameArena[5] 		= "Russia";

				descript.textSpeed 				= "Speed";
				descript.textPower 				= "Power";
				descript.textDefense 			= "Defense";
			
				descript.textSelectGameMode 	= "Select game mode";
				descript.textOptions 			= "Options";
				descript.textExtras 			= "Extras";
			
				descript.textSelectPlayer1 		= "Select player";
				descript.textSelectPlayer2 		= "Select opponent";
				descript.textSelectArena 		= "Select arena";

				descript.textTournament 		= "TOURNAMENT";
				descript.textFreeSparring 		= "FREE SPARRING";
				descript.textSurvival 			= "SURVIVAL";
				descript.textTraining 			= "TRAINING";
				descript.textTutorial 			= "TUTORIAL";
				descript.textProfile 			= "PROFILE";
				descript.textMoreApp 			= "MORE APP";

				descript.textLoading 			= "Loading...";

				descript.textOk 				= "Ok" ;
				descript.textYes 				= "Yes" ;
				descript.textNo 				= "No" ;
				descript.textCancel 			= "Cancel" ;
				descript.textContinue 			= "Continue" ;

				// Assigned before textMessage5 further down, which reads one of these three
				// entries.
				descript.textNameDifficulty [0] = "Easy";
				descript.textNameDifficulty [1] = "Normal";
				descript.textNameDifficulty [2] = "Hard";

				descript.textNewGame 			= "New game";

				descript.textSound 				= "sound";
				descript.textLanguage 			= "language";
				descript.textEnglish 			= "English";
				descript.textRussian 			= "Russian";
				descript.textGraphics 			= "graphics";
				descript.textVibration 			= "vibration";
				descript.textLow 				= "Normal";
				descript.textGood 				= "Good";
				descript.textBest 				= "Best";
				descript.textOn 				= "On";
				descript.textOff 				= "Off";

				descript.textEnd 				= "End";
				descript.textResetScore			= "Reset score";
				
				descript.textMessage1			= "Your current tournament progress will be LOST. Are you sure you want to CONTINUE?";
				descript.textMessage2			= "Select difficulty";
				descript.textMessage3			= "Pass tournament to unlock more! \nOr you can buy it in store!";
			
				descript.textProfileResetMessage= "Do you really want to clear your score?";
			
				// Label column for the profile values; each \n starts a new row, and the blank
				// rows around the section headings are what textProfileValue reproduces with its
				// own runs of \n.
				descript.textProfileText		= "Tournament \n\n - current difficulty \n - current total score \n - total winnings \n - total losses \n - best total score "+
													"\n\nFree sparing \n\n - total winnings \n - total losses \n - best score \n\nSurvival \n\n - total winnings \n - best score";
		
				// Long help text joined from literals. Its Moves section lists twelve entries
				// separated by blank lines, and textExtrasPoints depends on that spacing to pair
				// its values with them.
				descript.textExtrasText			= "TOURNAMENT Mode – you need to defeat every enemy in story mode. " + 
													 "After defeating another opponent, he becomes available to choose in other game modes. " + 
													 "\n\nFREE SPARRING Mode - This game mode allows to choose fighter and opponent as well. " + 
													 "But, you must unlock the character in order to select him. You need to get points as many as possible or win for short time. " + 
													 "\n\nSURVIVAL Mode – You need to hold out for as long as you can, winning your opponents. " + 
													 "Opponents will randomly appear until the end of player’s health. " + 
													 "\n\nTRAINING – This game mode is for practicing the basic combat skills. You can select any unlocked fighter and opponent. " +
													 "\n\nScore System \n\nEach attack has a point value. The more moves you perform, the more points you get. " + 
													 "Make sure you keep switching up your attacks because repeating the same move will give you a lower score." + 
			                                        "\n\nMoves\n\nJab\n\nKick\n\nJab Combo\n\nKick Combo\n\nSpecial 1\n\nSpecial 2\n\nTrip\n\nJump Kick\n\nBlock\n\nHealth left after match\n\nPerfect Round\n\nWin Round" + // Attack Types
													 "\n\n\nHealth\n\n\n\n\nThis is your Health Bar. It will decrease as you take damage in a match. Once it is empty, you will lose the match."
													 +"\n\nPower\n\n\n\n\nThis is your Power Meter. Power decreases with each move you perform. Once the Meter is empty, your character will have to regenerate its power. Use your power carefully to not be an easy target for your opponent."
													 +"\n\nTips\n\nWatch your Power Meter! Pace your moves and blocks to have time for power regeneration.\n\nKeep changing your moves and combos to catch your opponent off guard.";
		
				// Pairs with the Moves list by line. After the Points heading, 150 sits by Jab,
				// 150 by Kick, 250 by Jab Combo, 250 by Kick Combo, 400 by Special 1, 400 by
				// Special 2, 150 by Trip and 200 by Jump Kick. The following \n\n\n\n leaves the
				// Block row empty, then 10 x health matches Health left after match, 500 Perfect
				// Round and Score x difficulty Win Round. Adding a move to one string but not the
				// other shifts every later pair.
				descript.textExtrasPoints		= "Points\n\n150\n\n150\n\n250\n\n250\n\n400\n\n400\n\n150\n\n200"+
													"\n\n\n\n10 x health\n\n500\n\nScore x difficulty";
		
				descript.textExtrasCommand		= "Commands";
		
				descript.textResume				= "Resume";				
				descript.textRestart			= "Restart";				
				descript.textMainMenu			= "Main menu";				
				descript.textRetry				= "Retry";		
			
				descript.textScore				= "Score";				
				descript.textBestScore			= "Best score";				
				descript.textNewBestScore		= "New!!!";				
			
				descript.textMessage4			= "Would you like to retry?";				
				// Built once at load time from the current tournament level, so the difficulty
				// named in this message stays fixed until LoadText runs again; the level must be 0
				// to 2 for the lookup to succeed.
				descript.textMessage5			= "Congratulations! \n You passed the TOURNAMENT on difficulty: "
												 + descript.textNameDifficulty[MenuCurator.getTournamentLevel()] + "!!!"
												+ "\nChoose harder level and improve your score!";	
				// Messages 6 to 11 end in a colon and space and carry no name or value of their
				// own; LoadText appends nothing to them.
				descript.textMessage6			= "Unlock new character: ";
				descript.textMessage7			= "Unlock new arena: ";
				descript.textMessage8			= "TOURNAMENT Mode complete!!! \n Difficulty: ";
				descript.textMessage9			= "Current opponent: ";
				descript.textMessage10			= "Current arena: ";
				descript.textMessage11			= "Current difficulty: ";				
				descript.textMessage12			= "Ooooops! Can't go the system page. You have to register first."+
													" It takes 3 minutes, and you will have 50 free coins!!!";
				descript.textMessage13			= "Would you like to start tranning or tutorial?";
			
				descript.textConnectServerNo	= "No connect server!";
				descript.textStore				= "Store";
				descript.textCoinsFree			= "+50 coins!";
			
				descript.textSkip				= "Skip";
			
				descript.textTutorialMessage[0]	=	"Welcome to \"TUTORIAL\"!\nLearn to control your character first:";; 
				descript.textTutorialMessage[1]	=	"Good! Life and energy indicators are on top of the screen.\nYou need energy to kick and punch, with Super moves and Combos requiring more energy.";
				descript.textTutorialMessage[2]	=	"Use these buttons\nto hit the adversary:"; 
				descript.textTutorialMessage[3]	=	"You are good!\nPress and hold \"BLOCK\" to repulse an attack:"; 

				descript.textTutorialMessage[4]	=	"Now let’s move to Combos.\nMake a \"Combo Palm Strike\""; 
				descript.textTutorialMessage[5]	=	"Make a \"Combo-Kick\":"; 
				descript.textTutorialMessage[6]	=	"Make a Sweep to knock your adversary off:"; 
				descript.textTutorialMessage[7]	=	"Try a Jump Strike:"; 

				descript.textTutorialMessage[8]	=	"Good job!\nNow make a \"Super-Strike 1\":"; 
				descript.textTutorialMessage[9]	=	"Way to go!\nMaster \"Super-Strike 2\":"; 
				// Copies textNamePerson[0] as it is at this moment; changing that slot afterwards
				// leaves this string unchanged.
				descript.textTutorialMessage[10]=	"Great! You’ve successfully completed training!\nTime to use your skills in action. Ahead, "+descript.textNamePerson[0]+", stand up to the victory!"; 	

				// Headers name fighters in two ways: some splice textNamePerson entries, others
				// spell the name inside the literal. Only the spliced ones follow a change to the
				// array.
				descript.textStoryHeader[0]		=	descript.textNamePerson[0]+" the Snowy Leopard cub, mascot of the 27th World Summer Universiade 2013 in Kazan,\nis chosen for the task of honour – collecting five \nUniversiade stars from all the continents to open the Games!";
				descript.textStoryHeader[1]		=	"The task is not so easy. He will have to meet and win\nagainst the best fighters of the planet!";
				descript.textStoryHeader[2]		=	descript.textNamePerson[0]+"'s first adversary on the path towards opening 2013 Universiade\nis Chinese martial arts master Panda Pin!";
				descript.textStoryHeader[3]		=	"After a hard-won victory over Panda Pin, "+descript.textNamePerson[0]+"\nreceives his first Universiade star!";
				descript.textStoryHeader[4]		=	descript.textNamePerson[0]+"'s second adversary is a true intellectual,\nVenetian body-builder Bravo the Hound.";
				descript.textStoryHeader[5]		=	"After a victory over Bravo,\n"+descript.textNamePerson[0]+" receives his second star!";			
				descript.textStoryHeader[6]		=	descript.textNamePerson[0]+"'s third competitor is Jaag, an African martial\narts master with an inborn hunting instinct.";
				descript.textStoryHeader[7]		=	"It was a great fight! We've got the third star!";
				
				descript.textStoryHeader[8]		=	descript.textNamePerson[0]+"'s fourth adversary will be Australian boxer – Cook the Kangaroo.\nHis fighting style is counter-striking from a practically strike-proof defence position.";
				descript.textStoryHeader[9]		=	"The fourth star of Universiade is now ours too!";
				descript.textStoryHeader[10]	=	descript.textNamePerson[0]+"'s fifth competitor is Gorilla Archie, a street fighter\nfrom the USA. He is a pusher.  " ;
				descript.textStoryHeader[11]	=	"Hooray! "+descript.textNamePerson[0]+" receives the last missing Universiade star!\nAhead! To the Universiade!";
				descript.textStoryHeader[12]	=	"The last challenge on the way towards the Universiade is Anti-Uni,\nthe dark reflection of our snowy leopard cub. He knows\n"+descript.textNamePerson[0]+"'s weaknesses and wants to spoil his mission.";
				descript.textStoryHeader[13]	=	"Now that all Universiade stars are intact,\nour friends can finally open the games!";
				descript.textStoryHeader[14]	=	"The 27th World Summer Universiade 2013 in Kazan is open!";
			
				// Each \n in these dialogue strings forces a row break inside the line, so the
				// breaks are part of the text itself.
				descript.textStoryDialog[0]		=	"Who dared to\ndisturb my peace?"; 
				descript.textStoryDialog[1]		=	"Master Pin!\nI came to obtain\nthe Universiade star!"; 
				descript.textStoryDialog[2]		=	"You are courageous, young\nfighter, but obtaining\nthe star is not so simple! You will\nhave to fight me first!"; 
				descript.textStoryDialog[3]		=	"I see that you deserve\nto be opening\nthe Universiade games.\nHere is your star!"; 
				descript.textStoryDialog[4]		=	"Thank you, Master Pin!\nCome to our Universiade,\nyou'll meet many worthy\nopponents!";
				descript.textStoryDialog[5]		=	"Hundred fifteen,\nhundred sixteen,\nhundred seventeen";
				descript.textStoryDialog[6]		=	"Bravo!\nI came to obtain\nthe Universiade star!"; 
				descript.textStoryDialog[7]		=	"Ha-Ha! You are ambitious!\nWin over me and it's yours!"; 
				descript.textStoryDialog[8]		=	"You are a good fighter\ntoo, Bravo! Welcome\nto our competitions!"; 
				descript.textStoryDialog[9]		=	"You are strong, "+descript.textNamePerson[0]+"!\nHere is your star,\nyou earned it!";
				// Reads textNamePerson[3], as does textStoryDialog[12] below, so that slot must
				// already be set.
				descript.textStoryDialog[10]	=	descript.textNamePerson[3]+", I need your\nstar to open\nthe Universiade!"; 
				descript.textStoryDialog[11]	=	"Why should I give\nit to you? Don't be so sure\nof yourself, kid!\nFirst prove your\nworthiness!"; 
				descript.textStoryDialog[12]	=	"Don't let it bring\nyou down, "+descript.textNamePerson[3]+". You can\nproveyourself at\nthe Games in our wonderful\ncity of Kazan!"; 
				descript.textStoryDialog[13]	=	"With pleasure!";
				descript.textStoryDialog[14]	=	"Hi "+descript.textNamePerson[0]+", I've been waiting for you!\nI know you came after\nthe Universiade star, and I don't\nmind giving it to you. You wouldn't\nmind a friendly sparring\nfirst, would you?"; 
				descript.textStoryDialog[15]	=	"Sure thing!\nI never miss a friendly\nsparring\nopportunity!";
				descript.textStoryDialog[16]	=	"It was a good\nwarm-up before\nthe Universiade. Would you\nmind if I visit you\nwonderful city?"; 
				descript.textStoryDialog[17]	=	"Kazan is always\nhappy to welcome\nguests!";
				descript.textStoryDialog[18]	=	"Archie, I came\nto take your\nUniversiade star!"; 
				descript.textStoryDialog[19]	=	"Everything has its\nprice, you know. I had to go\nthrough rigorous exercises\nto come to where I am.\nShow me what you've\nmastered, "+descript.textNamePerson[0]+"!";
				descript.textStoryDialog[20]	=	"You have trained\nwell, Snowy Leopard cub,\nso now you'll be able\nto open the Universiade\ngames in Kazan!"; 
				descript.textStoryDialog[21]	=	"Thank you,\nArchie! I count\non your help\nwith this!"; 
				descript.textStoryDialog[22]	=	"Trust me,\nit will be harder\nthan you think!"; 
				descript.textStoryDialog[23]	=	descript.textNamePerson[0]+",\nI've come to take away\nyour Universiade stars\nand prevent you\nfrom opening it!";  	

				// Ends the English case; C# does not allow control to fall through from a
				// non-empty case into the Russian one.
				break;

		// Fills the same fields and array slots as the English case, with the same dependency
		// order: names and difficulties first, then the strings that splice them.
		case GameLanguage.RUSSIAN:
				descript.textSwipeForMore 		= "Листай дальше";
			
				descript.textBack 				= "назад";
				descript.textNext 				= "вперед";	
				descript.textFight 				= "Бой";
			
				// Must stay above the story and tutorial strings of this case, which read slots 0
				// to 5.
				descript.textNamePerson[0] 		= "Юни";
				descript.textNamePerson[1] 		= "Пин";
				descript.textNamePerson[2] 		= "Браво";
				descript.textNamePerson[3] 		= "Джааг";
				descript.textNamePerson[4] 		= "Кук";
				descript.textNamePerson[5] 		= "Арчи";
				descript.textNamePerson[6] 		= "Анти Юни";

				descript.textNameArena[0] 		= "Китай";
				descript.textNameArena[1] 		= "Италия";
				descript.textNameArena[2] 		= "Египет";
				descript.textNameArena[3] 		= "Австралия";
				descript.textNameArena[4] 		= "США";
				descript.textNameArena[5] 		= "Россия";

				descript.textSpeed 				= "Скорость";
				descript.textPower 				= "Сила";
				descript.textDefense 			= "Защита";
			
				descript.textSelectGameMode 	= "Выбор режима игры";
				descript.textOptions 			= "Опции";
				descript.textExtras 			= "Дополнительное";
			
				descript.textSelectPlayer1 		= "Выбор игрока";
				descript.textSelectPlayer2 		= "Выбор противника";
				descript.textSelectArena 		= "Выбор арены";	

				descript.textTournament 		= "ТУРНИР";
				descript.textFreeSparring 		= "СВОБОДНЫЙ БОЙ";
				descript.textSurvival 			= "ВЫЖИВАНИЕ";
				descript.textTraining 			= "ТРЕНИРОВКА";
				descript.textTutorial 			= "ОБУЧЕНИЕ";
				descript.textProfile 			= "ПРОФИЛЬ";
				descript.textMoreApp 			= "ЕЩЕ ИГРЫ";

				descript.textLoading 			= "Загрузка...";
			
				descript.textOk 				= "Хорошо" ;
				descript.textYes 				= "Да" ;
				descript.textNo 				= "Нет" ;
				descript.textCancel 			= "Отмена" ;
				descript.textContinue 			= "Продолжить" ;

				// Set before textMessage5 in this case, which indexes this array with the
				// tournament level.
				descript.textNameDifficulty [0] = "Легкий";
				descript.textNameDifficulty [1] = "Средний";
				descript.textNameDifficulty [2] = "Тяжелый";

				descript.textNewGame 			= "Новая игра";

				descript.textSound 				= "звук";
				descript.textLanguage 			= "язык";
				descript.textEnglish 			= "Английский";
				descript.textRussian 			= "Русский";
				descript.textGraphics 			= "графика";
				descript.textVibration 			= "вибрация";
				descript.textLow 				= "Норм.";
				descript.textGood 				= "Хор.";
				descript.textBest 				= "Отл.";
				descript.textOn 				= "Вкл";
				descript.textOff 				= "Выкл";

				descript.textEnd 				= "Конец";
				descript.textResetScore			= "Сбросить";
			
				descript.textMessage1			= "Достижения в турнире будут ПОТЕРЯНЫ. Хочешь начать НОВУЮ ИГРУ?";
				descript.textMessage2			= "Выбери сложность";
				descript.textMessage3			= "Продвигайтесь в ТУРНИРЕ, чтобы открыть этот элемент! \nИли можете открыть в магазине!";
			
				descript.textProfileResetMessage= "Вы уверены, что хотите сбросить достижения?";
			
				// Same row layout as the English labels, so the shared textProfileValue lines up
				// with either language.
				descript.textProfileText		= "Турнир \n\n - текущая сложность \n - текущая сумма очков \n - всего побед \n - всего поражений \n - лучшая сумма очков "+
													"\n\nСвободный бой \n\n - всего побед \n - всего поражений \n - лучшие очки \n\nSurvival \n\n - всего побед \n - лучшие очки";
			
				descript.textExtrasText			= "ТУРНИР - нужно  одержать победу над каждым противником в режиме истории. После победы над очередным противником, он становится доступным при выборе других игровых режимов. "+
													"\n\nСВОБОДНЫЙ БОЙ - в этом игровом режиме можно выбрать как бойца, так и противника. Но при этом  выбираемые персонажи должны быть открыты. Вам нужно набрать максимальное количество очков или одержать победу за минимальное время. "+
													"\n\nВЫЖИВАНИЕ - нужно продержаться максимальное время, одерживая победу над противниками. Противники будут повторятся случайным образом, пока у  игрока будет оставаться здоровье. "+
													"\n\nТРЕНИРОВКА - игровой режим предназначен для отработки основных игровых навыков. Можно выбрать любого открытого бойца и противника. "+
													"\n\nСистема очков \n\nЗа каждый удар начисляются очки. Чем больше ударов вы проведете, тем больше очков будет начислено. Используйте разные комбинации, так как за повторение одного и того же движения начисляется меньше очков." +
			                                        "\n\nДвижения\n\nУдар рукой\n\nУдар ногой\n\nКомбо-удар рукой\n\nКомбо-удар ногой\n\nСупер удар 1\n\nСупер удар 2\n\nПодсечка\n\nУдар в прыжке\n\nБлок\n\nОставшееся здоровье\n\nРаунд 'всухую'\n\nПобеда" +
													"\n\n\nЗдоровье\n\n\n\n\nЭто показатель твоего здоровья. С каждым полученным ударом оно уменьшается. Как только здровье закончилось, бой проигран."
													+"\n\nЭнергия\n\n\n\n\nЭто показатель твоей энергии. Она расходуется при каждом ударе. Необходимо время на восстановление сил. Расходуй энергию с умом иначе ты будешь легкой добычей для противника."
													+"\n\nПодсказки\n\nСледите за уровнем энергии! Выбирайте свой темп ударов и блоков так, чтобы успевать накапливать энергию.\n\nПостоянно меняй свою тактику и действия, чтобы застать противника врасплох.";
		
				// Same pairing as the English points string: the numbers match the Russian Moves
				// list line by line, with the Block row left empty.
				descript.textExtrasPoints		= "Очки\n\n150\n\n150\n\n250\n\n250\n\n400\n\n400\n\n150\n\n200"+
													"\n\n\n\n10 x здоровье\n\n500\n\nОчки x сложность";
		
				descript.textExtrasCommand		= "Команды";
			
				descript.textResume				= "Продолжить";				
				descript.textRestart			= "Переиграть";				
				descript.textMainMenu			= "В меню";				
				descript.textRetry				= "Заново";					
						
				descript.textScore				= "Очки";				
				descript.textBestScore			= "Лучшие очки";				
				descript.textNewBestScore		= "Новый!!!";				
			
				descript.textMessage4			= "Хотите переиграть бой?";				
				// Like the English version, takes the difficulty name at load time, with the same
				// 0 to 2 range on the level.
				descript.textMessage5			= "Поздравляем! \n Ты прошел ТУРНИР на уровне сложности: "
												 + descript.textNameDifficulty[MenuCurator.getTournamentLevel()] + "!!!"
												+ "\nВыбери более сложный уровень и улучши свой результат!";	
				descript.textMessage6			= "Открыт новый персонаж: ";
				descript.textMessage7			= "Открыта новая арена: ";
				descript.textMessage8			= "ТУРНИР пройден!!! \n Уровень сложности: ";
				descript.textMessage9			= "Текущий противник: ";
				descript.textMessage10			= "Текущая арена: ";
				descript.textMessage11			= "Текущая сложность: ";	
				descript.textMessage12			= "Ууупс! Немогу зайти в магазин. Вам нужна регистрация."+
													" Она займет не более 3 мин. и вы получите 50 монеток БЕСПЛАТНО!!!";
				descript.textMessage13			= "Хотите начать тренировку или пройти обучение?";
			
				descript.textConnectServerNo	= "Нет соединения с сервером!";
				descript.textStore				= "Магазин";
				descript.textCoinsFree			= "+50 монеток!";
			
				descript.textSkip				= "Пропустить";
			
				descript.textTutorialMessage[0]	=	"Добро пожаловать в \"Обучение\"!\nДля начала изучи кнопки управления персонажем:"; 
				descript.textTutorialMessage[1]	=	"Хорошо! Вверху экрана, есть показатели жизней и энергии. \nЭнергия нужна для ударов, супер удары требуют больше энергии.";
				descript.textTutorialMessage[2]	=	"Этими кнопками ты можешь \nнаносить удары по сопернику:"; 
				descript.textTutorialMessage[3]	=	"У тебя получается! \nЧтоб отразить атаку, зажми кнопку \"БЛОК\":"; 

				descript.textTutorialMessage[4]	=	"А теперь перейдем к \"Комбо-ударам\".\nСделай \"Комбо-удар рукой\":"; 
				descript.textTutorialMessage[5]	=	"Сделай \"Комбо-удар ногой\":"; 
				descript.textTutorialMessage[6]	=	"Чтобы противник упал,  \nсделай подсечку:"; 
				descript.textTutorialMessage[7]	=	"Попробуй удар в прыжке:"; 

				descript.textTutorialMessage[8]	=	"Молодец! \nА теперь проведи \"Супер удар 1\":"; 
				descript.textTutorialMessage[9]	=	"Превосходно! \nИзучи \"Супер удар 2\":"; 
				descript.textTutorialMessage[10]=	"Отлично! Ты успешно прошел обучение!\nПора применить все свои умения на деле. Вперед "
													+descript.textNamePerson[0]+", к победе!"; 
			
				// Unlike the English headers, most Russian headers splice fighter names from slots
				// 0 to 5, so renaming a slot changes these lines but not the names written into
				// the English literals.
				descript.textStoryHeader[0]		=	"На нашего героя, символа XXVII Всемирной летней Универсиады 2013 в Казани,\nбарсика "+descript.textNamePerson[0]+", возложена почетная задача – собрать пять звезд\nуниверсиады со всех континентов, чтобы открыть ее!";
				descript.textStoryHeader[1]		=	"Задача не простая, ведь для того, чтобы  собрать звезды,\nему нужно сразиться с лучшими бойцами планеты и победить их в честном бою!";
				descript.textStoryHeader[2]		=	"Первым противником барсика "+descript.textNamePerson[0]+" на пути открытия Универсиады 2013\nстал панда "+descript.textNamePerson[1]+", мастер восточных единоборств из Китая!";
				descript.textStoryHeader[3]		=	"После нелёгкой победы над пандой Пином, барсик "+descript.textNamePerson[0]+"\nполучает свою первую звезду  универсиады!";
				descript.textStoryHeader[4]		=	"Вторым препятствием барсика "+descript.textNamePerson[0]+" стал истинный интеллигент,\nспортсмен-культурист пес "+descript.textNamePerson[2]+" из Венеции";
				descript.textStoryHeader[5]		=	"После победы над  "+descript.textNamePerson[2]+", "
																+descript.textNamePerson[0]+ " получает свою вторую звезду!";			
				descript.textStoryHeader[6]		=	"Третьим соперником барсика "+descript.textNamePerson[0]+" стала египетская\nспортсменка "+descript.textNamePerson[3]+" – мастер африканских боевых искусств,\nинстинкт охотника у нее в крови";
				descript.textStoryHeader[7]		=	"Это был отличный бой! Третья звезда у нас!";
				
				descript.textStoryHeader[8]		=	"Четвертым противником барсика "+descript.textNamePerson[0]+" станет австралийский боксер – кенгуру "
													+descript.textNamePerson[4]+ ",\nего стиль борьбы – практически непробиваемая защита и проведение контрударов";
				descript.textStoryHeader[9]		=	"И четвертая звезда универсиады теперь тоже у нас!";
				descript.textStoryHeader[10]	=	"Пятым соперником "+descript.textNamePerson[0]+
															" стал горилла "+descript.textNamePerson[5]+ ", уличный боец из США,\nего отличительная особенность – напористый характер";
				descript.textStoryHeader[11]	=	"Ура! Барсик получил последнюю звезду Универсиады!\nСкорее навстречу универсиаде, друзья!";
				descript.textStoryHeader[12]	=	"Последним испытанием на пути к Универсиаде 2013 станет Анти-Юни,\n”темное” отражение нашего барсика, он знает слабые стороны\n"+descript.textNamePerson[0]+", и хочет сорвать его миссию ";
				descript.textStoryHeader[13]	=	"Теперь, когда все звезды универсиады собраны,\nнаши друзья  могут открыть ее!";
				descript.textStoryHeader[14]	=	"XXVII Всемирная летняя Универсиада 2013 в Казани открыта!";
			
				descript.textStoryDialog[0]		=	"Кто потревожил\nмой покой?"; 
				descript.textStoryDialog[1]		=	"Мастер "+descript.textNamePerson[1]+"! Я приехал,\nчтобы получить\nзвезду универсиады!"; 
				descript.textStoryDialog[2]		=	"Ты храбр, юный боец,\nно получить звезду не просто!\nСначала ты должен меня \nпобедить!"; 
				descript.textStoryDialog[3]		=	"Я вижу, что ты\nдостоин открывать\nуниверсиаду, получи\nсвою звезду!"; 
				descript.textStoryDialog[4]		=	"Спасибо, Мастер "+descript.textNamePerson[1]+"!\nПриезжай к нам на\nуниверсиаду, там будет\nмного достойных \nсоперников";
				descript.textStoryDialog[5]		=	"Сто пятнадцать,\nсто шестнадцать,\nсто семнадцать";
				descript.textStoryDialog[6]		=	"Браво! Я приехал,\nчтобы получить\nзвезду универсиады!";
				descript.textStoryDialog[7]		=	"Ха-ха! Это похвально!\nПобеди меня и забирай!";
				descript.textStoryDialog[8]		=	"Ты тоже отличный\nбоец, Браво! Приезжай к нам\nна соревнования!";
				descript.textStoryDialog[9]		=	"Силен, ты "+descript.textNamePerson[0]+"!\nДержи свою звезду,\nзаслужил!";
				descript.textStoryDialog[10]	=	descript.textNamePerson[3]+", мне нужна\nтвоя звезда,\nчтобы открыть\nуниверсиаду!"; 
				descript.textStoryDialog[11]	=	"С чего я должна тебе\nее отдавать? Не надо быть\nтаким уверенным в себе, малыш!\nСначала докажи, что ты достоин,\nа потом забирай звезду!";
				descript.textStoryDialog[12]	=	"Не расстраивайся,\n"+descript.textNamePerson[3]+", ты сможешь\nвзять реванш на играх\nв нашем прекрасном\nгороде – Казань!";
				descript.textStoryDialog[13]	=	"С удовольствием!";
				descript.textStoryDialog[14]	=	"Привет "+descript.textNamePerson[0]+", я ждал тебя!\nЯ знаю, что ты пришел за звездой\nуниверсиады, и я совсем не прочь\nтебе ее отдать, но ты же не\nоткажешь мне в дружеском\nспарринге?";
				descript.textStoryDialog[15]	=	"Конечно, нет!\nЯ всегда «за»\nдружественный\nспарринг!";
				descript.textStoryDialog[16]	=	"Это была\nотличная тренировка\nперед универсиадой, ты же\nне против, если я навещу\nВаш прекрасный\nгород?";
				descript.textStoryDialog[17]	=	"Мы в Казани\nвсегда рады\nгостям!";
				descript.textStoryDialog[18]	=	descript.textNamePerson[5]+", я пришел,\nчтобы забрать у тебя\nзвезду универсиады!";
				descript.textStoryDialog[19]	=	"В этой жизни ничего\nне достается просто так, я\nмного трудился и тренировался,\nчтобы достичь своих успехов.\nПродемонстрируй мне, чего достиг\nты в своих тренировках,\n"+descript.textNamePerson[0]+"!"; 
				descript.textStoryDialog[20]	=	"Ты хорошо\nтренировался, барсик,\nи теперь ты сможешь\nоткрыть Универсиаду\nв Казани!";
				descript.textStoryDialog[21]	=	"Спасибо, "+descript.textNamePerson[5]+"!\nНадеюсь, ты мне\nпоможешь\nв этом!";
				descript.textStoryDialog[22]	=	"Поверь мне, это\nбудет сделать сложнее,\nчем ты думаешь!"; 
				descript.textStoryDialog[23]	=	descript.textNamePerson[0]+",\nя пришел, чтобы\nотобрать у тебя звезды\nуниверсиады и не дать\nтебе открыть ее!"; 
				
				// After the switch, execution continues here for both languages and for any
				// unmatched value.
				break;
		}
		
		
		// Runs for every language and reads the difficulty name filled by the switch. Row trace
		// against textProfileText: the leading \n\n covers the Tournament heading and its blank
		// row. Row 2 then holds the difficulty, and rows 3 to 6 the tournament total, wins, losses
		// and best. The next \n\n\n\n spans rows 7 to 9, so rows 10 to 12 hold sparring wins,
		// losses and best. The last \n\n\n\n spans rows 13 to 15, leaving survival wins and best
		// on rows 16 and 17.
		descript.textProfileValue = "\n\n" 
									+ descript.textNameDifficulty[MenuCurator.getTournamentLevel()] 	+ "\n" 
									+ ProfileAccount.getTournamentTotal() 	+ "\n" 
									+ ProfileAccount.getTournamentWins() 	+ "\n" 
									+ ProfileAccount.getTournamentLoss() 	+ "\n"
									+ ProfileAccount.getTournamentBest() 	+ "\n\n\n\n" 
									+ ProfileAccount.getSparingWins() 		+ "\n" 
									+ ProfileAccount.getSparingLoss() 		+ "\n"
									+ ProfileAccount.getSparingBest() 		+ "\n\n\n\n"
									+ ProfileAccount.getSurvivalWins() 		+ "\n"
									+ ProfileAccount.getSurvivalBest() 		+ " ";

		// Forces a garbage collection on every load, so each call to LoadText pays that pause; an
		// earlier instance is collected only if nothing still references it.
		System.GC.Collect ();
	
		// The caller owns the new instance; nothing here keeps a reference to it, so each call's
		// result is independent of earlier ones.
		return descript;

	}	
}
