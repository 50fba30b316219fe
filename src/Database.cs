using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;


public class Database {

    private static ArrayList WordDb = new ArrayList();

	/*
	 * Static constructor used to make sure that the database is
	 * loaded whenever the application is first started.
	 */
	static Database () {
		// The load runs before the first access to any static member of the class.
		LoadDatabase();
	}


	/*
	 * A reference function for the static WordDB field which
	 * contains all known words.
	 */
	public static ArrayList GetWordDB() {
		return WordDb;
	}


	/*
	 * Reads the "dictionary" text resource line by line into the word
	 * database. Only words of four to eight letters are kept, in upper
	 * case. The list can be accessed through the static GetWordDB function.
	 */
	private static void LoadDatabase() {
		try {
		    TextAsset asset = Resources.Load("dictionary") as TextAsset;
		    string[] lines = (asset.text).Split("\n"[0]);
		    foreach (string liner in lines) {
		      // Trim runs after the split, so a trailing carriage return from CRLF line endings is
		      // removed before the length check.
		      string addWord = liner.ToUpper().Trim();
		      // The length counts characters after trimming, so an empty line or a three-letter
		      // word is dropped.
		      if (addWord.Length >= 4 && addWord.Length <= 8){
				  WordDb.Add(addWord);
			  }
			}
		} catch (IOException e) {
		    Debug.Log("IO Exception in LoadDatabase Function: " + e.Message);
		}   
	}
}
