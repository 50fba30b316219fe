/*
 * Holds the data for one word: its text, a text color, an int select-color code, a found flag and
 * a pair of Vector2 positions. All of it is read and written through get and set methods.
 */
using UnityEngine;

public class Word 
{
	/// <summary>
	/// Int codes for selectColor; a new word or a reset word uses BLACK.
	/// </summary>
	private const int WHITE = 18;
	private const int BLACK = 19;
	// Awake() is only meant for game object and script initiations. NOT constructor initiated or used.
	private bool found;
	/// <summary>
	/// The two positions are kept as a pair: SetVectorsCR replaces both at once, and reset sets
	/// both back to zero.
	/// </summary>
	private Vector2 stVec1cr = new Vector2(0.0f, 0.0f);
	private Vector2 stVec2cr = new Vector2(0.0f, 0.0f);
	private Color textColor = Color.white;
	private string theWord = "";
	private int selectColor = BLACK;

	/// <summary>
	/// Calls reset, so a new word and a reset word start in the same state.
	/// </summary>
	public Word()
	{
		reset();
	}

	public void reset()
	{
		setTextColor(Color.white);
		setSelectColor(BLACK);
		setWord("");
		setFound(false);
		stVec1cr = new Vector2(0.0f, 0.0f);
		stVec2cr = new Vector2(0.0f, 0.0f);
	}

	public string getWord()
	{
		return theWord;
	}

	public void setWord(string word)
	{
		theWord = word;
	}

	public Color getTextColor()
	{
		return textColor;
	}

	public void setTextColor(Color textColor)
	{
		this.textColor = textColor;
	}

	public Vector2 getVec1cr()
	{
		return stVec1cr;
	}

	public void SetVectorsCR(Vector2 vec1cr, Vector2 vec2cr)
	{
		stVec1cr = vec1cr;
		stVec2cr = vec2cr;
	}

	public Vector2 getVec2cr()
	{
		return stVec2cr;
	}

	public bool isFound()
	{
		return found;
	}

	public void setFound(bool found)
	{
		this.found = found;
	}

	public int getSelectColor()
	{
		return selectColor;
	}

	public void setSelectColor(int color)
	{
		selectColor = color;
	}
}
