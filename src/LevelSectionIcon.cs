/*
 * Shows which level section is selected by swapping the renderer's material among ten assigned
 * materials.
 */
using UnityEngine;

public class LevelSectionIcon : MonoBehaviour {

    public Material level1Mat;
    public Material level2Mat;
    public Material level3Mat;
    public Material level4Mat;
    public Material level5Mat;
    public Material level6Mat;
    public Material level7Mat;
    public Material level8Mat;
    public Material level9Mat;
    public Material level10Mat;

    
	// Use this for initialization
	void Start () 
	{
	}


    /// <summary>
    /// Sections 1 to 9 pick the matching material, and any other number falls through to
    /// level10Mat. So 10 gives level10Mat, and so do 0, negatives and values such as 12.
    /// </summary>
    public void SetMaterial(int section) 
    {
        if (section == 1)
        {
            renderer.material = level1Mat;
        }
        else if (section == 2)
        {
            renderer.material = level2Mat;
        }
        else if (section == 3)
        {
            renderer.material = level3Mat;
        }
        else if (section == 4)
        {
            renderer.material = level4Mat;
        }
        else if (section == 5)
        {
            renderer.material = level5Mat;
        }
        else if (section == 6)
        {
            renderer.material = level6Mat;
        }
        else if (section == 7)
        {
            renderer.material = level7Mat;
        }
        else if (section == 8)
        {
            renderer.material = level8Mat;
        }
        else if (section == 9)
        {
            renderer.material = level9Mat;
        }
        else
        {
            renderer.material = level10Mat;
        }

    }

	// Update is called once per frame
	void Update () 
	{
	}

}
