using UnityEngine;

public class LevelStar : MonoBehaviour {

    public Material goldStarMaterial; 
       
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	public void Hide()
	{
		renderer.enabled = false;
	}
	
	public void Show()
	{
		renderer.enabled = true;
	}
	
	/// <summary>
	/// Swaps to gold. Nothing here switches it back.
	/// </summary>
	public void SetGold()
	{
		renderer.material = goldStarMaterial;
	}

}
