/*
 * Runs one timed level. Start begins a once-per-second Clock that counts time down, and sets the
 * task text. The level ends in one of two ways: through Win, which nothing in this class calls, or
 * through GameOver, which Clock calls itself when time reaches zero. Win grades the seconds left
 * into one to three stars, saves the grade and the next level's unlock key in PlayerPrefs, and
 * fills the results panel. Both endings stop the clock, swap the in-game controls for the results
 * panel, and set the static gameEnded flag.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelManager : MonoBehaviour
{
	/// <summary>
	/// Seconds left in the level. It counts down once per second, and at a win it is the score
	/// compared with the two star thresholds.
	/// </summary>
	public int time = 30;

	/// <summary>
	/// Minimum seconds left for three stars. It is tested before timeFor2Stars, so if it is not
	/// larger than that value, two stars can never be awarded.
	/// </summary>
	public int timeFor3Stars;

	public int timeFor2Stars;

	/// <summary>
	/// Inspector value that Start copies into the static requireTrailerToWin. It also picks which
	/// task text is shown.
	/// </summary>
	public bool romorkgereklimi;

	/// <summary>
	/// Static, so it keeps the value of the most recently started level and can be read without a
	/// reference to this component.
	/// </summary>
	[NonSerialized]
	public static bool requireTrailerToWin;

	public GameObject GUIGameControls;

	public GameObject GUIResults;

	public GameObject tcamera;

	public GameObject tpause;

	public GameObject GUIButtonNextLevel;

	public GUIText TimerLabel;

	public GUIText GUITask;

	public GUITexture starsResult;

	public GUIText resultLabel;

	/// <summary>
	/// Static, so it survives scene loads. Start clears it, and both Win and GameOver set it.
	/// </summary>
	[NonSerialized]
	public static bool gameEnded;

	/// <summary>
	/// Set by Win to the won level's id plus one, so winning the level whose id is 3 stores 4.
	/// </summary>
	[NonSerialized]
	public static int nextLevel;

	/// <summary>
	/// Set by Update while Escape is held; nothing in this class clears it.
	/// </summary>
	public bool karar;

	public virtual void Start()
	{
		// The first tick comes one second after Start, and Clock then repeats every second until
		// StopClock cancels it.
		InvokeRepeating("Clock", 1f, 1f);
		LevelManager.gameEnded = false;
		LevelManager.requireTrailerToWin = romorkgereklimi;
		// lang is fixed here, so only the English task text is ever assigned; the same holds for
		// each lang in Win.
		string lang = "eng";
		if (!LevelManager.requireTrailerToWin)
		{
			if (lang == "eng")
			{
				GUITask.text = "Task: Park in the parking zone";
			}
			else if (lang == "tr")
			{
				GUITask.text = "Gorev: Park alanina park etmek";
			}
			else if (lang == "ru")
			{
				GUITask.text = "Задача: Парк в зоне парковки";
			}
			else if (lang == "alman")
			{
				GUITask.text = "Aufgabe: Park in der Parkzone";
			}
		}
		else if (lang == "eng")
		{
			GUITask.text = "Task: Attach the trailer";
		}
		else if (lang == "tr")
		{
			GUITask.text = "Gorev: Romork'u baglamak";
		}
		else if (lang == "ru")
		{
			GUITask.text = "Задача: Прикрепите трейлер";
		}
		else if (lang == "alman")
		{
			GUITask.text = "Aufgabe: Bringen Sie den Trailer";
		}
	}

	public virtual void Win()
	{
		StopClock();
		GUIGameControls.SetActive(false);
		GUIResults.SetActive(true);
		tpause.SetActive(false);
		tcamera.SetActive(false);
		// The scene name must hold a '_' followed by an integer, e.g. 'level_3' gives 3. Otherwise
		// LevelId or int.Parse throws, after the panels above have already been swapped.
		int lvlId = int.Parse(LevelId(Application.loadedLevelName));
		LevelManager.nextLevel = lvlId + 1;
		LevelManager.gameEnded = true;
		// Grades by seconds left. With timeFor3Stars 20 and timeFor2Stars 10, time 15 fails the
		// first test and passes the second, giving two stars.
		if (time >= timeFor3Stars)
		{
			// Level ids 1 to 15 map to keys level1star to level15star, here and in the two
			// branches below; any other id saves no stars. The grade overwrites whatever was
			// stored before, even a higher one.
			int levelIndex = lvlId - 1;
			if (levelIndex == 0)
			{
				PlayerPrefs.SetString("level1star", "3");
			}
			else if (levelIndex == 1)
			{
				PlayerPrefs.SetString("level2star", "3");
			}
			else if (levelIndex == 2)
			{
				PlayerPrefs.SetString("level3star", "3");
			}
			else if (levelIndex == 3)
			{
				PlayerPrefs.SetString("level4star", "3");
			}
			else if (levelIndex == 4)
			{
				PlayerPrefs.SetString("level5star", "3");
			}
			else if (levelIndex == 5)
			{
				PlayerPrefs.SetString("level6star", "3");
			}
			else if (levelIndex == 6)
			{
				PlayerPrefs.SetString("level7star", "3");
			}
			else if (levelIndex == 7)
			{
				PlayerPrefs.SetString("level8star", "3");
			}
			else if (levelIndex == 8)
			{
				PlayerPrefs.SetString("level9star", "3");
			}
			else if (levelIndex == 9)
			{
				PlayerPrefs.SetString("level10star", "3");
			}
			else if (levelIndex == 10)
			{
				PlayerPrefs.SetString("level11star", "3");
			}
			else if (levelIndex == 11)
			{
				PlayerPrefs.SetString("level12star", "3");
			}
			else if (levelIndex == 12)
			{
				PlayerPrefs.SetString("level13star", "3");
			}
			else if (levelIndex == 13)
			{
				PlayerPrefs.SetString("level14star", "3");
			}
			else if (levelIndex == 14)
			{
				PlayerPrefs.SetString("level15star", "3");
			}
			// If no texture named Stars_3 is found under Resources, the as-cast leaves the texture
			// null.
			starsResult.texture = Resources.Load("Stars_3") as Texture;
			string lang = "eng";
			if (lang == "eng")
			{
				resultLabel.text = "Excellent!";
			}
			else if (lang == "tr")
			{
				resultLabel.text = "Mukemmel!";
			}
			else if (lang == "ru")
			{
				resultLabel.text = "отлично!";
			}
			else if (lang == "alman")
			{
				resultLabel.text = "ausgezeichnet!";
			}
		}
		else if (time >= timeFor2Stars)
		{
			int levelIndex = lvlId - 1;
			if (levelIndex == 0)
			{
				PlayerPrefs.SetString("level1star", "2");
			}
			else if (levelIndex == 1)
			{
				PlayerPrefs.SetString("level2star", "2");
			}
			else if (levelIndex == 2)
			{
				PlayerPrefs.SetString("level3star", "2");
			}
			else if (levelIndex == 3)
			{
				PlayerPrefs.SetString("level4star", "2");
			}
			else if (levelIndex == 4)
			{
				PlayerPrefs.SetString("level5star", "2");
			}
			else if (levelIndex == 5)
			{
				PlayerPrefs.SetString("level6star", "2");
			}
			else if (levelIndex == 6)
			{
				PlayerPrefs.SetString("level7star", "2");
			}
			else if (levelIndex == 7)
			{
				PlayerPrefs.SetString("level8star", "2");
			}
			else if (levelIndex == 8)
			{
				PlayerPrefs.SetString("level9star", "2");
			}
			else if (levelIndex == 9)
			{
				PlayerPrefs.SetString("level10star", "2");
			}
			else if (levelIndex == 10)
			{
				PlayerPrefs.SetString("level11star", "2");
			}
			else if (levelIndex == 11)
			{
				PlayerPrefs.SetString("level12star", "2");
			}
			else if (levelIndex == 12)
			{
				PlayerPrefs.SetString("level13star", "2");
			}
			else if (levelIndex == 13)
			{
				PlayerPrefs.SetString("level14star", "2");
			}
			else if (levelIndex == 14)
			{
				PlayerPrefs.SetString("level15star", "2");
			}
			starsResult.texture = Resources.Load("Stars_2") as Texture;
			string lang = "eng";
			if (lang == "eng")
			{
				resultLabel.text = "Good job!";
			}
			else if (lang == "tr")
			{
				resultLabel.text = "Guzel! Fena degil";
			}
			else if (lang == "ru")
			{
				resultLabel.text = "Хорошая работа!";
			}
			else if (lang == "alman")
			{
				resultLabel.text = "Good job!";
			}
		}
		else
		{
			int levelIndex = lvlId - 1;
			if (levelIndex == 0)
			{
				PlayerPrefs.SetString("level1star", "1");
			}
			else if (levelIndex == 1)
			{
				PlayerPrefs.SetString("level2star", "1");
			}
			else if (levelIndex == 2)
			{
				PlayerPrefs.SetString("level3star", "1");
			}
			else if (levelIndex == 3)
			{
				PlayerPrefs.SetString("level4star", "1");
			}
			else if (levelIndex == 4)
			{
				PlayerPrefs.SetString("level5star", "1");
			}
			else if (levelIndex == 5)
			{
				PlayerPrefs.SetString("level6star", "1");
			}
			else if (levelIndex == 6)
			{
				PlayerPrefs.SetString("level7star", "1");
			}
			else if (levelIndex == 7)
			{
				PlayerPrefs.SetString("level8star", "1");
			}
			else if (levelIndex == 8)
			{
				PlayerPrefs.SetString("level9star", "1");
			}
			else if (levelIndex == 9)
			{
				PlayerPrefs.SetString("level10star", "1");
			}
			else if (levelIndex == 10)
			{
				PlayerPrefs.SetString("level11star", "1");
			}
			else if (levelIndex == 11)
			{
				PlayerPrefs.SetString("level12star", "1");
			}
			else if (levelIndex == 12)
			{
				PlayerPrefs.SetString("level13star", "1");
			}
			else if (levelIndex == 13)
			{
				PlayerPrefs.SetString("level14star", "1");
			}
			else if (levelIndex == 14)
			{
				PlayerPrefs.SetString("level15star", "1");
			}
			starsResult.texture = Resources.Load("Stars_1") as Texture;
			string lang = "eng";
			if (lang == "eng")
			{
				resultLabel.text = "Could be better..";
			}
			else if (lang == "tr")
			{
				resultLabel.text = "Daha iyisini yapabilirsiniz...";
			}
			else if (lang == "ru")
			{
				resultLabel.text = "Могло быть лучше ..";
			}
			else if (lang == "alman")
			{
				resultLabel.text = "Konnte besser sein ...";
			}
		}
		// True when the won level's id equals GameManager.totalLevels. The star message set above
		// is then replaced, the next-level button is hidden, and no unlock key is written.
		if (LevelManager.nextLevel - 1 == GameManager.totalLevels)
		{
			string lang = "eng";
			if (lang == "eng")
			{
				resultLabel.text = "Congratulations! You've unlocked all levels";
			}
			else if (lang == "tr")
			{
				resultLabel.text = "Tebrikler! Tum leveleri bitirdiniz.";
			}
			else if (lang == "ru")
			{
				resultLabel.text = "Поздравляем! Вы открыли все уровни";
			}
			else if (lang == "alman")
			{
				resultLabel.text = "Gratulation!Sie haben alle Ebenen freigeschaltet";
			}
			GUIButtonNextLevel.SetActive(false);
			Debug.Log(0);
		}
		else
		{
			// lvl equals the id of the level just won and the key unlocks the next one, so winning
			// level 2 writes the "level3" key; ids outside 0 to 14 write nothing.
			int lvl = LevelManager.nextLevel - 1;
			if (lvl == 0)
			{
				PlayerPrefs.SetString("level1", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 1)
			{
				PlayerPrefs.SetString("level2", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 2)
			{
				PlayerPrefs.SetString("level3", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 3)
			{
				PlayerPrefs.SetString("level4", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 4)
			{
				PlayerPrefs.SetString("level5", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 5)
			{
				PlayerPrefs.SetString("level6", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 6)
			{
				PlayerPrefs.SetString("level7", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 7)
			{
				PlayerPrefs.SetString("level8", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 8)
			{
				PlayerPrefs.SetString("level9", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 9)
			{
				PlayerPrefs.SetString("level10", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 10)
			{
				PlayerPrefs.SetString("level11", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 11)
			{
				PlayerPrefs.SetString("level12", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 12)
			{
				PlayerPrefs.SetString("level13", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 13)
			{
				PlayerPrefs.SetString("level14", "unlocked");
				Debug.Log(lvl);
			}
			if (lvl == 14)
			{
				PlayerPrefs.SetString("level15", "unlocked");
				Debug.Log(lvl);
			}
		}
	}

	public virtual void OnGUI()
	{
	}

	public virtual void Update()
	{
		// GetKey is true on every frame the key is held, not only on the frame it is pressed.
		if (Input.GetKey(KeyCode.Escape))
		{
			karar = true;
		}
	}

	/// <summary>
	/// Shows reason as the result text. Unlike Win, it saves nothing and always hides the
	/// next-level button.
	/// </summary>
	public virtual void GameOver(string reason)
	{
		StopClock();
		resultLabel.text = reason;
		GUIGameControls.SetActive(false);
		GUIResults.SetActive(true);
		GUIButtonNextLevel.SetActive(false);
		tpause.SetActive(false);
		tcamera.SetActive(false);
		LevelManager.gameEnded = true;
	}

	public virtual void Clock()
	{
		// Decrements before displaying, so with time 30 the first tick shows 29 and the 30th tick
		// reaches 0 and ends the game.
		time--;
		// Re-activated on every tick, so the controls reappear each second while the clock runs,
		// even if something else hid them.
		GUIGameControls.SetActive(true);
		TimerLabel.text = time.ToString();
		if (time <= 0)
		{
			StopClock();
			GameOver("Time Out!");
		}
	}

	public virtual void StartClock()
	{
		// Each call adds another repeating Clock, so calling it while the clock runs makes time
		// fall twice per second; call it only after StopClock.
		InvokeRepeating("Clock", 1f, 1f);
	}

	public virtual void StopClock()
	{
		CancelInvoke("Clock");
	}

	/// <summary>
	/// Returns the second '_'-separated part of name, so 'level_12' gives '12' and 'a_b_c' gives
	/// 'b'. A name with no '_' throws IndexOutOfRangeException.
	/// </summary>
	public virtual string LevelId(string name)
	{
		string[] data = name.Split('_');
		return data[1];
	}

	public virtual void Main()
	{
	}
}
