using UnityEngine;
using System.Collections;

public partial class Level : MonoBehaviour
{
	void CopyArraysToWorldArray()
	{
	}

	void checkSolution()
	{
	}
}
