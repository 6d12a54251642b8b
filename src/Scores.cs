/*
 * Keeps a five-entry high-score table in Score.txt under the data path. The scores are stored as
 * semicolon-separated numbers, highest first. Start creates the file with default values if it is
 * missing, then loads it. WriteScore inserts a score above the first lower entry, shifts the rest
 * down, drops the last one and rewrites the file.
 */
using System.IO;
using UnityEngine;

public class Scores : MonoBehaviour 
{
	public static int[] scoreList = new int[5];

	public static string filename = Application.dataPath + "/Score.txt";


	// Use this for initialization
	void Start () 
	{
		if (!File.Exists (filename))
		{			
			FileStream fs = File.Create (filename);
			fs.Close ();
			StreamWriter sw = new StreamWriter (filename);
			sw.WriteLine ("500;400;300;200;100");
			sw.Close ();
		}
		ReadScore ();
	}

	public static void ReadScore ()
	{		
		StreamReader sr = new StreamReader (filename);
		string texte = sr.ReadToEnd ();
		sr.Close ();

		string[] splitTab = texte.Split (';');

		for (int i = 0; i < splitTab.Length; i++) 
		{
			scoreList [i] = int.Parse (splitTab [i]);
		}
	}

	/// <summary>
	/// For example, with 500;400;300;200;100 and a score of 350, k is 2, giving
	/// 500;400;350;300;200. A score not above any entry, such as 100, is ignored.
	/// </summary>
	public static void WriteScore (int score)
	{
		Debug.Log ("--------------------------" + score);
		int k = CheckScore (scoreList, score);
		if (k == -1)
			return;
		else
		{
			int[] copyTab = new int[5];
			for (int i = 0 ; i < k ; i++) 
			{
				copyTab[i] = scoreList[i];
			}

			copyTab[k] = score;

			for (int i = k ; i < scoreList.Length - 1 ; i++) 
			{
				copyTab[i + 1] = scoreList[i];
			}

			scoreList = copyTab;

			StreamWriter sw = new StreamWriter(filename);

			for (int i = 0; i < scoreList.Length; i++) 
			{
				if(i != scoreList.Length - 1)
				{
					sw.Write(scoreList[i] + ";");
				}
				else
				{
					sw.Write(scoreList[i]);
				}
			}
			sw.Close();
		}
	}

	private static int CheckScore(int[] _scoreList, int _score)
	{
		for (int i = 0 ; i < _scoreList.Length ; i ++) 
		{
			if( _score > _scoreList[i])
				return i;
		}
		return -1;
	}
}
