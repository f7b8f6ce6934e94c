/*
 * Holds a column's index, set in the inspector.
 */
using UnityEngine;

public class ColumnScript : MonoBehaviour
{
	public int columnIndex;
}
