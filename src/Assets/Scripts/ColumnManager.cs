using UnityEngine;

public class ColumnManager : MonoBehaviour
{
	public static ColumnManager instance;
	internal ColumnScript[] gameColumns;
	internal int numberOfColumns;

	//Awake is always called before any Start functions
	void Awake()
	{
		instance = this;
	}

	void Start()
	{
		numberOfColumns = LevelStructure.instance.numberOfColumns;

		gameColumns = new ColumnScript[numberOfColumns];
		for (int i = 0; i < gameColumns.Length; i++)
		{
			GameObject go = new GameObject();
			gameColumns[i] = go.AddComponent<ColumnScript>();
			go.transform.parent = transform;
			go.name = "Column " + i.ToString();
		}

		//Place them on layout
		//One column: 0
		//Two columns: -0.75, +0.75
		//Three columns = 0, -1.5, 1.5
		//Four columns: -0.75, +0.75, -2.25, 2.25
		//Five columns: 0, -1.5, +1.5, -3.0, 3.0
		//I found a pattern
		float startingPos = 2.5f;

		if (numberOfColumns % 2 == 1)
		{ //Odd numbers
			// Integer division: n=5, gap 1.5 gives 2*1.5 = 3.0, so the row spans +3.0 to -3.0
			// centred on the parent.
			startingPos = ((numberOfColumns) / 2) * GameManager2.instance.gapBetweenObjects;
		}
		else
		{ //Even numbers
			// An even count shifts by half a gap: n=4, gap 1.5 gives 3.0 - 0.75 = 2.25.
			startingPos = ((numberOfColumns) / 2) * GameManager2.instance.gapBetweenObjects - GameManager2.instance.gapBetweenObjects * 0.5f;
		}

		for (int i = 0; i < gameColumns.Length; i++)
		{
			if (i < numberOfColumns)
			{
				gameColumns[i].columnIndex = i;
				// Column 0 sits at the largest x, and each next index steps one gap lower.
				gameColumns[i].transform.localPosition = new Vector3(startingPos - i * GameManager2.instance.gapBetweenObjects, 0, 0);
			}
			else
				Destroy(gameColumns[i].gameObject);
		}

		ColumnScript[] arrayPartial = gameColumns;

		gameColumns = new ColumnScript[numberOfColumns];
		for (int i = 0; i < numberOfColumns; i++)
		{
			gameColumns[i] = arrayPartial[i];
		}
	}
}
